using System.Xml.Serialization;

namespace Daldevel.SpiceworksManagement.Business
{
	/// <summary>
	/// The device groups list, read the same way as the devices list.
	/// </summary>
	[XmlRoot(Namespace = "", ElementName = "records", IsNullable = false)]
	public class SpiceworksGroups
	{
		[XmlElement("record")]
		public SpiceworksGroup[] SpiceworksGroupList { get; set; }
	}

	[XmlType(AnonymousType = true)]
	public class SpiceworksGroup
	{
	}
}
