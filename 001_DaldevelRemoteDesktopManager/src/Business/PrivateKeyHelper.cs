/*
 * Supplies SSH private key text and its passphrase on Android. GetPrivateKeyData returns the key
 * either inline or read from a file path or a content URI. GetPassPhrase then prompts the user
 * until the KeyConverter accepts the entered passphrase for that key text, or until the user
 * cancels.
 */
using System;
using Android.Net;
using Daldevel.Protocols;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.Utils.Android;
using System.IO;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class PrivateKeyHelper
    {
        /// <summary>
        /// Returns null for key types other than Data and File, for a file that cannot be found,
        /// and for any exception. Exceptions are logged silently, so callers see only the null
        /// result.
        /// </summary>
        public static string GetPrivateKeyData(PrivateKeyType privateKeyType, string privateKeyData, string privateKeyFileName)
        {
            try
            {
                switch (privateKeyType)
                {
                    case PrivateKeyType.Data:
                        return privateKeyData;
                    case PrivateKeyType.File:
                        {
                            // The name is parsed as a URI before any check, because it may be a
                            // scoped-storage content URI rather than a file path.
                            var uri = Android.Net.Uri.Parse(privateKeyFileName);

                            string data = null;

                            // A real file path takes priority; the URI route is tried only when no
                            // such file exists.
                            if (File.Exists(privateKeyFileName))
                            {
                                data = File.ReadAllText(privateKeyFileName);
                            }
                            else if (uri != null)
                            {
                                // A URI that points to nothing ends the lookup with null.
                                if (!ScopedStorageHelper.FileExits(uri))
                                    return null;

                                data = ScopedStorageHelper.ReadAllTextFromUri(uri);
                            }

                            return data;
                        }
                }
            }
            catch (Exception e)
            {
                // Read or parse failures are logged without a user message, and the method then
                // falls through to return null.
                LogManager.LogSilentError(e);
            }

            return null;
        }

        /// <summary>
        /// Returns null for empty key data or when the user cancels a prompt. Otherwise it returns
        /// the first passphrase the KeyConverter accepts.
        /// </summary>
        public static SecretString GetPassPhrase(string keyTitle, string privateKeyData)
        {
            if (string.IsNullOrEmpty(privateKeyData))
                return null;

            SecretString secureString = null;

            if (Kernel.UIService.ShowSecureValuePromptDialog(keyTitle, MsgResources.PleaseEnterThePassphrase, out secureString) != Android.App.Result.Ok)
                return null;

            var converter = new KeyConverter();
            // Set is used only as a check here: a Success code means the passphrase opens this
            // key.
            CompletionCode r = converter.Set(privateKeyData, secureString);

            // The invalid-passphrase toast appears only after the first wrong entry, not on later
            // retries.
            if (r != CompletionCode.Success)
                UIUtils.ShowToast(UIResources.lblThePassphraseIsInvalid);

            // Keeps prompting until a passphrase works; the only other way out is cancelling a
            // dialog, which returns null.
            while (r != CompletionCode.Success)
            {
                if (Kernel.UIService.ShowSecureValuePromptDialog(keyTitle, MsgResources.PleaseEnterThePassphrase, out secureString) != Android.App.Result.Ok)
                    return null;

                r = converter.Set(privateKeyData, secureString);
            }

            return secureString;
        }
    }
}
