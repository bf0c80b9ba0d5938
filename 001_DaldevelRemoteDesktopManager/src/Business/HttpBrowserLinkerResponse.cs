/*
 * Plain data holder for a browser-linker response, made only of public auto-properties with no
 * checks or logic, so each field keeps its default (null, zero or false) until assigned.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
	using System;
	using System.Collections.Generic;

	public class HttpBrowserLinkerResponse
	{
		public string AppName { get; set; }

		public HttpBrowserLinkerCapabilities Capabilities { get; set; }

		/// <summary>
		/// Stored separately from Entries; nothing here keeps it equal to Entries.Count.
		/// </summary>
		public int Count { get; set; }

		public List<HttpBrowserLinkerResponseEntry> Entries { get; set; }

		public string Error { get; set; }

		public string Id { get; set; }

		public string Message { get; set; }

		public string Nonce { get; set; }

		public string PublicKey { get; set; }

		public string RequestType { get; set; }

		public bool Success { get; set; }

		public string Verifier { get; set; }

		public string Version { get; set; }
	}
}
