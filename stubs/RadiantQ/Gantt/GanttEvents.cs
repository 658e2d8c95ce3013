// Stand-in for RadiantQ's Gantt event arguments, delegates and option enums (RadiantQ.Windows.Controls.Gantt): what the
// Gantt control, its table and its chart raise and take.
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using RadiantQ.Windows.Controls.Gantt.Model;

namespace RadiantQ.Windows.Controls.Gantt
{
    [Flags]
    public enum ChartZoomOptions
    {
        None = 0,
        ZoomOnScrollWheel = 1,
        // Zooming stretches the time axis: the only way the stand-in zooms, so the flag changes nothing.
        Horizontal = 2
    }

    /// <summary>What a time edited in the chart is rounded to.</summary>
    public enum RoundToOptions
    {
        None,
        RoundToMinutes,
        RoundToHours,
        RoundToDays,
        /// <summary>To whole hours (the name the exports use).</summary>
        OneHour
    }

    /// <summary>Where a context menu of the Gantt control was asked for.</summary>
    public enum ContextMenuType
    {
        TableContextMenu,
        TaskBarContextMenu,
        TaskLinkContextMenu
    }

    public class BeforeContextMenuEventArgs : EventArgs
    {
        public BeforeContextMenuEventArgs(ContextMenuType contextMenuType, object context, ContextMenu contextMenu)
        {
            ContextMenuType = contextMenuType;
            Context = context;
            ContextMenu = contextMenu;
        }

        public ContextMenuType ContextMenuType { get; private set; }

        /// <summary>What was clicked: the activity view of a row or bar, or the dependency line.</summary>
        public object Context { get; private set; }

        public ContextMenu ContextMenu { get; private set; }

        /// <summary>True keeps the menu closed.</summary>
        public bool Cancel { get; set; }
    }

    public class ActivityTimeChangedEventArgs : EventArgs
    {
        public ActivityTimeChangedEventArgs(IActivity activity)
        {
            Activity = activity;
        }

        public IActivity Activity { get; private set; }
    }

    public class GanttChartRowEventArgs : EventArgs
    {
        public GanttChartRowEventArgs(FrameworkElement row)
        {
            Row = row;
        }

        /// <summary>The row's element in the chart (a GanttTaskItemBar).</summary>
        public FrameworkElement Row { get; private set; }
    }

    public class SelectedRowsDragEventArgs : EventArgs
    {
        public SelectedRowsDragEventArgs(IList<object> draggedItems)
        {
            DraggedItems = draggedItems;
        }

        public IList<object> DraggedItems { get; private set; }

        public bool Cancel { get; set; }
    }

    public class SelectedRowsDropEventArgs : EventArgs
    {
        public SelectedRowsDropEventArgs(IList<object> draggedItems, int destinationIndex)
        {
            DraggedItems = draggedItems;
            DestinationIndex = destinationIndex;
        }

        public IList<object> DraggedItems { get; private set; }

        /// <summary>The row the items are dropped on.</summary>
        public int DestinationIndex { get; private set; }

        public bool Cancel { get; set; }
    }

    public class SelectedRowsDroppedEventArgs : EventArgs
    {
        public SelectedRowsDroppedEventArgs(IList<object> droppedItems)
        {
            DroppedItems = droppedItems;
        }

        public IList<object> DroppedItems { get; private set; }
    }

    public delegate void SelectedRowsDragEventHandler(object sender, SelectedRowsDragEventArgs args);

    public delegate void SelectedRowsDropEventHandler(object sender, SelectedRowsDropEventArgs args);

    public delegate void SelectedRowsDroppedEventHandler(object sender, SelectedRowsDroppedEventArgs args);
}
