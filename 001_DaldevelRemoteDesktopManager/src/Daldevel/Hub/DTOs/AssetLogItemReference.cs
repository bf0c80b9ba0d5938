/*
 * Names an item that a log entry points to: an optional ID, a key, a name, the parent folder path
 * and the reference type that AssetLogItem.GetReference matches on. Strings start empty to match
 * their DefaultValue attributes.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.Utils;

namespace Daldevel.Hub.DTOs
{
	[Serializable, AngularModelGenerator(Includes = new int[] { 5 })]
	[XmlSerializerAssembly("Core.XmlSerializers")]
	public class AssetLogItemReference
	{
		public AssetLogItemReference()
		{
			Key = string.Empty;
			Name = string.Empty;
			ParentFolderPath = string.Empty;
		}
		
		public Guid? ID { get; set; }
		[DefaultValue("")]
		public string Key { get; set; }
		[DefaultValue("")]
		public string Name { get; set; }
		[DefaultValue("")]
		public string ParentFolderPath { get; set; }
		public AssetLogItemReferenceType ReferenceTypeID { get; set; }
	}
}
