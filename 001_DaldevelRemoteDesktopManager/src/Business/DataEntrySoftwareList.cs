/*
 * Carries two lists of strings, one of languages and one of software names. The constructor
 * creates neither list, so both read as null until they are assigned.
 */
using System.Collections.Generic;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class DataEntrySoftwareList
    {
        List<string> _languageList;
        List<string> _softwareList;

        public DataEntrySoftwareList()
        {
        }

        public List<string> Languages
        {
            get { return _languageList; }
            set { _languageList = value; }
        }

        public List<string> Softwares
        {
            get { return _softwareList; }
            set { _softwareList = value; }
        }
    }
}
