using System.ComponentModel;
using System.Windows;

namespace C1.Silverlight.FlexGrid
{
    // base class for events that pass row/column and grid panel information
    public class CellRangeEventArgs : CancelEventArgs
    {
        // ** ctor
        public CellRangeEventArgs(GridPanel panel, CellRange range)  
        {
            // Row and Column read from this range; the panel tells which grid part the event came
            // from.
            _panel = panel;
            _range = range;
        }

        // ** object moel

        //  the panel in which this event occurred
        public GridPanel Panel { get { return _panel; } }

        // the cell type in which this event occurred
        public CellType CellType { get { return _panel.CellType; } }

        // the range affected by this event
        public CellRange CellRange { get { return _range; } }

        // the row affected by this event (don't project CellRange, this messes the designer up)
        public int Row { get { return _range.Row; } }

        // the column affected by this event (don't project CellRange, this messes the designer up)
        public int Column { get { return _range.Column; } }

        // ** fields
        private CellRange _range;
        private GridPanel _panel;
    }

    // event that adds editor to the CellEventArgs
    public class CellEditEventArgs: CellRangeEventArgs
    {
        public CellEditEventArgs(GridPanel panel, CellRange range, FrameworkElement editor, bool cancelEdits) :
            base(panel, range)
        {
            // Editor is null for BeginningEdit, which is raised before the editor exists.
            _editor = editor;
            // Set when ending an edit that will revert values, whether the user cancelled it or
            // the range was no longer valid.
            _cancelEdits = cancelEdits;
        }

        // returns true if edits should be cancelled
        public bool CancelEdits { get { return _cancelEdits; } }

        // gets a reference to the current editor while editing
        public FrameworkElement Editor { get { return _editor; } internal set { _editor = value; } }

        // ** fields
        private FrameworkElement _editor;
        private bool _cancelEdits;
    }

    // event args used in Aggregate.Custom 
    public class CustomAggregateEventArgs : CellRangeEventArgs
    {
        /// <summary>
        /// Handlers compute Result over the given range for a custom aggregate.
        /// </summary>
        public CustomAggregateEventArgs(GridPanel panel, CellRange range) :
            base(panel, range)
        {
        }

        // gets or sets the result of the custom aggregate
        public decimal Result { get; set; }
    }
}
