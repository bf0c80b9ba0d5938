using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Properties;

#if __ANDROID__
using Services.Android;
#endif

// ReSharper disable once CheckNamespace
namespace Daldevel.RemoteDesktopManager.Managers;
using static Daldevel.RemoteDesktopManager.Kernel;
using global::RemoteDesktopManager.Business.Shared.Managers;

public static class CertificateManager
{
    // Supported certificate file extensions
    public static string[] SupportedCertificateExtension = { ".pfx" };

    public static X509Certificate2? FindCertificate(string thumbprint)
    {
        var certificates = GetCertificates();

        foreach (var certificate in certificates)
        {
            if (string.Equals(certificate.Thumbprint, thumbprint, StringComparison.CurrentCultureIgnoreCase))
            {
                return certificate;
            }
        }

        return null;
    }

    public static string GenerateSSLCertificateCannotBeVerifiedString(X509Certificate certificate, bool showDetails)
    {
        string strMessage =
            $"{Properties.MsgResources.TheIdentityOfXCanNotBeVerifiedByZ}{Environment.NewLine}{Environment.NewLine}";

        X509Certificate2 cert2 = new X509Certificate2(certificate);

        strMessage = string.Format(strMessage, cert2.GetNameInfo(X509NameType.SimpleName, false), ApplicationService.ApplicationName);

        if (showDetails)
        {
            // We can shown the certificate detail
            strMessage += GenerateX509CertificateInformationString(cert2);
        }

        return strMessage;
    }

    public static string GenerateX509CertificateInformationString(X509Certificate2 certificate2)
    {
        return $"{string.Empty}{string.Format("Issue for: {0}{1}", certificate2.GetNameInfo(X509NameType.SimpleName, false), Environment.NewLine)}" +
               $"{string.Format("Issued by: {0}{1}", certificate2.GetNameInfo(X509NameType.SimpleName, true), Environment.NewLine)}" +
               $"{string.Format("Expire at: {0}{1}", certificate2.GetExpirationDateString(), Environment.NewLine)}{Environment.NewLine}{Environment.NewLine}" +
               "------------------------------------------------------------------------------------------------" +
               $"{Environment.NewLine}Subject:{Environment.NewLine}{certificate2.Subject}{Environment.NewLine}{Environment.NewLine}" +
               "------------------------------------------------------------------------------------------------" +
               $"{Environment.NewLine}Issuer:{Environment.NewLine}{certificate2.Issuer}{Environment.NewLine}{Environment.NewLine}" +
               "------------------------------------------------------------------------------------------------" +
               $"{Environment.NewLine}Version: {Environment.NewLine}{certificate2.Version}{Environment.NewLine}{Environment.NewLine}" +
               $"{string.Format("Valid from: {0}{1}", certificate2.NotBefore, Environment.NewLine)}" +
               $"{string.Format("Valid to: {0}{1}", certificate2.NotAfter, Environment.NewLine)}" +
               $"{Environment.NewLine}------------------------------------------------------------------------------------------------" +
               $"{Environment.NewLine}Thumbprint: {Environment.NewLine}{certificate2.Thumbprint}{Environment.NewLine}{Environment.NewLine}" +
               "------------------------------------------------------------------------------------------------" +
               $"{Environment.NewLine}Serial Number: {Environment.NewLine}{certificate2.SerialNumber}{Environment.NewLine}{Environment.NewLine}" +
               "------------------------------------------------------------------------------------------------" +
               $"{Environment.NewLine}Public Key: {Environment.NewLine}{certificate2.PublicKey.Oid.FriendlyName}{Environment.NewLine}{Environment.NewLine}" +
               "------------------------------------------------------------------------------------------------" +
               $"{Environment.NewLine}Public Key Format: {Environment.NewLine}{certificate2.PublicKey.EncodedKeyValue.Format(false)}{Environment.NewLine}{Environment.NewLine}" +
               "------------------------------------------------------------------------------------------------" +
               $"{Environment.NewLine}Raw Data Length: {Environment.NewLine}{certificate2.RawData.Length}{Environment.NewLine}{Environment.NewLine}" +
               "------------------------------------------------------------------------------------------------" +
               $"{Environment.NewLine}Certificate Archived: {Environment.NewLine}{certificate2?.ToString()}{Environment.NewLine}";
    }

