// Stand-in for the terminal emulators of the maker's native protocol library (Daldevel.Protocols:
// VT100, SSH and Telnet terminals with their jump hosts and tunnels), which no registry serves.
// A plain stand-in: it holds the settings the program gives a terminal and the tunnels it adds,
// and draws or connects nothing.
using System.Collections.Generic;

namespace Daldevel.Protocols
{
    /// <summary>Yes, no, or left to the terminal's negotiation.</summary>
    public enum TriState
    {
        Auto,
        ON,
        OFF
    }

    /// <summary>Where a proxied host name is resolved.</summary>
    public enum ProxyResolveHint
    {
        Local,
        Remote
    }

    /// <summary>The address family a terminal connects with; numbered as the program's InternetProtocol.</summary>
    public enum NetworkFamilyHint
    {
        Unspec,
        IPv4,
        IPv6
    }

    /// <summary>Settings the library keeps for every SSH terminal.</summary>
    public static class DaldevelProtocols
    {
        /// <summary>The file the SSH terminals keep the known host keys in.</summary>
        public static string SshKnownHostsPath { get; set; }
    }

    /// <summary>A tunnel an SSH terminal opens once connected.</summary>
    public sealed class SshTunnel
    {
        public string Kind { get; set; }
        public int SourcePort { get; set; }
        public string Source { get; set; }
        public int DestinationPort { get; set; }
        public string Destination { get; set; }
    }

    /// <summary>The VT100 emulation shared by the SSH and Telnet terminals.</summary>
    public class VT100Terminal
    {
        public string TerminalType { get; set; } = "xterm";
        public string CodePage { get; set; }
        public bool AutoWrapMode { get; set; } = true;
        public TriState LocalEcho { get; set; }
        public bool ApplicationKeypad { get; set; }
        public string PingText { get; set; }
        public bool NoDestructiveBackspace { get; set; }
        public bool LFImpliesCR { get; set; }
        public bool CRImpliesLF { get; set; }
        public bool BackspaceIsDelete { get; set; } = true;
        public bool ApplicationCursorKeys { get; set; }
        public int PingInterval { get; set; }
        public bool NoApplicationKeys { get; set; }
        public bool ResetScrollOnDisplay { get; set; } = true;
        public bool RXVTHomeEnd { get; set; }
    }

    /// <summary>A host an SSH terminal goes through before the target.</summary>
    public class SshJump
    {
        public string Host { get; set; }
        public int Port { get; set; } = 22;
        public string User { get; set; }
        public SecretString Password { get; set; }
        public string KeyData { get; set; }
        public SecretString KeyFilePassword { get; set; }
    }

    public class SshTerminal : VT100Terminal
    {
        private readonly List<SshTunnel> tunnels = new List<SshTunnel>();

        public string Host { get; set; }
        public int Port { get; set; } = 22;
        public int BackscrollMax { get; set; }
        public string PreConnectionBlob { get; set; }
        public NetworkFamilyHint InternetProtocol { get; set; }
        public string User { get; set; }
        public SecretString Password { get; set; }
        public bool UseAgent { get; set; }
        public bool AgentForwarding { get; set; }
        public string KeyData { get; set; }
        public SecretString KeyFilePassword { get; set; }
        public short VerboseLevel { get; set; }
        public bool X11Forwarding { get; set; }
        public string X11AuthorityFile { get; set; }
        public string X11Display { get; set; }
        public string X11Authentication { get; set; }
        public ProxyResolveHint ProxyResolveHint { get; set; }
        public bool LogToTerminal { get; set; }
        public bool InteractiveAuthOnTerminal { get; set; }
        public string ExpectedPasswordPrompt { get; set; }
        public SshJump[] Jumps { get; set; }

        /// <summary>The tunnels added since the last ClearAllTunnels.</summary>
        public IReadOnlyList<SshTunnel> Tunnels => tunnels;

        public void ClearAllTunnels() => tunnels.Clear();

        public void AddForwardTunnel(int sourcePort, string source, int destinationPort, string destination)
            => tunnels.Add(new SshTunnel { Kind = "Local", SourcePort = sourcePort, Source = source, DestinationPort = destinationPort, Destination = destination });

        public void AddReverseTunnel(int sourcePort, string source, int destinationPort, string destination)
            => tunnels.Add(new SshTunnel { Kind = "Remote", SourcePort = sourcePort, Source = source, DestinationPort = destinationPort, Destination = destination });

        public void AddDynamicTunnel(int sourcePort, string source)
            => tunnels.Add(new SshTunnel { Kind = "Dynamic", SourcePort = sourcePort, Source = source });
    }

    public class TelnetTerminal : VT100Terminal
    {
        public string Host { get; set; }
        public int Port { get; set; } = 23;
        public ProxyResolveHint ProxyResolveHint { get; set; }
        public NetworkFamilyHint InternetProtocol { get; set; }
        public string User { get; set; }
        public SecretString Password { get; set; }
        public short VerboseLevel { get; set; }
        public string ProxyConnectCommand { get; set; }
        public string ExpectedUserPrompt { get; set; }
        public string ExpectedPasswordPrompt { get; set; }
        public int ProxyType { get; set; }
        public string ProxyHost { get; set; }
        public int ProxyPort { get; set; }
        public string ProxyUser { get; set; }
        public SecretString ProxyPassword { get; set; }
        public string ProxyExclusion { get; set; }
        public bool ProxyIncludeLocal { get; set; }
    }
}
