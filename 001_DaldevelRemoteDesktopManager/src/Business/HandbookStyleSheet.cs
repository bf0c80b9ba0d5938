/*
 * Holds a named style sheet whose text is kept in Data. Each instance gets a new GUID string as
 * its ID. The Data setter normalizes line endings as the value is assigned.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
	using System;
	using System.ComponentModel;
	using System.Runtime;
    using Daldevel.RemoteDesktopManager.Business.Attributes;
	
	[AngularModelGeneratorAttribute()]
	public class HandbookStyleSheet
	{
		private string data;
		private string iD;
		private string name;
		
		public HandbookStyleSheet()
		{
			this.ID = Guid.NewGuid().ToString();
		}

        [DefaultValue("")]
		public string Data
        {
            get
            {
                return this.data;
            }

            // Converts bare "\n" endings to "\r\n" only when the text contains no "\r\n" at all.
            // For example, "a\nb" becomes "a\r\nb", but "a\r\nb\nc" is stored unchanged because it
            // already has one CRLF. A null value is stored as null.
            set
            {
                if (value != null)
                {
                    if (!value.Contains("\r\n"))
                    {
                        if (value.Contains("\n"))
                        {
                            value = value.Replace("\n", "\r\n");
                        }
                    }
                }
                this.data = value;
            }
        }

        [DefaultValue("")]
		public string ID
        {
            get
            {
                return this.iD;
            }

            set
            {
                this.iD = value;
            }
        }


        [DefaultValue("")]
		public string Name
        {
            get
            {
                return this.name;
            }

            set
            {
                this.name = value;
            }
        }
    }
}
