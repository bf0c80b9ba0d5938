/*
 * Builds one remote desktop connection from a parsed RDCMan server entry and appends it to a
 * caller-supplied list. Each property section (credentials, connection, local resources, display,
 * security and so on) is resolved on its own. The server's own entry wins unless it is marked to
 * inherit. Otherwise the parent list is searched from its last element backwards for the first
 * file or group that defines that section without inheriting it, and failing that the server's own
 * entry or a default instance is used. The same parent list, read front to back, supplies the
 * backslash-separated group path, so it is expected to run from outermost container to innermost.
 * Small converters then map RDCMan's text values onto the application's enums and flags, falling
 * back to a default for anything unrecognised.
 */
using System;
using System.Collections.Generic;
using Kernel = Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.Utils;
using Daldevel.RemoteDesktopManager.Business.Importers.RemoteDesktopConnectionManager;
using static Daldevel.RemoteDesktopManager.Kernel;

namespace Daldevel.RemoteDesktopManager.Business.Importers
{
  public static class RDCMV27Importer
  {
    #region rdcman structs
    /// <summary>
    /// Fields in the same order as the Win32 CRYPTPROTECT_PROMPTSTRUCT: structure size in bytes,
    /// prompt flags, owner window handle and prompt text.
    /// </summary>
    public struct CryptProtectPromptStruct
    {
      public int Size;
      public int Flags;
      public IntPtr Window;
      public String Message;
    }

    /// <summary>
    /// Byte count followed by a pointer to the bytes, the same pair as the Win32 DATA_BLOB.
    /// </summary>
    public struct DataBlob
    {
      public int Size;
      public IntPtr Data;
    }


    #endregion
    #region rdcman group and server

    /// <summary>
    /// Chooses which property section CanInherit checks on a file or group, so a section can be
    /// resolved from a different ancestor than its neighbours.
    /// </summary>
    public enum PropertiesSection : int
    {
      LogonCredentials = 0,
      ConnectionSettings = 1,
      GatewaySettings = 2,
      RemoteDesktop = 3,
      LocalResources = 4,
      SecuritySettings = 5,
      DisplaySettings = 6
    };

