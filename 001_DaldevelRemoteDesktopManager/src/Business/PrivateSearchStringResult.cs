/*
 * Holds the connection IDs found by a private vault search, each tagged as an exact connection or
 * a similar match, and resolves them to one connection ID. It returns the empty GUID string when
 * nothing fits. A single exact match is returned whether or not prompting is allowed. Without
 * prompting, the first exact match is used. With prompting, similar matches go to the private
 * connection service for selection.
 */
using System;
using System.Collections.Generic;
using System.Linq;

#nullable enable

namespace Daldevel.RemoteDesktopManager.Business
{
    public class PrivateSearchStringResult
    {
        private List<(string, PrivateSearchStringResultType)>? _instances;

        public PrivateSearchStringResult(List<(string, PrivateSearchStringResultType)> instances)
        {
            Instances = instances;
        }

        public PrivateSearchStringResultType Type { get; set; }

        public List<(string, PrivateSearchStringResultType)>? Instances
        {
            // Never yields null: with no list it returns one placeholder holding the empty GUID
            // string and the enum's default value.
            get => _instances ?? new List<(string, PrivateSearchStringResultType)>() { (Guid.Empty.ToString(), default(PrivateSearchStringResultType)) };
            set => _instances = value;
        }

        public string GetConnectionID(bool prompt = false)
        {
            // Reads the backing field, not the getter, so the placeholder entry is never taken as
            // a real result.
            if (_instances == null || _instances.Count < 1)
            {
                return Guid.Empty.ToString();
            }

            List<string>? connections = Instances?.Where(i => i.Item2 == PrivateSearchStringResultType.Connection).Select(i => i.Item1).ToList() ?? new List<string>();
            // With no exact matches, goes on only when the similar-credentials option is on and
            // prompting is allowed.
            if (!(connections.Count >= 1 || (Kernel.OptionService.Options.SearchForSimilarCredentialsOnEmptyPrivateVaultSearchResult && prompt)))
            {
                return Guid.Empty.ToString();
            }
            else if (connections.Count == 1 || !prompt)
            {
                return connections[0];
            }

            connections = Instances?.Where(i => i.Item2 == PrivateSearchStringResultType.Similar).Select(i => i.Item1).ToList() ?? new List<string>();

            if (connections.Count < 1)
            {
                return Guid.Empty.ToString();
            }

            return Kernel.PrivateConnectionService.SelectConnectionFromList(connections);
        }
    }
}
