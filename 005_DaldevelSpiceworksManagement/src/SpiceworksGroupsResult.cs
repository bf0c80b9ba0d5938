/*
 * Holds the outcome of a group request: either the group array taken from a SpiceworksGroups
 * object with an empty message, or a null array with a message and possibly raw XML.
 */
using System;
using Daldevel.SpiceworksManagement.Business;

namespace Daldevel.SpiceworksManagement
{
	public class SpiceworksGroupsResult
	{
		public SpiceworksGroupsResult(SpiceworksGroups spiceworksGroups)
		{
			// A null argument throws here; Xml stays null on success.
			this.SpiceworksGroups = spiceworksGroups.SpiceworksGroupList;
			this.Message = String.Empty;
		}

		public SpiceworksGroupsResult(string message)
		{
			this.SpiceworksGroups = null;
			this.Message = message;
		}

		public SpiceworksGroupsResult(string message, string xml)
		{
			this.SpiceworksGroups = null;
			this.Message = message;
			this.Xml = xml;
		}

		public string Message { get; set; }
		public SpiceworksGroup[] SpiceworksGroups { get; set; }
		public string Xml { get; set; }
	}
}
