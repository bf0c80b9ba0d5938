/*
 * Works out which host name a connection should use: one typed on the connection itself, one taken
 * from a linked host connection, or one inherited from its groups. GetHost finds the source
 * connection, either directly by ID or through GetIndented, then passes a clone of it through
 * PrepareTemplate. PrepareTemplate may ask the user for a host or merge the connection into a
 * template before the host is read. PrepareHost uses GetHost to turn a linked or inherited host
 * into a fixed manual value on the connection.
 */
using Daldevel.RemoteDesktopManager.Business;
using static Daldevel.RemoteDesktopManager.Kernel;

namespace Daldevel.RemoteDesktopManager.Managers;

public static class HostTypeManager
{
    public static bool IsRepositorySupported
    {
        get
        {
            return true;
        }
    }

    /// <summary>
    /// Returns string.Empty when the connection is null or resolve is false, but null when no
    /// source connection, template or prompted host can be found. Callers can use this to tell "not
    /// asked" apart from "not found". The work is done on a clone, so prompting and merging never
    /// change the stored host connection.
    /// </summary>
    public static string GetHost(Connection connection, bool resolve)
    {
        if (connection is null || !resolve)
        {
            return string.Empty;
        }

        Connection hostConnection = null;
        var sourceMode = connection.HostSourceMode;
        if (sourceMode == HostSourceMode.Linked)
        {
            hostConnection = EngineCurrencyManager.DataSourceEngine.FindConnection(connection.HostConnectionID);
        }
        else if (sourceMode == HostSourceMode.InheritParent)
        {
            hostConnection = GetIndented(connection);
        }

        if (hostConnection == null)
        {
            return null;
        }

        hostConnection = hostConnection.Clone(true, true);
        hostConnection = PrepareTemplate(hostConnection);
        if (hostConnection == null)
        {
            return null;
        }

        return hostConnection.Host;
    }

    /// <summary>
    /// Answers without resolving anything: any mode other than Manual counts as having a host, even
    /// if the link or the inheritance would later fail.
    /// </summary>
    public static bool HasHost(Connection connection)
    {
        if (connection is null)
        {
            return false;
        }

        if (!string.IsNullOrEmpty(connection.Host))
        {
            return true;
        }

        return connection.HostSourceMode != HostSourceMode.Manual;
    }

    /// <summary>
    /// Returns false and leaves the connection as it is when the mode is already Manual or no host
    /// resolves. On success the link ID is cleared and the mode becomes Manual, so later calls do
    /// not resolve again.
    /// </summary>
    public static bool PrepareHost(Connection connection, Connection inheritingConnection = null)
    {
        if (connection is null)
        {
            return false;
        }

        if (connection.HostSourceMode == HostSourceMode.Manual)
        {
	        return false;
        }

        var host = GetHost(connection, true);
        if (host == null)
        {
            return false;
        }

        connection.HostConnectionID = string.Empty;
        connection.Host = host;
        connection.HostSourceMode = HostSourceMode.Manual;
        return true;
    }
    
    /// <summary>
    /// Only Host-type connections are changed; other types are returned unchanged. A null return
    /// means the prompt was cancelled or the template was missing.
    /// </summary>
    public static Connection PrepareTemplate(Connection connection)
    {
        if (connection is null)
        {
            return null;
        }

        if (connection.ConnectionType != ConnectionType.Host)
        {
            return connection;
        }
        
        if (connection.HostDetails.PromptForHost)
        {
	        var host = UIService.ShowTextFieldDialog(Properties.UIResources.FrmEnterHostName_WizardTitle, string.Empty, Properties.UIResources.lblHost, null, false, null);
	        if (string.IsNullOrEmpty(host))
	        {
		        return null;
	        }

	        connection.Host = host;
        }

        // With no template IDs the connection itself is the result, including any host the user
        // just typed.
        if (connection.HostDetails.TemplateIDList.Length == 0)
        {
            return connection;
        }

        // A single ID is resolved as a macro GUID string, while several IDs go through
        // FindConnection with the default filter.
        var template = (connection.HostDetails.TemplateIDList.Length == 1) ? 
                          ConnectionGuidMacroManager.ResolveMacroGuid(connection.HostDetails.TemplateIDList[0].ToString()) : 
                          ConnectionGuidMacroManager.FindConnection(connection.HostDetails.TemplateIDList, ConnectionGuidMacroManager.DefaultFilter);
        if (template == null)
        {
	        UIService.ShowErrorMessage(Properties.MsgResources.UnableToFindTheTemplatePleaseCheckYourSettings, null, null);
	        return null;
        }

        // The merge writes into a shallow clone of the template, so the stored template is not
        // changed. The Use* settings are passed negated as the host, credential and information
        // flags.
        var merged = template.Clone(false, false);
        ConnectionGuidMacroManager.MergeTemplate(merged, connection, !connection.HostDetails.UseTemplateHost, !connection.HostDetails.UseTemplateCredentials, !connection.HostDetails.UseTemplateCredentials, !connection.HostDetails.UseTemplateCredentials, false, true, false, !connection.HostDetails.UseTemplateInformation, false);
        return merged;
    }

    /// <summary>
    /// Walks the inherited groups from the last element to the first and skips nulls and groups
    /// that also inherit. The first other group either supplies its linked connection, if it has a
    /// host connection ID, or is returned itself when it has a host. For example, with [A (Host
    /// "srv1"), B (InheritParent)], B is skipped and A is returned. Returns null if no group
    /// qualifies.
    /// </summary>
    private static Connection GetIndented(Connection entry)
    {
	    if (entry is null)
	    {
		    return null;
	    }

		var groups = GroupConnectionTypeManager.GetInheritedGroups(entry, true);
		for (int i = groups.Length - 1; i > -1; i--)
		{
			Connection connection = groups[i];
			if (connection == null || connection.HostSourceMode == HostSourceMode.InheritParent)
			{
				continue;
			}

			if (!string.IsNullOrEmpty(connection.HostConnectionID))
			{
				return EngineCurrencyManager.DataSourceEngine.FindConnection(connection.HostConnectionID);
			}

			if (!string.IsNullOrEmpty(connection.Host))
			{
				return connection;
			}
		}

		return null;
    }

}
