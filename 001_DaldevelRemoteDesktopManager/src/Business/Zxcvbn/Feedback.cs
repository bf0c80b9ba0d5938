/*
 * Enumerations for password feedback: suggestions shown to the user, warnings about weak patterns,
 * and the language a message is given in.
 */
namespace Daldevel.RemoteDesktopManager.Business.Zxcvbn
{
	/// <summary>
	/// Default is the first member and so has value 0, which means an uninitialised Suggestion
	/// field reads as Default.
	/// </summary>
	public enum Suggestion
	{
		Default,
		AddAnotherWordOrTwo,
		UseLongerKeyboardPattern,
		AvoidRepeatedWordsAndChars,
		AvoidSequences,
		AvoidYearsAssociatedYou,
		AvoidDatesYearsAssociatedYou,
		CapsDontHelp,
		AllCapsEasy,
		ReversedWordEasy,
		PredictableSubstitutionsEasy,
		Empty
	}

	public enum Translation
	{
		English,
		German,
		France,
	}

	/// <summary>
	/// As in Suggestion, Default is value 0 and Empty is the last member.
	/// </summary>
	public enum Warning
	{
		Default,
		StraightRow,
		ShortKeyboardPatterns,
		RepeatsLikeAaaEasy,
		RepeatsLikeAbcSlighterHarder,
		SequenceAbcEasy,
		RecentYearsEasy,
		DatesEasy,
		Top10Passwords,
		Top100Passwords,
		CommonPasswords,
		SimilarCommonPasswords,
		WordEasy,
		NameSurnamesEasy,
		CommonNameSurnamesEasy,
		Empty
	}
}
