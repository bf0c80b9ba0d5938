/*
 * Keeps one static Bitwarden Vault, opened either with an API key or with a username and password,
 * and looks up its accounts by name or as an array. The username path runs Vault.Open through an
 * InvokingTask and passes two helpers. BitwardenTwoFactor sends each two-factor prompt back
 * through that same task to UIService dialogs. BitwardenSecureStorage keeps remember-me values in
 * ApplicationSettings' BitwardenRememberMeList, keyed by a hash of the username. Both initializers
 * show a loading indicator and hide it in finally; a failed open is logged, returns false and
 * leaves any earlier Vault in place.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.Hub.Clients.Serialization;
using CsvHelper;
using CsvHelper.Configuration;
using Core;
using Daldevel.Utils;
using PasswordManagerAccess.Bitwarden;
using PasswordManagerAccess.Bitwarden.Ui;
using PasswordManagerAccess.Common;
using DuoDevice = PasswordManagerAccess.Common.DuoDevice;
using static Daldevel.RemoteDesktopManager.Kernel;

namespace Daldevel.RemoteDesktopManager.Managers
{
	public static class BitwardenManager
	{
		/// <summary>
		/// The account lookups check this, so they return null rather than touch a Vault that has
		/// not been opened.
		/// </summary>
		public static bool IsInitialized => Vault != null;
		private static Vault _vault;

		public static Vault Vault
		{
			get { return _vault; }
			set { _vault = value; }
		}

		public static string GenerateRandomDeviceId()
		{
			return Vault.GenerateRandomDeviceId();
		}

		private static readonly string SecretKey = CoreResources.CoreString(34531);

		/// <summary>
		/// Each remember-me entry is stored as identifier + Separator + value encoded with
		/// SecretKey; LoadString splits on it to get the value back.
		/// </summary>
		private static readonly string Separator = "<separator>";

        #region BitwardenSecureStorage
        /// <summary>
        /// Entries are matched only by the identifier prefix given to the constructor, never by the
        /// name argument, so one instance reads and writes a single value.
        /// </summary>
        public class BitwardenSecureStorage : PasswordManagerAccess.Common.ISecureStorage
        {
	        private readonly string _identifier;

	        public BitwardenSecureStorage(string identifier)
	        {
		        _identifier = identifier;
	        }

	        /// <summary>
	        /// Scans from the front of the list and decodes the first usable matching entry;
	        /// returns null when no entry that starts with the identifier holds a value.
	        /// </summary>
	        public string LoadString(string name)
	        {
		        var items = ApplicationSettings.Instance.BitwardenRememberMeList;
		        foreach (var item in items)
		        {
			        if (item.StartsWith(_identifier))
			        {
						// For example, "id<separator>abc" splits into ["id", "abc"];
						// RemoveEmptyEntries turns an entry with an empty value into one part,
						// which the check below skips.
						var parts = item.Split(new[] { Separator }, StringSplitOptions.RemoveEmptyEntries);

				        // Only an entry that splits into exactly two parts yields a value; any
				        // other match is skipped and the search goes on.
				        if (parts.Length == 2)
					        return ObfuscationUtils.Deobfuscate(parts[1], SecretKey);
			        }
		        }

		        return null;
	        }

	        public void StoreString(string name, string value)
	        {
				var items = ApplicationSettings.Instance.BitwardenRememberMeList;
		       
				// Scans from the end, so the last matching entry is overwritten in place; a new
				// entry is appended only when none matches.
				for (var i = items.Count - 1; i >= 0; i--)
				{
					if (items[i].StartsWith(_identifier))
					{
						items[i] = _identifier + Separator + ObfuscationUtils.Obfuscate(value, SecretKey);
						return;
					}
				}

				items.Add(_identifier + Separator + ObfuscationUtils.Obfuscate(value, SecretKey));
	        }
        }
        #endregion

        #region BitwardenTwoFactor
        /// <summary>
        /// Every prompt runs inside _invokingTask.InvokeAndWait and blocks until the dialog code
        /// finishes; results leave the lambdas through captured locals.
        /// </summary>
        public class BitwardenTwoFactor : IUi, IDuoUi
	    {
		    private readonly InvokingTask _invokingTask;

		    public BitwardenTwoFactor(InvokingTask invokingTask)
		    {
			    _invokingTask = invokingTask;
		    }
		    
		    public DuoChoice ChooseDuoFactor(DuoDevice[] devices)
		    {
			    // Stays null when the user cancels the Duo dialog, and that null is what the
			    // library receives.
			    DuoChoice result = null;

			    _invokingTask.InvokeAndWait(() =>
				    {
					    var duoResult = Kernel.UIService.ShowPasswordManagerAccessDuo2FA(devices, true, true, true);

					    if (!duoResult.Canceled)
					    {
						    result = new DuoChoice(duoResult.DuoDevice, duoResult.DuoFactor, duoResult.Remember);
					    }
				    }
			    );
				
				return result;
		    }

		    public MfaMethod ChooseMfaMethod(MfaMethod[] availableMethods)
		    {
			    MfaMethod result = 0;

			    _invokingTask.InvokeAndWait(() =>
					    {
						    result = Kernel.UIService.SelectBitwardenMfaMethod(availableMethods);

					    }
			    );

				return result;
		    }

		    public void Close()
		    {
                // Nothing to close on Android
		    }

		    public string ProvideDuoPasscode(DuoDevice device)
		    {
			    // The remember toggle is hidden and only the code is returned, so any remember
			    // choice is dropped.
			    return ProvidePasscode(PasswordManagerAccessTwoFactorMode.DuoMobileApp, false).Code;
		    }

		    public Passcode ProvideEmailPasscode(string emailHint)
		    {
			    return ProvidePasscode(PasswordManagerAccessTwoFactorMode.Email, true);
		    }

		    public Passcode ProvideGoogleAuthPasscode()
		    {
			    return ProvidePasscode(PasswordManagerAccessTwoFactorMode.AuthenticatorApp);
		    }

		    public Passcode ProvideYubiKeyPasscode()
		    {
			    return ProvidePasscode(PasswordManagerAccessTwoFactorMode.YubiKey);
		    }

		    public void UpdateDuoStatus(PasswordManagerAccess.Common.DuoStatus status, string text)
		    {
                // Nothing to show on android
		    }

		    /// <summary>
		    /// On cancel the result is Passcode("", false), because the locals keep their initial
		    /// values.
		    /// </summary>
		    private Passcode ProvidePasscode(PasswordManagerAccessTwoFactorMode mode, bool rememberVisible = true)
		    {
			    string passCode = string.Empty;
			    var remember = false;

			    _invokingTask.InvokeAndWait(() =>
				    {
					    IPasscodeResult result = Kernel.UIService.ShowPasswordManagementTwoFactorLogin(mode, rememberVisible);

					    if (!result.Canceled)
					    {
						    passCode = result.Result;
						    remember = result.Remember;
					    }
				    }
			    );

			    return new Passcode(passCode, remember);
		    }
	    }
	    #endregion

		/// <summary>
		/// Linear search with an exact string comparison; the first account whose Name matches
		/// wins, and null comes back when there is none or Vault is unset.
		/// </summary>
		public static PasswordManagerAccess.Bitwarden.Account GetAccount(string name)
        {
            if (IsInitialized)
            {
                foreach (var account in Vault.Accounts)
                {
                    if (account.Name == name)
                        return account;
                }
            }

            return null;
        }

        public static PasswordManagerAccess.Bitwarden.Account[] GetAccounts()
        {
            if (IsInitialized)
            {
                return Vault.Accounts;
            }

            return null;
        }

		public static bool InitializeAPIKey(string clientId, string clientSecret, string password, string customUrl = "")
        {
			UIService.ShowLoading(MsgResources.LoadingAccountList);

            try
            {
				// This path gives no two-factor UI or secure storage to Vault.Open; the device id
				// comes from settings.
				Vault = Vault.Open(new ClientInfoCliApi(clientId, clientSecret, password, ApplicationSettings.Instance.BitwardenDeviceId), customUrl);
				return true;
            }
            catch (Exception e)
            {
                LogManager.LogError(e);
                return false;
            }
            finally
            {
				// Runs in finally, so the indicator is cleared after both success and failure.
				UIService.HideLoading();
            }
        }
       
        /// <summary>
        /// Initialize BitwardenManger using username and password
        /// </summary>
        public static bool InitializeBrowser(string username, string password, string customUrl = "")
        {
			UIService.ShowLoading(MsgResources.LoadingAccountList);

			try
            {
                // The same task is handed to BitwardenTwoFactor, so the prompts raised during
                // Vault.Open are invoked through the task that runs it.
                var invokingTask = new InvokingTask();

                var result = invokingTask.RunAndWait(() =>
                {
                    try
                    {
                        // The username hash serves as the storage identifier, which keeps
                        // remember-me entries separate for each user.
                        var hashUserName = UnsafeEncryptionUtils.CreateSHAHash(username);
                        Vault = Vault.Open(new ClientInfoBrowser(username, password, ApplicationSettings.Instance.BitwardenDeviceId), customUrl, new BitwardenTwoFactor(invokingTask), new BitwardenSecureStorage(hashUserName));
                        return true;
                    }
                    catch (Exception e)
                    {
                        // Errors from opening are caught inside the task and become false; the
                        // outer try has only finally, so exceptions thrown by RunAndWait itself
                        // still propagate after the indicator is hidden.
                        LogManager.LogError(e);
                        return false;
                    }
                });
                
                return result;
            }
            finally
            {
				UIService.HideLoading();
            }
        }
    }
}
