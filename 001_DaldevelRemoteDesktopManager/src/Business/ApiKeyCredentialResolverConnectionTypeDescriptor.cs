/*
 * Describes the API-key credential resolver type. It builds a CredentialApiKeyResolver for a
 * credentials connection and exposes one custom clipboard action, at index 0, which copies the
 * connection's API key.
 */
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.SSWebService;

namespace Daldevel.RemoteDesktopManager.Business
{
 public partial class ApiKeyCredentialResolverConnectionTypeDescriptor : CredentialResolverConnectionTypeDescriptor
 {
  public ApiKeyCredentialResolverConnectionTypeDescriptor()
   : base(BusinessResources.CredentialResolverConnectionType_ApiKey, CredentialResolverConnectionType.ApiKey, SvgNames.ApiKey)
  {
  }

  public override CredentialResolver CreateResolver(CredentialsConnection credentialsConnection)
  {
   return new CredentialApiKeyResolver(credentialsConnection);
  }

  /// <summary>
  /// Only index 0 does anything; any other index returns silently. The session comment is read
  /// first so it can be passed to TouchCopyCustomData. When IsProtocolGatewayUtilizable(true) is
  /// false, nothing is copied, recorded or shown.
  /// </summary>
  public override void ExecuteCustomClipboard(Connection connection, int index)
  {
   if (index != 0)
   {
    return;
   }

   var commentSaved = connection.GetOpenSessionComment();
   if (connection.IsProtocolGatewayUtilizable(true))
   {
    ClipboardService.Copy(connection.Credentials.APIKey);

    DataEntryConnectionTypeService.TouchCopyCustomData(connection, UIResources.lblApiKey, commentSaved);

    Daldevel.Utils.Android.UIUtils.ShowToast(string.Format(MsgResources.CustomDataCopiedInTheClipboard, UIResources.lblApiKey));
   }
  }

  /// <summary>
  /// Index 0 is flagged as a password, so the copied API key is handled as a secret; every other
  /// index is not.
  /// </summary>
  public override bool GetCustomClipboardIsPassword(Connection connection, int index)
  {
   return index == 0;
  }

  public override string GetCustomClipboardSvgName(Connection connection, int index)
  {
   if (index != 0)
   {
    return null;
   }
   return SvgNames.CopyApiKey;
  }

  public override string GetCustomClipboardText(Connection connection, int index)
  {
   if (index != 0)
   {
    return null;
   }
   return UIResources.mnuClipboardApiKey;
  }
 }
}
