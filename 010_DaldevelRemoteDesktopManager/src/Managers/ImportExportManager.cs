/*
 * Moves connection data sources and connections between the app and files or strings. Data sources
 * are wrapped in a DataSourceExporter and serialized to a string. That string is either returned
 * or written to a scoped-storage URI, and loading it back yields the exporter's DataSources. CSV
 * import has CsvImport parse a file into connections and then adds them one by one inside a
 * data-source batch. An RDM file's text is passed through Unprotect with an optional master key
 * and deserialized as a Connection array. Failures are mostly logged and reported through UI
 * messages, and the caller gets null or an empty array rather than an exception.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.Content;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.CsvFormat;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Datasources;
using Daldevel.RemoteDesktopManager.Helpers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.QuickConnect;
using Daldevel.RemoteDesktopManager.Services;
using Daldevel.RemoteDesktopManager.Tools.IECaster.Data2;
using Daldevel.Utils;
using RemoteDesktopManager.AddOn;
using static Daldevel.RemoteDesktopManager.Kernel;
using Uri = Android.Net.Uri;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static partial class ImportExportManager
    {
        /// <summary>
        /// Returns null for a null or empty string and when deserialization throws; in that case
        /// the error is logged and a generic message is shown before the null return.
        /// </summary>
        public static BaseConnectionDataSource[] ImportDataSourceFromSerializedString(string dataSourceXml)
        {
            if (string.IsNullOrEmpty(dataSourceXml))
                return null;

            DataSourceExporter dse = null;
            try
            {
                dse = (DataSourceExporter)SerializationManager.LoadObjectFromString(dataSourceXml, typeof(DataSourceExporter));
            }
            catch (Exception ex)
            {
                LogManager.LogSilentError(ex);
                UIService.ShowErrorMessage(MsgResources.AnErrorOccured);
            }

            if (dse != null)
                return dse.DataSources;

            return null;
        }
        public static void ImportFromCsv(string fileName, string destGroup, Action<string> actionProgress = null)
        {
            try
            {
                var connections = new List<Connection>();
                var connectionsToDelete = new List<Connection>();
                var message = string.Empty;

                Connection connection = null;
                // The connection passed in is always null here, and connectionsToDelete starts
                // empty, so any connection the loop sees was put into that list by CsvImport when
                // it returns true.
                if (CsvImport.ImportFromCsv(fileName, destGroup, connection, ref message, connectionsToDelete))
                {
                    // Every add below runs in one batch, and the finally block closes the batch
                    // and refreshes the view even if an add throws.
                    DataSourceManager.DataSource.BeginBatch();

                    try
                    {
                        var progress = 0;
                        // The total is fixed before the loop, and progress counts every attempted
                        // connection, including ones AddConnection rejects. With 5 parsed and 2
                        // rejected, the last report still shows position 5 against a total of 5.
                        var total = connectionsToDelete.Count;
                        foreach (var conn in connectionsToDelete)
                        {
                            // The CSV creation source is stamped on each connection before it is
                            // added, so it is set even on connections the add rejects.
                            conn.CreationSource = ImportCreationSource.CSV.ToString();
                            progress++;

                            if (ActionService.AddConnection(conn, false, false))
                            {
                                connections.Add(conn);
                            }

                            if (actionProgress is null == false)
                            {
                                actionProgress($"{UIResources.lblProgress}: {progress}/{string.Format(MsgResources.XConnections, total)}");
                            }
                        }
                    }
                    finally
                    {
                        DataSourceManager.DataSource.EndBatch();
                        UIService.RefreshView(true);
                    }

                }
                else
                {
                    // A message filled in by CsvImport is shown in preference to the generic error
                    // text.
                    if (!string.IsNullOrEmpty(message))
                        UIService.ShowErrorMessage(message);
                    else
                        UIService.ShowErrorMessage(MsgResources.AnUnexpectedErrorHasOccuredPleaseCheckTheExecutionLog);
                }
            }
            catch (Exception e)
            {
                // Catches anything thrown while parsing or adding, including after the batch has
                // already been closed by the finally block, and reports it with the generic
                // message.
                LogManager.LogSilentError(e);
                UIService.ShowErrorMessage(MsgResources.AnUnexpectedErrorHasOccuredPleaseCheckTheExecutionLog);
            }
        }
        /// <summary>
        /// Builds a new array on each read, so a caller holding the array does not see later
        /// changes to the add-on collection.
        /// </summary>
        public static ISessionImportAddOn[] ImportAddOns => SessionImportAddOns.ToArray();
        /// <summary>
        /// Adds to the column list each of the given columns it does not hold yet, in order; null
        /// adds nothing.
        /// </summary>
        private static void AddCsvColumns(string[] columns, List<string> columnList)
        {
            if (columns == null)
                return;

            foreach (var column in columns)
            {
                if (!columnList.Contains(column))
                    columnList.Add(column);
            }
        }
        private static void ClearTextSecureNote(Connection connection)
        {
            connection.DataEntry.ClearTextSecureNote = string.Empty;
        }
        /// <summary>
        /// The imported clear-text note becomes the entry's encrypted note, and the clear copy is
        /// emptied.
        /// </summary>
        private static void SetSecureNotePassword(Connection connection)
        {
            connection.DataEntry.SecureNoteRtf = connection.DataEntry.ClearTextSecureNote;
            ClearTextSecureNote(connection);
        }
        /// <summary>
        /// Runs ClearTextSecureNote on each given connection through ForEachAsync while a wait
        /// progress titled Importing is shown.
        /// </summary>
        private static void QuerySessionsInformationAndForget(IEnumerable<Connection> connection)
        {
            UIService.ShowWaitProgress(MsgResources.Importing, () => connection.ForEachAsync((c) => ClearTextSecureNote(c), true));
        }
        /// <summary>
        /// Returns null for a null array; an empty array serializes an exporter with an empty list.
        /// </summary>
        public static string ExportArrayDataSourceToString(BaseConnectionDataSource[] dataSources)
        {
            if (dataSources == null)
                return null;

            // The passed data sources are modified in place, so the caller's objects lose their
            // stamp and signature as well as the exported copy. Array order is kept in the list.
            var dataSourceExporter = new DataSourceExporter();

            for (int i = 0; i < dataSources.Length; i++)
            {
                var dataSource = dataSources[i];
                dataSource.VersionStamp = string.Empty; // let's clear the version stamp
                dataSource.Yubikey = string.Empty; // let's clear the Yubikey signature 
                dataSourceExporter.DataSourceList.Add(dataSource);
            }

            return SerializationManager.SaveObjectToString(dataSourceExporter);
        }
        /// <summary>
        /// Returns without doing anything when the data source is null or the file name is empty.
        /// </summary>
        public static void ExportDataSource(string fileName, BaseConnectionDataSource dataSource)
        {
            if (dataSource == null || string.IsNullOrEmpty(fileName))
                return;

            var uri = Uri.Parse(fileName);

            // The URI must point to an existing file; otherwise FileNotFoundException is thrown
            // before the data source is touched, so nothing is cleared on that path.
            if (uri != null && !ScopedStorageHelper.FileExits(uri))
                throw new FileNotFoundException();

            dataSource.VersionStamp = string.Empty; // let's clear the version stamp
            dataSource.Yubikey = string.Empty; // let's clear the Yubikey signature 

            var dataSourceExporter = new DataSourceExporter();
            dataSourceExporter.DataSourceList.Add(dataSource);
            var stringToWrite = SerializationManager.SaveObjectToString(dataSourceExporter);

            ScopedStorageHelper.WriteAllText(uri, stringToWrite);
        }
        /// <summary>
        /// Returns null when the file is missing.
        /// </summary>
        public static BaseConnectionDataSource[] ImportDataSource(string fileName)
        {
            var uri = Uri.Parse(fileName);

            if (uri != null && ScopedStorageHelper.FileExits(uri))
            {
                DataSourceExporter dse = null;

                try
                {
                    dse = (DataSourceExporter)SerializationManager.LoadObjectFromString(ScopedStorageHelper.ReadAllTextFromUri(uri), typeof(DataSourceExporter));
                }
                catch (Exception ex)
                {
                    LogManager.LogSilentError(ex);
                }

                // A failed load or an exporter with no data sources shows the
                // supported-data-sources message. An exporter whose DataSources is empty is still
                // returned after that message.
                if (dse == null || dse.DataSources.IsNullOrEmpty())
                    UIService.ShowSupportedDataSourcesErrorMessage();

                if (dse != null)
                    return dse.DataSources;
            }

            return null;
        }
        /// <summary>
        /// A null parameters object is replaced with defaults before importing. The completion
        /// step, which saves the added entries and the export's attachments, runs only when
        /// ImportConnections returns a result.
        /// </summary>
        public static ImportResult ImportFromRDMFile(string currentGroup, RDMExport export, bool callBeforeImportFromFile = true, ImportParameter parameters = null, Action<string> actionProgress = null)
        {
            if (parameters is null)
            {
                parameters = new ImportParameter();
            }

            var importResult = ImportConnections(currentGroup, export, callBeforeImportFromFile, parameters);

            if (importResult is null == false)
            {
                OnImportCompleted(importResult, actionProgress, export.AttachmentItems);
            }

            return importResult;
        }

        private static void OnImportCompleted(ImportResult result, Action<string> actionProgress = null, AttachmentItem[] attachments = null)
        {
            // The added entries are saved to the data source with their secured fields and
            // attachments, one batch, reporting each 1-based position through actionProgress.
            var import = new ImportedConnectionsSaver { Result = result, Attachments = attachments, ActionProgress = actionProgress, AddedCount = result.Added.Length };

            // RefreshImportedConnections runs behind the Importing wait progress, which holds the
            // saver's result, attachments and progress callback.
            UIService.ShowWaitProgress(MsgResources.Importing, import.RefreshImportedConnections);
        }
        public static Connection[] ReadConnectionsFromRDMFile(string filename, string masterkey = null)
        {
            return ReadConnectionsFromRDMFile(Uri.Parse(filename), masterkey);
        }
        /// <summary>
        /// Callers must handle two empty outcomes. A null URI, empty content or a deserialization
        /// failure gives an empty array, while a missing file shows a message and gives null.
        /// </summary>
        public static Connection[] ReadConnectionsFromRDMFile(Uri uri, string masterkey = null)
        {
            if (uri is null)
            {
                return new Connection[0];
            }

            if (ScopedStorageHelper.FileExits(uri) is false)
            {
                var filename = ScopedStorageHelper.GetFileName(uri);
                DialogManager.ShowMessageBox(string.Format(MsgResources.TheFileXisEmptyOrInvalid, filename), null, null);

                return null;
            }

            var content = ScopedStorageHelper.ReadAllTextFromUri(uri);

            if (content is null == false)
            {
                // Content is unprotected only when it was read; masterkey may be null and is
                // passed on as is.
                content = Unprotect(content, masterkey);
            }

            // If Unprotect yields null or an empty string, no deserialization is tried.
            if (string.IsNullOrEmpty(content))
            {
                return new Connection[0];
            }

            try
            {
                return (Connection[])SerializationManager.LoadObjectFromString(content, typeof(Connection[]));
            }
            catch (Exception exception)
            {
                // A failed parse is logged at debug level only, then the user is told the file is
                // not a valid RDM file.
                LogManager.LogDebug(exception);

                DialogManager.ShowMessageBox(MsgResources.UnableToImportTheDataPleaseMakeSureTheFileIsAValidRDMFile, null, null);

                return new Connection[0];
            }
        }

        /// <summary>
        /// Returns null for an empty name, a URI that parses to null or a missing file; only the
        /// missing-file case shows a message naming the file.
        /// </summary>
        private static string ReadAllTextFromFile(string fileName)
        {
            if (string.IsNullOrEmpty(fileName))
                return null;

            var uri = Uri.Parse(fileName);

            if (uri == null)
                return null;

            if (!ScopedStorageHelper.FileExits(uri))
            {
                var filename = ScopedStorageHelper.GetFileName(uri);
                DialogManager.ShowMessageBox(string.Format(MsgResources.TheFileXisEmptyOrInvalid, filename), null, null);

                return null;
            }

            return ScopedStorageHelper.ReadAllTextFromUri(uri);
        }
    }
}
