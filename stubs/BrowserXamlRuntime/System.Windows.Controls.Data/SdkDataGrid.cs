// Stand-in for the browser-hosted XAML runtime's SDK DataGrid members that WPF's DataGrid lacks: the CellEditEnded
// event (raised after a cell edit has been committed or cancelled, with its column, row and edit action), likewise
// RowEditEnded for a row edit, and the
// OnTextInputStart hook (text input before it reaches the grid). The class derives from WPF's DataGrid; a
// project that uses these members names it `DataGrid` through a project-level using alias.
using System.Windows.Input;
using System.Windows.Threading;

namespace System.Windows.Controls
{
    public class DataGridCellEditEndedEventArgs : EventArgs
    {
        public DataGridCellEditEndedEventArgs(DataGridColumn column, DataGridRow row, DataGridEditAction editAction)
        {
            Column = column;
            Row = row;
            EditAction = editAction;
        }

        public DataGridColumn Column { get; private set; }

        public DataGridRow Row { get; private set; }

        public DataGridEditAction EditAction { get; private set; }
    }

    public class DataGridRowEditEndedEventArgs : EventArgs
    {
        public DataGridRowEditEndedEventArgs(DataGridRow row, DataGridEditAction editAction)
        {
            Row = row;
            EditAction = editAction;
        }

        public DataGridRow Row { get; private set; }

        public DataGridEditAction EditAction { get; private set; }
    }
}

namespace System.Windows.Controls.BrowserRuntime
{
    public class DataGrid : System.Windows.Controls.DataGrid
    {
        public event EventHandler<DataGridCellEditEndedEventArgs> CellEditEnded;

        public event EventHandler<DataGridRowEditEndedEventArgs> RowEditEnded;

        protected override void OnRowEditEnding(DataGridRowEditEndingEventArgs e)
        {
            base.OnRowEditEnding(e);
            if (e.Cancel)
            {
                return;
            }
            // As for cells: WPF ends the row edit after this call returns; the ended event follows once it has.
            var ended = new DataGridRowEditEndedEventArgs(e.Row, e.EditAction);
            Dispatcher.BeginInvoke(DispatcherPriority.DataBind, new Action(() => OnRowEditEnded(ended)));
        }

        protected virtual void OnRowEditEnded(DataGridRowEditEndedEventArgs e)
        {
            var handler = RowEditEnded;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        protected override void OnCellEditEnding(DataGridCellEditEndingEventArgs e)
        {
            base.OnCellEditEnding(e);
            if (e.Cancel)
            {
                return;
            }
            // WPF ends the edit after this call returns; the ended event follows once it has.
            var ended = new DataGridCellEditEndedEventArgs(e.Column, e.Row, e.EditAction);
            Dispatcher.BeginInvoke(DispatcherPriority.DataBind, new Action(() => OnCellEditEnded(ended)));
        }

        protected virtual void OnCellEditEnded(DataGridCellEditEndedEventArgs e)
        {
            var handler = CellEditEnded;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        protected override void OnPreviewTextInput(TextCompositionEventArgs e)
        {
            OnTextInputStart(e);
            if (!e.Handled)
            {
                base.OnPreviewTextInput(e);
            }
        }

        protected virtual void OnTextInputStart(TextCompositionEventArgs e)
        {
        }
    }
}
