/*
 * Bundles the settings for one request as plain mutable properties: a URL, an application ID, a
 * certificate mode and thumbprint, safe, folder and object names, a password, and a reason with a
 * flag for prompting for it. Nothing is validated or derived, and every value is returned exactly
 * as it was set.
 */
using System;

namespace Daldevel.RemoteDesktopManager
{
    public class CyberArkAimParameter
    {
        private string m_aimUrl;
        private string m_appID;
        private CyberArkAimCertificateMode m_certificateMode;
        private string m_certificateThumbprint;
        private string m_folder;
        private string m_object;
        private string m_password;
        private bool m_promptForReason;
        private string m_reason;
        private string m_safe;

        public string AimUrl
        {
            get { return m_aimUrl; }
            set { m_aimUrl = value; }
        }

        public string AppID
        {
            get { return m_appID; }
            set { m_appID = value; }
        }

        /// <summary>
        /// Until set, this holds the default value of the CyberArkAimCertificateMode enum.
        /// </summary>
        public CyberArkAimCertificateMode CertificateMode
        {
            get { return m_certificateMode; }
            set { m_certificateMode = value; }
        }

        public string CertificateThumbprint
        {
            get { return m_certificateThumbprint; }
            set { m_certificateThumbprint = value; }
        }

        public string Folder
        {
            get { return m_folder; }
            set { m_folder = value; }
        }

        public string Object
        {
            get { return m_object; }
            set { m_object = value; }
        }

        public string Password
        {
            get { return m_password; }
            set { m_password = value; }
        }

        /// <summary>
        /// False by default, and stored independently of the reason property, which it neither
        /// fills nor clears.
        /// </summary>
        public bool PromptForReason
        {
            get { return m_promptForReason; }
            set { m_promptForReason = value; }
        }

        /// <summary>
        /// The lowercase name is the public member name, so any caller that binds to it depends on
        /// this spelling.
        /// </summary>
        public string reason
        {
            get { return m_reason; }
            set { m_reason = value; }
        }

        public string Safe
        {
            get { return m_safe; }
            set { m_safe = value; }
        }

    }
}
