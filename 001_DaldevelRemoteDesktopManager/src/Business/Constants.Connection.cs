namespace Daldevel.RemoteDesktopManager.Business
{
    public static partial class Constants
    {
        /// <summary>
        /// The sortable date and time pattern ("s": 2020-01-31T13:45:00) that an entry's dates are
        /// written in.
        /// </summary>
        public const string DEFAULT_DATE_TIME_SORTABLE_FORMAT = "s";

        /// <summary>
        /// The user shortcuts of a connection string (the user's id and pseudonym), in the form the
        /// parser gives and in the form kept in the entry's user data.
        /// </summary>
        public const string DALDEVEL_USER_ID_SHORTCUT_COMPLETE = "$DALDEVEL_USER_ID$";
        public const string DALDEVEL_USER_ID_SHORTCUT_COMPLETE_IN_USE = "$DALDEVEL_USER_ID_IN_USE$";
        public const string DALDEVEL_USER_PSEUDO_SHORTCUT_COMPLETE = "$DALDEVEL_USER_PSEUDO$";
        public const string DALDEVEL_USER_PSEUDO_SHORTCUT_COMPLETE_IN_USE = "$DALDEVEL_USER_PSEUDO_IN_USE$";

        /// <summary>
        /// The number of sync timer ticks after which the synchronizers run again.
        /// </summary>
        public const int SYNCSCHEMATICKCONST = 60;
    }
}