    /// <summary>
    /// A null server adds nothing and raises nothing. parentList holds the enclosing RDCManFile and
    /// group objects, outermost first, and every resolved setting comes from the server or from one
    /// of them. The new connection is appended to result rather than returned.
    /// </summary>
    public static void CreateConnection(groupServer groupServer, List<object> parentList, List<Connection> result)
    {
      if (groupServer == null)
        return;

      var connection = ConnectionService.CreateConnectionInstance(ConnectionType.RDPConfigured);
      connection.HostWithPort = groupServer.groupServerProperties.name;
      // When no display name is set, the host name doubles as the shown name.
      connection.Name = groupServer.groupServerProperties.displayName ?? groupServer.groupServerProperties.name;
      connection.Description = groupServer.groupServerProperties.comment ?? String.Empty;

      // Sections are resolved one at a time, so connection settings may come from one ancestor
      // while local resources or credentials come from another.
      var connectionSettings = GetConnectionSettings(groupServer, parentList);
      connection.Group = GetGroup(parentList);
      connection.Console = StringToBool(connectionSettings.connectToConsole);

      // The port is appended only when it is set, is not "3389" and the URL does not already end with it.
      // For example, host "srv" with port "3390" becomes "srv:3390".
      if (!String.IsNullOrEmpty(connectionSettings.port) && connectionSettings.port != "3389")
      {
        if (!connection.Url.EndsWith($":{connectionSettings.port}"))
          connection.Url = $"{connection.Url}:{connectionSettings.port}";
      }

      connection.OpenEmbedded = true;
      connection.AlternateShell = StringUtils.NullToEmpty(connectionSettings.startProgram);

      var localResources = GetLocalResources(groupServer, parentList);
      // Capture redirection is turned off only by the exact text "DoNotPlay"; a missing value
      // turns it on.
      connection.RDP.AudioCaptureRedirectionMode = StringToUseAudioCaptureRedirection(localResources.audioCaptureRedirection);
      connection.RDP.AudioQualityMode = StringToAudioQualityMode(localResources.audioRedirectionQuality);
      connection.UsesClipboard = StringToBool(localResources.redirectClipboard);
      connection.KeyboardHook = StringToKeyboardHook(localResources.keyboardHook);
      connection.SoundHook = StringToSoundHook(localResources.audioRedirection);
      // Only domain and user name are copied from the resolved credentials. Both come from the
      // same inheritance lookup, which is run once for each field.
      connection.HostDomain = GetLogonCredentials(groupServer, parentList).domain;
      connection.UsesSerialPorts = StringToBool(localResources.redirectPorts);
      connection.HostUserName = GetLogonCredentials(groupServer, parentList).userName;
      connection.UsesHardDrives = StringToBool(localResources.redirectDrives);
      connection.UsesSmartDevices = StringToBool(localResources.redirectSmartCards);
      connection.UsesPrinters = StringToBool(localResources.redirectPrinters);

      connection.ShellWorkingDirectory = StringUtils.NullToEmpty(connectionSettings.workingDir);

      var remoteDesktop = GetRemoteDesktop(groupServer, parentList);
      connection.ScreenColor = StringToScreenColor(remoteDesktop.colorDepth);

      // Full screen takes precedence over matching the client area, which takes precedence over an
      // explicit size. Matching the client area sets fit-to-window sizing and leaves the size at
      // Default rather than guessing a resolution.
      if (StringToBool(remoteDesktop.fullScreen))
      {
        connection.ScreenSize = ScreenSize.FullScreen;
      }
      else if (StringToBool(remoteDesktop.sameSizeAsClientArea))
      {
        connection.RDP.ScreenSizingMode = RDPScreenSizingMode.FitToWindow;
        connection.ScreenSize = ScreenSize.Default;
      }
      else
      {
        connection.ScreenSize = StringToScreenSize(remoteDesktop.size);
      }

      var securitySettings = GetSecuritySettings(groupServer, parentList);
      // The security section's authentication text becomes the level applied when the server
      // cannot be authenticated.
      connection.AuthentificationLevel = StringToAuthentificationLevel(securitySettings.authentication);

      result.Add(connection);
    }

    /// <summary>
    /// The server's first connectionSettings entry is returned at once unless its inherit text is
    /// "true"; a missing inherit value counts as not inheriting. Otherwise the nearest parent that
    /// defines the section without inheriting supplies it. Example: server inherits, parents [file
    /// A with its own settings, group B inheriting]; B is skipped and A's first entry is returned.
    /// </summary>
    public static connectionSettings GetConnectionSettings(groupServer groupServer, List<object> parents)
    {
      if (groupServer.connectionSettings != null && groupServer.connectionSettings.Length > 0)
      {
        if (!StringToBool(groupServer.connectionSettings[0].inherit))
          return groupServer.connectionSettings[0];
      }

      var currentObject = GetPropertyFromParent(parents, PropertiesSection.ConnectionSettings);

      if (currentObject == null)
      {
        // No ancestor defines the section, so the server's own entry is used even though it is
        // marked inherit, or a new default instance if the server has none.
        return Create(groupServer.connectionSettings);
      }
      else if (currentObject is RDCManFile file)
      {
        // CanInherit only matches a parent whose array is non-empty, so Create returns that
        // parent's first entry here.
        return Create(file.connectionSettings);
      }
      else if (currentObject is group group)
      {
        return Create(group.connectionSettings);
      }

      return null;
    }

