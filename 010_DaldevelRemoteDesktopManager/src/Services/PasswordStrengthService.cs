/*
 * Turns a password score, or a PasswordQualityEstimator already computed, into a quality level, a
 * display colour and a text by passing each call unchanged to the static PasswordStrengthManager.
 * No state is kept here, so every result is whatever the manager returns at that moment.
 */
using Daldevel.RemoteDesktopManager.Managers;
using System.Drawing;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Pass-through to PasswordStrengthManager, registered at start as IPasswordStrengthService.
    /// </summary>
    public class PasswordStrengthService : IPasswordStrengthService
    {
        public string ServiceName => "PasswordStrengthService";

        public PasswordQualityEstimator GetQuality(int score) => PasswordStrengthManager.GetQuality(score);

        /// <summary>
        /// Colour and text each come in two overloads: one takes the raw score, the other the
        /// quality level that GetQuality returns.
        /// </summary>
        public Color GetQualityColor(int score) => PasswordStrengthManager.GetQualityColor(score);

        public Color GetQualityColor(PasswordQualityEstimator passwordQuality) => PasswordStrengthManager.GetQualityColor(passwordQuality);

        public string GetQualityText(int score) => PasswordStrengthManager.GetQualityText(score);

        public string GetQualityText(PasswordQualityEstimator passwordQuality) => PasswordStrengthManager.GetQualityText(passwordQuality);
    }
}
