/*
 * Checks that setting the localization manager's language switches the culture of the generated
 * resource classes and of the translation source, and how that source falls back when a code has
 * no entry. Both tests share the program started by the collection fixture, so the first test
 * resets the language when it finishes.
 */
using System.Globalization;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Xunit;

namespace Daldevel.RemoteDesktopManager.Tests
{
    [Collection("Program")]
    public class LocalizationTests
    {
        [Fact]
        public void LanguageSwitchAppliesToTheResourceClassesAndTheTranslationSource()
        {
            // The start initializes the manager; the test does it if that has not happened.
            if (LocalizationManager.Source == null) LocalizationManager.Initialize();
            try
            {
                LocalizationManager.CurrentLanguage = "fr-CA";
                Assert.Equal(new CultureInfo("fr-CA"), UIResources.Culture);
                Assert.Equal(new CultureInfo("fr-CA"), MsgResources.Culture);
                // No French entries are shipped: the neutral ones are read for it.
                Assert.Equal("Unable to open VPN continue", LocalizationManager.Resources.UnableToOpenVPNContinue);
                Assert.Equal("Credentials", LocalizationManager.Source.GetTranslation("lblCredentials"));
            }
            finally
            {
                // An empty language keeps fr-CA from carrying over into the other tests of the
                // shared collection.
                LocalizationManager.CurrentLanguage = string.Empty;
            }
        }

        [Fact]
        public void TranslationFallsBackByDroppingTrailingDigitsThenToTheCode()
        {
            if (LocalizationManager.Source == null) LocalizationManager.Initialize();
            var source = LocalizationManager.Source;
            // lblCredentials12 has no entry of its own; dropping the trailing 12 finds
            // lblCredentials.
            Assert.Equal("Credentials", source.GetTranslation("lblCredentials12"));
            Assert.Equal("NoSuchCode", source.GetTranslation("NoSuchCode"));
            // The null variant reports a missing code, where GetTranslation gives back the code
            // itself.
            Assert.Null(source.GetTranslationWithNull("NoSuchCode"));
        }
    }
}