    /// <summary>
    /// Same lookup order as GetConnectionSettings, applied to the display section.
    /// </summary>
    public static displaySettings GetDisplaySettings(groupServer groupServer, List<object> parents)
    {
      if (groupServer.displaySettings != null && groupServer.displaySettings.Length > 0)
      {
        if (!StringToBool(groupServer.displaySettings[0].inherit))
          return groupServer.displaySettings[0];
      }

      var currentObject = GetPropertyFromParent(parents, PropertiesSection.DisplaySettings);

      if (currentObject == null)
      {
        return Create(groupServer.displaySettings);
      }
      else if (currentObject is RDCManFile file)
      {
        return Create(file.displaySettings);
      }
      else if (currentObject is group group)
      {
        return Create(group.displaySettings);
      }

      return null;
    }

    /// <summary>
    /// Same lookup order as GetConnectionSettings, applied to the gateway section.
    /// </summary>
    public static gatewaySettings GetGatewaySettings(groupServer groupServer, List<object> parents)
    {
      if (groupServer.gatewaySettings != null && groupServer.gatewaySettings.Length > 0)
      {
        if (!StringToBool(groupServer.gatewaySettings[0].inherit))
          return groupServer.gatewaySettings[0];
      }

      var currentObject = GetPropertyFromParent(parents, PropertiesSection.GatewaySettings);

      if (currentObject == null)
      {
        return Create(groupServer.gatewaySettings);
      }
      else if (currentObject is RDCManFile file)
      {
        return Create(file.gatewaySettings);
      }
      else if (currentObject is group group)
      {
        return Create(group.gatewaySettings);
      }

      return null;
    }

    /// <summary>
    /// Same lookup order as GetConnectionSettings, applied to the local resources section that
    /// drives clipboard, drive, port, printer, smart card, sound and keyboard options.
    /// </summary>
    public static localResources GetLocalResources(groupServer groupServer, List<object> parents)
    {
      if (groupServer.localResources != null && groupServer.localResources.Length > 0)
      {
        if (!StringToBool(groupServer.localResources[0].inherit))
          return groupServer.localResources[0];
      }

      var currentObject = GetPropertyFromParent(parents, PropertiesSection.LocalResources);

      if (currentObject == null)
      {
        return Create(groupServer.localResources);
      }
      else if (currentObject is RDCManFile file)
      {
        return Create(file.localResources);
      }
      else if (currentObject is group group)
      {
        return Create(group.localResources);
      }

      return null;
    }

    /// <summary>
    /// Same lookup order as GetConnectionSettings, applied to the logon credentials section.
    /// </summary>
    public static logonCredentials GetLogonCredentials(groupServer groupServer, List<object> parents)
    {
      if (groupServer.logonCredentials != null && groupServer.logonCredentials.Length > 0)
      {
        if (!StringToBool(groupServer.logonCredentials[0].inherit))
          return groupServer.logonCredentials[0];
      }

      var currentObject = GetPropertyFromParent(parents, PropertiesSection.LogonCredentials);

      if (currentObject == null)
      {
        return Create(groupServer.logonCredentials);
      }
      else if (currentObject is RDCManFile file)
      {
        return Create(file.logonCredentials);
      }
      else if (currentObject is group group)
      {
        return Create(group.logonCredentials);
      }

      return null;
    }

    /// <summary>
    /// Same lookup order as GetConnectionSettings, applied to the remote desktop section that holds
    /// colour depth and screen size.
    /// </summary>
    public static remoteDesktop GetRemoteDesktop(groupServer groupServer, List<object> parents)
    {
      if (groupServer.remoteDesktop != null && groupServer.remoteDesktop.Length > 0)
      {
        if (!StringToBool(groupServer.remoteDesktop[0].inherit))
          return groupServer.remoteDesktop[0];
      }

      var currentObject = GetPropertyFromParent(parents, PropertiesSection.RemoteDesktop);

      if (currentObject == null)
      {
        return Create(groupServer.remoteDesktop);
      }
      else if (currentObject is RDCManFile file)
      {
        return Create(file.remoteDesktop);
      }
      else if (currentObject is group group)
      {
        return Create(group.remoteDesktop);
      }

      return null;
    }

