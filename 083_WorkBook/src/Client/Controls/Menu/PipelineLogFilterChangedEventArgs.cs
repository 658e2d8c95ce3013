/*
 * Carries a pipeline log filter's settings: a required view id plus optional resource,
 * responsible, date range, updated column and updater ids.
 */
using System;

namespace WorkBook.Client.Controls.Menu
{
    public class PipelineLogFilterChangedEventArgs : EventArgs
    {
        public int ViewId { get; set; }
        public int? ResourceId { get; set; }
        public int? ResponsibleId { get; set; }
        public DateTime? From { get; set; }
        public DateTime? To { get; set; }
        public int? UpdatedColumnId { get; set; }
        public int? UpdatedById { get; set; }
    }
}
