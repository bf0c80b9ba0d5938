/*
 * Turns each selected session into a new copy of a template the user picks in a dialog. DoExecute
 * passes the selection to ConvertConnections, which shows the dialog, resolves the template and
 * builds one converted entry per source, then hands the results to MarkAsEdited. A cancelled
 * dialog or an unresolved template makes the action return false, and nothing is marked.
 */
using System.Collections.Generic;
using System.Linq;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Localization;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.Services;
using Daldevel.RemoteDesktopManager.Utils;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class ConvertWithTemplateRefactoring : RefactoringAction
    {
        public ConvertWithTemplateRefactoring()
        {
            this.Name = "ConvertWithTemplateRefactoring";
            this.Text = UIResources.mnuConvertWithTemplate;
            this.TextRibbon = UIResources.pnlApply;
            this.SmallImage = ImageResources.RibbonRefactorTemplateSmall;
            this.LargeImage = ImageResources.RibbonRefactorTemplateLarge;
            this.Category = BatchActionCategory.Refactor;
        }

        public override bool IsEnabled(ConnectionControlStates states)
        {
            // The action is disabled when there is no state, when a group or the root is selected,
            // or when any selected item is not a session; otherwise it is enabled only while no
            // child entry is selected.
            if (states == null || states.IsGroupSelected || !states.IsAllSessionType || states.IsRootSelected)
            {
                return false;
            }

            return !states.IsChildSelected;
        }

        public override bool IsVisible(ConnectionControlStates states)
        {
            if (states == null || states.IsGroupSelected || ArrayUtils.IsNullOrEmpty(states.CurrentConnections))
            {
                return false;
            }

            // The empty check above matters because All returns true for an empty sequence. Here
            // every current connection must pass CanEdit, and All stops at the first one that
            // fails.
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
            // Null covers a cancelled dialog, no chosen template, or a template that was not
            // found.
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

            Connection connection = null;


            IConvertWithTemplateResult convertWithTemplateResult = UIService.ShowRefactoringConvertWithTemplate();

            if (convertWithTemplateResult.Canceled)
            {
                return null;
            }
            if (convertWithTemplateResult.TemplateID == null)
            {
                return null;
            }

            connection = Kernel.TemplateService.FindTemplate(convertWithTemplateResult.TemplateID);
            if (connection == null)
            {
                return null;
            }

            var newConnections = new List<Connection>();

            for (int i = 0; i < sourceConnections.Length; i++)
            {
                var cx = sourceConnections[i];
                // Each source gets its own clone of the template, so three selected connections
                // yield three new entries in the same order.
                var newConnection = connection.Clone(true, convertWithTemplateResult.AddTemplateSubConnections);
                Kernel.TemplateService.SetTemplateSourceID(newConnection, true);
                // The source and the dialog's Keep flags go to the template service, which decides
                // which source settings the copy takes over.
                Kernel.TemplateService.ApplySpecificSettingsToTemplate(newConnection, cx, convertWithTemplateResult.KeepHost, convertWithTemplateResult.KeepCredentials, convertWithTemplateResult.KeepCredentials, convertWithTemplateResult.KeepCredentials, convertWithTemplateResult.KeepDescription, convertWithTemplateResult.KeepGroup, convertWithTemplateResult.KeepVPN, convertWithTemplateResult.KeepInformation, convertWithTemplateResult.KeepCustomImage);

                // Unless the dialog asks to clear them, the source's children are added under the
                // new entry in sorted order.
                if (!convertWithTemplateResult.ClearCurrentSubConnections)
                {
                    // Keep the current subconnections
                    var subconnections = cx.ChildrenSorted;
                    for (var j = 0; j < subconnections.Length; j++)
                    {
                        Connection subConnection = subconnections[j];
                        newConnection.AddChild(subConnection);
                    }
                }

                // Authorship and creation time stay the source's. The template-only fields are
                // cleared so the result is a regular entry, not a template.
                newConnection.CreatedBy = cx.CreatedBy;

                newConnection.TemplateGroup = null;
                newConnection.TemplateGroupData = null;
                newConnection.TemplateName = string.Empty;
                newConnection.LocalTemplate = false;
                newConnection.CreationDateTime = cx.CreationDateTime;
                newConnection.SharedTemplate = false;
                newConnections.Add(newConnection);
            }

            // An empty input yields an empty array, not null, so DoExecute still marks it and
            // returns true.
            return newConnections.ToArray();
        }
    }
}
