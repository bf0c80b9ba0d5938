/*
 * Records a control name and its default text for translation error reports. Items sort by control
 * name and then by text, and each prints as one tab-indented line.
 */
using System;

namespace Daldevel.RemoteDesktopManager.Localizations
{
    public class TranslationErrorItem : IComparable
    {
        private string m_ControlName;
        private string m_DefaultText;
        public TranslationErrorItem(string controlName, string defaultText)
        {
            this.ControlName = controlName;
            this.DefaultText = defaultText;
            // A null or empty default text falls back to the control name, so the item still has
            // text to print.
            if (string.IsNullOrEmpty(defaultText))
            {
                this.DefaultText = controlName;
            }
        }

        public string ControlName
        {
            get { return this.m_ControlName; }
            set { this.m_ControlName = value; }
        }

        public string DefaultText
        {
            get { return this.m_DefaultText; }
            set { this.m_DefaultText = value; }
        }

        public int CompareTo(object obj)
        {
            // An exact type match is required, so an object of any other type, a subclass
            // included, yields -1.
            if (obj.GetType() != typeof(TranslationErrorItem))
            {
                return -1;
            }

            // Both comparisons use the current culture, so the sort order can change with the
            // user's locale settings.
            var res = String.Compare(this.ControlName, ((TranslationErrorItem)obj).ControlName, StringComparison.CurrentCulture);
            if (res != 0)
            {
                return res;
            }
            else
            {
                return String.Compare(this.DefaultText, ((TranslationErrorItem)obj).DefaultText, StringComparison.CurrentCulture);
            }
        }

        public override string ToString()
        {
            // Newlines are escaped so each item stays on one line; for example, default text "a",
            // newline, "b" prints as a tab, the name, " - " and then "a\nb" written as literal
            // characters.
            return $"\t{this.ControlName} - {this.DefaultText.Replace("\n", "\\n")}";
        }
    }
}
