/*
 * Runs a template-based tool by looking up the template named by the tool and applying this
 * session's settings to the result of cloning it. Credentials are then prepared for the session
 * before the connection is opened through the action service. The run stops quietly when the tool
 * has no template id, the template is not found or credential preparation fails. It returns null
 * on every path.
 */
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Security;
using Daldevel.RemoteDesktopManager.Services;
using RemoteDesktopManager.AddOn;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class TemplateSessionToolRunner : BaseSessionToolRunner
    {

        #region Tool - Type TEMPLATE

        public override ToolExecuteResult Execute(Connection sessionToolConnection, Connection session)
        {
            if (!string.IsNullOrEmpty(sessionToolConnection.Tools.TemplateID))
            {
                // The template host is kept only when the tool asks for it; otherwise a password
                // is required.
                bool passwordRequired = !sessionToolConnection.Tools.KeepTemplateHost;
                Connection template = Kernel.TemplateService.FindTemplate(sessionToolConnection.Tools.TemplateID);
                Connection _sessionToolConnection = template;
                if (_sessionToolConnection != null)
                {
                    // The parameter is reassigned here, so every later step works on the cloned
                    // object.
                    sessionToolConnection = _sessionToolConnection.Clone(false, false);
                }
                else
                {
                    return null;
                }
                Kernel.TemplateService.ApplySpecificSettingsToTemplate(sessionToolConnection, session, passwordRequired, true, true, true, true, true, false, true, false);
                // Credentials are prepared for the session, not for the clone, and a false result
                // cancels the opening.
                if (SessionToolManager.PrepareCredentials(session, null, ConnectionUserNameFormat.DomainBackslashUser, string.Empty, SessionToolsPrepareCredentialsContext.None) == false)
                {
                    return null;
                }

                ActionService.OpenConnection(sessionToolConnection);
            }
            return null;
        }

        #endregion
    }
}
