/*
 * Marks the SQL Server attachment sub data source as supported, with attachment history and
 * private attachments, by overriding three base-class flags.
 */
using Newtonsoft.Json;
using Daldevel.RemoteDesktopManager.Business;
using System.Data.SqlClient;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    public class SQLServerAttachmentSubDataSource : DatabaseAttachmentSubDataSource
    {

        public override bool IsAttachmentHistorySupported => true;
        public override bool IsPrivateAttachmentSupported => true;
        public override bool IsSupported => true;
    }
}
