using System;
using System.IO;
using System.Linq;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Managers;
using Xunit;

namespace Daldevel.RemoteDesktopManager.Tests
{
    /// <summary>
    /// The SQLite file data source: its schema is created by the project's own updater when the
    /// file is opened the first time, and the entries it saves are read again after reopening.
    /// The refusal and any save failure are shown through the UI service the start registers.
    /// </summary>
    [Collection("Program")]
    public class SQLiteDataSourceTests
    {
        private readonly ProgramFixture program;

        public SQLiteDataSourceTests(ProgramFixture program)
        {
            this.program = program;
        }

        /// <summary>
        /// Opens name.db under the fixture's folder and requires Initialize to succeed. Calls with
        /// the same name reach the same file, which is how the tests reopen it.
        /// </summary>
        private SQLiteConnectionDataSource Open(string name)
        {
            var dataSource = new SQLiteConnectionDataSource { Name = name, Database = Path.Combine(program.DataRoot, name + ".db") };
            Assert.True(dataSource.Initialize());
            return dataSource;
        }

        [Fact]
        public void EntriesAreAddedEditedAndDeletedAndSeenAgainAfterReopening()
        {
            var dataSource = Open("entries");
            var entry = new Connection { ID = Guid.NewGuid(), Name = "web01", ConnectionType = ConnectionType.RDPConfigured };

            Assert.NotNull(dataSource.SaveConnection(entry));
            // Open builds a second instance on the same file, so the saved entry has to be read
            // back from the file.
            Assert.Contains(Open("entries").GetConnections(), c => c.ID == entry.ID && c.Name == "web01");

            entry.Name = "web02";
            // Saving the same ID again has to update the row: Single would throw if a second row
            // had been added.
            Assert.NotNull(dataSource.SaveConnection(entry));
            Assert.Equal("web02", Open("entries").GetConnections().Single(c => c.ID == entry.ID).Name);

            Assert.True(dataSource.DeleteConnection(entry));
            // The delete is checked from a reopened instance, so a row left in the file would
            // still be found.
            Assert.DoesNotContain(Open("entries").GetConnections(), c => c.ID == entry.ID);
        }

        [Fact]
        public void AttachmentsAndTodosOfAnEntryAreKeptInTheSameFile()
        {
            var dataSource = Open("subs");
            var entry = new Connection { ID = Guid.NewGuid(), Name = "db01", ConnectionType = ConnectionType.RDPConfigured };
            Assert.NotNull(dataSource.SaveConnection(entry));

            // The attachment is tied to the entry through ConnectionID. A reopened instance finds
            // it by that entry, and its bytes are then read back through the original instance.
            dataSource.Attachment.SaveAttachment(new AttachmentItem { ConnectionID = entry.ID, Title = "notes" }, "notes.txt", new byte[] { 1, 2, 3 });
            var attachment = Assert.Single(Open("subs").Attachment.GetAttachments(entry));
            Assert.Equal(new byte[] { 1, 2, 3 }, dataSource.Attachment.GetDocument(attachment));

            dataSource.Todo.SaveTodo(new Business.Entities.TodoEntity { ID = Guid.NewGuid(), ConnectionID = entry.ID, Name = "patch" });
            Assert.Equal("patch", Assert.Single(Open("subs").Todo.GetTodo(new TodoFilter { ConnectionID = entry.ID })).Name);
        }

        [Fact]
        public void TodosAreFilteredByTwoStatuses()
        {
            var dataSource = Open("todos");
            var entry = new Connection { ID = Guid.NewGuid(), Name = "db02", ConnectionType = ConnectionType.RDPConfigured };
            Assert.NotNull(dataSource.SaveConnection(entry));
            dataSource.Todo.SaveTodo(new Business.Entities.TodoEntity { ID = Guid.NewGuid(), ConnectionID = entry.ID, Name = "patch", Status = (int)TodoStatus.Open });
            dataSource.Todo.SaveTodo(new Business.Entities.TodoEntity { ID = Guid.NewGuid(), ConnectionID = entry.ID, Name = "reboot", Status = (int)TodoStatus.InProgress });
            dataSource.Todo.SaveTodo(new Business.Entities.TodoEntity { ID = Guid.NewGuid(), ConnectionID = entry.ID, Name = "backup", Status = (int)TodoStatus.Closed });

            // The Status array accepts either status, so backup, which is Closed, has to be left
            // out.
            var todos = Open("todos").Todo.GetTodo(new TodoFilter { ConnectionID = entry.ID, Status = new[] { TodoStatus.Open, TodoStatus.InProgress } });

            // Ordering the names makes the check independent of the order in which the rows come
            // back.
            Assert.Equal(new[] { "patch", "reboot" }, todos.Select(t => t.Name).OrderBy(n => n));
        }

        [Fact]
        public void ServerLogsFilteredFromADateIncludeThatDay()
        {
            var dataSource = Open("serverlogs");
            // today is midnight of the current UTC date, and the log is written after that
            // midnight. A FromDate filter that started after the start of the day would miss it.
            var today = DateTime.UtcNow.Date;
            dataSource.Log.LogToServer(new LogServerInfo("backup", "done", LogMessageCategory.Acknowledgment, LogMessageType.Info));

            Assert.Equal("done", Assert.Single(dataSource.Log.GetServerLogs(new LogServerFilter { FromDate = today })).Message);
        }

        [Fact]
        public void AnAdvancedSettingWithoutAValueDoesNotStopTheFileFromOpening()
        {
            // Pooling is given with no value. Initialize has to succeed anyway, and the file still
            // has to store and return an entry.
            var dataSource = new SQLiteConnectionDataSource { Name = "advanced", Database = Path.Combine(program.DataRoot, "advanced.db"), AdvancedParameters = "Foreign Keys=True||Pooling" };
            Assert.True(dataSource.Initialize());
            var entry = new Connection { ID = Guid.NewGuid(), Name = "web03", ConnectionType = ConnectionType.RDPConfigured };

            Assert.NotNull(dataSource.SaveConnection(entry));
            Assert.Contains(dataSource.GetConnections(), c => c.ID == entry.ID);
        }

        [Fact]
        public void AnEmptyDatabasePathIsRefused()
        {
            var dataSource = new SQLiteConnectionDataSource { Name = "none", Database = string.Empty };

            // An empty Database path makes Initialize report failure through its return value, not
            // through an exception.
            Assert.False(dataSource.Initialize());
        }
    }
}
