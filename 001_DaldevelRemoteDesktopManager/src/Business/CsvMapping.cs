using System.Reflection;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// Responsibility: Describe a way to map a single CSV field to a class member. 
    /// </summary>
    public class CsvMapping
    {
        private readonly FormatValueHandler onFormatValue;
        private readonly string propertyName;
        private readonly int valueIndex;

        /// <param name="propertyName">The property to set with content from CSV.</param>
        /// <param name="valueIndex">The index of header/value to map to the MemberInfo.</param>
        /// <param name="onFormatValue">Callback function to let the value format itself.</param>
        public CsvMapping(string propertyName, int valueIndex, FormatValueHandler onFormatValue)
        {
            this.propertyName = propertyName;
            this.valueIndex = valueIndex;

            if (onFormatValue != null)
            {
                this.onFormatValue += onFormatValue;
            }
        }


        public CsvMapping(string propertyName, int valueIndex) : this(propertyName, valueIndex, null)
        {
            
        }

        public FormatValueHandler OnFormatValue
        {
            get { return onFormatValue; }
        }

        /// <summary>
        /// For example: Contents of property: (EntryType) Should define what Values[0] is to.
        /// </summary>
        public string PropertyName
        {
            get { return propertyName; }
        }

        /// <summary>
        /// The index of the value that will map to the property.
        /// </summary>
        public int ValueIndex
        {
            get { return valueIndex; }
        }

        public void Apply(object obj, string value)
        {
            // Without a formatter the raw string is assigned, so the target property must accept a
            // string or the formatter must return a matching type.
            object resultValue = OnFormatValue != null ? OnFormatValue(value, PropertyName) : value;

            // The property is looked up by name on the runtime type; an unknown name is ignored,
            // but a value of the wrong type makes SetValue throw.
            PropertyInfo prop = obj.GetType().GetProperty(propertyName);
            if (prop != null)
                prop.SetValue(obj, resultValue, null);
        }
    }
}
