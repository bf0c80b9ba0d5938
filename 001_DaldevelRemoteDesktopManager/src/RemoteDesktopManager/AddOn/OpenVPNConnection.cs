/*
 * Holds one remote endpoint's connection settings (host, port, protocol, local port, retry counts,
 * and HTTP or SOCKS proxy details) as plain get/set properties with no validation. It also builds
 * a host-and-port display text. Label and ToString share that text, so either can be used wherever
 * the endpoint is shown.
 */
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager.SSWebService101;
using Daldevel.Utils;
namespace RemoteDesktopManager.AddOn {
	public class OpenVPNConnection
	{
		bool allowFloat;
		int connectRetry;
		int connectRetryMax;
		string host;
		string httpProxyHost;
		int httpProxyHostPort;
		bool httpProxyRetry;
		int httpProxyTimeout;
		int lPort;
		bool noBind;
		int port;
		string proto;
		string socksProxyHost;
		int socksProxyHostPort;
		bool socksProxyRetry;
		/// <summary>
		/// Leaves every field at its default: strings null, numbers zero, flags false.
		/// </summary>
		public OpenVPNConnection(){}
		/// <summary>
		/// Assigns through the properties rather than the fields. Neither the host nor the port
		/// range is checked, so null or zero pass straight in.
		/// </summary>
		public OpenVPNConnection(string host, int port) {
			Host = host;
			Port = port;
		}
		public bool AllowFloat {
			get {
				return allowFloat;
			}
			set {
				allowFloat = value;
			}
		}
		public int ConnectRetry {
			get {
				return connectRetry;
			}
			set {
				connectRetry = value;
			}
		}
		public int ConnectRetryMax {
			get {
				return connectRetryMax;
			}
			set {
				connectRetryMax = value;
			}
		}
		public string Host {
			get {
				return host;
			}
			set {
				host = value;
			}
		}
		public string HttpProxyHost {
			get {
				return httpProxyHost;
			}
			set {
				httpProxyHost = value;
			}
		}
		public int HttpProxyHostPort {
			get {
				return httpProxyHostPort;
			}
			set {
				httpProxyHostPort = value;
			}
		}
		public bool HttpProxyRetry {
			get {
				return httpProxyRetry;
			}
			set {
				httpProxyRetry = value;
			}
		}
		public int HttpProxyTimeout {
			get {
				return httpProxyTimeout;
			}
			set {
				httpProxyTimeout = value;
			}
		}
		public string Label {
			// Joins Host, the text returned by bi.a(16388), and Port. For Host "vpn1" and Port
			// 1194 the result is "vpn1", then that text, then "1194". A null Host adds nothing,
			// because string concatenation treats null as empty.
			get { return Host + global::bi.a(16388) + Port; }
		}
		public int LPort {
			get {
				return lPort;
			}
			set {
				lPort = value;
			}
		}
		public bool NoBind {
			get {
				return noBind;
			}
			set {
				noBind = value;
			}
		}
		public int Port {
			get {
				return port;
			}
			set {
				port = value;
			}
		}
		public string Proto {
			get {
				return proto;
			}
			set {
				proto = value;
			}
		}
		public string SocksProxyHost {
			get {
				return socksProxyHost;
			}
			set {
				socksProxyHost = value;
			}
		}
		public int SocksProxyHostPort {
			get {
				return socksProxyHostPort;
			}
			set {
				socksProxyHostPort = value;
			}
		}
		public bool SocksProxyRetry {
			get {
				return socksProxyRetry;
			}
			set {
				socksProxyRetry = value;
			}
		}
		/// <summary>
		/// Returns exactly the same expression as Label, so any change to the separator has to be
		/// made in both places.
		/// </summary>
		public override string ToString()
		{
			return Host + global::bi.a(16388) + Port;
		}
	}
}
