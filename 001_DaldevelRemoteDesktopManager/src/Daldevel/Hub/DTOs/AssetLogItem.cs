/*
 * Data object for one log entry, holding area, message type, optional changeset, creator and a
 * list of typed references. GetReference picks one reference by its type, and an empty reference
 * list is left out of serialized output.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.Utils;

namespace Daldevel.Hub.DTOs
{
	[Serializable, AngularModelGenerator(Includes = new int[] { 5 })]
	[XmlSerializerAssembly("Core.XmlSerializers")]
	public class AssetLogItem
	{
		public AssetLogItem()
		{
			// References starts as an empty array, so GetReference and ShouldSerializeReferences
			// see no references rather than null.
			References = new AssetLogItemReference[] {};
		}
		
		public AssetLogArea Area { get; set; }
		public Guid? ChangesetID { get; set; }
		public AssetUserID CreatedBy { get; set; }
		public DateTime CreatedDate { get; set; }
		public Guid ID { get; set; }
		public AssetLogMessageType MessageTypeID { get; set; }
		public AssetLogItemReference[] References { get; set; }
		
		// Returns the first reference whose ReferenceTypeID matches. It returns null when
		// References is null, empty or has no match. The array is read once into a local before
		// the search.
		public AssetLogItemReference GetReference(AssetLogItemReferenceType referenceType)
		{
			AssetLogItemReference result = null;
			AssetLogItemReference[] references = References;
			
			if (!ArrayUtils.IsNullOrEmpty(references))
			{
				result = references.FirstOrDefault(t => t.ReferenceTypeID == referenceType);
			}
			
			return result;
		}
		
		public bool ShouldSerializeReferences()
		{
			return !ArrayUtils.IsNullOrEmpty(References);
		}
	}
}
