/*
 * Turns a numeric password score into a quality band, then maps a band to a display colour or a
 * localized label. GetQuality is the single place where scores become bands; the int overloads of
 * GetQualityColor and GetQualityText run it first and then delegate to the band overloads. Scores
 * 1 and 2 are reserved codes for popular and forbidden passwords rather than strength points.
 * Negative scores mean no rating, and every other score falls into 20-point bands, with anything
 * at or above 100 treated as Perfect.
 */
using System.Drawing;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Managers
{
	public static class PasswordStrengthManager
	{
	    static public PasswordQualityEstimator GetQuality(int score)
	    {
	        // This runs before the clamp and band tests, so any negative value gives None, which
	        // renders as transparent with an empty label.
	        if (score < 0)
	        {
	            return PasswordQualityEstimator.None;
	        }

	        // The reserved codes take priority over banding: without these checks a score of 1 or
	        // 2 would land in VeryWeak, while 0 still falls through to VeryWeak.
	        if (score == 1)
	        {
	            return PasswordQualityEstimator.PopularPassword;
	        }

	        if (score == 2)
	        {
	            return PasswordQualityEstimator.Forbidden;
	        }


	        // Clamping lets 100 or more, for example 250, pass every bounded band test and reach
	        // Perfect at the end.
	        if (score > 100)
	        {
	            score = 100;
	        }

	        // Worked example: 45 fails the 0–19 and 20–39 tests and matches 40–59, giving Good; 99
	        // gives VeryStrong; 100 falls through every branch to Perfect.
	        if (score >= 0 && score < 20)
	        {
	            return PasswordQualityEstimator.VeryWeak;
	        }
	        else if (score >= 20 && score < 40)
	        {
	            return PasswordQualityEstimator.Weak;
	        }
	        else if (score >= 40 && score < 60)
	        {
	            return PasswordQualityEstimator.Good;
	        }
	        else if (score >= 60 && score < 80)
	        {
	            return PasswordQualityEstimator.Strong;
	        }
	        else if (score >= 80 && score < 100)
	        {
	            return PasswordQualityEstimator.VeryStrong;
	        }

	        return PasswordQualityEstimator.Perfect;
	    }

	    static public Color GetQualityColor(int score)
	    {
	        return GetQualityColor(GetQuality(score));
	    }

	    /// <summary>
	    /// Strong and Perfect share DarkGreen, and VeryStrong uses the custom dark green (0, 102,
	    /// 0); None and any unlisted enum value give Transparent.
	    /// </summary>
	    static public Color GetQualityColor(PasswordQualityEstimator passwordQuality)
	    {
	        switch (passwordQuality)
	        {
	            case PasswordQualityEstimator.None:
	            {
	                return Color.Transparent;
	            }
	            case PasswordQualityEstimator.Forbidden:
	            {
	                return Color.Black;
	            }
	            case PasswordQualityEstimator.Good:
	            {
	                return Color.LimeGreen;
	            }
	            case PasswordQualityEstimator.Perfect:
	            {
	                return Color.DarkGreen;
	            }
	            case PasswordQualityEstimator.PopularPassword:
	            {
	                return Color.DodgerBlue;
	            }
	            case PasswordQualityEstimator.Strong:
	            {
	                return Color.DarkGreen;
	            }
	            case PasswordQualityEstimator.VeryStrong:
	            {
	                return Color.FromArgb(0, 102, 0);
	            }
	            case PasswordQualityEstimator.VeryWeak:
	            {
	                return Color.Orange;
	            }
	            case PasswordQualityEstimator.Weak:
	            {
	                return Color.Red;
	            }
	            default:
	            {
	                return Color.Transparent;
	            }
	        }
	    }

	    static public string GetQualityText(int score)
	    {
	        return GetQualityText(GetQuality(score));
	    }

	    /// <summary>
	    /// None and any unlisted value yield an empty string; every other band reads its text from
	    /// BusinessResources, so wording changes belong there.
	    /// </summary>
	    static public string GetQualityText(PasswordQualityEstimator passwordQuality)
	    {
	        switch (passwordQuality)
	        {
	            case PasswordQualityEstimator.None:
	            {
	                return string.Empty;
	            }
	            case PasswordQualityEstimator.Forbidden:
	            {
	                return BusinessResources.PasswordQualityEstimator_Forbidden;
	            }
	            case PasswordQualityEstimator.Good:
	            {
	                return BusinessResources.PasswordQualityEstimator_Good;
	            }
	            case PasswordQualityEstimator.Perfect:
	            {
	                return BusinessResources.PasswordQualityEstimator_Perfect;
	            }
	            case PasswordQualityEstimator.PopularPassword:
	            {
	                return BusinessResources.PasswordQualityEstimator_PopularPassword;
	            }
	            case PasswordQualityEstimator.Strong:
	            {
	                return BusinessResources.PasswordQualityEstimator_Strong;
	            }
	            case PasswordQualityEstimator.VeryStrong:
	            {
	                return BusinessResources.PasswordQualityEstimator_VeryStrong;
	            }
	            case PasswordQualityEstimator.VeryWeak:
	            {
	                return BusinessResources.PasswordQualityEstimator_VeryWeak;
	            }
	            case PasswordQualityEstimator.Weak:
	            {
	                return BusinessResources.PasswordQualityEstimator_Weak;
	            }
	            default:
	            {
	                return string.Empty;
	            }
	        }
	    }
    }
}
