using System;
using System.Data;
using System.Data.SqlClient;

namespace Daldevel.Utils
{
    /// <summary>
    /// One-shot SQL Server commands on a connection opened for the call.
    /// </summary>
    public static class SqlClientUtils
    {
        public static T ExecuteScalar<T>(string sql, string connectionString, params SqlParameter[] parameters)
        {
            using (var connection = new SqlConnection(connectionString))
            using (var command = new SqlCommand(sql, connection))
            {
                // params gives null only when a caller passes null explicitly.
                if (parameters != null)
                {
                    command.Parameters.AddRange(parameters);
                }
                // ExecuteScalar reads the first column of the first row. It gives null when there
                // are no rows and DBNull for a null value, and both map to default(T).
                connection.Open();
                var value = command.ExecuteScalar();
                // The value must convert to T. For example, a bigint 42 with T = int gives 42,
                // while an out-of-range value throws OverflowException.
                return value == null || value is DBNull ? default(T) : (T)Convert.ChangeType(value, typeof(T));
            }
        }

        public static DataSet GetDataSet(string sql, string connectionString, params SqlParameter[] parameters)
        {
            using (var connection = new SqlConnection(connectionString))
            using (var command = new SqlCommand(sql, connection))
            using (var adapter = new SqlDataAdapter(command))
            {
                if (parameters != null)
                {
                    command.Parameters.AddRange(parameters);
                }
                var dataSet = new DataSet();
                // Fill opens and closes the connection itself. Each result set becomes one table
                // in the DataSet.
                adapter.Fill(dataSet);
                return dataSet;
            }
        }
    }
}
