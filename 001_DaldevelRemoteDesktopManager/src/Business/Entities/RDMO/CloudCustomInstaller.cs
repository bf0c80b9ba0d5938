/*
 * Pairs an RDMOCustomInstaller with a string Data field; the installer property carries an
 * EmptyObjectDefaultValue attribute, and the constructor sets neither.
 */
using System;

namespace Daldevel.RemoteDesktopManager.Business.Entities.RDMO
{
	[AngularModelGenerator]
    public class CloudCustomInstaller
    {
        public CloudCustomInstaller()
        {
        }

		[EmptyObjectDefaultValue()]
		public RDMOCustomInstaller CustomInstaller
        {
			get;
			set;
        }

        public String Data
        {
            get;
            set;
        }
    }
}
