/*
 * Maps a password score to a PasswordQualityEstimator, a System.Drawing colour and a text, with
 * overloads that take either the score or the quality.
 */
using System.Drawing;

namespace Daldevel.RemoteDesktopManager.Services
{
	public interface IPasswordStrengthService : IService
	{
		PasswordQualityEstimator GetQuality(int score);
		Color GetQualityColor(int score);
		Color GetQualityColor(PasswordQualityEstimator passwordQuality);
		string GetQualityText(int score);
		string GetQualityText(PasswordQualityEstimator passwordQuality);
	}
}
