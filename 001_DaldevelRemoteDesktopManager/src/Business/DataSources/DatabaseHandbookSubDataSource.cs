/*
 * Stores and reads connection handbook pages and their history rows in a SQL database by way of
 * the parent DatabaseConnectionDataSource. Write methods build a parameterized statement, put the
 * source's SQLTablePrefix before the table name, and pass it to ExecuteNonQuery. Read methods run
 * a SELECT through GetData and turn each returned row into an object with one of the two private
 * static mappers at the end. A null argument makes a write do nothing and makes a read return
 * null.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Daldevel.RemoteDesktopManager.Business.Connections;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business.DataSources 
{
  public class DatabaseHandbookSubDataSource : HandbookSubDataSource
  {
    #region methods

    public override bool IsSupported => true;

    /// <summary>
    /// Set to true because GetHandbookPagesWithDataFilter below searches page text in the database.
    /// </summary>
    public override bool SearchSupported => true;

    /// <summary>
    /// The as cast gives null when Parent is some other kind of data source, and every member here
    /// calls through this property without checking for that.
    /// </summary>
    protected DatabaseConnectionDataSource DataSource => Parent as DatabaseConnectionDataSource;

    public override void CreateHandbookPage(
      ConnectionHandbookPage handbook)
    {
      if (handbook == null)
        return;
      DataSource.ExecuteNonQuery(string.Format("INSERT INTO {0}handbook(ID, connectionid, name, data, sortpriority, stdpriority, lockedby, locktime, createdate, createusername, createloggedusername, modifydate, modifyusername, modifyloggedusername) VALUES(@ID, @ConnectionID, @Name, @Data, @SortPriority, @Default, NULL, NULL, @CreationDate, @CreationUsername, @CreationLoggedUsername, @ModifiedDate, @ModifiedUsername, @ModifiedLoggedUsername)", DataSource.SQLTablePrefix), new IDbDataParameter[12]
      {
        DataSource.CreateParameter("@ID", handbook.ID),
        DataSource.CreateParameter("@ConnectionID", handbook.ConnectionID),
        DataSource.CreateParameter("@Name", handbook.Name),
        DataSource.CreateParameter("@Data", handbook.Data),
        DataSource.CreateParameter("@SortPriority", handbook.SortPriority),
        DataSource.CreateParameter("@Default", handbook.Default),
        DataSource.CreateParameter("@CreationDate", handbook.CreationDate),
        DataSource.CreateParameter("@CreationUsername", handbook.CreationUsername),
        DataSource.CreateParameter("@CreationLoggedUsername", handbook.CreationLoggedUsername),
        DataSource.CreateParameter("@ModifiedDate", handbook.ModifiedDate),
        DataSource.CreateParameter("@ModifiedUsername", handbook.ModifiedUsername),
        DataSource.CreateParameter("@ModifiedLoggedUsername", handbook.ModifiedLoggedUsername)
      });
    }

    /// <summary>
    /// Removes only the row in the handbook table with this ID. The statement does not touch rows
    /// in handbook_history.
    /// </summary>
    public override void DeleteHandbookPage(ConnectionHandbookPage handbook)
    {
      if (handbook == null)
        return;
      DataSource.ExecuteNonQuery(string.Format("DELETE FROM {0}handbook WHERE ID = @ID", DataSource.SQLTablePrefix), new IDbDataParameter[1]
      {
        DataSource.CreateParameter("@ID", handbook.ID)
      });
    }

    /// <summary>
    /// Deletes a single history entry by that entry's own ID, not by the ID of the page it belongs
    /// to.
    /// </summary>
    public override void DeleteHandbookPageHistory(
      ConnectionHandbookPageHistory handbookPageHistory)
    {
      if (handbookPageHistory == null)
        return;
      DataSource.ExecuteNonQuery(string.Format("DELETE FROM {0}handbook_history WHERE ID = @ID", DataSource.SQLTablePrefix), new IDbDataParameter[1]
      {
        DataSource.CreateParameter("@ID", handbookPageHistory.ID)
      });
    }

    /// <summary>
    /// Passes the connection ID through GetGuidValue before binding it. With no ORDER BY, the pages
    /// come back in whatever order the database returns them.
    /// </summary>
    public override ConnectionHandbookPage[] GetHandbookPages(
      Connection connection)
    {
      if (connection == null)
        return null;
      DataTable dataTable = DataSource.GetData(string.Format("SELECT ID, connectionid, name, data, sortpriority, stdpriority, createdate, createusername, createloggedusername, modifydate, modifyusername, modifyloggedusername, lockedby FROM {0}handbook WHERE connectionid = @ConnectionID", DataSource.SQLTablePrefix), new IDbDataParameter[1]
      {
        DataSource.CreateParameter("@ConnectionID", DataSource.GetGuidValue(connection.ID, null))
      });
      // A null table gives a null result. A table with no rows gives an empty array, so callers
      // must handle both.
      if (dataTable == null)
        return null;
      List<ConnectionHandbookPage> connectionHandbookPageList = new List<ConnectionHandbookPage>();
      foreach (DataRow row in dataTable.Rows)
        connectionHandbookPageList.Add(GetHandbookPage(row));
      return connectionHandbookPageList.ToArray();
    }

    /// <summary>
    /// SELECT * is needed here because GetHandbookPageHistory reads the HistoryState and
    /// ConnectionHandbookPageId columns, which this query does not list. Entries come back newest
    /// first by modifydate.
    /// </summary>
    public override ConnectionHandbookPageHistory[] GetHandbookPagesHistory(
      Connection connection)
    {
      if (connection == null)
        return null;
      DataTable data = DataSource.GetData(string.Format("SELECT * FROM {0}handbook_history WHERE connectionid = @ConnectionID order by modifydate desc", DataSource.SQLTablePrefix), new IDbDataParameter[1]
      {
        DataSource.CreateParameter("@ConnectionID", DataSource.GetGuidValue(connection.ID, null))
      });
      if (data == null)
        return null;
      List<ConnectionHandbookPageHistory> pageHistoryList = new List<ConnectionHandbookPageHistory>();
      foreach (DataRow row in data.Rows)
        pageHistoryList.Add(GetHandbookPageHistory(row));
      return pageHistoryList.ToArray();
    }

    /// <summary>
    /// Searches the data column of every page across all connections, not just one connection. A
    /// null or empty filter returns null rather than every page.
    /// </summary>
    public override ConnectionHandbookPage[] GetHandbookPagesWithDataFilter(
      string filter)
    {
      if (!string.IsNullOrEmpty(filter))
      {
        // Wrapping the text makes it a substring match. For example, "vpn" becomes "%vpn%" and
        // matches any page whose data contains vpn anywhere. A % or _ typed by the user still
        // works as a LIKE wildcard.
        filter = "%" + filter + "%";
        DataTable data = DataSource.GetData(string.Format("SELECT ID, connectionid, name, data, sortpriority, stdpriority, createdate, createusername, createloggedusername, modifydate, modifyusername, modifyloggedusername, lockedby FROM {0}handbook WHERE data LIKE (@dataFilter)", DataSource.SQLTablePrefix), new IDbDataParameter[1]
        {
          DataSource.CreateParameter("@dataFilter", filter)
        });
        if (data == null)
          return null;
        List<ConnectionHandbookPage> connectionHandbookPageList = new List<ConnectionHandbookPage>();
        foreach (DataRow row in data.Rows)
          connectionHandbookPageList.Add(GetHandbookPage(row));
        return connectionHandbookPageList.ToArray();
      }
      return null;
    }

    /// <summary>
    /// Rewrites the content and modification fields of the row matched by ID. The creation fields
    /// and the lock columns keep their stored values.
    /// </summary>
    public override void UpdateHandbookPage(ConnectionHandbookPage handbookPage)
    {
      if (handbookPage == null)
        return;
      DataSource.ExecuteNonQuery(string.Format("UPDATE {0}handbook SET connectionid = @ConnectionID, name = @Name, data = @Data, sortpriority = @SortPriority, stdpriority = @Default, modifydate = @ModifiedDate, modifyusername = @ModifiedUsername, modifyloggedusername = @ModifiedLoggedUsername WHERE ID = @ID", DataSource.SQLTablePrefix), new IDbDataParameter[9]
      {
        DataSource.CreateParameter("@ConnectionID", handbookPage.ConnectionID),
        DataSource.CreateParameter("@Name", handbookPage.Name),
        DataSource.CreateParameter("@Data", handbookPage.Data),
        DataSource.CreateParameter("@SortPriority", handbookPage.SortPriority),
        DataSource.CreateParameter("@Default", handbookPage.Default),
        DataSource.CreateParameter("@ModifiedDate", handbookPage.ModifiedDate),
        DataSource.CreateParameter("@ModifiedUsername", handbookPage.ModifiedUsername),
        DataSource.CreateParameter("@ModifiedLoggedUsername", handbookPage.ModifiedLoggedUsername),
        DataSource.CreateParameter("@ID", handbookPage.ID)
      });
    }

    /// <summary>
    /// Builds a page from a row. Each property is copied only when its column holds a real value,
    /// so a skipped column leaves the property at the default of a new ConnectionHandbookPage.
    /// </summary>
    private static ConnectionHandbookPage GetHandbookPage(DataRow row) 
    {
      ConnectionHandbookPage handbookPage = new ConnectionHandbookPage();
      if (!row["ID"].IsNullOrDBNullOrEmpty())
        handbookPage.ID = row["ID"].ToString();
      if (!row["connectionid"].IsNullOrDBNullOrEmpty())
        handbookPage.ConnectionID = row["connectionid"].ToString();
      if (!row["name"].IsNullOrDBNullOrEmpty())
        handbookPage.Name = row["name"].ToString();
      if (!row["data"].IsNullOrDBNullOrEmpty())
        handbookPage.Data = row["data"].ToString();
      // The (int) unboxing cast works only if the provider returns an Int32. A long or decimal
      // value would throw InvalidCastException.
      if (!row["sortpriority"].IsNullOrDBNullOrEmpty())
        handbookPage.SortPriority = (int) row["sortpriority"];
      // Convert.ToBoolean accepts a boolean, a number (any nonzero value counts as true) or the
      // strings "True"/"False". This lets stdpriority be stored as a bit or an integer.
      if (!row["stdpriority"].IsNullOrDBNullOrEmpty())
        handbookPage.Default = Convert.ToBoolean(row["stdpriority"]);
      // The date is turned into text and parsed back in the current culture, so this depends on
      // ToString and Parse using the same format.
      if (!row["createdate"].IsNullOrDBNullOrEmpty())
        handbookPage.CreationDate = DateTime.Parse(row["createdate"].ToString());
      if (!row["createusername"].IsNullOrDBNullOrEmpty())
        handbookPage.CreationUsername = row["createusername"].ToString();
      if (!row["createloggedusername"].IsNullOrDBNullOrEmpty())
        handbookPage.CreationLoggedUsername = row["createloggedusername"].ToString();
      if (!row["modifydate"].IsNullOrDBNullOrEmpty())
        handbookPage.ModifiedDate = DateTime.Parse(row["modifydate"].ToString());
      if (!row["modifyusername"].IsNullOrDBNullOrEmpty())
        handbookPage.ModifiedUsername = row["modifyusername"].ToString();
      if (!row["modifyloggedusername"].IsNullOrDBNullOrEmpty())
        handbookPage.ModifiedLoggedUsername = row["modifyloggedusername"].ToString();
      return handbookPage;
    }

    /// <summary>
    /// Builds a history entry from a row returned by SELECT * on handbook_history. The stored
    /// HistoryState is copied into HistoryType, and no creation fields are read.
    /// </summary>
    private static ConnectionHandbookPageHistory GetHandbookPageHistory(DataRow row)
    {
      ConnectionHandbookPageHistory pageHistory = new ConnectionHandbookPageHistory();
      if (!row["ID"].IsNullOrDBNullOrEmpty())
        pageHistory.ID = row["ID"].ToString();
      if (!row["HistoryState"].IsNullOrDBNullOrEmpty())
        pageHistory.HistoryType = row["HistoryState"].ToString();
      if (!row["ConnectionHandbookPageId"].IsNullOrDBNullOrEmpty())
        pageHistory.ConnectionHandbookPageID = row["ConnectionHandbookPageId"].ToString();
      if (!row["connectionid"].IsNullOrDBNullOrEmpty())
        pageHistory.ConnectionID = row["connectionid"].ToString();
      if (!row["name"].IsNullOrDBNullOrEmpty())
        pageHistory.Name = row["name"].ToString();
      if (!row["data"].IsNullOrDBNullOrEmpty())
        pageHistory.Data = row["data"].ToString();
      if (!row["modifydate"].IsNullOrDBNullOrEmpty())
        pageHistory.ModifiedDate = DateTime.Parse(row["modifydate"].ToString());
      if (!row["modifyusername"].IsNullOrDBNullOrEmpty())
        pageHistory.ModifiedUsername = row["modifyusername"].ToString();
      if (!row["modifyloggedusername"].IsNullOrDBNullOrEmpty())
        pageHistory.ModifiedLoggedUsername = row["modifyloggedusername"].ToString();
      return pageHistory;
    }

    #endregion
  }
}
