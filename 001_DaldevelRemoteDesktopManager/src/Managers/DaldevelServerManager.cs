/*
 * Caches refresh tokens in memory, keyed by server and username lowercased, so adding, clearing
 * and reading a token ignore letter case; all three methods share the one static dictionary.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using Daldevel.Cloud.ApiWrapper.Authentication;
using Daldevel.Cloud.ApiWrapper;
using Daldevel.Server.ApiWrapper.Models;
using Newtonsoft.Json.Linq;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.Utils;
using Daldevel.Server.ApiWrapper;
using RemoteDesktopManager.Business;
using System.Runtime.ExceptionServices;
using RestSharp;

namespace Daldevel.RemoteDesktopManager.Managers
{
	public static partial class DaldevelServerManager
	{
		// The server version check stands in the other part of this class (010 Managers), beside its caller.

		private static Dictionary<(string server, string username), string> _refreshTokens = new Dictionary<(string server, string username), string>();

		private static Dictionary<(string server, string username), string> RefreshTokens
		{
			get { return _refreshTokens; }
			set { _refreshTokens = value; }
		}

		public static void AddRefreshToken(string server, string username, string token)
		{
			// An empty token is ignored rather than stored, so such a call leaves any earlier
			// token for that pair in place.
			if (string.IsNullOrEmpty(server) || string.IsNullOrEmpty(username) || string.IsNullOrEmpty(token))
				return;

			// The indexer overwrites an existing entry: storing a token for ("SRV", "Bob") and
			// then reading ("srv", "BOB") returns that token.
			RefreshTokens[(server.ToLower(), username.ToLower())] = token;
		}

		public static void ClearRefreshToken(string server, string username)
		{
			if (string.IsNullOrEmpty(server) || string.IsNullOrEmpty(username))
				return;

            // Removing a pair that was never stored does nothing.
            RefreshTokens.Remove((server.ToLower(), username.ToLower()));
		}

		public static string GetRefreshToken(string server, string username)
		{
			if (string.IsNullOrEmpty(server) || string.IsNullOrEmpty(username))
				return String.Empty;

			// Callers get an empty string both for missing input and for a pair with no stored
			// token.
			if (!RefreshTokens.ContainsKey((server.ToLower(), username.ToLower())))
				return String.Empty;

			return RefreshTokens[(server.ToLower(), username.ToLower())];
		}

	}
}