    public static X509Certificate2[] GetCertificates(bool removeInvalidCertificates = false)
    {
        List<X509Certificate2> certificates = new List<X509Certificate2>();
        List <CertificateItem> errors = new List< CertificateItem>();

        foreach (var certificate in OptionManager.Options.InstalledCertificates)
        {
            try
            {
                string clearPassword = UnsafeEncryptionManager.Deobfuscate(certificate.EncryptedPassword, GetCertificateSalt());
                var importedCertificates = new X509Certificate2Collection();
                importedCertificates.Import(certificate.CertificateData, clearPassword, X509KeyStorageFlags.DefaultKeySet);

                foreach (var cert in importedCertificates)
                {
                    certificates.Add(cert);
                }
            }
            catch (Exception e)
            {
                LogManager.LogError(e);

                if (removeInvalidCertificates)
                {
	                errors.Add(certificate);
                }
            }
        }

        if (removeInvalidCertificates)
        {
            if (errors.Count > 0)
            {
                UIService.ShowErrorMessage(string.Format(MsgResources.XCertificatesCouldNotBeRecoveredAndHaveBeenRemoved, errors.Count), false);

                foreach (var error in errors)
                {
                    OptionManager.Options.InstalledCertificates.Remove(error);
                }

                OptionManager.SaveOptions(false);
                OptionManager.SaveOptionsSensitive();
            }
        }

        return certificates.ToArray();
    }

    /// <summary>
    /// Check if server x509 certificate match the ones saved in the known host file.
    /// </summary>
    /// <param name="host">Remote RDP serveur hostname</param>
    /// <param name="port">Remote RDP serveur port</param>
    /// <param name="certificate">Remote RDP serveur certificate</param>
    /// <param name="knownHostFilPath">Path for the known host file</param>
    public static bool IsCertificateTrusted(string host, string port, X509Certificate certificate, string knownHostFilPath)
    {
        if (string.IsNullOrEmpty(host) || string.IsNullOrEmpty(port) || certificate == null)
        {
            return false;
        }

        if (!File.Exists(knownHostFilPath))
        {
            return false;
        }

        var hostString = GetCertificateString(host, port, certificate);

        if (hostString == null)
        {
            return false;
        }

        try
        {
            using (StreamReader sr = File.OpenText(knownHostFilPath))
            {
                string line = string.Empty;

                while ((line = sr.ReadLine()) != null)
                {
                    if (line == hostString)
                    {
                        return true;
                    }
                }
            }
        }
        catch (Exception e)
        {
            LogManager.LogError(e);
        }

        return false;
    }

    public static void TrustCertificate(string host, string port, X509Certificate certificate, string knownHostFilePath, bool skipCertificateValidation)
    {
        if (string.IsNullOrEmpty(host) || string.IsNullOrEmpty(port) || certificate == null || string.IsNullOrEmpty(knownHostFilePath))
        {
            return;
        }

        if (skipCertificateValidation || !IsCertificateTrusted(host, port, certificate, knownHostFilePath))
        {
            var hostString = GetCertificateString(host, port, certificate);

            if (hostString == null)
            {
                return;
            }

            try
            {
                using (var sw = File.AppendText(knownHostFilePath))
                {
                    sw.WriteLine(hostString);
                }
            }
            catch (Exception e)
            {
                LogManager.LogError(e);
            }
        }
    }

    public static bool UninstallCertificate(string thumbprint)
    {
	    try
	    {
		    List<CertificateItem> certificatesRemove = new List<CertificateItem>();

		    foreach (var certificate in OptionManager.Options.InstalledCertificates)
		    {
			    string clearPassword = UnsafeEncryptionManager.Deobfuscate(certificate.EncryptedPassword,
				    GetCertificateSalt());
			    var certificates = new X509Certificate2Collection();
			    certificates.Import(certificate.CertificateData, clearPassword,
				    X509KeyStorageFlags.MachineKeySet | X509KeyStorageFlags.Exportable);

			    foreach (var cert in certificates)
			    {
				    if (string.Equals(cert.Thumbprint, thumbprint, StringComparison.CurrentCultureIgnoreCase))
				    {
					    certificatesRemove.Add(certificate);
					    break;
				    }
			    }
		    }

		    if (certificatesRemove.Count > 0)
		    {
			    foreach (var certItem in certificatesRemove)
			    {
				    OptionManager.Options.InstalledCertificates.Remove(certItem);
			    }

			    OptionManager.SaveOptions(false);
			    OptionManager.SaveOptionsSensitive();
		    }

		    return true;
	    }
	    catch (Exception e)
	    {
		    LogManager.LogError(e);
		    return false;
	    }
    }

