/*
 * Fills four static tables of the partial ConnectionLoaderManager class, each pairing a setting
 * key with the ConnectionLoaderPropertyType that gives the kind of value stored under it: String,
 * Bool, Int, Enum or ByteArray. Every key is the result of an A.StringDecryptor.Decrypt call on a
 * numeric argument, made while the table is being filled. InitializeCommonProperties fills
 * s_powerShellConnectionProperties, InitializeRdpProperties2 fills
 * s_proxyServerConnectionProperties, and InitializeVncProperties2 and InitializeIcaProperties2
 * fill the two proxy tunnel tables. The methods share nothing but these fields, and none reads a
 * table another one fills, so none relies on another having run first.
 */
using System;
using System.Security.Cryptography;

using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager;
using Daldevel.RemoteDesktopManager.Data;
using Android.Content.Res;
using Android.Runtime;

using Android.Content;
using Android.Database.Sqlite;

using Android.Graphics;

using Android.Locations;
using Android.OS;
using Android.Provider;
using System.Security.AccessControl;
using Rebex.Networking;
using System.Net.Http;
using Android.Widget;
using Android.Preferences;
using System.Web;
using System.Web.Security;
using Android.Text;
using Android.Views;
using Android.Content.PM;

using RestSharp;

using Daldevel.TrueKeyManagement;
using Daldevel.RemoteDesktopManager.ExtensionMethods;
using Daldevel.RemoteDesktopManager.Business.Data;
using Daldevel.RemoteDesktopManager.Data.Interfaces;
using Daldevel.Protocols.Core.Business;

using Rebex;
using Daldevel.RemoteDesktopManager.Tools;
using Daldevel.RemoteDesktopManager.Models;

using Daldevel.RemoteDesktopManager.Data.ORM;
using Plugins = Daldevel.RemoteDesktopManager.Business.Plugins;


