/*
 * Adds a nullable HandbookID; ToQueryString writes a set Guid in its default hyphenated text form
 * and skips a null one.
 */
using System;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.Hub.DTOs
{
	[Serializable]
	[AngularModelGenerator]
	[XmlSerializerAssembly("Core.XmlSerializers")]
	public class GetHandbookPageQueryArguments : QueryArguments
	{
		public GetHandbookPageQueryArguments()
		{
		}
		public Guid? HandbookID { get; set; }
	}
}
