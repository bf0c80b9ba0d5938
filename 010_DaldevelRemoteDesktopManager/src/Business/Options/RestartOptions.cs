/*
 * Snapshots the current data source location into an XML-serializable object whose ToString gives
 * its serialized text.
 */
using System;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Business.Options
{
    [Serializable]
    [XmlSerializerAssembly("RemoteDesktopManager.Core.XmlSerializers")]
    public class RestartOptions
    {
        // Constructeur
        public RestartOptions()
        {
            DataSourceLocation = OptionManager.Options.DataSourceLocation;
        }

        /// <summary>
        /// Each access builds a new instance, reading OptionManager.Options at that moment.
        /// </summary>
        public static RestartOptions Current => new RestartOptions

        {

        };

        public DataSourceLocation DataSourceLocation { get; set; }

        public override string ToString() => SerializationManager.SaveObjectToString(this);
    }
}
