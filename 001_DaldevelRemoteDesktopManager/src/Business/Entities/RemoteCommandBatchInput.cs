/*
 * Groups command names and command inputs with a shared connection context for one batch request.
 * Both lists start empty rather than null, and the ShouldSerialize methods leave a list out of the
 * XML when it is null or has no items.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    [Serializable]
    [System.Xml.Serialization.XmlSerializerAssembly("Core.XmlSerializers")]
    public class RemoteCommandBatchInput
    {
        public RemoteCommandBatchInput()
        {
            this.CommandNames = new List<String>();
            this.CommandInputs = new List<RemoteCommandInput>();
            this.ConnectionContext = String.Empty;
        }

        [DefaultValue("")]
        public String ConnectionContext { get; set; }

        public List<RemoteCommandInput> CommandInputs { get; set; }
        public List<String> CommandNames { get; set; }

        public Boolean ShouldSerializeCommandInputs() => (this.CommandInputs?.Count ?? 0) > 0;
        public Boolean ShouldSerializeCommandNames() => (this.CommandNames?.Count ?? 0) > 0;
    }
}
