/*
 * Pairs a document's raw bytes with its file name and media type. Both strings start empty, and
 * Content starts null.
 */
using System;

using Daldevel.RemoteDesktopManager.Business;
using Daldevel.Utils;

namespace Daldevel.Hub.DTOs
{
	public class AssetDocumentWithContent
	{
		public AssetDocumentWithContent()
		{
			this.Filename = String.Empty;
			this.MediaType = String.Empty;
		}

		public Byte[] Content { get; set; }
		public String Filename { get; set; }
		public String MediaType { get; set; }
	}
}
