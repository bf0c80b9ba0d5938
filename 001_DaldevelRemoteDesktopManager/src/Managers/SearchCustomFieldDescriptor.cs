/*
 * Decides whether a connection's custom field value matches a search value by contains,
 * starts-with, ends-with or equality. The search's custom field title picks the field: the fixed
 * keys MetaField1 to MetaField5 select a slot directly, and any other title is looked up among the
 * connection's five field titles by GetCustomField. Missing search data or connection lets every
 * connection through, while an empty field or an unknown title excludes it.
 */
using System;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public class SearchCustomFieldDescriptor : SearchDescriptor
    {
        public SearchCustomFieldDescriptor()
        {
            SearchItemType = SearchItemType.CustomFieldText;
        }

        public override bool IsIncluded(SearchItemData data, Connection connection)
        {
            if (data == null)
            {
                return true;
            }

            if (connection == null)
            {
                return true;
            }

            string dtitle = data.CustomFieldTitle;

            // A null search value becomes empty, so Contains, Start and End then match any
            // non-empty field value.
            string dta = StringUtils.NullToEmpty(data.Value);

            if (!data.CaseSensitive)
            {
                dta = dta.ToLower();
            }

            string value;

            if (dtitle == "MetaField1")
            {
                value = connection.MetaInformation.CustomField1Value;
            }
            else if (dtitle == "MetaField2")
            {
                value = connection.MetaInformation.CustomField2Value;
            }
            else if (dtitle == "MetaField3")
            {
                value = connection.MetaInformation.CustomField3Value;
            }
            else if (dtitle == "MetaField4")
            {
                value = connection.MetaInformation.CustomField4Value;
            }
            else if (dtitle == "MetaField5")
            {
                value = connection.MetaInformation.CustomField5Value;
            }
            else
            {
                // Any title other than the five fixed keys is treated as a user-given field title.
                value = GetCustomField(data.CustomFieldTitle, connection);
            }

            // Covers both an empty stored value and a title that GetCustomField found in no slot,
            // so such connections are excluded even when the search value is empty.
            if (string.IsNullOrEmpty(value))
            {
                return false;
            }

            // Both sides are lowercased only when case is ignored, so the comparisons below see
            // the same case on each side.
            if (!data.CaseSensitive)
            {
                value = value.ToLower();
            }

            switch (data.ExpressionOption)
            {
                case SearchItemText.Contains:
                    return value.Contains(dta);
                case SearchItemText.Start:
                    return value.StartsWith(dta);
                case SearchItemText.End:
                    return value.EndsWith(dta);
                // Any other option falls back to an exact match; e.g. field "Server01" against
                // search "server01" matches when case is ignored.
                default:
                    return value == dta;
            }
        }

        /// <summary>
        /// Returns the value of the first of the five slots whose title equals name exactly, so a
        /// title repeated in two slots resolves to the lower-numbered one.
        /// </summary>
        private string GetCustomField(string name, Connection connection)
        {
            if (connection.MetaInformation.CustomField1Title == name)
            {
                return connection.MetaInformation.CustomField1Value;
            }

            if (connection.MetaInformation.CustomField2Title == name)
            {
                return connection.MetaInformation.CustomField2Value;
            }

            if (connection.MetaInformation.CustomField3Title == name)
            {
                return connection.MetaInformation.CustomField3Value;
            }

            if (connection.MetaInformation.CustomField4Title == name)
            {
                return connection.MetaInformation.CustomField4Value;
            }

            if (connection.MetaInformation.CustomField5Title == name)
            {
                return connection.MetaInformation.CustomField5Value;
            }

            return string.Empty;
        }
    }
}
