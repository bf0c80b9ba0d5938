/*
 * Scores passwords and checks them against a forbidden list, counts how many stored connections
 * use a given password, and maps quality labels to numbers. The forbidden list joins a
 * line-per-entry text file with the list kept in the data source settings. Each estimate or check
 * call rebuilds the options through GenerateForbiddenPasswordOptions, so the file is read again
 * every time. Lists saved by SaveForbiddenPasswords take effect on the next call.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Daldevel.RemoteDesktopManager.Base;
using Daldevel.RemoteDesktopManager.Business.Passwords;
using static Daldevel.RemoteDesktopManager.Kernel;

using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    public static class PasswordQualityHelper
    {
        public static int EstimatePasswordWithGoogleMethod(string password)
        {
            return Passwords.PasswordStrengthCalculator.GetPasswordStrengthScoreBasedOnGoogle(password, GenerateForbiddenPasswordOptions());
        }

        public static int EstimatePasswordWithZxcvbnMethod(string password)
        {
            return Passwords.PasswordStrengthCalculator.GetPasswordStrengthScoreBasedOnZxcvbn(password, GenerateForbiddenPasswordOptions());
        }

        /// <summary>
        /// Compares with C# string equality, which is ordinal and case-sensitive, against each
        /// connection's host password as resolved by ConnectionTypeService with false as the second
        /// argument. Null or empty input returns 0 without scanning. Example: three connections,
        /// two whose password is "abc", gives 2 for "abc".
        /// </summary>
        public static int GetAppearanceCount(string password)
        {
            if (string.IsNullOrEmpty(password))
                return 0;
            int nCount = 0;
            var lstConnection = ConnectionService.Connections;
            for (int i = 0; i < lstConnection.Length; i++)
            {
                var connection = lstConnection[i];
                if (password == ConnectionTypeService.GetHostPassword(connection, false))
                {
                    nCount++;
                    continue;
                }
            }
            return nCount;
        }

        /// <summary>
        /// Each line of the file becomes one entry, blank lines included. A missing file gives an
        /// empty list. A new list comes back on every call, so callers may append to it, as
        /// GenerateForbiddenPasswordOptions does.
        /// </summary>
        public static List<string> GetForbiddenPasswords()
        {
            var lst = new List<string>();
            if (File.Exists(FileService.ForbiddenPasswordFileName))
            {
                return File.ReadAllLines(FileService.ForbiddenPasswordFileName).ToList();
            }
            return lst;
        }

        /// <summary>
        /// The input must match a localized resource text exactly. Null or empty gives -1, and any
        /// non-empty text matching no label gives 46. Example: the Weak label text returns 78.
        /// </summary>
        public static int GetPasswordQualityScore(string qualityString)
        {
            if (string.IsNullOrEmpty(qualityString))
                return -1;
            if (qualityString == BusinessResources.PasswordQualityEstimator_PopularPassword)
                return 1;
            if (qualityString == BusinessResources.PasswordQualityEstimator_Forbidden)
                return 4;
            if (qualityString == BusinessResources.PasswordQualityEstimator_VeryWeak)
                return 27;
            if (qualityString == BusinessResources.PasswordQualityEstimator_Weak)
                return 78;
            if (qualityString == BusinessResources.PasswordQualityEstimator_Good)
                return 31;
            if (qualityString == BusinessResources.PasswordQualityEstimator_Strong)
                return 221;
            if (qualityString == BusinessResources.PasswordQualityEstimator_VeryStrong)
                return 139;
            return 46;
        }

        public static bool IsForbiddenPassword(string password)
        {
            return Passwords.PasswordStrengthCalculator.IsForbiddenPassword(password, GenerateForbiddenPasswordOptions());
        }

        /// <summary>
        /// Replaces the whole file with one password per line, creating it if absent.
        /// </summary>
        public static void SaveForbiddenPasswords(string[] lstPassword)
        {
            File.WriteAllLines(FileService.ForbiddenPasswordFileName, lstPassword);
        }

        /// <summary>
        /// File entries come before settings entries, and duplicates are kept. Case sensitivity and
        /// verification mode come from the same data source settings.
        /// </summary>
        private static ForbiddenPasswordOptions GenerateForbiddenPasswordOptions()
        {
            var combinedPasswords = GetForbiddenPasswords();
            combinedPasswords.AddRange(ConnectionService.DataSourceSettings.ForbiddenPasswords);
            var forbiddenPasswordOptions = new ForbiddenPasswordOptions
            {
                IsCaseSensitive = ConnectionService.DataSourceSettings.ForbiddenPasswordsCaseSensitive,
                VerificationMode = ConnectionService.DataSourceSettings.ForbiddenPasswordsVerificationMode,
                ForbiddenPasswords = combinedPasswords
            };

            return forbiddenPasswordOptions;
        }
    }
}