    /// <summary>
    /// Same lookup order as GetConnectionSettings, applied to the security section.
    /// </summary>
    public static securitySettings GetSecuritySettings(groupServer groupServer, List<object> parents)
    {
      if (groupServer.securitySettings != null && groupServer.securitySettings.Length > 0)
      {
        if (!StringToBool(groupServer.securitySettings[0].inherit))
          return groupServer.securitySettings[0];
      }

      var currentObject = GetPropertyFromParent(parents, PropertiesSection.SecuritySettings);

      if (currentObject == null)
      {
        return Create(groupServer.securitySettings);
      }
      else if (currentObject is RDCManFile file)
      {
        return Create(file.securitySettings);
      }
      else if (currentObject is group group)
      {
        return Create(group.securitySettings);
      }

      return null;
    }
    #endregion
    #region helpers

    /// <summary>
    /// Returns the first element of a section array, or a freshly constructed default when the
    /// array is null or empty. The Get methods therefore do not return null through this path. Only
    /// index 0 is ever read; later elements are ignored.
    /// </summary>
    static T Create<T>(T[] e) where T : new()
    {
      if (ArrayUtils.IsNullOrEmpty(e))
      {
        return new T();
      }
      else
      {
        return e[0];
      }
    }

    /// <summary>
    /// Joins the names of all parents in list order with backslashes, skipping parents whose name
    /// is empty and entries that are neither a file nor a group with properties. Example: [file
    /// "Lab", group "", group "Web"] gives "Lab\Web". Returns null for a null or empty list, and an
    /// empty string if no parent has a name.
    /// </summary>
    private static string GetGroup(List<object> l)
    {
      if (l == null || l.Count == 0)
      {
        return null;
      }

      string result = string.Empty;

      foreach (var parent in l)
      {
        var item = GetName(parent);

        if (!String.IsNullOrEmpty(item))
          result += $"{item}\\";
      }

      // Every name was followed by a separator, so the trailing one is trimmed.
      return result.TrimEnd('\\');
    }

    /// <summary>
    /// Walks from the last parent to the first, so a later entry, the closer container, overrides
    /// an earlier one. Returns the first parent that defines the requested section without
    /// inheriting it, or null if there is none.
    /// </summary>
    private static object GetPropertyFromParent(List<object> parents, PropertiesSection section)
    {
      if (parents == null || parents.Count == 0)
      {
        return null;
      }

      for (int i=parents.Count - 1; i >= 0; i--)
      {
        var parent = parents[i];

        if (CanInherit(parent, section))
        {
          return UnWrapRDCManFile(parent);
        }
      }

      return null;
    }