namespace Daldevel.RemoteDesktopManager.Business
{
    public static partial class ConnectionLoaderManager
    {
        /// <summary>
        /// Adds 33 pairs to s_powerShellConnectionProperties. The table must already exist when
        /// this runs, because the method only calls Add on it. No method here clears its table
        /// first, so a second call repeats every Add, and the outcome then depends on how the table
        /// treats a key it already holds.
        /// </summary>
        private static void InitializeCommonProperties()
        {
            s_powerShellConnectionProperties.Add(A.StringDecryptor.Decrypt(785441), ConnectionLoaderPropertyType.String);
            s_powerShellConnectionProperties.Add(A.StringDecryptor.Decrypt(817061), ConnectionLoaderPropertyType.String);
            s_powerShellConnectionProperties.Add(A.StringDecryptor.Decrypt(817076), ConnectionLoaderPropertyType.String);
            s_powerShellConnectionProperties.Add(A.StringDecryptor.Decrypt(816660), ConnectionLoaderPropertyType.Bool);
            s_powerShellConnectionProperties.Add(A.StringDecryptor.Decrypt(777477), ConnectionLoaderPropertyType.String);
            // This is the only ByteArray entry across all four tables.
            s_powerShellConnectionProperties.Add(A.StringDecryptor.Decrypt(816880), ConnectionLoaderPropertyType.ByteArray);
            s_powerShellConnectionProperties.Add(A.StringDecryptor.Decrypt(785196), ConnectionLoaderPropertyType.Enum);
            s_powerShellConnectionProperties.Add(A.StringDecryptor.Decrypt(817111), ConnectionLoaderPropertyType.String);
            s_powerShellConnectionProperties.Add(A.StringDecryptor.Decrypt(784915), ConnectionLoaderPropertyType.String);
            // The key from argument 770401 is typed String in every one of the four tables, so all
            // of them agree on how its value is read.
            s_powerShellConnectionProperties.Add(A.StringDecryptor.Decrypt(770401), ConnectionLoaderPropertyType.String);
            s_powerShellConnectionProperties.Add(A.StringDecryptor.Decrypt(816929), ConnectionLoaderPropertyType.Enum);
            s_powerShellConnectionProperties.Add(A.StringDecryptor.Decrypt(816671), ConnectionLoaderPropertyType.Bool);
            s_powerShellConnectionProperties.Add(A.StringDecryptor.Decrypt(816704), ConnectionLoaderPropertyType.Bool);
            s_powerShellConnectionProperties.Add(A.StringDecryptor.Decrypt(816731), ConnectionLoaderPropertyType.Bool);
            s_powerShellConnectionProperties.Add(A.StringDecryptor.Decrypt(816744), ConnectionLoaderPropertyType.Bool);
            s_powerShellConnectionProperties.Add(A.StringDecryptor.Decrypt(816757), ConnectionLoaderPropertyType.Bool);
            s_powerShellConnectionProperties.Add(A.StringDecryptor.Decrypt(816786), ConnectionLoaderPropertyType.Bool);
            s_powerShellConnectionProperties.Add(A.StringDecryptor.Decrypt(817142), ConnectionLoaderPropertyType.String);
            s_powerShellConnectionProperties.Add(A.StringDecryptor.Decrypt(816952), ConnectionLoaderPropertyType.Enum);
            // The key from argument 784657 is typed Int here and in the other three tables, so it
            // pairs with 770401 in each of them.
            s_powerShellConnectionProperties.Add(A.StringDecryptor.Decrypt(784657), ConnectionLoaderPropertyType.Int);
            s_powerShellConnectionProperties.Add(A.StringDecryptor.Decrypt(816977), ConnectionLoaderPropertyType.Enum);
            s_powerShellConnectionProperties.Add(A.StringDecryptor.Decrypt(817006), ConnectionLoaderPropertyType.Enum);
            s_powerShellConnectionProperties.Add(A.StringDecryptor.Decrypt(816805), ConnectionLoaderPropertyType.Bool);
            s_powerShellConnectionProperties.Add(A.StringDecryptor.Decrypt(784951), ConnectionLoaderPropertyType.Bool);
            s_powerShellConnectionProperties.Add(A.StringDecryptor.Decrypt(784978), ConnectionLoaderPropertyType.Bool);
            s_powerShellConnectionProperties.Add(A.StringDecryptor.Decrypt(785015), ConnectionLoaderPropertyType.Bool);
            // Argument 779851 is also listed as String in both proxy tunnel tables, which keeps
            // the kind the same wherever this key appears.
            s_powerShellConnectionProperties.Add(A.StringDecryptor.Decrypt(779851), ConnectionLoaderPropertyType.String);
            s_powerShellConnectionProperties.Add(A.StringDecryptor.Decrypt(816830), ConnectionLoaderPropertyType.Bool);
            s_powerShellConnectionProperties.Add(A.StringDecryptor.Decrypt(24124), ConnectionLoaderPropertyType.String);
            s_powerShellConnectionProperties.Add(A.StringDecryptor.Decrypt(816837), ConnectionLoaderPropertyType.Bool);
            s_powerShellConnectionProperties.Add(A.StringDecryptor.Decrypt(781198), ConnectionLoaderPropertyType.Bool);
            s_powerShellConnectionProperties.Add(A.StringDecryptor.Decrypt(744257), ConnectionLoaderPropertyType.Enum);
            s_powerShellConnectionProperties.Add(A.StringDecryptor.Decrypt(802485), ConnectionLoaderPropertyType.String);
        }

        /// <summary>
        /// Fills s_proxyServerConnectionProperties with just two pairs. Both key arguments, with
        /// the same kinds, also appear in the PowerShell table and in the two tunnel tables.
        /// </summary>
        private static void InitializeRdpProperties2()
        {
            s_proxyServerConnectionProperties.Add(A.StringDecryptor.Decrypt(770401), ConnectionLoaderPropertyType.String);
            s_proxyServerConnectionProperties.Add(A.StringDecryptor.Decrypt(784657), ConnectionLoaderPropertyType.Int);
        }

