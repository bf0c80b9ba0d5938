using System;
using System.Collections.Generic;
using System.Linq;

namespace System.Web
{
    /// <summary>
    /// Declared in the System.Web namespace so these extensions show up wherever System.Web is
    /// imported.
    /// </summary>
    public static class HttpExtensions
    {
        /// <summary>
        ///     Adds a querystring to an <see cref="Uri" />.
        /// </summary>
        /// <param name="uri">An <see cref="Uri" />.</param>
        /// <param name="name">Name of the attribute</param>
        /// <param name="value">value of the attribute</param>
        /// <returns>The new URI with the added querystring.</returns>
        public static Uri AddQuery(this Uri uri, string name, string value)
        {
            // Parses the existing query so that other parameters are kept.
            var httpValueCollection = HttpUtility.ParseQueryString(uri.Query);

            // Removing first means a repeated name replaces the value instead of being appended.
            httpValueCollection.Remove(name);

            // A null or empty value only removes the parameter, which is how null properties are
            // dropped.
            if (!string.IsNullOrEmpty(value))
            {
                httpValueCollection.Add(name, value);
            }

            var ub = new UriBuilder(uri)
            {
                // Query is automatically prefixed with a '?'
                Query = httpValueCollection.ToString()
            };
            return ub.Uri;
        }

        /// <summary>
        /// This overload handles objects with arrays of integer values, by appending those values separated by commas (x=4,5,6).
        /// </summary>
        /// <param name="uri">An <see cref="Uri" />.</param>
        /// <param name="obj">Object whose public properties are added to the querystring.</param>
        /// <returns>The new URI with the added querystring.</returns>
        public static Uri AddQueryParams(this Uri uri, object obj)
        {
            // Reflects over the public instance properties and folds each one into the URI in
            // turn.
            return obj.GetType().GetProperties().Aggregate(uri, (current, prop) =>
            {
                var value = prop.GetValue(obj, null);

                if (value == null)
                {
                    return current.AddQuery(prop.Name, null);
                }

                // Only int arrays are joined; any other array type gives an empty value and so
                // removes the key.
                if (prop.PropertyType.IsArray) // the property/value is an array
                {
                    // For example new[] {4,5,6} gives "4,5,6", which is then URL-encoded.
                    var values = string.Join(",", value as IEnumerable<int> ?? Array.Empty<int>());
                     
                    return current.AddQuery(prop.Name, values);
                }

                // Uses the value's ToString, so enums go out by name and dates by current culture.
                return current.AddQuery(prop.Name, value.ToString());
            });
        }
    }
}
