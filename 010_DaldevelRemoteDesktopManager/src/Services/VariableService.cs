/*
 * Gives callers of IVariableService the variable lists and replacement methods of VariableManager
 * without keeping any state in this class, so each result matches a direct call on
 * VariableManager. Only ReplaceParentVariables and the four-argument ReplaceVariables pass
 * arguments of their own: the connection's Parent and fixed trailing values that callers of the
 * service cannot choose.
 */
using System.Collections.Generic;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Forwards the variable calls to VariableManager, which holds the variables and replaces them.
    /// </summary>
    public class VariableService : IVariableService
    {
        public string ServiceName => nameof(VariableService);

        /// <summary>
        /// This and the other list properties are expression-bodied, so each read asks
        /// VariableManager again and nothing is cached here.
        /// </summary>
        public EnvironmentVariableDefinition[] EnvironmentVariables => VariableManager.EnvironmentVariables;

        public string HostParentVariable => VariableManager.HostParentVariable;

        public string HostVariable => VariableManager.HostVariable;

        public string HostWithoutDomainVariable => VariableManager.HostWithoutDomainVariable;

        public VariableDefinition[] Variables => VariableManager.Variables;

        public Connection ApplyVariables(bool isUri, bool isAddhoc, Connection connection) => VariableManager.ApplyVariables(isUri, isAddhoc, connection);

        public string ExpandEnvironmentVariables(string value) => VariableManager.ExpandEnvironmentVariables(value);

        public string ExpandVariables(string value) => VariableManager.ExpandVariables(value);

        public string GetHostWithoutDomain(string host) => VariableManager.GetHostWithoutDomain(host);

        public string FormatAddhoc(string str, bool isUri, Connection connection) => VariableManager.FormatAddhoc(str, isUri, connection);

        public string FormatGlobal(string value) => VariableManager.FormatGlobal(value);

        public string FormatUri(string str, Connection connection) => VariableManager.FormatUri(str, connection);

        public Dictionary<string, string> GetDefaultVariables() => VariableManager.GetDefaultVariables();

        public Dictionary<string, string> GetParentVariables() => VariableManager.GetParentVariables();

        public bool HasImportVariables(string value) => VariableManager.HasImportVariables(value);

        public string ReplaceImportVariables(string value, string computer) => VariableManager.ReplaceImportVariables(value, computer);

        /// <summary>
        /// A null connection gives a null parent here and goes on to VariableManager as is; the
        /// trailing 0 is fixed at this layer.
        /// </summary>
        public string ReplaceParentVariables(string value, Connection connection, bool isAddhoc) => VariableManager.ReplaceParentVariables(value, connection, connection?.Parent, isAddhoc, 0);

        public string ReplaceVariables(string value, Connection connection) => VariableManager.ReplaceVariables(value, connection);

        /// <summary>
        /// Unlike the two-argument overload above, this one fills VariableManager's last three
        /// parameters with the fixed values 0, true and false.
        /// </summary>
        public string ReplaceVariables(string value, bool isUri, bool isAddhoc, Connection connection) => VariableManager.ReplaceVariables(value, isUri, isAddhoc, connection, 0, true, false);
    }
}
