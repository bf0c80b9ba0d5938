/*
 * Reads delimited text into an optional header and a list of rows, and writes it back out. Loading
 * from a file or a string goes through LoadFromStream, which uses ReadLine to gather one logical
 * record and ParseLine to split it into fields. ReadLine joins physical lines until the record's
 * quote count is even. CountQuotes and ParseLine apply the same rule for which quotes count.
 * Writing builds text in ToString from Header and the rows, encoding each field through
 * WriteCsvItem, and WriteToFile saves that text. Writing always uses comma and double quote,
 * whatever separator and escape character were used to load.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// Responsibility: Load, create and write CSV files. 
    /// </summary>
    public class Csv
    {
        private const char Quote = '"';
        private const char Comma = ',';
        /// <summary>
        /// The Rows property builds a new array from this list on each call, so changing that array
        /// does not change the document.
        /// </summary>
        private readonly List<CsvRow> rows = new List<CsvRow>();
        private bool hasHeader;
        private string[] header;

        public bool HasHeader
        {
            get { return hasHeader; }
            private set { hasHeader = value; }
        }

        public string[] Header
        {
            get { return header; }
            private set { header = value; }
        }

        public CsvRow[] Rows
        {
            get { return rows.ToArray(); }
        }

        public static Csv LoadFromFile(string fileName, bool hasHeader)
        {
            return LoadFromFile(fileName, hasHeader, Comma, Quote);
        }

        public static Csv LoadFromFile(string fileName, bool hasHeader, char separator, char escapeCharacter)
        {
            // A missing file yields null rather than an empty document, so callers must check the
            // result.
            if (!File.Exists(fileName))
                return null;

            var fileEncoding = FileUtils.GetFileEncoding(fileName);

            using (var reader = new StreamReader(fileName, fileEncoding))
            {
                return LoadFromStream(reader, hasHeader, separator, escapeCharacter);
            }
        }

        public static Csv LoadFromStream(StreamReader reader, bool hasHeader, char separator, char escapeCharacter)
        {
            var csv = new Csv
            {
                HasHeader = hasHeader
            };

            string line;
            string[] header = null;

            // With a header, the first logical record becomes Header and is not added to Rows.
            // HasHeader stays as passed even when the input is empty.
            if (hasHeader)
            {
                line = ReadLine(reader, escapeCharacter);
                if (line != null)
                {
                    header = ParseLine(line, separator, escapeCharacter);
                    csv.Header = header;
                }
            }

            while (!reader.EndOfStream)
            {
                line = ReadLine(reader, escapeCharacter);
                if (line == null)
                    continue;

                var values = ParseLine(line, separator, escapeCharacter);
                csv.AddRow(values);
            }

            return csv;
        }

        public static Csv LoadFromString(string data, bool hasHeader)
        {
            return LoadFromString(data, hasHeader, Comma, Quote);
        }

        public static Csv LoadFromString(string data, bool hasHeader, char separator, char escapeCharacter)
        {
            // The string is converted to UTF-8 bytes, which the reader decodes back to the same
            // characters.
            using (Stream stream = new MemoryStream(Encoding.UTF8.GetBytes(data)))
            {
                using (var reader = new StreamReader(stream))
                {
                    return LoadFromStream(reader, hasHeader, separator, escapeCharacter);
                }
            }
        }

        /// <summary>        
        /// Encloses the input value within escapedQuotes if need be: 
        /// i.e: If the input contains a comma (,) or the escapeCharacter (")
        /// We postfix the escaped input string with an extra escapeCharacter, thereby "escaping it" as per CSV spec.
        /// </summary>        
        public static string WriteCsvItem(string item, bool quoteAll = false)
        {
            if (item == null)
                return String.Empty;

            var escapedItem = item;
            // A value is quoted when quoteAll is set or when it holds a quote, comma, line feed or
            // carriage return, and inner quotes are doubled. So say "hi" becomes "say ""hi""",
            // while plain text passes through unchanged.
            if (quoteAll || escapedItem.IndexOfAny("\",\x0A\x0D".ToCharArray()) > -1)
                return "\"" + escapedItem.Replace("\"", "\"\"") + "\"";
            return escapedItem;
        }

        public static string WriteCsvItems(IEnumerable<string> items)
        {
            if (items == null)
                return string.Empty;

            var itemList = new List<string>();

            foreach (var item in items)
            {
                itemList.Add(WriteCsvItem(item, false));
            }

            // Fields are encoded without quoteAll and handed to StringUtils.Concat with a comma as
            // the separator argument.
            return StringUtils.Concat(itemList.ToArray(), Comma.ToString());
        }

        public void AddRow(string[] values)
        {
            AddRow(new CsvRow(values));
        }

        public void AddRow(CsvRow csvRow)
        {
            if (csvRow == null)
                return;

            rows.Add(csvRow);
        }

        public void SetHeader(string[] value)
        {
            // Only a non-null, non-empty array turns header output on. Passing null or an empty
            // array turns it off.
            HasHeader = value != null && value.Length > 0;
            Header = value;
        }

        public override string ToString()
        {
            var sb = new StringBuilder();
            
            // AppendLine ends the header and each row with Environment.NewLine, so the text ends
            // with a line break whenever anything is written.
            if (HasHeader)
                sb.AppendLine(Csv.WriteCsvItems(Header));
            
            rows.ForEach((csvRow) =>
            {
                sb.AppendLine(Csv.WriteCsvItems(csvRow.Values));
            });

            return sb.ToString();
        }

        public void WriteToFile(string fileName)
        {
            FileService.WriteAllText(fileName, ToString());
        }

        /// <summary>
        /// Counts the quotes that can open or close a quoted section. With the double quote as
        /// escape character every quote counts, and a doubled quote adds two, which keeps the
        /// parity. With another escape, say a backslash, an escaped quote is skipped unless the
        /// escape is itself escaped: in a\"b the quote does not count, but in a\\"b it does.
        /// </summary>
        private static int CountQuotes(IEnumerable<char> line, char escapeCharacter)
        {
            var count = 0;

            if (escapeCharacter == Quote)
            {
                foreach (var c in line)
                {
                    if (c != '"')
                        continue;
                    ++count;
                }
            }
            else
            {
                char[] charArray = line.ToArray();

                for (int i = 0; i < charArray.Length; ++i)
                {
                    if (charArray[i] == '"')
                    {
                        if ((i > 0) && charArray[i-1] == escapeCharacter)
                        {
                            if ((i>1) && charArray[i-2] == escapeCharacter)
                            {
                                ++count;
                            }
                        }
                        else
                        {
                            ++count; 
                        }
                    }
                }
            }
            return count;
        }

        private static string ReadLine(StreamReader reader, char escapeCharacter)
        {
            string line = null;
            do
            {
                int count;
                // Appending to null gives the first line as is. Later physical lines are joined
                // with a line break, so a newline inside a quoted field is kept.
                if (line != null)
                    line += Environment.NewLine;
                line += reader.ReadLine();
                
                // Physical lines keep being appended until the record holds an even number of
                // counted quotes or the stream ends. For the lines a,"b and c",d the first has one
                // quote, so the second is joined and the joined record has two.
                count = CountQuotes(line, escapeCharacter);
                if (count == 0 || count % 2 == 0)
                    break;
            } while (!reader.EndOfStream);
            return line;
        }

        private static string Unescape(string value, char escapeCharacter)
        {
            // An empty field comes back as null, not as an empty string.
            if (String.IsNullOrEmpty(value))
                return null;

            if (escapeCharacter == Quote)
                return value.Replace("\"\"", "\"");

            // Doubled escapes are collapsed first, and then escape-plus-quote becomes a plain
            // quote. With a backslash, a\\b becomes a\b and \"x becomes "x.
            return value.Replace(String.Format("{0}{0}", escapeCharacter), escapeCharacter.ToString()).Replace(String.Format("{0}\"", escapeCharacter), "\"");
        }

        private static string[] ParseLine(string line, char separator, char escapeCharacter)
        {
            // Handle CSVs form another source than CSVHelper
            int doubleQuoteCount = 0;
            var dataTable = new List<string>();

            int quoteCount = line.IndexOf("\"");
            int columnStart = -1;

            // quoteCount holds the index of the first quote, so being equal to columnStart's -1
            // means the line has no quote at all. Such a line is simply split and each part
            // trimmed, so its empty fields stay empty strings, whereas the quoted path turns them
            // into null.
            if (quoteCount == columnStart)
            {
                var parsedItems = line.Split(separator);
                return parsedItems.Select(d => d.Trim()).ToArray();
            }

            dataTable = new List<string>();

            var charArray = line.ToCharArray();

            var currentData = String.Empty;

            for (var i = 0; i < charArray.Length; i++)
            {
                // doubleQuoteCount toggles between 0 and 1 on each quote that counts, under the
                // same rule as CountQuotes. While it is 1, separators are kept as data.
                if (charArray[i] == '"')
                {
                    if (escapeCharacter == '"')
                    {
                        doubleQuoteCount += doubleQuoteCount == 0 ? 1 : -1;
                    }
                    else if (i > 0 && charArray[i - 1] == escapeCharacter)
                    {
                        // Can be inside unescapedCharacter
                        if (i > 1 && charArray[i - 2] == escapeCharacter)
                            doubleQuoteCount += doubleQuoteCount == 0 ? 1 : -1;
                    }
                    else
                    {
                        doubleQuoteCount += doubleQuoteCount == 0 ? 1 : -1;
                    }
                }

                // Only a separator outside quotes ends a field. The collected text, quotes
                // included, is trimmed, passed through RemoveQuotes and unescaped. For x, "a,b" ,y
                // the inner comma stays in the second field, and three fields result.
                if (doubleQuoteCount == 0 && charArray[i] == separator)
                {
                    var data = Unescape(currentData.Trim().RemoveQuotes(), escapeCharacter);
                    dataTable.Add(data);

                    currentData = String.Empty;
                    continue;
                }

                // Every other character, including quote characters, is collected into the current
                // field.
                currentData += charArray[i];
            }

            // The last field is unescaped like the fields before it.
            dataTable.Add(Unescape(currentData.Trim().RemoveQuotes(), escapeCharacter));

            return dataTable.ToArray();
        }
    }
}
