namespace Daldevel.RemoteDesktopManager.Business
{
    using System.Xml.Serialization;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    using Daldevel.RDM.Business.Utils.Json;

    public partial class Connection
        : BaseConnection
    {
        /// <summary>
        /// A new array is built on every read, so changes to it never reach the fields. Entries are
        /// null for any settings object not yet created, so callers walking this list must skip
        /// nulls.
        /// </summary>
        private BaseConnection[] LazySubConnections => new BaseConnection[]
        {
                activeDirectoryConsole,
                addOn,
                agent,
                aws,
                azure,
                azureStorage,
                citrix,
                groupDetails,
                credentials,
                cmd,
                customer,
                dataEntry,
                dataReport,
                document,
                inventoryReport,
                idrac,
                ilo,
                iterm,
                snmpReport,
                hostDetails,
                intel,
                spiceworks,
                beyondTrustPasswordSafeConsole,
                splunk,
                teamViewerConsole,
                deskRoll,
                tools,
                runAsConnection,
                dameware,
                dropBox,
                skyDrive,
                s3,
                events,
                ftp,
                hprgs,
                jumpCommand,
                jump,
                jumpDesktop,
                hyperV,
                logMeIn,
                metaInformation,
                pcanywhere,
                playList,
                powerShell,
                proxyServer,
                putty,
                remoteCommand,
                terminal,
                terminalMac,
                chromeRemoteDesktop,
                radmin,
                rdp,
                remoteAssistance,
                screenConnect,
                script,
                security,
                shortcut,
                sync,
                stats,
                teamViewer,
                template,
                terminalConsole,
                virtualBox,
                virtualPC,
                wayk,
                web,
                windowsVirtualPC,
                vmrc,
                vmware,
                vnc,
                vpn,
                vpnMac,
                xenServer,
                xwindow,
                controlUp,
                rdcommander,
                proxyTunnel,
                proxyTunnelMac,
                webDav,
                googleDrive,
                googleCloud,
                scp,
                root,
                fileExplorer,
                gotoassist,
                boxNet
        };

        #region Dispose

        /// <summary>
        /// Drops this entry's references to its per-session settings objects; once this returns,
        /// each of these fields is null.
        /// </summary>
        protected internal override void DisposeContent()
        {
            // Nulling a field only releases this entry's reference; another owner of the same
            // object keeps it alive.
            activeDirectoryConsole = null;
            addOn = null;
            agent = null;
            aws = null;
            azure = null;
            azureStorage = null;
            citrix = null;
            groupDetails = null;
            credentials = null;
            cmd = null;
            customer = null;
            dataEntry = null;
            dataReport = null;
            document = null;
            inventoryReport = null;
            idrac = null;
            ilo = null;
            iterm = null;
            snmpReport = null;
            hostDetails = null;
            intel = null;
            spiceworks = null;
            beyondTrustPasswordSafeConsole = null;
            splunk = null;
            teamViewerConsole = null;
            deskRoll = null;
            tools = null;
            runAsConnection = null;
            dameware = null;
            dropBox = null;
            skyDrive = null;
            s3 = null;
            events = null;
            ftp = null;
            hprgs = null;
            jumpCommand = null;
            jump = null;
            jumpDesktop = null;
            hyperV = null;
            logMeIn = null;
            metaInformation = null;
            pcanywhere = null;
            playList = null;
            powerShell = null;
            proxyServer = null;
            putty = null;
            remoteCommand = null;
            terminal = null;
            terminalMac = null;
            proxyTunnel = null;
            proxyTunnelMac = null;
            chromeRemoteDesktop = null;
            radmin = null;
            rdp = null;
            remoteAssistance = null;
            root = null;
            scp = null;
            screenConnect = null;
            script = null;
            security = null;
            shortcut = null;
            sync = null;
            stats = null;
            teamViewer = null;
            template = null;
            terminalConsole = null;
            virtualBox = null;
            virtualPC = null;
            wayk = null;
            web = null;
            webDav = null;
            googleDrive = null;
            googleCloud = null;
            boxNet = null;
            windowsVirtualPC = null;
            vmrc = null;
            vmware = null;
            vnc = null;
            vpn = null;
            vpnMac = null;
            xenServer = null;
            xwindow = null;
            controlUp = null;
            rdcommander = null;
            gotoassist = null;
        }
        #endregion Dispose

        #region Clone

        /// <summary>
        /// Fills the given duplicate with copies of this entry's settings objects. A null here
        /// stays null on the copy, and every other field gets its own Clone() result, so editing
        /// the duplicate's settings does not change this entry.
        /// </summary>
        private void CloneCorePartial(Daldevel.RemoteDesktopManager.Business.Connection connection)
        {
            // The null test reads the field, so an unset kind is never created just to be copied.
            connection.AddOn = (addOn != null) ? AddOn.Clone() : null;
            connection.Agent = (agent == null) ? null : this.Agent.Clone();
            connection.Azure = (azure == null) ? null : this.Azure.Clone();
            connection.AzureStorage = (azureStorage == null) ? null : this.AzureStorage.Clone();
            connection.BeyondTrustPasswordSafeConsole = (beyondTrustPasswordSafeConsole == null) ? null : this.BeyondTrustPasswordSafeConsole.Clone();
            connection.Citrix = (citrix == null) ? null : this.Citrix.Clone();
            connection.Cmd = (cmd == null) ? null : this.Cmd.Clone();
            connection.Credentials = (credentials == null) ? null : this.Credentials.Clone();
            connection.Customer = (customer == null) ? null : this.Customer.Clone();
            connection.Dameware = (dameware == null) ? null : this.Dameware.Clone();
            connection.DataEntry = (dataEntry == null) ? null : this.DataEntry.Clone();
            connection.DataReport = (dataReport == null) ? null : this.DataReport.Clone();
            connection.Document = (document == null) ? null : this.Document.Clone();
            connection.DropBox = (dropBox == null) ? null : this.DropBox.Clone();
            connection.Events = (events == null) ? null : this.Events.Clone();
            connection.FileExplorer = (fileExplorer == null) ? null : this.FileExplorer.Clone();
            connection.Ftp = (ftp == null) ? null : this.Ftp.Clone();
            connection.GroupDetails = (groupDetails == null) ? null : this.GroupDetails.Clone();
            connection.HostDetails = (hostDetails == null) ? null : this.HostDetails.Clone();
            connection.HpRGS = (hprgs == null) ? null : this.HpRGS.Clone();
            connection.HyperV = (hyperV == null) ? null : this.HyperV.Clone();
            connection.IDrac = (idrac == null) ? null : this.IDrac.Clone();
            connection.ILO = (ilo == null) ? null : this.ILO.Clone();
            connection.Intel = (intel == null) ? null : this.Intel.Clone();
            connection.InventoryReport = (inventoryReport == null) ? null : this.InventoryReport.Clone();
            connection.ITerm = (iterm == null) ? null : this.ITerm.Clone();
            connection.JumpCommand = (jumpCommand == null) ? null : this.JumpCommand.Clone();
            connection.Jump = (jump == null) ? null : this.Jump.Clone();
            connection.JumpDesktop = (jumpDesktop == null) ? null : this.JumpDesktop.Clone();
            connection.LogMeIn = (logMeIn == null) ? null : this.LogMeIn.Clone();
            connection.MetaInformation = (metaInformation == null) ? null : this.MetaInformation.Clone();
            connection.PCAnywhere = (pcanywhere == null) ? null : this.PCAnywhere.Clone();
            connection.PlayList = (playList == null) ? null : this.PlayList.Clone();
            connection.PowerShell = (powerShell == null) ? null : this.PowerShell.Clone();
            connection.ProxyServer = (proxyServer == null) ? null : this.ProxyServer.Clone();
            connection.Putty = (putty == null) ? null : this.Putty.Clone();
            connection.Terminal = (terminal == null) ? null : this.Terminal.Clone();
            connection.TerminalMac = (terminalMac == null) ? null : this.TerminalMac.Clone();
            connection.ProxyTunnel = (proxyTunnel == null) ? null : this.ProxyTunnel.Clone();
            connection.ProxyTunnelMac = (ProxyTunnelMac == null) ? null : this.ProxyTunnelMac.Clone();
            connection.ChromeRemoteDesktop = (chromeRemoteDesktop == null) ? null : this.ChromeRemoteDesktop.Clone();
            connection.Radmin = (radmin == null) ? null : this.Radmin.Clone();
            connection.RDP = (rdp == null) ? null : this.RDP.Clone();
            connection.RemoteAssistance = (remoteAssistance == null) ? null : this.RemoteAssistance.Clone();
            connection.RemoteCommand = (remoteCommand == null) ? null : this.RemoteCommand.Clone();
            connection.Root = (root == null) ? null : this.Root.Clone();
            connection.RunAsConnection = (runAsConnection == null) ? null : this.RunAsConnection.Clone();
            connection.S3 = (s3 == null) ? null : this.S3.Clone();
            // Assigned through the field, not a property. C# allows this because the target is the
            // same class.
            connection.scp = (scp == null) ? null : this.scp.Clone();
            connection.ScreenConnect = (screenConnect == null) ? null : this.ScreenConnect.Clone();
            connection.Script = (script == null) ? null : this.Script.Clone();
            connection.Security = (security == null) ? null : this.Security.Clone();
            connection.Shortcut = (shortcut == null) ? null : this.Shortcut.Clone();
            connection.SkyDrive = (skyDrive == null) ? null : this.SkyDrive.Clone();
            connection.SNMPReport = (snmpReport == null) ? null : this.SNMPReport.Clone();
            connection.Sync = (sync == null) ? null : this.Sync.Clone();
            connection.Stats = (stats == null) ? null : this.Stats.Clone();
            connection.TeamViewer = (teamViewer == null) ? null : this.TeamViewer.Clone();
            connection.Template = (template == null) ? null : this.Template.Clone();
            connection.Tools = (tools == null) ? null : this.Tools.Clone();
            connection.VirtualBox = (virtualBox == null) ? null : this.VirtualBox.Clone();
            connection.VirtualPC = (virtualPC == null) ? null : this.VirtualPC.Clone();
            connection.VMRC = (vmrc == null) ? null : this.VMRC.Clone();
            connection.VMWare = (vmware == null) ? null : this.VMWare.Clone();
            connection.VNC = (vnc == null) ? null : this.VNC.Clone();
            connection.VPN = (vpn == null) ? null : this.VPN.Clone();
            connection.VPNMac = (vpnMac == null) ? null : this.VPNMac.Clone();
            connection.Wayk = (wayk == null) ? null : this.Wayk.Clone();
            connection.Web = (web == null) ? null : this.Web.Clone();
            connection.WebDav = (webDav == null) ? null : this.WebDav.Clone();
            connection.GoogleDrive = (googleDrive == null) ? null : this.GoogleDrive.Clone();
            connection.GoogleCloud = (googleCloud == null) ? null : this.GoogleCloud.Clone();
            connection.BoxNet = (boxNet == null) ? null : this.BoxNet.Clone();
            connection.WindowsVirtualPC = (windowsVirtualPC == null) ? null : this.WindowsVirtualPC.Clone();
            connection.XenServer = (xenServer == null) ? null : this.XenServer.Clone();
            connection.XWindow = (xwindow == null) ? null : this.XWindow.Clone();
            connection.TeamViewerConsole = (teamViewerConsole == null) ? null : this.TeamViewerConsole.Clone();
            connection.activeDirectoryConsole = (activeDirectoryConsole == null) ? null : this.activeDirectoryConsole.Clone();
            connection.aws = (aws == null) ? null : this.aws.Clone();
            connection.spiceworks = (spiceworks == null) ? null : (SpiceworksConnection)this.spiceworks.Clone();
            connection.splunk = (splunk == null) ? null : (SplunkConnection)this.splunk.Clone();
            connection.deskRoll = (deskRoll == null) ? null : (DeskRollConnection)this.deskRoll.Clone();
            connection.terminalConsole = (terminalConsole == null) ? null : this.terminalConsole.Clone();
            connection.controlUp = (controlUp == null) ? null : (ControlUpConnection)this.controlUp.Clone();
            connection.rdcommander = (rdcommander == null) ? null : this.rdcommander.Clone();
            connection.gotoassist = (gotoassist == null) ? null : this.gotoassist.Clone();
        }

        #endregion Clone

        #region Constructors

        /// <summary>
        /// Creates every settings object at once, but only in Upfront mode. In any other mode the
        /// fields stay null until something else sets them, so code reading the fields must handle
        /// null.
        /// </summary>
        private void ConstructorCorePartial()
        {
            // Leaving early keeps the fields null, so a fresh entry in this mode allocates none of
            // the objects below.
            if (Connection.ConnectionConstructorType != ConnectionConstructorType.Upfront)
                return;

            // Each assignment stores a new, empty settings object of its kind; nothing here copies
            // data from elsewhere.
            this.activeDirectoryConsole = new ActiveDirectoryConsoleConnection();
            this.addOn = new AddOnConnection();
            this.agent = new AgentConnection();
            this.aws = new AwsConnection();
            this.azure = new AzureConsoleConnection();
            this.azureStorage = new AzureStorageConnection();
            this.citrix = new CitrixConnection();
            this.groupDetails = new GroupConnection();
            this.credentials = new CredentialsConnection();
            this.cmd = new CmdConnection();
            this.customer = new CustomerConnection();
            this.dataEntry = new DataEntryConnection();
            this.dataReport = new DataReportConnection();
            this.document = new DocumentConnection();
            this.inventoryReport = new InventoryReportConnection();
            this.idrac = new IDracConnection();
            this.ilo = new ILOConnection();
            this.iterm = new ITermConnection();
            this.snmpReport = new SNMPReportConnection();
            this.hostDetails = new HostConnection();
            this.intel = new IntelConnection();
            this.spiceworks = new SpiceworksConnection();
            this.beyondTrustPasswordSafeConsole = new BeyondTrustPasswordSafeConsoleConnection();
            this.splunk = new SplunkConnection();
            this.teamViewerConsole = new TeamViewerConsoleConnection();
            this.deskRoll = new DeskRollConnection();
            this.tools = new ToolConnection();
            this.runAsConnection = new RunAsConnection();
            this.dameware = new DamewareConnection();
            this.dropBox = new DropBoxConnection();
            this.skyDrive = new SkyDriveConnection();
            this.s3 = new S3Connection();
            this.events = new ConnectionEvents();
            this.ftp = new FtpConnection();
            this.hprgs = new HpRGSConnection();
            this.jumpCommand = new JumpCommand();
            this.jump = new JumpConnection();
            this.jumpDesktop = new JumpDesktopConnection();
            this.hyperV = new HyperVConnection();
            this.logMeIn = new LogMeInConnection();
            this.metaInformation = new ConnectionMetaInformation();
            this.pcanywhere = new PCAnywhereConnection();
            this.playList = new PlayListConnection();
            this.powerShell = new PowerShellConnection();
            this.proxyServer = new ProxyServerConnection();
            this.putty = new PuttyConnection();
            this.remoteCommand = new RemoteCommandConnection();
            this.terminal = new TerminalConnection();
            this.terminalMac = new TerminalConnectionMac();
            this.proxyTunnel = new ProxyTunnelConnection();
            this.proxyTunnelMac = new ProxyTunnelConnectionMac();
            this.chromeRemoteDesktop = new ChromeRemoteDesktopConnection();
            this.radmin = new RadminConnection();
            this.rdp = new RDPConnection();
            this.remoteAssistance = new RemoteAssistanceConnection();
            this.root = new RootConnection();
            this.scp = new ScpConnection();
            this.screenConnect = new ScreenConnectConnection();
            this.script = new ScriptConnection();
            this.security = new SecurityConnection();
            this.shortcut = new ShortcutConnection();
            this.sync = new SyncConnection();
            this.stats = new StatsConnection();
            this.teamViewer = new TeamViewerConnection();
            this.template = new TemplateConnection();
            this.terminalConsole = new TerminalServerConnection();
            this.virtualBox = new VirtualBoxConnection();
            this.virtualPC = new VirtualPCConnection();
            this.wayk = new WaykConnection();
            this.web = new WebConnection();
            this.webDav = new WebDavConnection();
            this.googleDrive = new GoogleDriveConnection();
            this.googleCloud = new GoogleCloudConnection();
            this.boxNet = new BoxNetConnection();
            this.windowsVirtualPC = new WindowsVirtualPCConnection();
            this.vmrc = new VMRCConnection();
            this.vmware = new VMWareConnection();
            this.vnc = new VNCConnection();
            this.vpn = new VPNConnection();
            this.vpnMac = new VPNConnectionMac();
            this.xenServer = new XenServerConnection();
            this.xwindow = new XWindowConnection();
            this.controlUp = new ControlUpConnection();
            this.rdcommander = new RDCommanderConnection();
            this.gotoassist = new GoToAssistConnection();
        }

        #endregion Constructors

        #region Serialization

        //Contains list of optional elements

        #region Specified

        /// <summary>
        /// Gets or sets a value indicating whether the ActiveDirectoryConsole value is defined or is null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool ActiveDirectoryConsoleSpecified
        {
            // XmlSerializer reads a matching "<Name>Specified" bool to decide whether to write the
            // element. This getter follows ShouldSerializeActiveDirectoryConsole, so both rules
            // always agree. XmlIgnore keeps the flag itself out of the XML.
            get => this.ShouldSerializeActiveDirectoryConsole();
            // The setter is empty on purpose, so reading XML can set this flag without changing
            // state. The getter always recomputes it from the data.
            set { }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the AddOn value is defined or is null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool AddOnSpecified
        {
            // Same pattern as above: the result follows ShouldSerializeAddOn, and any value
            // written to this flag is discarded.
            get => this.ShouldSerializeAddOn();
            set { }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the Agent value is defined or is null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool AgentSpecified
        {
            get => this.ShouldSerializeAgent();
            set { }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the Aws value is defined or is null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool AwsSpecified
        {
            get => this.ShouldSerializeAws();
            set { }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the Azure value is defined or is null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool AzureSpecified
        {
            get => this.ShouldSerializeAzure();
            set { }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the AzureStorage value is defined or is null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool AzureStorageSpecified
        {
            get => this.ShouldSerializeAzureStorage();
            set { }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the BeyondTrustPasswordSafeConsole value is defined or is null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool BeyondTrustPasswordSafeConsoleSpecified
        {
            get => this.ShouldSerializeBeyondTrustPasswordSafeConsole();
            set { }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the BoxNet value is defined or is null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool BoxNetSpecified
        {
            get => this.ShouldSerializeBoxNet();
            set { }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the Children value is defined or is null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool ChildrenSpecified
        {
            // Children is not one of the session settings objects above. It still uses the same
            // Specified pattern, so an empty value is left out of the XML.
            get => this.ShouldSerializeChildren();
            set { }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the ChromeRemoteDesktop value is defined or is null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool ChromeRemoteDesktopSpecified
        {
            get => this.ShouldSerializeChromeRemoteDesktop();
            set { }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the Citrix value is defined or is null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool CitrixSpecified
        {
            get => this.ShouldSerializeCitrix();
            set { }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the Cmd value is defined or is null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool CmdSpecified
        {
            get => this.ShouldSerializeCmd();
            set { }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the ControlUp value is defined or is null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool ControlUpSpecified
        {
            get => this.ShouldSerializeControlUp();
            set { }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the CreationDateTime value is defined or is null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool CreationDateTimeSpecified
        {
            // CreationDateTime follows the same pattern. Whether it is written depends only on
            // ShouldSerializeCreationDateTime.
            get => this.ShouldSerializeCreationDateTime();
            set { }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the Credentials value is defined or is null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool CredentialsSpecified
        {
            get => this.ShouldSerializeCredentials();
            set { }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the Customer value is defined or is null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool CustomerSpecified
        {
            get => this.ShouldSerializeCustomer();
            set { }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the Dameware value is defined or is null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool DamewareSpecified
        {
            get => this.ShouldSerializeDameware();
            set { }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the DataEntry value is defined or is null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool DataEntrySpecified
        {
            get => this.ShouldSerializeDataEntry();
            set { }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the DataReport value is defined or is null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool DataReportSpecified
        {
            get => this.ShouldSerializeDataReport();
            set { }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the DescriptionRtf value is defined or is null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool DescriptionRtfSpecified
        {
            // DescriptionRtf is written only when ShouldSerializeDescriptionRtf returns true.
            // Assigning this flag has no effect.
            get => this.ShouldSerializeDescriptionRtf();
            set { }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the DeskRoll value is defined or is null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool DeskRollSpecified
        {
            get => this.ShouldSerializeDeskRoll();
            set { }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the Document value is defined or is null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool DocumentSpecified
        {
            get => this.ShouldSerializeDocument();
            set { }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the DropBox value is defined or is null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool DropBoxSpecified
        {
            get => this.ShouldSerializeDropBox();
            set { }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the Encrypt value is defined or is null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool EncryptSpecified
        {
            // Encrypt follows the same pattern as the settings objects: the flag reflects
            // ShouldSerializeEncrypt and ignores any value assigned to it.
            get => this.ShouldSerializeEncrypt();
            set { }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the Events value is defined or is null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool EventsSpecified
        {
            get => this.ShouldSerializeEvents();
            set { }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the FileExplorer value is defined or is null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool FileExplorerSpecified
        {
            get => this.ShouldSerializeFileExplorer();
            set { }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the Ftp value is defined or is null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool FtpSpecified
        {
            get => this.ShouldSerializeFtp();
            set { }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the GoogleCloud value is defined or is null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool GoogleCloudSpecified
        {
            get => this.ShouldSerializeGoogleCloud();
            set { }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the GoogleDrive value is defined or is null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool GoogleDriveSpecified
        {
            get => this.ShouldSerializeGoogleDrive();
            set { }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the GotoAssist value is defined or is null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool GotoAssistSpecified
        {
            get => this.ShouldSerializeGotoAssist();
            set { }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the GroupDetails value is defined or is null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool GroupDetailsSpecified
        {
            get => this.ShouldSerializeGroupDetails();
            set { }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the HostDetails value is defined or is null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool HostDetailsSpecified
        {
            get => this.ShouldSerializeHostDetails();
            set { }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the HpRGS value is defined or is null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool HpRGSSpecified
        {
            get => this.ShouldSerializeHpRGS();
            set { }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the HyperV value is defined or is null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool HyperVSpecified
        {
            get => this.ShouldSerializeHyperV();
            set { }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the IDrac value is defined or is null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool IDracSpecified
        {
            get => this.ShouldSerializeIDrac();
            set { }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the ILO value is defined or is null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool ILOSpecified
        {
            get => this.ShouldSerializeILO();
            set { }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the ImageMD5 value is defined or is null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool ImageMD5Specified
        {
            // ImageMD5 is emitted only when ShouldSerializeImageMD5 allows it. The empty setter
            // makes a deserialized value of this flag have no effect.
            get => this.ShouldSerializeImageMD5();
            set { }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the Intel value is defined or is null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool IntelSpecified
        {
            get => this.ShouldSerializeIntel();
            set { }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the IntelligentCacheAction value is defined or is null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool IntelligentCacheActionSpecified
        {
            // IntelligentCacheAction depends on ShouldSerializeIntelligentCacheAction, so default
            // or unset values can be left out of the XML.
            get => this.ShouldSerializeIntelligentCacheAction();
            set { }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the InventoryReport value is defined or is null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool InventoryReportSpecified
        {
            get => this.ShouldSerializeInventoryReport();
            set { }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the ITerm value is defined or is null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool ITermSpecified
        {
            get => this.ShouldSerializeITerm();
            set { }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the Jump value is defined or is null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool JumpSpecified
        {
            get => this.ShouldSerializeJump();
            set { }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the JumpCommand value is defined or is null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool JumpCommandSpecified
        {
            get => this.ShouldSerializeJumpCommand();
            set { }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the JumpDesktop value is defined or is null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool JumpDesktopSpecified
        {
            get => this.ShouldSerializeJumpDesktop();
            set { }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the LogMeIn value is defined or is null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool LogMeInSpecified
        {
            get => this.ShouldSerializeLogMeIn();
            set { }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the MetaInformation value is defined or is null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool MetaInformationSpecified
        {
            get => this.ShouldSerializeMetaInformation();
            set { }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the OfflineAction value is defined or is null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool OfflineActionSpecified
        {
            // OfflineAction is written only when ShouldSerializeOfflineAction returns true.
            get => this.ShouldSerializeOfflineAction();
            set { }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the OfflineOriginalData value is defined or is null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool OfflineOriginalDataSpecified
        {
            // OfflineOriginalData is written only when ShouldSerializeOfflineOriginalData returns
            // true. Assigning this flag does nothing.
            get => this.ShouldSerializeOfflineOriginalData();
            set { }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the OpenEmbedded value is defined or is null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool OpenEmbeddedSpecified
        {
            get => this.ShouldSerializeOpenEmbedded();
            set { }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the PCAnywhere value is defined or is null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool PCAnywhereSpecified
        {
            get => this.ShouldSerializePCAnywhere();
            set { }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the PlayList value is defined or is null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool PlayListSpecified
        {
            get => this.ShouldSerializePlayList();
            set { }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the PowerShell value is defined or is null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool PowerShellSpecified
        {
            get => this.ShouldSerializePowerShell();
            set { }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the ProxyServer value is defined or is null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool ProxyServerSpecified
        {
            get => this.ShouldSerializeProxyServer();
            set { }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the ProxyTunnel value is defined or is null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool ProxyTunnelSpecified
        {
            get => this.ShouldSerializeProxyTunnel();
            set { }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the ProxyTunnelMac value is defined or is null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool ProxyTunnelMacSpecified
        {
            get => this.ShouldSerializeProxyTunnelMac();
            set { }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the Putty value is defined or is null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool PuttySpecified
        {
            get => this.ShouldSerializePutty();
            set { }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the Radmin value is defined or is null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool RadminSpecified
        {
            get => this.ShouldSerializeRadmin();
            set { }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the RDCommander value is defined or is null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool RDCommanderSpecified
        {
            get => this.ShouldSerializeRDCommander();
            set { }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the RDP value is defined or is null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool RDPSpecified
        {
            get => this.ShouldSerializeRDP();
            set { }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the RemoteAssistance value is defined or is null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool RemoteAssistanceSpecified
        {
            get => this.ShouldSerializeRemoteAssistance();
            set { }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the RemoteCommand value is defined or is null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool RemoteCommandSpecified
        {
            get => this.ShouldSerializeRemoteCommand();
            set { }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the ReportTool value is defined or is null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool ReportToolSpecified
        {
            // ReportTool follows the same pattern; its presence in the XML depends only on
            // ShouldSerializeReportTool.
            get => this.ShouldSerializeReportTool();
            set { }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the Root value is defined or is null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool RootSpecified
        {
            get => this.ShouldSerializeRoot();
            set { }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the RunAsConnection value is defined or is null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool RunAsConnectionSpecified
        {
            get => this.ShouldSerializeRunAsConnection();
            set { }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the S3 value is defined or is null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool S3Specified
        {
            get => this.ShouldSerializeS3();
            set { }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the Scp value is defined or is null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool ScpSpecified
        {
            get => this.ShouldSerializeScp();
            set { }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the ScreenConnect value is defined or is null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool ScreenConnectSpecified
        {
            get => this.ShouldSerializeScreenConnect();
            set { }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the Script value is defined or is null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool ScriptSpecified
        {
            get => this.ShouldSerializeScript();
            set { }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the Security value is defined or is null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool SecuritySpecified
        {
            get => this.ShouldSerializeSecurity();
            set { }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the SecurityGroup value is defined or is null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool SecurityGroupSpecified
        {
            // SecurityGroup depends on ShouldSerializeSecurityGroup. The Specified flag cannot be
            // forced true or false from outside.
            get => this.ShouldSerializeSecurityGroup();
            set { }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the Shortcut value is defined or is null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool ShortcutSpecified
        {
            get => this.ShouldSerializeShortcut();
            set { }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the ShowInTrayIcon value is defined or is null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool ShowInTrayIconSpecified
        {
            // ShowInTrayIcon is written only when ShouldSerializeShowInTrayIcon returns true.
            get => this.ShouldSerializeShowInTrayIcon();
            set { }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the SkyDrive value is defined or is null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool SkyDriveSpecified
        {
            get => this.ShouldSerializeSkyDrive();
            set { }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the SNMPReport value is defined or is null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool SNMPReportSpecified
        {
            get => this.ShouldSerializeSNMPReport();
            set { }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the Spiceworks value is defined or is null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool SpiceworksSpecified
        {
            get => this.ShouldSerializeSpiceworks();
            set { }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the Splunk value is defined or is null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool SplunkSpecified
        {
            get => this.ShouldSerializeSplunk();
            set { }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the Stamp value is defined or is null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool StampSpecified
        {
            // Stamp is written only when ShouldSerializeStamp returns true, and any value assigned
            // to this flag is discarded.
            get => this.ShouldSerializeStamp();
            set { }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the Stats value is defined or is null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool StatsSpecified
        {
            get => this.ShouldSerializeStats();
            set { }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the Sync value is defined or is null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool SyncSpecified
        {
            get => this.ShouldSerializeSync();
            set { }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the TeamViewer value is defined or is null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool TeamViewerSpecified
        {
            get => this.ShouldSerializeTeamViewer();
            set { }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the TeamViewerConsole value is defined or is null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool TeamViewerConsoleSpecified
        {
            get => this.ShouldSerializeTeamViewerConsole();
            set { }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the Template value is defined or is null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool TemplateSpecified
        {
            get => this.ShouldSerializeTemplate();
            set { }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the TemplateGroupData value is defined or is null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool TemplateGroupDataSpecified
        {
            // TemplateGroupData follows the same pattern, driven by
            // ShouldSerializeTemplateGroupData.
            get => this.ShouldSerializeTemplateGroupData();
            set { }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the Terminal value is defined or is null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool TerminalSpecified
        {
            get => this.ShouldSerializeTerminal();
            set { }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the TerminalConsole value is defined or is null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool TerminalConsoleSpecified
        {
            get => this.ShouldSerializeTerminalConsole();
            set { }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the TerminalMac value is defined or is null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool TerminalMacSpecified
        {
            get => this.ShouldSerializeTerminalMac();
            set { }
        }

        #endregion Specified

        #endregion Serialization
    }
}
