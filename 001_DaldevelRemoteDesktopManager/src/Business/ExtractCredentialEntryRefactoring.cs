using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Services;

#if WINDOWS_UWP
#elif __IOS__
using UIKit;
#elif __ANDROID__
#endif
#if NETCOREAPP
using XPlatUtils;
#endif

namespace Daldevel.RemoteDesktopManager.Business
{
    public class ExtractCredentialEntryRefactoring : RefactoringAction
    {
        public ExtractCredentialEntryRefactoring()
        {
            Name = "extract-credential-entry-refactoring";
            Text = Daldevel.RemoteDesktopManager.Properties.UIResources.mnuExtractCredentialEntry;
            #if WINDOWS_UWP
            Category = BatchActionCategory.Extractors;
            TextRibbon = Daldevel.RemoteDesktopManager.Properties.UIResources.pnlCredentialEntry;
            #elif __IOS__
            Category = BatchActionCategory.Extractors;
            TextRibbon = Daldevel.RemoteDesktopManager.Properties.UIResources.pnlCredentialEntry;
            #elif __ANDROID__
            Category = BatchActionCategory.Extractors;
            TextRibbon = Daldevel.RemoteDesktopManager.Properties.UIResources.pnlCredentialEntry;
#endif
            SmallImage = Daldevel.RemoteDesktopManager.Managers.ImageResources.RibbonExtractCredentialsSmall;
            LargeImage = Daldevel.RemoteDesktopManager.Managers.ImageResources.RibbonExtractCredentialsLarge;
        }

        
		/// <summary>
		/// Determines whether this instance is enabled.
		/// </summary>
		/// <returns><c>true</c> if this instance is enabled; otherwise, <c>false</c>.</returns>
		public override bool IsEnabled(ConnectionControlStates states)
        {
            if (states == null || states.IsGroupSelected)
            {
                return false;
            }

            if (!states.IsSessionType || !states.HasUserName)
            {
                return false;
            }

            if (states.CurrentConnections == null || states.CurrentConnections.Length != 1)
            {
                return false;
            }

            return true;
        }

	    /// <summary>
	    /// Determines whether this instance is visible.
	    /// </summary>
	    /// <returns><c>true</c> if this instance is visible; otherwise, <c>false</c>.</returns>
	    public override bool IsVisible(ConnectionControlStates states)
	    {
		    Connection connection = (states != null) ? states.CurrentConnection : null;

		    if (connection == null ||
		        !states.IsSingle ||
		        states.IsGroupSelected ||
		        (!states.IsSessionType && !states.IsDataEntry) ||
		        !states.HasUserName)
		    {
			    return false;
		    }

		    if (states.CurrentConnection.ConnectionTypeName == Daldevel.RemoteDesktopManager.Properties.BusinessResources.DataEntryConnectionType_EmailAccount)
		    {
			    return false;
		    }

		    return Daldevel.RemoteDesktopManager.Managers.SecurityManager.CanEdit(states.CurrentConnection).Result;
	    }

        protected override bool DoExecute(Connection[] connections)
        {
            Reset();

            if (connections != null && connections.Length == 1)
            {
                return BlockingCreateExtractCredentialEntry(connections[0]);
            }

            return false;
        }

        private bool BlockingCreateExtractCredentialEntry(Connection connection)
        {
            IExtractCredentialResult res = UIService.ShowRefactoringExtractCredentialEntry(connection);

            if (res != null)
            {
                string NewCredentialEntryName = res.NewCredentialEntryName;
                bool createInSameGroup = false;
                bool applyToAllMatchingSession = false;

                createInSameGroup = res.CreateCredentialInSameGroup;
                applyToAllMatchingSession = res.ApplyToAllMatchingSession;

                string group = string.Empty;

                if (createInSameGroup)
                {
                    group = ((IConnectionSource)UIService.FrmMain).CurrentGroup;
                }

                Connection newCredentialEntry = GetNewCredentialEntryFromConnection(connection, NewCredentialEntryName, group);

                if (newCredentialEntry != null)
                {
                    int nbOtherSesion = 0;

                    if (applyToAllMatchingSession)
                    {
                        var otherSessions = SearchAndApplyToAllMatchingSession(this, connection, newCredentialEntry.ID.ToString());
                        if (otherSessions != null)
                        {
                            foreach (Connection otherConnection in otherSessions)
                            {
                                AttachCredentialEntryToConnection(otherConnection, newCredentialEntry);
                            }
                            
                            MarkAsEdited(otherSessions);
                            nbOtherSesion = otherSessions.Length;
                        }
                        else
                        {
                            return false;
                        }
                    }

                    AttachCredentialEntryToConnection(connection, newCredentialEntry);
                    MarkAsEdited(connection);
                    MarkAsAdded(newCredentialEntry);

                    if (nbOtherSesion != 0)
                    {
                        UIService.ShowMessage(string.Format(Daldevel.RemoteDesktopManager.Properties.MsgResources.CredentialEntryHasBeenCreatedSuccesfullyAndXsessionsHaveBeenLinkedToIt, nbOtherSesion + 1));
                    }
                    else
                    {
                        UIService.ShowMessage(Daldevel.RemoteDesktopManager.Properties.MsgResources.CredentialEntryHasBeenCreatedSuccesfullyAndSessionHasBeenLinkedToIt);
                    }

                    return true;
				}

			    return false;
            }
            return false;
        }
    }
}
