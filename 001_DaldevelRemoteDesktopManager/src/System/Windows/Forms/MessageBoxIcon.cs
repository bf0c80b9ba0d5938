namespace System.Windows.Forms
{
    /// <summary>
    /// The icon a confirmation message shows.
    /// </summary>
    public enum MessageBoxIcon
    {
        Question,
        QuestionWarning
    }
}
