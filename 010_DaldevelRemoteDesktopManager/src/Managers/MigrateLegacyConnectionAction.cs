namespace Daldevel.RemoteDesktopManager.Managers
{
    using Core;
    using Business;
    using Daldevel.RemoteDesktopManager.Business;
    using System.Linq;
    using Core.ConnectionTypeDescriptors;
    using Core.ConnectionTypeDescriptors.AddOns;
    
    public class MigrateLegacyConnectionAction : MigrateConnectionAction
    {
        public override bool Migrate(Connection connection)
        {
            bool modified = false;

            if (!string.IsNullOrEmpty(connection.Group) && connection.Group.EndsWith("|"))
            {
                connection.Group = connection.Group.TrimEnd('|');
                modified = true; 
            }

            if (connection.SharedTemplate)
            {
                if (connection.Parent != null)
                {
                    if (!connection.Parent.SharedTemplate)
                    {
                        connection.SharedTemplate = false;
                        modified = true;
                    }
                }
            }

            if (string.IsNullOrEmpty(connection.Description))
            {
                if (connection.DescriptionMode == DescriptionMode.Text)
                {
                    if (!string.IsNullOrEmpty(connection.DescriptionRtf))
                    {
                        connection.DescriptionMode = DescriptionMode.RTF;
                        modified = true;
                    }
                    else if (!string.IsNullOrEmpty(connection.DescriptionUrl))
                    {
                        connection.DescriptionMode = DescriptionMode.Url;
                        modified = true;
                    }
                }
            }

            if (!string.IsNullOrEmpty(connection.DescriptionRtf))
            {
                if (connection.DescriptionRtf == "{\\rtf1}")
                {
                    connection.DescriptionRtf = string.Empty;
                    modified = true;
                }
            }

            if (connection.ConnectionType == Daldevel.RemoteDesktopManager.ConnectionType.SessionTool)
            {
                connection.ConnectionType = Daldevel.RemoteDesktopManager.ConnectionType.SessionTool;
                connection.SubMode = 1;
                modified = true;
            }

            if (connection.ConnectionType == Daldevel.RemoteDesktopManager.ConnectionType.RDP)
            {
                if (!string.IsNullOrEmpty(connection.RDP.HyperVInstanceID) && connection.RDP.RDPType != RDPType.HyperV)
                {
                    connection.RDP.RDPType = RDPType.HyperV;
                    modified = true;
                }
            }

#if !VNEXT_RESOURCES && !VNEXT_MACOS
            if (connection.ConnectionType == Daldevel.RemoteDesktopManager.ConnectionType.DataEntry)
            {
                if (connection.DataEntrySpecified)
                {
                    foreach (var infos in connection.DataEntry.ConnectionTypeInfos)
                    {
                        if (infos == null)
                        {
                            continue;
                        }

                        if (string.IsNullOrEmpty(infos.SubConnectionType))
                        {
                            continue;
                        }
                        
                         if (infos.SubConnectionType != null)
                        {
                            if (infos.SubConnectionType.ToLower().Contains(DataEntryConnectionType.HotspotNote.ToString().ToLower()))
                            {
                                infos.SubConnectionType = DataEntryConnectionType.HotspotArrow.ToString();
                                modified = true;
                            }

                            if (infos.DataEntryConnectionType == DataEntryConnectionType.T3270 && infos.SubConnectionType != null)
                            {
                                if (infos.SubConnectionType.ToUpper() == (SerialDataEntryAddOn.ADDON_ID).ToString().ToUpper())
                                {
                                    var configuration = SerialDataEntryConfiguration.FromXml(infos.Data);
                                    connection.DataEntry.SoftwareSerials = configuration.Serial;
                                    connection.DataEntry.SoftwareVersion = configuration.Version;
                                    infos.SubConnectionType = string.Empty;
                                    connection.DataEntry.Software = configuration.Software;
                                    infos.DataEntryConnectionType = DataEntryConnectionType.TerminalService;
                                    connection.DataEntry.SoftwareUserName = configuration.RegistrationName;
                                    modified = true;
                                }
                            }
                        }
                    }
                }

                if (connection.SubMode != 0)
                {
                    connection.SubMode = 0;
                    modified = true;
                }
            }
#endif

            if (!string.IsNullOrEmpty(connection.CommandLineWorkingDirectory))
            {
                if (connection.Cmd.UseDefaultWorkingDirectory)
                {
                    connection.Cmd.UseDefaultWorkingDirectory = false;
                    modified = true;
                }
            }

            if (connection.VPNSpecified)
            {
                if (connection.VPN.Mode == VPNMode.Manual)
                {
                    connection.VPN.Mode = VPNMode.AlwaysConnect;
                    modified = true;
                }

                if (connection.VPN.Application == VPNApplication.F5 && connection.VPN.PhoneBookType == Daldevel.RemoteDesktopManager.PhonebookTypeList.Default)
                {
                    if (!string.IsNullOrEmpty(connection.VPN.Phonebook))
                    {
                        connection.VPN.PhoneBookType = Daldevel.RemoteDesktopManager.PhonebookTypeList.FileSpecific;
                        modified = true;
                    }
                }
            }

            if (connection.ConnectionType == Daldevel.RemoteDesktopManager.ConnectionType.Group)
            {
                if (!connection.SharedTemplate && !connection.LocalTemplate)
                {
                    if (string.IsNullOrEmpty(connection.Name) && !string.IsNullOrEmpty(connection.GroupMain))
                    {
                        connection.Name = connection.GroupMain.Split('\\', System.StringSplitOptions.None).LastOrDefault();
                        modified = true;
                    }
                    else if (!string.IsNullOrEmpty(connection.Name) && string.IsNullOrEmpty(connection.GroupMain))
                    {
                        connection.GroupMain = connection.Name;
                    }
                }
            }

            return modified;
        }
    }
}
