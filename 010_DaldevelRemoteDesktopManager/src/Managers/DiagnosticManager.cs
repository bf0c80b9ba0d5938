/*
 * Builds plain-text diagnostics about the current configuration and data. CreateDiagnosticReport
 * joins three sections in a fixed order: a single line of policy flags read by reflection through
 * GetPolicyItems, then one line per repository plus the session caching type, then a tab-separated
 * table of connections sorted by serialized size. AnalyseDuplicateGroups separately compares group
 * entries of the data source with those loaded in ConnectionManager. Everything is read from the
 * static managers, and nothing is stored here.
 */
namespace Daldevel.RemoteDesktopManager.Managers
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Text;
    using Daldevel.RemoteDesktopManager;
    using Daldevel.RemoteDesktopManager.Business;
    using Daldevel.RemoteDesktopManager.Business.Entities;
    using Daldevel.Utils;

    public static class DiagnosticManager
    {
        /// <summary>
        /// Returns a table with one row per connection in ConnectionManager.Connections, largest
        /// first. If that collection is null, the heading already built is discarded and an empty
        /// string is returned.
        /// </summary>
        private static string DiagnosticConnections()
        {
            List<(Guid ID, String Name, String Group, Int32 Size, Boolean HasImage, Int32 ChildrenCount, Boolean HasRichDescription)> sizeList = new List<(Guid ID, string Name, string Group, int Size, bool HasImage, int ChildrenCount, bool HasRichDescription)>();
            (Guid ID, String Name, String Group, Int32 Size, Boolean HasImage, Int32 ChildrenCount, Boolean HasRichDescription) connectionSize;

            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.AppendFormat("{0}{0} DIAGNOSTIC CONNECTION {0}{0}", Environment.NewLine);
            stringBuilder.AppendFormat("Name\t\t\t\t\t\tGroup\t\t\t\t\t\tSize\tHasImage\tChildrenCount\tHasRichDescription{0}", Environment.NewLine);
            if (ConnectionManager.Connections == null) { return String.Empty; }
            foreach (Connection connection in ConnectionManager.Connections)
            {
                connectionSize.ID = connection.ID;
                connectionSize.Group = connection.Group;
                connectionSize.Name = connection.Name;
                // Size is the length of the serialized string times four, so a 250-character
                // serialization counts as 1000 before FileUtils formats it for display.
                connectionSize.Size = SerializationManager.SaveObjectToString(connection).Length * 4;
                connectionSize.HasImage = connection.HasImage;

                var nonempty = !string.IsNullOrEmpty(connection.DescriptionRtf);
                // Despite its name, this is true for a secure note whose data entry lacks the Main
                // type, is not Markdown, and has non-empty RTF text.
                var noteEmpty = connection.ConnectionType == ConnectionType.SecureNote && !connection.DataEntry.HasType(DataEntryConnectionType.Main) &&
                         connection.DataEntry.SecureNoteType != SecureNoteType.Markdown &&
                         !string.IsNullOrEmpty(connection.DataEntry.SecureNoteRtf);
                connectionSize.HasRichDescription = nonempty || noteEmpty;
                connectionSize.ChildrenCount = connection.ChildrenCount;
                sizeList.Add(connectionSize);
            }
            // The sort runs only after every row is gathered, so the largest entries head the
            // table. LINQ ordering is stable, so ties keep their collection order.
            sizeList = sizeList.OrderByDescending(c => c.Size).ToList();
            for (Int32 i = 0; i < sizeList.Count; i++)
            {
                connectionSize = sizeList[i];
                stringBuilder.AppendFormat("{0}\t\t\t\t\t\t{1}\t\t\t\t\t\t{2}\t{3}\t{4}\t\t{5}{6}", connectionSize.Name, connectionSize.Group, FileUtils.GetDisplayFileSize(connectionSize.Size).Trim('/'), connectionSize.ChildrenCount, connectionSize.HasImage, connectionSize.HasRichDescription, Environment.NewLine);
            }
            return stringBuilder.ToString();
        }

        /// <summary>
        /// The diagnostic part of an error report: the policies in force, the vaults and the
        /// entries of the current data source by size.
        /// </summary>
        public static string CreateDiagnosticReport()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.AppendLine("Policies : " + DiagnosticPolicyItems());
            stringBuilder.Append(DiagnosticRepository());
            stringBuilder.Append(DiagnosticConnections());
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Lazily yields groups loaded in ConnectionManager that share name and parent group with a
        /// data source group but whose ID is absent from the data source's connections. Nothing
        /// runs until the result is enumerated.
        /// </summary>
        public static IEnumerable<Connection> AnalyseDuplicateGroups() 
        {
            foreach(var con in DataSourceManager.DataSource.GetConnections().Where(c => c.ConnectionType == ConnectionType.Group))
            {
                foreach (var gr in ConnectionManager.Connections.Where(c => c.ConnectionType == ConnectionType.Group))
                {
                    // Skips the pair when con == gr, so an entry is not matched against itself.
                    if (con == gr) continue;
                    if (con.Name == gr.Name && con.Group == gr.Group && !DataSourceManager.DataSource.GetConnections().Any(c => c.ID == gr.ID))
                    {
                        yield return gr;
                    }
                }
            }
            yield break;
        }

        /// <summary>
        /// Builds one PolicyItem per public instance property of PolicyInformation that is bool or
        /// Int32, with values read from PolicyManager.Policy. Properties of any other type are
        /// skipped.
        /// </summary>
        public static SortableBindingList<PolicyItem> GetPolicyItems()
        {
            var properties = typeof(PolicyInformation).GetProperties(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);

            SortableBindingList<PolicyItem> result = new SortableBindingList<PolicyItem>();
            for (int i = 0; i < properties.Length; i++)
            {
                var item = properties[i];

                var myPolicyDefAttribute = (PolicyDefinitionAttribute)item.GetCustomAttribute(typeof(PolicyDefinitionAttribute));
                PolicyItem policyItem;
                if (item.PropertyType == typeof(bool))
                {
                    policyItem = new PolicyItem(item.Name, (bool)item.GetValue(PolicyManager.Policy));
                }
                else if (item.PropertyType == typeof(Int32))
                {
                    // An Int32 policy counts as on only when it is positive: 5 gives true, while 0
                    // or -1 gives false.
                    policyItem = new PolicyItem(item.Name, ((Int32)item.GetValue(PolicyManager.Policy) > 0) ? true : false);
                }
                else
                {
                    continue;
                }

                // A PolicyDefinitionAttribute supplies the display text. Without one,
                // NameFormatted keeps whatever PolicyItem set.
                if (myPolicyDefAttribute != null)
                {
                    policyItem.NameFormatted = myPolicyDefAttribute.Description;
                }
                result.Add(policyItem);
            }

            return result;
        }

        /// <summary>
        /// Joins the items as Name=Value pairs, each followed by ", ", including the last one. With
        /// no items the result is empty, and a null Value prints nothing after "=".
        /// </summary>
        private static String DiagnosticPolicyItems()
        {
            String result = String.Empty;
            PolicyItem[] policyItems;
            policyItems = DiagnosticManager.GetPolicyItems().ToArray();
            for (int i = 0; i < policyItems.Length; i++)
            {
                var item = policyItems[i];
                result += item.Name + "=" + item.Value?.ToString() + ", ";
            }
            return result;
        }

        /// <summary>
        /// Writes one "Name : IDString" line per repository, then the caching type of the current
        /// data source, so DataSourceManager.DataSource must be set.
        /// </summary>
        private static String DiagnosticRepository()
        {
            StringBuilder stringBuilder = new StringBuilder();

            foreach(var repo in RepositoryManager.Repositories)
            {
                stringBuilder.AppendLine($"{repo.Name} : {repo.IDString}");
            }

            stringBuilder.AppendLine($"Session caching type : {DataSourceManager.DataSource.SessionCachingType}");

            return stringBuilder.ToString();
        }

        private static String GetForceNewValue(Boolean newCollection)
        {
            if (newCollection)
            {
                return global::q.a(10139);
            }
            else
            {
                return global::q.a(10142);
            }
        }
    }
}