    /// <summary>
    /// Returns true when the item defines the requested section itself, meaning its first entry
    /// exists and its inherit text is not "true". Items that are neither an RDCManFile nor a group
    /// with a non-empty properties array give false for every section.
    /// </summary>
    private static bool CanInherit(object item, PropertiesSection section)
    {
      var file = UnWrapRDCManFile(item);
      var rdcmFile = file as RDCManFile;

      if (rdcmFile != null)
      {
        switch (section)
        {
          case PropertiesSection.LogonCredentials:
            return !ArrayUtils.IsNullOrEmpty(rdcmFile.logonCredentials) && !StringToBool(rdcmFile.logonCredentials[0].inherit);
          case PropertiesSection.ConnectionSettings:
            return !ArrayUtils.IsNullOrEmpty(rdcmFile.connectionSettings) && !StringToBool(rdcmFile.connectionSettings[0].inherit);
          case PropertiesSection.GatewaySettings:
            return !ArrayUtils.IsNullOrEmpty(rdcmFile.gatewaySettings) && !StringToBool(rdcmFile.gatewaySettings[0].inherit);
          case PropertiesSection.RemoteDesktop:
            return !ArrayUtils.IsNullOrEmpty(rdcmFile.remoteDesktop) && !StringToBool(rdcmFile.remoteDesktop[0].inherit);
          case PropertiesSection.LocalResources:
            return !ArrayUtils.IsNullOrEmpty(rdcmFile.localResources) && !StringToBool(rdcmFile.localResources[0].inherit);
          case PropertiesSection.SecuritySettings:
            return !ArrayUtils.IsNullOrEmpty(rdcmFile.securitySettings) && !StringToBool(rdcmFile.securitySettings[0].inherit);
          case PropertiesSection.DisplaySettings:
            return !ArrayUtils.IsNullOrEmpty(rdcmFile.displaySettings) && !StringToBool(rdcmFile.displaySettings[0].inherit);
        }
      }

      // When the item is an RDCManFile, the file switch above has already returned for every enum
      // value. So this branch is reached for groups, and for a file only when section holds a
      // value outside the enum.
      var rdcmGroup = file as group;
      if (rdcmGroup != null)
      {
        switch (section)
        {
          case PropertiesSection.LogonCredentials:
            return !ArrayUtils.IsNullOrEmpty(rdcmGroup.logonCredentials) && !StringToBool(rdcmGroup.logonCredentials[0].inherit);
          case PropertiesSection.ConnectionSettings:
            return !ArrayUtils.IsNullOrEmpty(rdcmGroup.connectionSettings) && !StringToBool(rdcmGroup.connectionSettings[0].inherit);
          case PropertiesSection.GatewaySettings:
            return !ArrayUtils.IsNullOrEmpty(rdcmGroup.gatewaySettings) && !StringToBool(rdcmGroup.gatewaySettings[0].inherit);
          case PropertiesSection.RemoteDesktop:
            return !ArrayUtils.IsNullOrEmpty(rdcmGroup.remoteDesktop) && !StringToBool(rdcmGroup.remoteDesktop[0].inherit);
          case PropertiesSection.LocalResources:
            return !ArrayUtils.IsNullOrEmpty(rdcmGroup.localResources) && !StringToBool(rdcmGroup.localResources[0].inherit);
          case PropertiesSection.SecuritySettings:
            return !ArrayUtils.IsNullOrEmpty(rdcmGroup.securitySettings) && !StringToBool(rdcmGroup.securitySettings[0].inherit);
          case PropertiesSection.DisplaySettings:
            return !ArrayUtils.IsNullOrEmpty(rdcmGroup.displaySettings) && !StringToBool(rdcmGroup.displaySettings[0].inherit);
        }
      }

      return false;
    }



    /// <summary>
    /// Case-insensitive match on "true", so "True" and "TRUE" count as true and any other text such
    /// as "false" or "1" counts as false.
    /// </summary>
    static bool StringToBool(string s)
    {
      return StringUtils.AreCaseInsensitiveEquals(s, "true");
    }

    static bool StringToUseAudioCaptureRedirection(string s)
    {
      return s != "DoNotPlay";
    }

    /// <summary>
    /// "High" and "Medium" both map to Medium; "DoNotPlay", a missing value or any other text maps
    /// to Dynamic. Comparisons here and in the converters below are exact and case-sensitive.
    /// </summary>
    static RDPAudioQualityMode StringToAudioQualityMode(string s)
    {
      if (s == "DoNotPlay")
        return RDPAudioQualityMode.Dynamic;

      if (s == "High")
        return RDPAudioQualityMode.Medium;

      if (s == "Medium")
        return RDPAudioQualityMode.Medium;

      return RDPAudioQualityMode.Dynamic;
    }

    /// <summary>
    /// "High" maps to WarnMe and "Medium" to DontConnect; every other value, including a missing
    /// one, maps to ConnectDontWarnMe.
    /// </summary>
    static AuthentificationLevel StringToAuthentificationLevel(string s)
    {
      if (s == "DoNotPlay")
        return AuthentificationLevel.ConnectDontWarnMe;

      if (s == "High")
        return AuthentificationLevel.WarnMe;

      if (s == "Medium")
        return AuthentificationLevel.DontConnect;

      return AuthentificationLevel.ConnectDontWarnMe;
    }

