/*
 * Holds three strings, Client, Version and SafePassword, which the constructor sets to empty so
 * none starts null.
 */
using System;
using System.ComponentModel;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    public class LoginParameterEntity
    {
        public LoginParameterEntity()
        {
            this.Client = string.Empty;
            this.Version = string.Empty;
            this.SafePassword = string.Empty;
        }

        [DefaultValue("")]
        public string Client { get; set; }

        [DefaultValue("")]
        public string SafePassword { get; set; }

        [DefaultValue("")]
        public string Version { get; set; }
    }
}
