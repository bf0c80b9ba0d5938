/*
 * Describes the credential connection type. Its clipboard methods look up the descriptor that
 * ConnectionTypeService assigns to the connection and forward the call to it. Its
 * connection-string and private-key methods read and write the connection's Credentials data, but
 * only when the connection's type is Credential. Each method falls back to null, false or doing
 * nothing when there is nothing to act on.
 */
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Business
{
	public class CredentialTypeDescriptor : ConnectionTypeDescriptor
	{
		public CredentialTypeDescriptor()
			: base(Properties.BusinessResources.ConnectionType_Credential, ConnectionType.Credential, SvgNames.Credentials)
		{
			this.SupportOpen = false;
			this.SupportCredentials = false;
			this.SupportExternal = false;
			this.SupportPing = false;
            // Of the capabilities set here, connection overrides are the only one left enabled for
            // credential entries.
            this.SupportConnectionOverrides = true;
            this.SupportFullscreen = false;
            this.SupportEmbedded = false;
            this.ConnectionCategory = ConnectionCategory.Other;
        }

        public override string DefaultOS
        {
            get { return "Windows"; }
        }        

        public override void ExecuteCustomClipboard(Connection connection, int index)
        {
            // Forwarding only happens to a different descriptor: if the lookup returns this
            // instance, calling it again would re-enter this same method without end, so the call
            // just returns.
            BaseConnectionTypeDescriptor descriptor = ConnectionTypeService.GetDescriptor(connection);
            if (descriptor == null)
            {
                return;
            }

            if (descriptor == this)
            {
                return;
            }

            descriptor.ExecuteCustomClipboard(connection, index);
        }

        /// <summary>
        /// Uses the same lookup and guards as ExecuteCustomClipboard; a missing or self descriptor
        /// means the entry is not treated as a password.
        /// </summary>
        public override bool GetCustomClipboardIsPassword(Connection connection, int index)
        {
            BaseConnectionTypeDescriptor descriptor = ConnectionTypeService.GetDescriptor(connection);
            if (descriptor == null)
            {
                return false;
            }

            if (descriptor == this)
            {
                return false;
            }

            return descriptor.GetCustomClipboardIsPassword(connection, index);
        }

        /// <summary>
        /// Returns null when no other descriptor can supply an icon name for the given index.
        /// </summary>
        public override string GetCustomClipboardSvgName(Connection connection, int index)
        {
            BaseConnectionTypeDescriptor descriptor = ConnectionTypeService.GetDescriptor(connection);
            if (descriptor == null)
            {
                return null;
            }

            if (descriptor == this)
            {
                return null;
            }

            return descriptor.GetCustomClipboardSvgName(connection, index);
        }

        /// <summary>
        /// Returns null when no other descriptor can supply the clipboard text, so callers must
        /// handle null.
        /// </summary>
        public override string GetCustomClipboardText(Connection connection, int index)
        {
            BaseConnectionTypeDescriptor descriptor = ConnectionTypeService.GetDescriptor(connection);
            if (descriptor == null)
            {
                return null;
            }

            if (descriptor == this)
            {
                return null;
            }

            return descriptor.GetCustomClipboardText(connection, index);
        }

        public override DataConnectionString GetConnectionString(Connection connection)
        {
            if (connection == null)
            {
                return null;
            }

            // The type check stops this descriptor from reading Credentials data on a connection
            // of any other type, which gives null.
            if (connection.ConnectionType != ConnectionType.Credential)
            {
                return null;
            }

            return connection.Credentials.ToConnectionString();
        }

        public override string GetParameter(Connection connection)
        {
            return string.Empty;
        }

        /// <summary>
        /// Applies the same null and type guards as GetConnectionString, then converts the
        /// Credentials data into a private key.
        /// </summary>
        public override DataPrivateKey GetPrivateKey(Connection connection)
        {
            if (connection == null)
            {
                return null;
            }

            if (connection.ConnectionType != ConnectionType.Credential)
            {
                return null;
            }

            return connection.Credentials.ToPrivateKey();
        }

        /// <summary>
        /// Silently ignores null connections and non-credential types; no result tells the caller
        /// whether the value was stored.
        /// </summary>
        public override void SetConnectionString(Connection connection, DataConnectionString connectionString)
        {
            if (connection == null)
            {
                return;
            }

            if (connection.ConnectionType != ConnectionType.Credential)
            {
                return;
            }

            connection.Credentials.SetConnectionString(connectionString);
        }

        public override void SetPrivateKey(Connection connection, DataPrivateKey dataPrivateKey)
        {
            if (connection == null)
            {
                return;
            }

            if (connection.ConnectionType != ConnectionType.Credential)
            {
                return;
            }
            connection.Credentials.SetPrivateKey(dataPrivateKey);                        
        }
    }
}
