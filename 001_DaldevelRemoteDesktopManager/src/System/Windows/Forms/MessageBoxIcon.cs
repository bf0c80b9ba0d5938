namespace System.Windows.Forms
{
	/// <summary>
	/// Message box icons so shared code compiles here; the UI service picks the look.
	/// </summary>
	public enum MessageBoxIcon
	{
		Question,
		QuestionWarning
	}
}
