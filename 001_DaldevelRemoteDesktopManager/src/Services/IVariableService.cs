/*
 * Variable expansion contract that exposes variable and environment-variable definitions and the
 * host variable names, and replaces variables in strings or in whole connections. The isUri and
 * isAddhoc flags on several methods select URI or ad hoc formatting.
 */
using System.Collections.Generic;
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Services
{
	public interface IVariableService : IService
	{
		EnvironmentVariableDefinition[] EnvironmentVariables { get; }
		string HostParentVariable { get; }
		string HostVariable { get; }
		string HostWithoutDomainVariable { get; }
		VariableDefinition[] Variables { get; }

		/// <summary>
		/// ApplyVariables returns a Connection, so callers should use the returned value.
		/// </summary>
		Connection ApplyVariables(bool isUri, bool isAddhoc, Connection connection);
		string ExpandEnvironmentVariables(string value);
		string ExpandVariables(string value);
		string GetHostWithoutDomain(string host);
		string FormatAddhoc(string str, bool isUri, Connection connection);
		string FormatGlobal(string value);
		string FormatUri(string str, Connection connection);
		Dictionary<string, string> GetDefaultVariables();
		Dictionary<string, string> GetParentVariables();
		/// <summary>
		/// HasImportVariables tests a string, and ReplaceImportVariables substitutes into it using
		/// a computer name.
		/// </summary>
		bool HasImportVariables(string value);
		string ReplaceImportVariables(string value, string computer);
		string ReplaceParentVariables(string value, Connection connection, bool isAddhoc);
		/// <summary>
		/// ReplaceVariables has this two-argument form and an overload that adds the isUri and
		/// isAddhoc flags.
		/// </summary>
		string ReplaceVariables(string value, Connection connection);
		string ReplaceVariables(string value, bool isUri, bool isAddhoc, Connection connection);
	}
}
