/*
 * Holds one port-forwarding rule as serializable data and renders it as a colon-separated string
 * through ToString. The parameterless constructor blanks the strings. The other two set the
 * endpoints and mode, and the six-argument one adds a description.
 */
using System;
using System.ComponentModel;
using System.Globalization;

namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable]
    [AngularModelGenerator]
    public class PortForward
    {
        public PortForward()
        {
            this.Destination = string.Empty;
            this.Source = string.Empty;
            this.ID = string.Empty;
        }

        /// <summary>
        /// Does not chain to the parameterless constructor, so ID stays null here. Description also
        /// stays null unless the six-argument overload sets it.
        /// </summary>
        public PortForward(string source, int sourcePort, string destination, int destinationPort, PortForwardMode mode)
        {
            this.Source = source;
            this.SourcePort = sourcePort;
            this.Destination = destination;
            this.DestinationPort = destinationPort;
            this.Mode = mode;
        }

        public PortForward(string source, int sourcePort, string destination, int destinationPort, PortForwardMode mode, string description)
            : this(source, sourcePort, destination, destinationPort, mode)
        {
            this.Description = description;
        }


        [DefaultValue("")]
        public string Destination { get; set; }
        [DefaultValue(0)]
        public int DestinationPort { get; set; }
        [DefaultValue("")]
        public string Description { get; set; }
        [DefaultValue("")]
        public string ID { get; set; }
        [DefaultValue(PortForwardMode.Local)]
        public PortForwardMode Mode { get; set; }
        [DefaultValue("")]
        public string Source { get; set; }
        [DefaultValue(0)]
        public int SourcePort { get; set; }



        public override string ToString()
        {

            // A SourcePort of zero or less yields an empty string before the mode is even checked.
            if (SourcePort < 1) return string.Empty;
            // Dynamic mode needs only the source side: Source "" and SourcePort 1080 give ":1080".
            if (Mode == PortForwardMode.Dynamic) return Source + @":" + SourcePort.ToString(CultureInfo.InvariantCulture);
            if (string.IsNullOrEmpty(Destination) || DestinationPort < 1) return string.Empty;
            // Without a source host the result has three parts: SourcePort 8080, Destination "db"
            // and DestinationPort 5432 give "8080:db:5432".
            if (string.IsNullOrEmpty(Source))
            {
                return SourcePort.ToString(CultureInfo.InvariantCulture) + @":" + Destination + @":" + DestinationPort;
            }
            return Source + @":" + SourcePort.ToString(CultureInfo.InvariantCulture) + @":" + Destination + @":" + DestinationPort;

        }

    }
}
