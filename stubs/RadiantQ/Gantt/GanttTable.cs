// Stand-in for RadiantQ's GanttTable (RadiantQ.Windows.Controls.Gantt): the Gantt's table of activity views, a data
// grid with its default columns (row number, name, start, effort, end, progress, predecessors, ID); the user may drag
// the selected row onto another row (when the Gantt allows reordering), which moves its activity there.
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using RadiantQ.Windows.Controls.Gantt.View;

namespace RadiantQ.Windows.Controls.Gantt
{
    public class GanttTable : System.Windows.Controls.BrowserRuntime.DataGrid
    {
        private Point? dragStart;
        private List<object> dragged;

        internal GanttTable(GanttControl owner)
        {
            Owner = owner;
            AutoGenerateColumns = false;
            SelectionMode = DataGridSelectionMode.Single;
            CanUserAddRows = false;
            CanUserDeleteRows = false;
            HeadersVisibility = DataGridHeadersVisibility.Column;
            Columns.Add(Column("#", "DisplayNumber", true));
            Columns.Add(Column("Name", "Activity.ActivityName", false));
            Columns.Add(Column("Start", "Activity.StartTime", false));
            Columns.Add(Column("Effort", "Activity.Effort", false));
            Columns.Add(Column("End", "Activity.EndTime", false));
            ProgressColumn = Column("Progress", "Activity.ProgressPercent", false);
            Columns.Add(ProgressColumn);
            Columns.Add(Column("Predecessors", "Activity.PredecessorIndexString", false));
            Columns.Add(Column("ID", "Activity.ID", true));
        }

        internal GanttControl Owner { get; private set; }

        internal DataGridColumn ProgressColumn { get; private set; }

        public event SelectedRowsDragEventHandler SelectedRowsDrag;

        public event SelectedRowsDropEventHandler SelectedRowsDrop;

        public event SelectedRowsDroppedEventHandler SelectedRowsDropped;

        private static DataGridTextColumn Column(string header, string path, bool readOnly)
        {
            return new DataGridTextColumn { Header = header, Binding = new Binding(path) { Mode = readOnly ? BindingMode.OneWay : BindingMode.TwoWay }, IsReadOnly = readOnly };
        }

        protected override void OnPreviewMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            base.OnPreviewMouseLeftButtonDown(e);
            dragStart = Owner.CanUserReorderRows && RowAt(e.OriginalSource) != null ? e.GetPosition(this) : (Point?)null;
        }

        protected override void OnPreviewMouseMove(MouseEventArgs e)
        {
            base.OnPreviewMouseMove(e);
            if (dragStart == null || dragged != null || e.LeftButton != MouseButtonState.Pressed)
            {
                return;
            }
            Vector moved = e.GetPosition(this) - dragStart.Value;
            if (System.Math.Abs(moved.Y) < SystemParameters.MinimumVerticalDragDistance)
            {
                return;
            }
            var items = SelectedItems.Cast<object>().ToList();
            var args = new SelectedRowsDragEventArgs(items);
            var handler = SelectedRowsDrag;
            if (handler != null)
            {
                handler(this, args);
            }
            if (args.Cancel || items.Count == 0)
            {
                dragStart = null;
                return;
            }
            dragged = items;
            Mouse.Capture(this, CaptureMode.SubTree);
        }

        protected override void OnPreviewMouseLeftButtonUp(MouseButtonEventArgs e)
        {
            base.OnPreviewMouseLeftButtonUp(e);
            var items = dragged;
            dragged = null;
            dragStart = null;
            if (items == null)
            {
                return;
            }
            ReleaseMouseCapture();
            var row = RowAt(InputHitTest(e.GetPosition(this)));
            if (row == null)
            {
                return;
            }
            int destination = row.GetIndex();
            var args = new SelectedRowsDropEventArgs(items, destination);
            var dropHandler = SelectedRowsDrop;
            if (dropHandler != null)
            {
                dropHandler(this, args);
            }
            if (args.Cancel || !Owner.MoveRows(items.OfType<GanttActivityView>().ToList(), destination))
            {
                return;
            }
            var droppedHandler = SelectedRowsDropped;
            if (droppedHandler != null)
            {
                droppedHandler(this, new SelectedRowsDroppedEventArgs(Owner.ViewsOf(items)));
            }
        }

        private static DataGridRow RowAt(object element)
        {
            var current = element as DependencyObject;
            while (current != null && !(current is DataGridRow))
            {
                current = current is Visual ? VisualTreeHelper.GetParent(current) : LogicalTreeHelper.GetParent(current);
            }
            return (DataGridRow)current;
        }
    }
}
