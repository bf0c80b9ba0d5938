/*
 * Describes the WebDAV connection type. The constructor sets its capabilities: embedded only, with
 * private keys and session recording supported. The host accessors read and write the connection's
 * WebDav settings. Setting a non-empty user name or password clears the Anonymous flag, and the
 * getters return null for both while Anonymous is set. PreparePrivateKey fills the WebDav private
 * key fields from a linked entry, the user's private vault, or a generated personal key.
 */
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.SSWebService;
using Daldevel.Utils;
using RemoteDesktopManager.AddOn;

namespace Daldevel.RemoteDesktopManager.Business
{
 public class WebDavConnectionTypeDescriptor : ConnectionTypeDescriptor
 {
  public WebDavConnectionTypeDescriptor()
   : base(BusinessResources.ConnectionType_WebDav, ConnectionType.WebDav, SvgNames.WebDav)
  {
   SupportExternal = false;
   SupportEmbedded = true;
   SupportLogCloseEmbedded = ConnectionLogCloseMode.Off;
   SupportPrivateKey = true;
   SupportSessionRecording = true;
   ConnectionCategory = ConnectionCategory.Other;
   ConnectionSubCategory = ConnectionRemoteConnectionCategory.General;
   SupportHostRepository = HostTypeManager.IsRepositorySupported;
  }

  public override string GetHost(Connection connection)
  {
   return connection.WebDav.Host;
  }

  public override string GetHostPassword(Connection connection, bool resolving = true)
  {
   if (connection != null && !connection.WebDav.Anonymous)
   {
    return connection.WebDav.Password;
   }
   return null;
  }

  public override int GetHostPort(Connection connection)
  {
   // -1 signals a missing connection; otherwise the stored port is returned unchanged.
   if (connection == null)
   {
    return -1;
   }

   return connection.WebDav.Port;
  }

  public override string GetHostUserName(Connection connection)
  {
   if (connection != null && !connection.WebDav.Anonymous)
   {
    return connection.WebDav.UserName;
   }
   return null;
  }

  public override DataPrivateKey GetPrivateKey(Connection connection)
  {
   if (connection == null)
   {
    return null;
   }

   // Connections of any other type yield null, so only WebDAV entries produce a key here.
   if (connection.ConnectionType != ConnectionType.WebDav)
   {
    return null;
   }

   return connection.WebDav.ToPrivateKey();
  }

