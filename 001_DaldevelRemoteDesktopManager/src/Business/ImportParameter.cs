/*
 * Holds the options for an import: what to do with duplicates, whether to save to the data source
 * automatically, how to handle missing rights, and whether deleted entries are brought back. It
 * only stores values and has no logic.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
    public class ImportParameter
    {
        private bool automaticallySaveToDataSource;
        private DuplicateAction duplicationAction;
        private MissingRightsAction missingRightsAction;

        /// <summary>
        /// The constructors fall back to different rights actions: this one sets Skip, while the
        /// other one uses SkipAll when its last argument is left out. Neither constructor sets
        /// IsResurrection, so it starts false.
        /// </summary>
        public ImportParameter()
        {
            this.DuplicationAction = DuplicateAction.Cancel;
            this.AutomaticallySaveToDataSource = true;
            this.MissingRightsAction = MissingRightsAction.Skip;
        }

        /// <summary>
        /// automaticallySaveToDataSource has no default here and must be passed by the caller,
        /// unlike in the parameterless constructor, where it is true.
        /// </summary>
        public ImportParameter(DuplicateAction duplicateAction, bool automaticallySaveToDataSource, MissingRightsAction missingRightsAction = MissingRightsAction.SkipAll)
        {
            this.DuplicationAction = duplicateAction;
            this.AutomaticallySaveToDataSource = automaticallySaveToDataSource;
            this.MissingRightsAction = missingRightsAction;
        }

        public bool AutomaticallySaveToDataSource
        {
            get
            {
                return this.automaticallySaveToDataSource;
            }
            set
            {
                this.automaticallySaveToDataSource = value;
            }
        }

        public DuplicateAction DuplicationAction
        {
            get
            {
                return this.duplicationAction;
            }
            set
            {
                this.duplicationAction = value;
            }
        }

        /// <summary>Whether the import brings back entries that were deleted.</summary>
        public bool IsResurrection { get; set; }

        public MissingRightsAction MissingRightsAction
        {
            get
            {
                return this.missingRightsAction;
            }
            set
            {
                this.missingRightsAction = value;
            }
        }
    }
}
