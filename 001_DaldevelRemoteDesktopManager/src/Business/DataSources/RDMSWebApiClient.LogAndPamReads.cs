/*
 * Reads connection logs, login attempts, log messages, profiler and machine names, session
 * versions, open-connection lists and privileged-access records from the server, each method
 * wrapping a single WebClient call. List results go through UpdateInfoMultipleData, the session
 * version through UpdateInfoData, and login info and single privileged-access records through
 * Update, whose Data property is returned. Every method except GetLoginInfo runs inside a
 * DebugStopwatchManager stopwatch at Debug profiler level, which the using block disposes whether
 * the call returns or throws. All calls are synchronous and return the helper's result without
 * caching it.
 */
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Managers;
using System;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    public sealed partial class RDMSWebApiClient
    {
        /// <summary>
        /// The filter is captured by the lambda and handed unchanged to WebClient.GetLogEntries, so
        /// no checks on it happen here.
        /// </summary>
        public ConnectionLogEntity[] GetLogEntries(LogFilterEntity logFilter)
        {
            // The stopwatch label comes from nameof, so renaming the method also renames what the
            // profiler records.
            using (var stopwatch = DebugStopwatchManager.Create(nameof(GetLogEntries), true, ProfilerLevel.Debug))
            {
                // Only this call falls back to an empty array when UpdateInfoMultipleData returns null;
                // the sibling list calls pass its result through unchanged.
                return this.UpdateInfoMultipleData(() => WebClient.GetLogEntries(logFilter)) ?? Array.Empty<ConnectionLogEntity>();
            }
        }
        /// <summary>
        /// Unlike GetLogEntries, there is no fallback here, so callers must handle a null array.
        /// </summary>
        public LoginAttemptEntity[] GetLoginAttempt(LoginAttemptFilterEntity filter)
        {
            using (var stopwatch = DebugStopwatchManager.Create(nameof(GetLoginAttempt), true, ProfilerLevel.Debug))
            {
                return this.UpdateInfoMultipleData(() => WebClient.GetLoginAttempt(filter));
            }
        }
        /// <summary>
        /// The only method here not wrapped in a stopwatch, so login lookups leave no profiler
        /// timing.
        /// </summary>
        public RDMSLoginInfo GetLoginInfo()
        {
            // Update is called without a log mode argument, unlike the privileged-access reads
            // below, which pass ExecuteActionLogMode.None.
            var result = this.Update(() => WebClient.LoginInfoData());

            if (result.Data is null)
            {
                // Any missing payload is reported as bad credentials whatever the cause, and only
                // Result is set, so the other fields keep their defaults.
                return new RDMSLoginInfo { Result = ServerLoginResult.InvalidUserNamePassword };
            }

            // The conversion runs before logging, so ProceedLogEntries receives the converted
            // login rather than the raw payload.
            var login = ToRDMSLogin(result.Data);
            // Logging happens only after a payload was converted; the InvalidUserNamePassword path returns
            // without calling LogConnectionStatus.
            ProceedLogEntries(login);
            return login;
        }
        public LogMessageEntity[] GetLogMessages(LogServerFilter filter)
        {
            using (var stopwatch = DebugStopwatchManager.Create(nameof(GetLogMessages), true, ProfilerLevel.Debug))
            {
                return this.UpdateInfoMultipleData(() => WebClient.GetLogMessages(filter));
            }
        }
        /// <summary>
        /// Takes no filter and returns the whole list that WebClient.GetLogProfilers yields, which
        /// can be null.
        /// </summary>
        public string[] GetLogProfilers()
        {
            using (var stopwatch = DebugStopwatchManager.Create(nameof(GetLogProfilers), true, ProfilerLevel.Debug))
            {
                return this.UpdateInfoMultipleData(() => WebClient.GetLogProfilers());
            }
        }
        public string[] GetMachineNames()
        {
            using (var stopwatch = DebugStopwatchManager.Create(nameof(GetMachineNames), true, ProfilerLevel.Debug))
            {
                return this.UpdateInfoMultipleData(() => WebClient.GetMachineNames());
            }
        }
        /// <summary>
        /// The repository ID is passed on as a string, unlike GetPamCredentialsForBrokeringById,
        /// which parses its ID first.
        /// </summary>
        public byte[] GetMaxSessionVersion(String repositoryID)
        {
            using (var stopwatch = DebugStopwatchManager.Create(nameof(GetMaxSessionVersion), true, ProfilerLevel.Debug))
            {
                // The session version comes back as raw bytes from UpdateInfoData; they are returned
                // unchanged.
                return this.UpdateInfoData(() => WebClient.GetMaxSessionVersion(repositoryID));
            }
        }
        /// <summary>
        /// Keyed by a single connection, while the next two methods widen the scope to one
        /// repository and then to all vaults.
        /// </summary>
        public ConnectionLogEntity[] GetOpenedConnectionInfo(Guid connectionID)
        {
            using (var stopwatch = DebugStopwatchManager.Create(nameof(GetOpenedConnectionInfo), true, ProfilerLevel.Debug))
            {
                return this.UpdateInfoMultipleData(() => WebClient.GetOpenedConnectionInfo(connectionID));
            }
        }
        /// <summary>
        /// The parameter is forwarded as is; null stays possible in the result because there is no
        /// fallback.
        /// </summary>
        public ConnectionLogEntity[] GetOpenedConnections(Guid repositoriId)
        {
            using (var stopwatch = DebugStopwatchManager.Create(nameof(GetOpenedConnections), true, ProfilerLevel.Debug))
            {
                return this.UpdateInfoMultipleData(() => WebClient.GetOpenedConnections(repositoriId));
            }
        }
        public ConnectionLogEntity[] GetOpenedConnectionsAllVaults()
        {
            using (var stopwatch = DebugStopwatchManager.Create(nameof(GetOpenedConnectionsAllVaults), true, ProfilerLevel.Debug))
            {
                return this.UpdateInfoMultipleData(() => WebClient.GetOpenedConnectionsAllVaults());
            }
        }
        public Server.Pam.Dto.PamDashboard.PamAccountViewModel GetPamAccount(Guid id)
        {
            using (var stopwatch = DebugStopwatchManager.Create(nameof(GetPamAccount), true, ProfilerLevel.Debug))
            {
                // ExecuteActionLogMode.None is passed on every privileged-access call here; the
                // "?." yields null when Update itself returns null, so callers must handle
                // a null account.
                return this.Update(() => WebClient.GetPamAccount(id), ExecuteActionLogMode.None)?.Data;
            }
        }

        /// <summary>
        /// The only privileged-access read without an ID argument, and it returns a single tree
        /// item.
        /// </summary>
        public Server.ApiWrapper.Models.Pam.Dto.BrokeringTreeItem GetPamBrokeringTree()
        {
            using (var stopwatch = DebugStopwatchManager.Create(nameof(GetPamBrokeringTree), true, ProfilerLevel.Debug))
            {
                return this.Update(() => WebClient.GetPamBrokeringTree(), ExecuteActionLogMode.None)?.Data;
            }
        }

        public Server.Pam.Dto.PamCheckout GetPamCheckoutById(Guid id)
        {
            using (var stopwatch = DebugStopwatchManager.Create(nameof(GetPamCheckoutById), true, ProfilerLevel.Debug))
            {
                return this.Update(() => WebClient.GetPamCheckoutById(id), ExecuteActionLogMode.None)?.Data;
            }
        }

        /// <summary>
        /// Looks up the next action by credential ID, while GetPamNextAction below looks it up by
        /// connection ID; both return the same type.
        /// </summary>
        public Server.EntryNextAction.EntryNextAction GetPamCredentialNextAction(Guid pamCredentialId)
        {
            using (var stopwatch = DebugStopwatchManager.Create(nameof(GetPamCredentialNextAction), true, ProfilerLevel.Debug))
            {
                return this.Update(() => WebClient.GetPamCredentialNextAction(pamCredentialId), ExecuteActionLogMode.None)?.Data;
            }
        }

        public Server.Pam.Dto.PamCredentialForBrokering GetPamCredentialsForBrokeringById(string credentialPAMID)
        {
            using (var stopwatch = DebugStopwatchManager.Create(nameof(GetPamCredentialsForBrokeringById), true, ProfilerLevel.Debug))
            {
                // The string ID is parsed as a Guid, so a malformed ID throws.
                return this.Update(() => WebClient.GetPamCredentialsForBrokeringById(Guid.Parse(credentialPAMID)), ExecuteActionLogMode.None)?.Data;
            }
        }
        public Server.EntryNextAction.EntryNextAction GetPamNextAction(Guid connectionID)
        {
            using (var stopwatch = DebugStopwatchManager.Create(nameof(GetPamNextAction), true, ProfilerLevel.Debug))
            {
                return this.Update(() => WebClient.GetPamNextAction(connectionID), ExecuteActionLogMode.None)?.Data;
            }
        }
    }
}
