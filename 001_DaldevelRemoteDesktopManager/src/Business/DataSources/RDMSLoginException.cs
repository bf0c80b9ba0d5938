using System;
using System.Runtime.Remoting;
using System.Runtime.Serialization.Formatters.Binary;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Business.Entities.Assets;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager.Business.Entities.Database;
using Daldevel.RemoteDesktopManager.Business.DataSources.Exits;
using System.ServiceModel;
using Daldevel.RemoteDesktopManager.Business.Entities.RDMO;
using Daldevel.RemoteDesktopManager.Business.Wannsee;
using Daldevel.RemoteDesktopManager.Business.Entities.Database.LoadBalance;
using System.IO.Compression;

#if RDM
using System.Windows.Forms;
#else

#endif

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    public class RDMSLoginException: Exception
    {
        public RDMSLoginException()
        { }

        public RDMSLoginException(String message): base (message)
        { }
    }
}
