/*
 * Describes the Azure service principal credential type: it gives the base descriptor its label
 * and icon, creates the resolver for a credential entry, and drives a three-item custom clipboard
 * menu. The menu methods share one index scheme: 0 for tenant ID, 1 for client ID and 2 for client
 * secret. The label, icon, password flag and copy action for an index must stay aligned when items
 * are added or reordered.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
    using static Daldevel.RemoteDesktopManager.Kernel;
    using Daldevel.RemoteDesktopManager.Managers;
    using Daldevel.RemoteDesktopManager.Properties;

    public class AzureServicePrincipalConnectionTypeDescriptor : CredentialResolverConnectionTypeDescriptor
    {
        public AzureServicePrincipalConnectionTypeDescriptor() : base(BusinessResources.CredentialResolverConnectionType_AzureServicePrincipal, CredentialResolverConnectionType.AzureServicePrincipal, SvgNames.AzureServicePrincipal)
        {
        }
        public override CredentialResolver CreateResolver(CredentialsConnection credentialsConnection)
        {
            return new CredentialAzureServicePrincipalResolver(credentialsConnection);
        }

        public override void ExecuteCustomClipboard(Connection connection, int index)
        {
            // Fetched once, before any branch, so every copy below is recorded with the same
            // open-session comment.
            OpenSessionComment openSessionComment = connection.GetOpenSessionComment();

            // When the protocol gateway cannot be used, the method returns before anything reaches
            // the clipboard.
            if (!connection.IsProtocolGatewayUtilizable(true))
            {
                return;
            }
            // Case order does not matter. Each case copies one credential field, shows a toast
            // naming that field and records the copy against the connection. Indexes outside 0 to
            // 2 do nothing.
            switch (index)
            {
                case 1:
                    ClipboardService.Copy(connection.Credentials.ClientID);
                    Daldevel.Utils.Android.UIUtils.ShowToast(string.Format(MsgResources.ClientIDWasCopiedInTheClipboard, UIResources.lblClientId));
                    DataEntryConnectionTypeService.TouchCopyCustomData(connection, UIResources.lblClientId, openSessionComment);
                    break;
                case 0:
                    ClipboardService.Copy(connection.Credentials.TenantID);
                    Daldevel.Utils.Android.UIUtils.ShowToast(string.Format(MsgResources.TenantIDWasCopiedInTheClipboard, UIResources.lblTenantID));
                    DataEntryConnectionTypeService.TouchCopyCustomData(connection, UIResources.lblTenantID, openSessionComment);
                    break;
                case 2:
                    ClipboardService.Copy(connection.Credentials.ClientSecret);
                    Daldevel.Utils.Android.UIUtils.ShowToast(string.Format(MsgResources.ClientSecretWasCopiedInTheClipboard, UIResources.lblClientSecret));
                    DataEntryConnectionTypeService.TouchCopyCustomData(connection, UIResources.lblClientSecret, openSessionComment);
                    break;
            }
        }
        public override bool GetCustomClipboardIsPassword(Connection connection, int index)
        {
            // Only the client secret, index 2, is flagged as a password; tenant ID and client ID
            // count as plain text.
            return index == 2;
        }
        public override string GetCustomClipboardSvgName(Connection connection, int index)
        {
            // The generic user name, domain and password copy icons stand in for tenant ID, client
            // ID and client secret. Any other index yields null.
            switch (index)
            {
                case 0:
                    return SvgNames.CopyUserName;
                case 1:
                    return SvgNames.CopyDomain;
                case 2:
                    return SvgNames.CopyPassword;
            }
            return null;
        }
        public override string GetCustomClipboardText(Connection connection, int index)
        {
            switch (index)
            {
                case 0:
                    return UIResources.mnuClipboardTenantID;
                case 1:
                    return UIResources.mnuClipboardClientID;
                case 2:
                    return UIResources.mnuClipboardClientSecret;
            }
            // Null for an index outside 0 to 2, matching the null icon above.
            return null;
        }
    }
}