  public override void PreparePrivateKey(Connection connection)
  {
   if (connection == null)
   {
    return;
   }

   // Only Link and PrivateVault look up another entry. Other key types leave this null and then
   // either take the MyDefault branch or do nothing.
   Connection privateKeyConnection = null; // nullable
   var privateKeyType = connection.WebDav.PrivateKeyType;
   switch (privateKeyType)
   {
    case PrivateKeyType.Link:
     privateKeyConnection = EngineCurrencyManager.DataSourceEngine.FindConnection(connection.PrivateKeyConnectionID);
     break;
    case PrivateKeyType.PrivateVault:
     {
      var userVaultCredentials = PrivateKeyManager.FindPrivateKeyInUserVault(connection.PrivateKeySearchString);
      privateKeyConnection = userVaultCredentials;
     }
     break;
   }

   if (privateKeyConnection != null)
   {
    // The external check is made on the entry as found, before Copy and the search-mode override
    // are applied.
    var isExternal = PrivateKeyManager.IsExternalCredential(privateKeyConnection);
    privateKeyConnection = privateKeyConnection.Copy();
    Kernel.ConnectionOverrideService.ApplyOverride(privateKeyConnection, OverrideMode.SearchMode, true);
    // For external credentials the key fields are left untouched. The resolved user name and
    // password are written to HostUserName and HostPassword only when non-empty, and a null
    // resolution leaves the connection as it was.
    if (isExternal)
    {
     {
      var credentials = CredentialTypeManager.ResolveCredentials(privateKeyConnection, connection, CredentialRepositoryDestination.Session, CredentialResolveMode.Resolve, true);
      if (credentials == null)
      {
       return;
      }

      if (string.IsNullOrEmpty(credentials.UserName) == false)
      {
       connection.HostUserName = credentials.UserName;
      }

      if (string.IsNullOrEmpty(credentials.Password) == false)
      {
       connection.HostPassword = credentials.Password;
      }
     }

     return;
    }

    // Otherwise the entry's key type, data, file name and pass-phrase settings replace the
    // connection's own, so PrivateKeyType is no longer Link or PrivateVault after this call. The
    // SSH user name and password are overwritten only by non-empty overrides.
    connection.WebDav.PrivateKeyType = privateKeyConnection.Credentials.PrivateKeyType;
    connection.WebDav.PrivateKeyData = privateKeyConnection.Credentials.PrivateKeyData;
    connection.WebDav.PrivateKeyFileName = privateKeyConnection.Credentials.PrivateKeyFileName;
    connection.WebDav.PrivateKeyPromptForPassPhrase = privateKeyConnection.Credentials.PrivateKeyPromptForPassPhrase;
    connection.WebDav.PrivateKeyPassPhrase = privateKeyConnection.Credentials.PrivateKeyPassPhrase;
    if (string.IsNullOrEmpty(privateKeyConnection.Credentials.PrivateKeyOverrideUsername) == false)
    {
     connection.WebDav.SshUserName = privateKeyConnection.Credentials.PrivateKeyOverrideUsername;
    }

    if (string.IsNullOrEmpty(privateKeyConnection.Credentials.PrivateKeyOverridePassword) == false)
    {
     connection.WebDav.SshPassword = privateKeyConnection.Credentials.PrivateKeyOverridePassword;
    }
   }
   else if (connection.WebDav.PrivateKeyType == PrivateKeyType.MyDefault)
   {
    // With no linked entry and the MyDefault type, a personal key is generated and copied in the
    // same way, and the generated key's type replaces MyDefault.
    var generatedPrivateKey = TemplateService.CreateMyPersonalPrivateKey();

    connection.WebDav.PrivateKeyType = generatedPrivateKey.Credentials.PrivateKeyType;
    connection.WebDav.PrivateKeyPromptForPassPhrase = generatedPrivateKey.Credentials.PrivateKeyPromptForPassPhrase;
    connection.WebDav.PrivateKeyFileName = generatedPrivateKey.Credentials.PrivateKeyFileName;
    connection.WebDav.PrivateKeyPassPhrase = generatedPrivateKey.Credentials.PrivateKeyPassPhrase;
    connection.WebDav.PrivateKeyData = generatedPrivateKey.Credentials.PrivateKeyData;
    if (string.IsNullOrEmpty(generatedPrivateKey.Credentials.PrivateKeyOverrideUsername) == false)
    {
     connection.WebDav.SshUserName = generatedPrivateKey.Credentials.PrivateKeyOverrideUsername;
    }

    if (string.IsNullOrEmpty(generatedPrivateKey.Credentials.PrivateKeyOverridePassword) == false)
    {
     connection.WebDav.SshPassword = generatedPrivateKey.Credentials.PrivateKeyOverridePassword;
    }
   }
  }

  public override void SetHost(Connection connection, string host)
  {
   if (connection == null)
   {
    return;
   }

   connection.WebDav.Host = host;
  }

  public override bool SetHostPassword(Connection connection, string password)
  {
   if (connection == null)
   {
    return false;
   }

   // The password is stored even when empty, but only a non-empty one turns off anonymous access;
   // an empty value never turns it back on.
   connection.WebDav.Password = password;

   if (string.IsNullOrEmpty(password) == false)
   {
    connection.WebDav.Anonymous = false;
   }

   return true;
  }

  public override void SetHostPort(Connection connection, int port)
  {
   if (connection == null)
   {
    return;
   }

   connection.WebDav.Port = port;
  }

  public override void SetHostUserName(Connection connection, string userName)
  {
   if (connection == null)
   {
    return;
   }

   // Same rule as SetHostPassword: an empty user name leaves Anonymous unchanged.
   connection.WebDav.UserName = userName;

   if (string.IsNullOrEmpty(userName) == false)
   {
    connection.WebDav.Anonymous = false;
   }
  }

  public override void SetPrivateKey(Connection connection, DataPrivateKey dataPrivateKey)
  {
   if (connection == null)
   {
    return;
   }

   if (connection.ConnectionType != ConnectionType.WebDav)
   {
    return;
   }

   connection.WebDav.SetPrivateKey(dataPrivateKey);
  }
 }
}
