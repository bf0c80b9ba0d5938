/*
 * Holds the outcome of running a report: the report descriptor, the produced content and the
 * parameter info. All three are set once in the constructor through private setters. Title reads
 * through to the descriptor, so a result built with a null report throws when its title is read.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// Currently carries no data; it serves as a placeholder type for report parameters.
    /// </summary>
    public class ReportParameterInfo
    {
        public ReportParameterInfo() {}
    }

    public class ReportResult
    {
        private string _content;
        private ReportParameterInfo _parameters;
        private ReportDescriptor _report;

        public ReportResult(ReportDescriptor report, string content, ReportParameterInfo parameters)
        {
            this.Report = report;
            this.Content = content;
            this.Parameters = parameters;
        }

        public string Content
        {
            get { return _content; }

            private set
            {
                _content = value;
            }
        }

        public ReportParameterInfo Parameters
        {
            get { return _parameters; }

            private set
            {
                _parameters = value;
            }
        }

        public ReportDescriptor Report
        {
            get { return _report; }

            private set
            {
                _report = value;
            }
        }

        public string Title
        {
            // Not stored; it is read from the descriptor on each access.
            get { return this.Report.Title; }
        }
    }
}
