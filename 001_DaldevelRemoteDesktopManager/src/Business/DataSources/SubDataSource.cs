/*
 * Serves as the base for sub data sources. It holds the parent BaseConnectionDataSource and offers
 * helpers that turn strings and nullable GUIDs into database parameter values, using DBNull.Value
 * for missing input.
 */
using Daldevel.RemoteDesktopManager.Business;
using System;
using Daldevel.RemoteDesktopManager;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    public class SubDataSource
    {
        private BaseConnectionDataSource _parent;
        public BaseConnectionDataSource Parent
        {
            get { return _parent; }
            set { _parent = value; }
        }

        /// <summary>
        /// Null, empty or unparsable text gives DBNull.Value, and any text Guid.TryParse accepts
        /// gives the boxed Guid. For example, "abc" becomes DBNull.Value.
        /// </summary>
        protected static object ToDBGuid(string value)
        {
            if (string.IsNullOrEmpty(value))
                return DBNull.Value;

            Guid guidValue;
            if (Guid.TryParse(value, out guidValue) == false)
                return DBNull.Value;

            return guidValue;
        }

        /// <summary>
        /// A maxLength of zero or less means no limit. With maxLength 5, a 10-character value is
        /// cut to its first 5 characters, while a value of 5 characters or fewer is returned whole.
        /// </summary>
        protected static object ToDBString(string value, int maxLength = 0)
        {
            if (value == null)
                return DBNull.Value;

            if (maxLength <= 0)
                return value;

            if (value.Length < maxLength)
                return value;

            return value.Substring(0, maxLength);
        }
        
        /// <summary>
        /// Returns the boxed Guid itself, not its text, or DBNull.Value when there is no value.
        /// </summary>
        protected static object ToDBString(Guid? guidValue)
        {
            if (guidValue.HasValue == false)
                return DBNull.Value;

            return guidValue.Value;
        }       
    }
}
