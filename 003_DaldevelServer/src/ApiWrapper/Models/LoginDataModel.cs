/*
 * Declares two serializable data carriers: one names a single server cache element to invalidate,
 * and one groups login parameters, two-factor information and a user name.
 */
using System;
using System.Xml.Serialization;
using Daldevel.ModelGenerator.Attributes;
using Daldevel.RemoteDesktopManager;
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.Server.ApiWrapper.Models
{
    [Serializable]
    [Daldevel.ModelGenerator.Attributes.AngularModelGenerator(Includes = new int[] { (int)AngularTarget.General })]
    public class InvalidateServerCacheEntity
    {
        public ServerCacheElement ElementToInvalidate { get; set; }
    }

    [Serializable]
    [Daldevel.ModelGenerator.Attributes.AngularModelGenerator(Excludes = new int[] { (int)AngularTarget.UwpCSharpProxy, (int)AngularTarget.AndroidCSharpProxy })]
    [XmlSerializerAssembly("RemoteDesktopManager.Business.XmlSerializers")]
    public class LoginData
    {
        public LoginParameters LoginParameters { get; set; }
        public Daldevel.RemoteDesktopManager.Business.TwoFactorInfo TwoFactorInfo { get; set; }
        public string UserName { get; set; }
    }
}
