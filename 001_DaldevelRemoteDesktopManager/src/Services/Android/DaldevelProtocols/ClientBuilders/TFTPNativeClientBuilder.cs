using System.Linq;

using Daldevel.RemoteDesktopManager.Business;
using Daldevel.Protocols;



namespace Services.Android.DaldevelProtocols.ClientBuilders {
	/// <summary>
	/// Copies the saved FTP settings once at construction; later changes to the connection are not
	/// seen by this builder.
	/// </summary>
	public class TFTPNativeClientBuilder :BaseClientBuilder {
		private string _host;
		private string _localPath;
		private string _logPath;
		private bool _logToFile;
		private int _port;
		private bool _showLocalFiles;
		private bool _showLogs;
		private int _verbose;
		/// <summary>
		/// Default ctor
		/// </summary>
		/// <param name="ftpConnection"></param>
		public TFTPNativeClientBuilder (FtpConnection ftpConnection) {
			// Every field of the connection is read here, so a null connection or a null Ftp
			// section throws before any client is built.
			Host = ftpConnection.Host;
			LocalPath = ftpConnection.LocalPath;
			ShowLocalFiles = ftpConnection.ShowLocalFiles;
			Verbose = ftpConnection.VerboseLevel;
			LogToFile = ftpConnection.LogToFile;
			LogPath = ftpConnection.LogPath;
			ShowLogs = ftpConnection.CommandReplyLogEnabled;
			// LocalPath, ShowLocalFiles, LogToFile and LogPath are kept but never passed to the
			// TftpClient below.
			Port = ftpConnection.Port;
		}
		/// <summary>
		/// Give the Ftp ClientBuilder the possibilty to access Connection values.
		/// </summary>
		/// <param name="connection"></param>
		public TFTPNativeClientBuilder (Connection connection) : this (connection.Ftp) {

		}
		/// <summary>
		/// Server Host
		/// </summary>
		public string Host {
			get {
				return this._host;
			}
			set {
				this._host = value;
			}
		}
		public string LocalPath {
			get {
				return this._localPath;
			}
			set {
				this._localPath = value;
			}
		}
		public string LogPath {
			get {
				return this._logPath;
			}
			set {
				this._logPath = value;
			}
		}
		public sealed override bool LogToFile {
			get {
				return this._logToFile;
			}
			set {
				this._logToFile = value;
			}
		}
		public int Port {
			get {
				return this._port;
			}
			set {
				this._port = value;
			}
		}
		public bool ShowLocalFiles {
			get {
				return this._showLocalFiles;
			}
			set {
				this._showLocalFiles = value;
			}
		}
		public bool ShowLogs {
			get {
				return this._showLogs;
			}
			set {
				this._showLogs = value;
			}
		}
		public int Verbose {
			get {
				return this._verbose;
			}
			set {
				this._verbose = value;
			}
		}
		/// <summary>
		/// Returns a device independant protocols Client with values from the connection
		/// </summary>
		/// <param name="tftpClient"></param>
		/// <returns></returns>
		public IDaldevelProtocolsClient ProtocolConnection (TftpClient tftpClient) {
			// Only host, reply logging, port and verbosity are pushed into the client; the
			// caller's client keeps its other settings.
			tftpClient.Host = this.Host;
			tftpClient.IsCommandReplyLogEnabled = this.ShowLogs;
			tftpClient.Port = this.Port;
			// The cast keeps only the low 16 bits, so a Verbose value outside the short range
			// wraps instead of failing.
			tftpClient.VerboseLevel = (short)this.Verbose;
			return tftpClient;
		}
		/// <summary>
		/// Builds and returns a device independant TftpClient with parameters from the the connection object.
		/// </summary>
		/// <returns></returns>
		public override IDaldevelProtocolsClient ProtocolConnection () {
			// A fresh client each call, so two calls never share one TftpClient.
			TftpClient tftpClient = new TftpClient ();
			return this.ProtocolConnection (tftpClient);
		}
	}
}
