/*
 * Holds two cache ID strings and an eight-byte Version, which start empty or zeroed. Serializers
 * that follow the ShouldSerialize naming pattern skip each value while it still has that starting
 * value.
 */
using System;
using System.Linq;
using System.Linq;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
	public class CacheValues
	{
		public CacheValues()
		{
			this.ConnectionCacheID = string.Empty;
			this.IntelligentCacheID = string.Empty;
			this.Version = new byte[8];
		}

		public string ConnectionCacheID { get; set; }

		public string IntelligentCacheID { get; set; }

		public byte[] Version { get; set; }

		public bool ShouldSerializeConnectionCacheID()
		{
			return !string.IsNullOrEmpty(this.ConnectionCacheID);
		}

		public bool ShouldSerializeIntelligentCacheID()
		{
			return !string.IsNullOrEmpty(this.IntelligentCacheID);
		}

		public bool ShouldSerializeVersion()
		{
			// Compares element by element with a zeroed eight-byte array, so an array of any other
			// length counts as set. Version must not be null here.
			return !this.Version.SequenceEqual(new byte[8]);
		}

	}
}
