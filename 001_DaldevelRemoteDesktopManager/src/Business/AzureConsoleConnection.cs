/*
 * Connection settings holding an array of subscriptions, created empty rather than null so a fresh
 * instance can be cloned at once. Clone makes a memberwise copy, then replaces the array with a
 * new one built from per-element clones, so the copy and the original share no subscription
 * objects.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using System.Linq;

using Daldevel.Box;
using Daldevel.RemoteDesktopManager.Credential;
using Daldevel.RemoteDesktopManager.FormModules;
using Daldevel.RemoteDesktopManager.Interop;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Security;
using Daldevel.RemoteDesktopManager.Service;

using Daldevel.Net;
using Daldevel.Tasks;
using Daldevel.Utils;

using Path = Daldevel.Utils.IO.Path;

namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable()]
    public class AzureConsoleConnection : BaseConnection
    {
        public AzureConsoleConnection()
            : base()
        {
            Subscriptions = new AzureSubscription[0];
        }

        public AzureSubscription[] Subscriptions { get; set; }

		public AzureConsoleConnection Clone()
		{
			AzureConsoleConnection cloned = this.MemberwiseClone() as AzureConsoleConnection;
			if (cloned != null)
			{
				cloned.Subscriptions = CloneSubscription();
			}

			return cloned;
		}

		/// <summary>
		/// Clones element by element. A null array or a null element throws here.
		/// </summary>
		private AzureSubscription[] CloneSubscription()
		{
			var list = new List<AzureSubscription>();

			foreach (var sub in Subscriptions)
			{
				list.Add(sub.Clone());
			}

			return list.ToArray();
		}
	}
}
