/*
 * Offers two diagnostics by forwarding to DiagnosticManager: the connections returned by
 * duplicate-group analysis, and a diagnostic report built as one string.
 */
using System.Collections.Generic;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Services
{
	public class DiagnosticService : IDiagnosticService
	{
		public string ServiceName => nameof(DiagnosticService);

		public IEnumerable<Connection> AnalyseDuplicateGroups()
		{
			return DiagnosticManager.AnalyseDuplicateGroups();
		}

		public string CreateDiagnosticReport()
		{
			return DiagnosticManager.CreateDiagnosticReport();
		}
	}
}
