using System.Xml.Serialization;


namespace Daldevel.SpiceworksManagement.Business
{
	#region SpiceworksDevices

	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
	[System.Xml.Serialization.XmlRootAttribute(Namespace = "", ElementName = "records", IsNullable = false)]
	public class SpiceworksDevices
	{
		private SpiceworksDevice[] spiceworksDeviceList;
		private string typeField;

		[System.Xml.Serialization.XmlElementAttribute("record")]
		public Daldevel.SpiceworksManagement.Business.SpiceworksDevice[] SpiceworksDeviceList
		{
			get
			{
				return this.spiceworksDeviceList;
			}
			set
			{
				this.spiceworksDeviceList = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string type
		{
			get
			{
				return this.typeField;
			}
			set
			{
				this.typeField = value;
			}
		}
	}

	#endregion
}
