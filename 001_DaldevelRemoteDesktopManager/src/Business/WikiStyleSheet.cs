/*
 * Serializable style-sheet record with a generated ID, a name, and text data whose setter turns
 * escaped line breaks into real ones.
 */
using System;
using System.ComponentModel;
using System.Linq;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class WikiStyleSheet
    {
        private string _data;
        private string _id;
        private string _name;

        public WikiStyleSheet()
        {
            // Each new instance gets a fresh GUID string as its ID, and any later ID assignment
            // replaces it.
            this.ID = Guid.NewGuid().ToString();
        }

        [DefaultValue("")]
        public string Data
        {
            get
            {
                return _data;
            }
            set
            {
                if (value != null)
                {
                    // Escapes are converted only when the text has no real newline. For example,
                    // a\nb written with a backslash and n becomes a, newline, b. Text that already
                    // holds a newline is stored unchanged, literal sequences included, and null is
                    // stored as is.
                    if (!value.Contains("\n"))
                    {
                        if (value.Contains("\\n"))
                        {
                            value = value.Replace("\\n", "\n");
                        }
                    }
                }
                _data = value;
            }
        }

        [DefaultValue("")]
        public string ID
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }

        [DefaultValue("")]
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }
    }
}
