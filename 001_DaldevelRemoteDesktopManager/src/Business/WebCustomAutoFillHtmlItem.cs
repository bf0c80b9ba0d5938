/*
 * Describes one value to fill into a page field: the form and control it targets, the input type,
 * the value, and whether to prompt for it. Clone makes a shallow copy, which is independent
 * because the members are only strings and a bool.
 */
using Daldevel.RemoteDesktopManager.Utils;
using System;

namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable()]
    public class WebCustomAutoFillHtmlItem
    {
        /// <summary>
        /// The element name an item of a saved list is written under.
        /// </summary>
        public const string APPLICATION_ID = nameof(WebCustomAutoFillHtmlItem);

        /// <summary>
        /// The parameters come in a different order from the properties, so positional callers must
        /// pass value before formId.
        /// </summary>
        public WebCustomAutoFillHtmlItem(string name, string htmlControlId, string value, string formId, string inputType, bool prompt)
        {
            Name = name;
            HtmlControlID = htmlControlId;
            Value = value;
            FormID = formId;
            InputType = inputType;
            Prompt = prompt;
        }

        /// <summary>
        /// Leaves every string property null and Prompt false, for callers that set the properties
        /// afterward.
        /// </summary>
        public WebCustomAutoFillHtmlItem()
        {
        }

        public string FormID { get; set; }

        public string HtmlControlID { get; set; }

        public string InputType { get; set; }

        public string Name { get; set; }

        public bool Prompt { get; set; }

        public string Value { get; set; }

        public WebCustomAutoFillHtmlItem Clone()
        {
            return MemberwiseClone() as WebCustomAutoFillHtmlItem;
        }
    }
}
