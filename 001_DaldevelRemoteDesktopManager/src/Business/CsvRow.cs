/*
 * Holds one row's field values, either in a fresh array sized by a column count or in an array
 * passed in as is.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
    public class CsvRow
    {
        private readonly int columnCount = 0;
        private readonly string[] values;

        public CsvRow(int columnCount)
        {
            this.columnCount = columnCount;
            values = new string[columnCount];
        }

        internal CsvRow(string[] values)
        {
            this.values = values;
        }

        public string[] Values
        {
            get
            {
                if(values == null)
                    return new string[columnCount];

                return values;
            }                
        }


        public void SetValue(int idx, string value)
        {
            // Writes past the end, or to a row built from a null array, are ignored; on new
            // CsvRow(3), SetValue(5, x) changes nothing.
            if (values == null || idx >= values.Length)
                return;

            values[idx] = value;
        }
    }
}
