/*
 * Holds a named handbook template with its Data text, a sort priority and an ID. The ID is a new
 * GUID string for each instance, and the name starts empty so ToString never returns null for a
 * new template.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager.Business.Attributes;

namespace Daldevel.RemoteDesktopManager.Business
{
	[Serializable()]
	[XmlSerializerAssembly(AssemblyName="Core.XmlSerializers")]
	[AngularModelGenerator()]
	public class HandbookTemplate
	{
		#region Constructors
		public HandbookTemplate()
		{
			ID = Guid.NewGuid().ToString();
			Name = String.Empty;
		}
		#endregion

		#region Properties

		public string Data { get; set; }
		
		[DefaultValue("")] 
		public string ID { get; set; }
	
		[DefaultValue("")] 
		public string Name { get; set; }

		[DefaultValue(0)] 
		public int SortPriority { get; set; }
		#endregion

		#region Methods

		/// <summary>
		/// Returns only the name, so lists that display the template show it by name.
		/// </summary>
		public override string ToString()
		{
			return Name;
		}
		#endregion
	}
}
