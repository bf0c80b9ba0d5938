/*
 * Node of a brokering tree: each item has an ID, type, display name and username, and nests its
 * child items in Children.
 */
using System;
using System.Collections.Generic;
using Daldevel.Server.Managers.Pam.Enums;

namespace Daldevel.Server.ApiWrapper.Models.Pam.Dto
{
	public class BrokeringTreeItem
	{
		public List<BrokeringTreeItem> Children { get; set; }
		public string DisplayName { get; set; }
		public Guid ItemId { get; set; }
		public TreeItemType ItemType { get; set; }
		public string Username { get; set; }
	}
}
