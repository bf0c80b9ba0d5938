/*
 * Describes a stored connection as add-ons see it: mostly settable metadata, with Host, CreatedBy,
 * UpdatedBy and both timestamps get-only. The timestamps are nullable DateTime values, so code
 * reading them must handle null. Individual values are also reachable through GetProperty and
 * SetProperty, which address a value by a path plus a property name.
 */
using System;

namespace RemoteDesktopManager.AddOn
{
	public interface ISession
	{
		string ConnectionTypeName { get; }
		string CreatedBy { get; }
		DateTime? CreationDateTime { get; }
		string CustomStatus { get; set; }
		string Description { get; set; }
		string DescriptionRtf { get; set; }
		string DescriptionUrl { get; set; }
		bool Encrypt { get; set; }
		string Group { get; set; }
		string Host { get; }
		Guid ID { get; set; }
		byte[] Image { get; set; }
		bool IncludeInFavorite { get; set; }
		ConnectionKind Kind { get; set; }
		string Name { get; set; }
		bool OpenEmbedded { get; set; }
		bool ShowInTrayIcon { get; set; }
		int SortPriority { get; set; }
		string Status { get; set; }
		object Tag { get; set; }
		DateTime? UpdateDateTime { get; }
		string UpdatedBy { get; }

		/// <summary>
		/// GetProperty returns object, so callers must cast the result; SetProperty takes an object
		/// and reports success as a bool.
		/// </summary>
		object GetProperty(string path, string propertyName);
		bool SetCredentials(string userName, string password, string domain);
		bool SetPassword(string password);
		bool SetProperty(string path, string propertyName, object value);
	}
}
