/*
 * Describes one open-source component as plain settable strings: its name, version, license name
 * and file, usages, notes, site, and source links, including a link and site for modified source.
 * All fields start as null and none is validated. Only DownloadLink has logic, falling back to
 * Website when no download link is stored.
 */
using System;
using System.Web;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class OpenSourceLicense
    {
        private string m_downloadLink;
        private string m_licenseFileName;
        private string m_licenseName;
        private string m_modifiedSourceLink;
        private string m_modifiedSourceSite;
        private string m_name;
        private string m_notes;
        private string m_sourceLink;
        private string m_usages;
        private string m_version;
        private string m_website;

        public string DownloadLink
        {
            // Both null and empty count as unset, so assigning an empty string makes the getter
            // return Website instead. If Website is unset too, the result is whatever Website
            // holds, possibly null.
            get { return string.IsNullOrEmpty(m_downloadLink)? this.Website : m_downloadLink; }
            set { m_downloadLink = value; }
        }

        public string LicenseFileName
        {
            get { return m_licenseFileName; }
            set { m_licenseFileName = value; }
        }

        public string LicenseName
        {
            get { return m_licenseName; }
            set { m_licenseName = value; }
        }

        public string ModifiedSourceLink
        {
            get { return m_modifiedSourceLink; }
            set { m_modifiedSourceLink = value; }
        }

        public string ModifiedSourceSite
        {
            get { return m_modifiedSourceSite; }
            set { m_modifiedSourceSite = value; }
        }

        public string Name
        {
            get { return m_name; }
            set { m_name = value; }
        }

        public string Notes
        {
            get { return m_notes; }
            set { m_notes = value; }
        }

        public string SourceLink
        {
            get { return m_sourceLink; }
            set { m_sourceLink = value; }
        }

        public string Usages
        {
            get { return m_usages; }
            set { m_usages = value; }
        }

        public string Version
        {
            get { return m_version; }
            set { m_version = value; }
        }

        /// <summary>
        /// Website also backs DownloadLink, so changing it changes DownloadLink whenever no
        /// download link is stored.
        /// </summary>
        public string Website
        {
            get { return m_website; }
            set { m_website = value; }
        }
    }
}
