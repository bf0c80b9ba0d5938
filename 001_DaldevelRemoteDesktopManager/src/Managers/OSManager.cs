/*
 * Classifies a remote connection into a broad OS family and exposes the fixed list of OS names
 * offered for selection. GetOSType runs the family checks in a fixed order: Windows, then Mac,
 * then Linux, then Unix. It returns the first one that matches, so a connection that fits several
 * families gets the earliest. Each check treats a null connection as no match and first tests the
 * connection type where that implies a family. It then falls back to a case-insensitive substring
 * search of the metadata OS text.
 */
using System;
using System.Collections.Generic;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Managers
{
	public static class OSManager
	{
        private static readonly List<string> _osNames = new List<string>
        {
            "Android",
            "BlackBerry",
            "BSD",
            "HPUX",
            "Linux",
            "MAC",
            "OSX",
            "Other",
            "RaspberryPi",
            "Solaris",
            "Unix",
            "Windows",
            "Windows7",
            "Windows8",
            "Windows10",
            "WindowsVista",
            "WindowsXP",
            "WindowsNT2003",
            "WindowsNT2008",
            "WindowsNT2012R2",
            "WindowsServer2012R2",
            "WindowsServer2008",
            "WindowsServer2016",
            "iOS",
            "Xbox",
            "Hyper-V"     
        };

        /// <summary>
        /// ToArray builds a fresh array on each access, so callers can change the result without
        /// altering the stored list.
        /// </summary>
        public static string[] OSList => _osNames.ToArray();

	    public static  OSType GetOSType(Connection connection)
	    {
            if (connection == null)
                return OSType.Unknown;

	        if (IsWindows(connection))
	            return OSType.Windows;

	        if (IsMac(connection))
	            return OSType.Mac;

	        if (IsLinux(connection))
	            return OSType.Linux;

            if (IsUnix(connection))
	            return OSType.Unix;

	        return OSType.Unknown;
	    }


	    public static bool IsLinux(Connection connection)
	    {
	        if (connection == null)
	            return false;

	        if (string.IsNullOrEmpty(connection.MetaInformation.OS))
	            return false;

	        return connection.MetaInformation.OS.ToUpper().Contains("LINUX");
	    }

	    public static bool IsMac(Connection connection)
        {
            if (connection == null)
                return false;

            if (connection.ConnectionType == ConnectionType.AppleRemoteDesktop)
                return true;

            if (string.IsNullOrEmpty(connection.MetaInformation.OS))
                return false;

            var osToCheck = connection.MetaInformation.OS.ToUpper();

	        // These are substring matches, so list entries "MAC" and "OSX" both hit, and "iOS"
	        // upper-cases to "IOS" and is also counted as Mac.
	        if (osToCheck.Contains("MAC"))
	            return true;

	        if (osToCheck.Contains("OSX"))
	            return true;

	        if (osToCheck.Contains("IOS"))
	            return true;

	        return false;	        
	    }

	    public static bool IsUnix(Connection connection)
	    {
	        if (connection == null)
	            return false;

	        if (string.IsNullOrEmpty(connection.MetaInformation.OS))
	            return false;

	        return connection.MetaInformation.OS.ToUpper().Contains("UNIX");

        }

	    public static bool IsWindows(Connection connection)
        {
            if (connection == null)
                return false;

            // RDP and Hyper-V connections count as Windows whatever their OS text says; because
            // GetOSType asks this first, such a connection whose metadata reads "Linux" still
            // comes back as Windows.
            if (connection.ConnectionType == ConnectionType.RDPConfigured ||
                connection.ConnectionType == ConnectionType.RDPFilename ||
                connection.ConnectionType == ConnectionType.HyperV)
                return true;

            if (string.IsNullOrEmpty(connection.MetaInformation.OS))
	        {
	            // Only the Windows check falls back to DefaultOS when the metadata OS is empty;
	            // the other checks simply return false in that case.
	            if (connection.DefaultOS.ToUpper().Contains("WINDOWS"))
	                return true;

	            return false;
	        }

	        return connection.MetaInformation.OS.ToUpper().Contains("WINDOWS");
	    }
    }
}
