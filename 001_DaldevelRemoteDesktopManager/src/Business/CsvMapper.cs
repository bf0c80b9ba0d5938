/*
 * Turns each data row of a Csv into a new T whose properties are set by the given mappings,
 * applied in order to that row's values.
 */
using System.Collections.Generic;
using System.Linq;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class CsvMapper
    {
        public static T[] Build<T>(Csv csv, CsvMapping[] mappings) where T : new()
        {
            // Null input or a document without rows gives an empty array.
            if (csv == null)
                return new T[0];

            var rows = csv.Rows;

            if (rows.Length == 0)
                return new T[0];

            var result = new List<T>();

            for (var i = 0; i < rows.Length; i++)
            {
                var row = rows[i];

                T instance = new T();

                result.Add(instance);

                ApplyMapping(instance, mappings, row.Values);
            }

            return result.ToArray();
        }

        private static void ApplyMapping<T>(T rowInstance, IEnumerable<CsvMapping> mappings, string[] values)
        {
            foreach (var mapping in mappings)
            {
                // A mapping whose ValueIndex lies past the end of a short row is skipped, which
                // leaves that property at its default.
                if(values.Length > mapping.ValueIndex)
                    mapping.Apply(rowInstance, values[mapping.ValueIndex]);
            }
                
        }
    }
}
