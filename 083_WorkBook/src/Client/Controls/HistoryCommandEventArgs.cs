using System;

namespace WorkBook.Client.Controls
{
    /// <summary>
    /// A command of the history panel (HistoryControl.MenuCommand): search with a criteria, clear, or change the order.
    /// </summary>
    public class HistoryCommandEventArgs : EventArgs
    {
        public enum CommandTypes
        {
            Search,
            ClearAll,
            ClearUnpinned,
            ViewByDate,
            ViewByMostVisited
        }

        public CommandTypes CommandType { get; set; }

        public string SearchCriteria { get; set; }
    }
}
