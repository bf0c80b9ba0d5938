namespace Daldevel.RemoteDesktopManager.Services
{
    public static class Extensions
    {
        /// <summary>
        /// The same columns and rows in the portable table that the screens list.
        /// </summary>
        public static Core.DataTable ToPortableDataTable(System.Data.DataTable table)
        {
            var result = new Core.DataTable(table.TableName);
            foreach (System.Data.DataColumn column in table.Columns)
            {
                result.Columns.Add(column.ColumnName, column.DataType);
            }
            foreach (System.Data.DataRow row in table.Rows)
            {
                result.Rows.Add(row.ItemArray);
            }
            return result;
        }
    }
}
