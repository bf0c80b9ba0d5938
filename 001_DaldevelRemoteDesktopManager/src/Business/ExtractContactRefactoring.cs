/*
 * Creates a separate Contact entry from the contact details held in a single selected connection.
 * IsEnabled and IsVisible require exactly one entry that is not a group and not a contact and that
 * has contact data. DoExecute then clones it, turns the clone into a Contact named from its meta
 * information, and passes it to MarkAsAdded.
 */
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Localization;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class ExtractContactRefactoring : RefactoringAction
    {
        public ExtractContactRefactoring()
        {
            this.Name = "LabelExtractContact";
            this.Text = UIResources.mnuExtractContact;
            this.TextRibbon = UIResources.gbContact;
            this.SmallImage = ImageResources.RibbonExtractContactSmall;
            this.LargeImage = ImageResources.RibbonExtractContactLarge;
            this.Category = BatchActionCategory.Extractors;
        }

        public override bool IsEnabled(ConnectionControlStates states)
        {
            if (states == null || states.IsGroupSelected)
            {
                return false;
            }

            // The action is enabled only for an entry that is not a contact, has contact data and
            // is the single current connection.
            if (states.IsContact == false && states.HasContact)
            {
                return states.CurrentConnections != null && states.CurrentConnections.Length == 1;
            }

            return false;
        }

        public override bool IsVisible(ConnectionControlStates states)
        {
            var connection = states != null && states.IsSingle ? states.CurrentConnection : null;

            if (connection == null || states.IsGroupSelected || states.IsContact || states.HasContact == false || SecurityRoleManager.CanEdit(states.CurrentConnection) == false)
            {
                return false;
            }

            // Once edit rights pass, administrators always see the action; other users see it only
            // when the private connection service is current.
            if (SecurityManager.IsAdministrator)
            {
                return true;
            }

            return PrivateConnectionService.IsCurrent;
        }

        protected override bool DoExecute(Connection[] connections)
        {
            Reset();

            // Exactly one connection is accepted, matching the single-selection checks above.
            if (connections == null || connections.Length != 1)
            {
                return false;
            }

            return ExtractContact(connections[0]);
        }

        private bool ExtractContact(Connection connection)
        {
            if (!connection.MetaInformation.HasContact)
            {
                return false;
            }

            // The source is left as it is. The clone becomes the new entry, so it is named after
            // the clone's NameLabel, for example a NameLabel of Support Desk gives a Contact
            // called Support Desk.
            var newConnection = connection.Clone(false, false);

            newConnection.ConnectionType = ConnectionType.Contact;
            newConnection.Name = newConnection.MetaInformation.NameLabel;
            MarkAsAdded(newConnection);

            return true;
        }
    }
}
