using System;
using System.Collections.Generic;
using System.IO;
using Daldevel.Utils;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.Services;
using Daldevel.Images;
#if !__IOS__
using Device = Daldevel.RemoteDesktopManager.DeviceManager;
#endif

namespace Daldevel.RemoteDesktopManager.Managers
{
    /// <summary>
    /// Manager for RemoteDesktopManager application.
    /// </summary>
    public static class ApplicationManager
    {
        static ApplicationManager()
        {
            ApplicationManager.StartDateTime = DateTime.Now;
            ApplicationManager.DesignMode = SystemUtils.IsDebug;
        }

        public static string ApplicationName
        {
            get
            {
                return ApplicationManager.Descriptor.ApplicationName;
            }
        }

        public static string ApplicationTag
        {
            get
            {
                return ApplicationManager.Descriptor.ApplicationTag;
            }
        }

        /// <summary>
        /// The active client's descriptor, under the name some callers read it by.
        /// </summary>
        public static ApplicationDescriptor Current
        {
            get
            {
                return ApplicationManager.Descriptor;
            }
        }

        /// <summary>
        /// The user's options, as OptionManager holds them.
        /// </summary>
        public static Daldevel.RemoteDesktopManager.Business.Options.Option Options
        {
            get
            {
                return OptionManager.Options;
            }
        }

        public static IConnectionTypeDescriptor[] ConnectionTypeDescriptors
        {
            get
            {
                List<IConnectionTypeDescriptor> descriptors = new List<IConnectionTypeDescriptor>();
                descriptors.AddRange(Daldevel.RemoteDesktopManager.Managers.ConnectionTypeManager.Descriptors);
                descriptors.AddRange(Daldevel.RemoteDesktopManager.Managers.SessionToolTypeManager.Descriptors);
                descriptors.AddRange(Daldevel.RemoteDesktopManager.Managers.CredentialTypeManager.Descriptors);

                return descriptors.ToArray();
            }
        }

        public static ApplicationDescriptor Descriptor
        {
            get
            {
                return Application.ActiveClient.ApplicationDescriptor;
            }
        }

        public static bool DesignMode { get; internal set; }

        /// <summary>
        /// Port to start the http server trying to bind to the browser.
        /// </summary>
        public static int InitialHttpBrowserLinkerPort { get; set; }

        public static bool Is32Bit
        {
            get
            {
                return SystemUtils.RunningInX86;
            }
        }

        public static bool Is64Bit
        {
            get
            {
                return SystemUtils.RunningInX86 == false;
            }
        }

        public static bool IsBRAROVANConsole
        {
            get
            {
                return ApplicationManager.Descriptor.ApplicationType == ApplicationType.BRAROVANConsole;
            }
        }

        public static bool IsAgent
        {
            get
            {
                return ApplicationManager.Descriptor.ApplicationType == ApplicationType.Agent;
            }
        }

        public static bool IsExiting { get; set; }

        public static bool IsLauncher
        {
            get
            {
                return ApplicationManager.Descriptor.ApplicationType == ApplicationType.Launcher;
            }
        }

        public static bool IsHubImporter
        {
            get
            {
                return ApplicationManager.Descriptor.ApplicationType == ApplicationType.HubImporter;
            }
        }

        public static bool IsRemoteDesktopManager
        {
            get
            {
                return ApplicationManager.Descriptor.ApplicationType == ApplicationType.RemoteDesktopManager;
            }
        }

        public static string MemoryUsageText
        {
            get
            {
                return string.Format(UIResources.lblMemoryUsageValue, Daldevel.RemoteDesktopManager.Business.BusinessHelper.CurrentMemoryUsage, UIResources.lblMB);
            }
        }

        public static string RunningSinceText
        {
            get
            {
                return string.Format(UIResources.lblRunningSinceValue, FormatManager.FormatTimeSpan(DateTime.Now - ApplicationManager.StartDateTime));
            }
        }

        public static DateTime StartDateTime { get; private set; }

        public static string Version
        {
            get
            {
                return Daldevel.RemoteDesktopManager.Managers.SystemManager.AssemblyVersion;
            }
        }

        public static void EnsureApplicationCurrentDirectory()
        {
            string directory = Path.GetDirectoryName(FileManager.ExecutablePath);
            if (string.IsNullOrEmpty(directory))
            {
                directory = Path.GetDirectoryName(SystemManager.AssemblyExecutingLocation);
            }

            Directory.SetCurrentDirectory(StringUtils.NullToEmpty(directory));
        }

        public static bool ForceExit(bool doExit = true, bool unattended = false, bool saveOpenedConnections = true, bool saveOptions = true)
        {
            Application.Shutdown();
            return true;
        }

        public static bool IsMac
        {
            get { return false; }
        }

        public static void InitializeBusinessManager()
        {
            ImageResources.SvgConverterService = new Daldevel.RemoteDesktopManager.Managers.ImageManager.SvgConverterService();
        }

        public static void DoEvents()
        {
            System.Windows.Forms.Application.DoEvents();
        }

        public static void DoExit()
        {
            Application.Shutdown();
        }

        public static string ApplicationVersion
        {
            get
            {
                string packageName = Device.PackageName;

                if (packageName != null)
                {
                    Android.Content.PM.PackageManager pManager = Android.App.Application.Context.PackageManager;

                    if (pManager != null)
                    {
                        Android.Content.PM.PackageInfo pInfo = pManager.GetPackageInfo(Device.PackageName, Android.Content.PM.PackageInfoFlags.MetaData);
                        if (pInfo != null)
                        {
                            return pInfo.VersionName;
                        }
                        else { return null; }
                    }
                    else { return null; }
                }
                else { return null; }
            }
        }
    }
}