    /// <summary>
    /// "High" maps to InFullScreenMode and "Medium" to OnTheRemoteComputer; anything else,
    /// including a missing value, maps to OnTheLocalComputer.
    /// </summary>
    static KeyboardHook StringToKeyboardHook(string s)
    {
      if (s == "DoNotPlay")
        return KeyboardHook.OnTheLocalComputer;

      if (s == "High")
        return KeyboardHook.InFullScreenMode;

      if (s == "Medium")
        return KeyboardHook.OnTheRemoteComputer;

      return KeyboardHook.OnTheLocalComputer;
    }

    /// <summary>
    /// UnWrapRDCManFile only returns objects whose properties array is non-empty, so reading
    /// properties[0] cannot go out of range here.
    /// </summary>
    static string GetName(object item)
    {
      var file = UnWrapRDCManFile(item);

      var rdcmFile = file as RDCManFile;
      var rdcmGroup = file as group;

      if (rdcmFile != null)
      {
        return rdcmFile.properties[0].name;
      }

      if (rdcmGroup != null)
      {
        return rdcmGroup.properties[0].name;
      }

      return null;
    }

    /// <summary>
    /// Returns the item itself when it is an RDCManFile or group with at least one properties
    /// entry, and null otherwise. Callers use the null result to skip entries they cannot read a
    /// name or section from.
    /// </summary>
    static object UnWrapRDCManFile(object item)
    {
      var fileWrapper = item as RDCManFile;
      if (fileWrapper != null && !ArrayUtils.IsNullOrEmpty(fileWrapper.properties))
      {
        return fileWrapper;
      }

      var groupWrapper = item as group;
      if (groupWrapper != null && !ArrayUtils.IsNullOrEmpty(groupWrapper.properties))
      {
        return groupWrapper;
      }

      return null;
    }

    /// <summary>
    /// "8" maps to 256 colours and "15", "16", "24" and "32" to the matching bit depth. Any other
    /// text, including a missing value, gives 32 bits.
    /// </summary>
    static ScreenColor StringToScreenColor(string s)
    {
      if (s == "15")
        return ScreenColor.C15Bits;

      if (s == "16")
        return ScreenColor.C16Bits;

      if (s == "24")
        return ScreenColor.C24Bits;

      if (s == "32")
      {
        return ScreenColor.C32Bits;
      }
      else if (s == "8")
      {
        return ScreenColor.C256;
      }

      return ScreenColor.C32Bits;
    }

    /// <summary>
    /// Keyed on the exact width text. Widths 1024, 1152, 1280, 1600 and 1920 map to fixed
    /// resolutions, for example "1280" gives 1280x1024. Widths 2560, 3440, 3840 and 4096 give
    /// Custom, and unknown text gives Default.
    /// </summary>
    static ScreenSize StringToScreenSize(string s)
    {
      switch (s)
      {
        case "1600":
          return ScreenSize.R1600x1200;
        case "1280":
          return ScreenSize.R1280x1024;
        case "1152":
          return ScreenSize.R1152x864;
        case "2560":
          return ScreenSize.Custom;
        case "1024":
          return ScreenSize.R1024x768;
        case "3440":
          return ScreenSize.Custom;
        case "3840":
          return ScreenSize.Custom;
        case "4096":
          return ScreenSize.Custom;
        case "1920":
          return ScreenSize.HD1080ScreenSize;
      }

      return ScreenSize.Default;
    }



    /// <summary>
    /// "High" keeps sound on the remote computer and "Medium" brings it to this computer;
    /// "DoNotPlay", a missing value or any other text turns sound off.
    /// </summary>
    static SoundHook StringToSoundHook(string s)
    {
      if (s == "DoNotPlay")
        return SoundHook.DoNotPlay;

      if (s == "High")
        return SoundHook.LeaveAtRemoteComputer;

      if (s == "Medium")
        return SoundHook.BringToThisComputer;

      return SoundHook.DoNotPlay;
    }
    #endregion
  }
}
