using System;

namespace WorkBook.Client.Views.Reporting
{
    /// <summary>
    /// Makes it easier to use the ReportPrinted event, by providing an eventargs implementation with useful information.
    /// </summary>
    public class ReportPrintedEventArgs : EventArgs
    {
        /// <summary>
        /// Both values are set only by the constructor, so handlers get a fixed snapshot of the
        /// print.
        /// </summary>
        public int ReportId { get; private set; }
        public ReportSideBar.PrintAction Action { get; private set; }

        public ReportPrintedEventArgs(int reportId, ReportSideBar.PrintAction action)
        {
            ReportId = reportId;
            Action = action;
        }
    }
}
