/*
 * Changes the connection type of each selected session to one the user picks in a dialog.
 * DoExecute hands the selection to ConvertConnections, which clones every source, switches the
 * clone's type, applies the chosen detail and restores the source's host and credentials. It then
 * passes the clones to MarkAsEdited. A cancelled dialog or a missing type descriptor returns null,
 * so the action reports false and nothing is marked.
 */
using System.Collections.Generic;
using System.Linq;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Localization;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.ResourcesFiles.Language;
using Daldevel.RemoteDesktopManager.Services;
using Daldevel.RemoteDesktopManager.Utils;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class ConvertWithTypeRefactoring : RefactoringAction
    {
        public ConvertWithTypeRefactoring()
        {
            this.Name = "ConvertWithTypeRefactoring";
            this.Text = UIResources.mnuConvertWithType;
            this.TextRibbon = UIResources.pnlChangeType;
            this.SmallImage = ImageResources.RibbonRefactorTypeSmall;
            this.LargeImage = ImageResources.RibbonRefactorTypeLarge;
            this.Category = BatchActionCategory.Refactor;
        }

        public override bool IsEnabled(ConnectionControlStates states)
        {
            // Unlike the template conversion, selecting a child entry does not disable this
            // action. Only no state, a selected group, a selected root or a non-session item does.
            if (states == null || states.IsGroupSelected || states.IsAllSessionType == false)
            {
                return false;
            }

            return !states.IsRootSelected;
        }

        public override bool IsVisible(ConnectionControlStates states)
        {
            if (states == null || states.IsGroupSelected || ArrayUtils.IsNullOrEmpty(states.CurrentConnections))
            {
                return false;
            }

            return states.CurrentConnections.All(connection => SecurityManager.CanEdit(connection).Result);
        }

        protected override bool DoExecute(Connection[] connections)
        {
            // Reset runs first, so it also happens on the early false returns below.
            Reset();

            if (connections == null)
            {
                return false;
            }

            Connection[] connectionArray = ConvertConnections(connections);
            if (connectionArray == null)
            {
                return false;
            }
            
            MarkAsEdited(connectionArray);
            return true;
        }

        /// <summary>
        ///   Returns the converted connections array.</summary>
        /// <returns>
        ///    The converted connections array.
        /// </returns>
        private static Connection[] ConvertConnections(Connection[] connections)
        {
            Connection[] sourceConnections = connections;

            IConvertWithTypeResult convertWithTypeResult = UIService.ShowRefactoringConvertWithType();

            if (convertWithTypeResult.Canceled)
            {
                return null;
            }

            var newConnections = new List<Connection>();

            ConnectionTypeDescriptor connectionTypeDescriptor = convertWithTypeResult.SelectedTypeDescriptor;

            // A dialog that was not cancelled can still return no type, and that also aborts the
            // conversion.
            if (connectionTypeDescriptor == null)
            {
                return null;
            }

            var ConnectionType = connectionTypeDescriptor.ConnectionType;
            var detailID = convertWithTypeResult.SelectedDetailID;

            for (int i = 0; i < sourceConnections.Length; i++)
            {
                var cx = sourceConnections[i];
                // The loop works on a clone of each source and returns the clones; the sources
                // themselves are not changed here.
                var newConnection = cx.Clone(true, true);

                newConnection.ConnectionType = ConnectionType;

                // For most types, the old subtype and add-on properties are cleared before the
                // descriptor applies the sub-template for detailID. For KeeperSecretsManager,
                // detailID itself becomes the subtype and no sub-template is applied.
                if (ConnectionType != ConnectionType.KeeperSecretsManager)
                {
                    newConnection.ConnectionSubType = string.Empty;
                    newConnection.AddOn.Properties = string.Empty;
                    connectionTypeDescriptor.ApplySubTemplate(newConnection, detailID);
                }
                else
                {
                    newConnection.ConnectionSubType = detailID;
                }

                // Host and credentials are copied back after the sub-template step, so they end up
                // as the source's values whatever that step set.
                newConnection.Host = cx.Host;
                newConnection.HostUserName = cx.HostUserName;
                newConnection.HostPassword = cx.HostPassword;
                newConnection.HostDomain = cx.HostDomain;

                newConnections.Add(newConnection);
            }

            return newConnections.ToArray();
        }
    }
}
