using System.Xml.Serialization;

namespace Daldevel.SpiceworksManagement.Business
{
	/// <summary>
	/// One device record of the devices list; its two tag lists name the groups it belongs to.
	/// </summary>
	[XmlType(AnonymousType = true)]
	public class SpiceworksDevice
	{
		[XmlElement("usertag")]
		public string usertag { get; set; }

		[XmlElement("auto_tag")]
		public string AutoTag { get; set; }
	}
}