    private static string? GetCertificateString(string host, string port, X509Certificate certificate)
    {
        try
        {
            return string.Format("{0}:{1} - {2}", host, port, certificate.GetPublicKeyString());
        }
        catch (Exception e)
        {
            LogManager.LogError(e);
        }

        return null;
    }

    private static string GetCertificateSalt()
    {
        return "CERTIFICATE_SALT_PLACEHOLDER";
    }

    #region Windows Certificate

    public static bool InstallCertificate(string path)
    {
	    try
	    {
		    string? password =
			    UIService.ShowTextFieldSheetAlert(UIResources.lblPassword, string.Empty, s => true, string.Empty, true);

		    if (password == null)
		    {
			    return false;
		    }

		    var certificates = new X509Certificate2Collection();

		    var uri = Android.Net.Uri.Parse(path);

		    Android.Net.Uri? uriFinal = null;

		    if (uri != null)
		    {
			    if (ScopedStorageHelper.FileExits(uri))
			    {
				    uriFinal = uri;
			    }
		    }

		    if (uriFinal == null)
		    {
			    return false;
		    }

		    var content = ScopedStorageHelper.ReadAllBytes(uriFinal);

		    try
		    {
			    certificates.Import(content, password, X509KeyStorageFlags.MachineKeySet | X509KeyStorageFlags.Exportable);
		    }
		    catch (CryptographicException)
		    {
			    Daldevel.Utils.Android.UIUtils.ShowToast(MsgResources.YourCertificateOrPasswordIsInvalid, Android.Widget.ToastLength.Long);
			    throw;
		    }

		    if (certificates.Count > 0)
		    {
			    foreach (var cert in certificates)
			    {
				    if (cert.HasPrivateKey == false || FindCertificate(cert.Thumbprint) != null)
				    {
					    continue;
				    }

				    CertificateItem item = new CertificateItem();
				    item.EncryptedPassword = UnsafeEncryptionManager.Obfuscate(password, GetCertificateSalt());
				    item.CertificateData = content;
				    OptionManager.Options.InstalledCertificates.Add(item);
			    }

			    OptionManager.SaveOptions(false);
			    OptionManager.SaveOptionsSensitive();
		    }

		    return true;
	    }
	    catch (Exception e)
	    {
		    LogManager.LogError(e);
		    return false;
	    }
    }

    public static bool IsCertificateHasPrivateKey(string thumbprint)
    {
	    if (string.IsNullOrEmpty(thumbprint))
	    {
		    return false;
	    }

	    var certificate = FindCertificate(thumbprint);

	    if (certificate != null)
	    {
		    return certificate.HasPrivateKey;
	    }

	    return false;
    }

    public static bool IsValidateCertificate(string thumbprint)
    {
	    if (string.IsNullOrEmpty(thumbprint))
	    {
		    return false;
	    }

	    var certificate = FindCertificate(thumbprint);

	    return certificate != null;
    }

    #endregion

    #region Certificate Generator

    public static int KeySizeToInt(CertificateKeySize value)
    {
        switch (value)
        {
            case CertificateKeySize.K1024: return 1024;
            case CertificateKeySize.K2048: return 2048;
            case CertificateKeySize.RSA3072: return 3072;
            case CertificateKeySize.K4096: return 4096;
            case CertificateKeySize.RSA6144: return 6144;
            case CertificateKeySize.K8192: return 8192;
            default: return 1024;
        }
    }

    public static void SaveToPfx(X509Certificate2 certificate, string fileName, string password)
    {
	    if (string.IsNullOrEmpty(fileName) || certificate == null)
	    {
		    return;
	    }

	    if (password == string.Empty)
	    {
		    password = null;
	    }

	    var stream = File.Create(fileName);
	    try
	    {
		    var exportByte = certificate.Export(X509ContentType.Pkcs12, password);

		    stream.Write(exportByte, 0, exportByte.Length);
		    stream.Close();
	    }
	    finally
	    {
		    stream?.Dispose();
	    }
    }

    #endregion

    public static bool ValidateDN(string distinguishedName)
    {
        try
        {
            var test = new X500DistinguishedName(distinguishedName);
            return true;
        }
        catch (CryptographicException e)
        {
            UIService.ShowValidationMessage(e.Message);
        }

        return false;
    }
}