        /// <summary>
        /// Fills s_proxyTunnelConnectionProperties with nine pairs: five String, three Int and one
        /// Enum. Besides 770401 and 784657, this table shares only 779851 with the PowerShell
        /// table. The other six arguments appear only here and in InitializeIcaProperties2.
        /// </summary>
        private static void InitializeVncProperties2()
        {
            s_proxyTunnelConnectionProperties.Add(A.StringDecryptor.Decrypt(770401), ConnectionLoaderPropertyType.String);
            s_proxyTunnelConnectionProperties.Add(A.StringDecryptor.Decrypt(817172), ConnectionLoaderPropertyType.String);
            s_proxyTunnelConnectionProperties.Add(A.StringDecryptor.Decrypt(817153), ConnectionLoaderPropertyType.Int);
            s_proxyTunnelConnectionProperties.Add(A.StringDecryptor.Decrypt(784657), ConnectionLoaderPropertyType.Int);
            s_proxyTunnelConnectionProperties.Add(A.StringDecryptor.Decrypt(809090), ConnectionLoaderPropertyType.String);
            s_proxyTunnelConnectionProperties.Add(A.StringDecryptor.Decrypt(782940), ConnectionLoaderPropertyType.Int);
            // This is the one Enum entry in the tunnel table, and its argument 808527 is used
            // nowhere outside the two tunnel tables.
            s_proxyTunnelConnectionProperties.Add(A.StringDecryptor.Decrypt(808527), ConnectionLoaderPropertyType.Enum);
            s_proxyTunnelConnectionProperties.Add(A.StringDecryptor.Decrypt(779851), ConnectionLoaderPropertyType.String);
            s_proxyTunnelConnectionProperties.Add(A.StringDecryptor.Decrypt(784272), ConnectionLoaderPropertyType.String);
        }

        private static void InitializeIcaProperties2()
        {
            // This table takes the same keys with the same kinds as the one filled in
            // InitializeVncProperties2, in the same order. Change one only when the two kinds of
            // session are meant to read that setting differently.
            s_proxyTunnelConnectionMacProperties.Add(A.StringDecryptor.Decrypt(770401), ConnectionLoaderPropertyType.String);
            // These nine lines pair up one for one with the nine lines in
            // InitializeVncProperties2. Each pair has the same argument and the same kind, for
            // example 817153 with Int and 808527 with Enum.
            s_proxyTunnelConnectionMacProperties.Add(A.StringDecryptor.Decrypt(817172), ConnectionLoaderPropertyType.String);
            s_proxyTunnelConnectionMacProperties.Add(A.StringDecryptor.Decrypt(817153), ConnectionLoaderPropertyType.Int);
            s_proxyTunnelConnectionMacProperties.Add(A.StringDecryptor.Decrypt(784657), ConnectionLoaderPropertyType.Int);
            s_proxyTunnelConnectionMacProperties.Add(A.StringDecryptor.Decrypt(809090), ConnectionLoaderPropertyType.String);
            s_proxyTunnelConnectionMacProperties.Add(A.StringDecryptor.Decrypt(782940), ConnectionLoaderPropertyType.Int);
            s_proxyTunnelConnectionMacProperties.Add(A.StringDecryptor.Decrypt(808527), ConnectionLoaderPropertyType.Enum);
            s_proxyTunnelConnectionMacProperties.Add(A.StringDecryptor.Decrypt(779851), ConnectionLoaderPropertyType.String);
            // A new tunnel setting needs an Add in both this method and InitializeVncProperties2,
            // with the same argument and kind. Without that, the two tunnel tables stop listing
            // the same nine keys.
            s_proxyTunnelConnectionMacProperties.Add(A.StringDecryptor.Decrypt(784272), ConnectionLoaderPropertyType.String);
        }
    }
}
