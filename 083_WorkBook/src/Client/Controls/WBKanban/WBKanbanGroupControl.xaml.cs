/*
 * Shows one collapsible kanban group whose cards sit in a list box. When the list is resized, a
 * one-shot timer fires 50 ms later and, on the UI dispatcher, divides the list's width into as
 * many columns as CustomMinWidth allows, then sets each card's KanbanItem.Width. Clicking the
 * header toggles the group's id in a semicolon-separated app setting and raises Collaps. Newly
 * selected cards are forwarded through SelectedKanbanCard, and a drag is cancelled when the
 * dragged card's AllowDrag is false.
 */
using Infrastructure.View;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
// using WorkBook.Client.ClientServices; (namespace held by no part)
using WorkBook.Server.Services.Home.SimpleTaskView;
using WorkBook.UI.Infrastructure.View;
// using Microsoft.ServiceCompositionWithOutI.Web; (namespace held by no part)
// using WorkBook.Server.Web; (namespace held by no part)
using WorkBook.Client.Helper;
namespace WorkBook.Client.Controls.WBKanban
{
    public partial class WBKanbanGroupControl : BaseUserControlView
    {
        public delegate void CollapsControlHandler(object sender);
        public event CollapsControlHandler Collaps;

        public delegate void SelectedKanbanCardHandler(WBKanbanGroupControl sender, WBKanbanCardControl card);
        public event SelectedKanbanCardHandler SelectedKanbanCard;
        
    

        System.Threading.Timer timer;

        public WBKanbanGroupControl()
        {
            NewLoadDataMethod = true;
            InitializeComponent();
            // The timer is created with no due time, so it stays idle until the size handler calls
            // Change.
            timer = new System.Threading.Timer(TimerCallBack);   
        }

        protected override void OnLoadData(LoadDataOperationArgs e)
        {
        }

        public double CustomMinWidth { get; set; }

        private void TimerCallBack(object state)
        {
            // The timer callback runs on a pool thread, so the width updates are marshalled to the
            // list's UI thread.
            lbx.Dispatcher.BeginInvoke(() =>
            {
                var parentSize = lbx.ActualWidth;

                // With an ActualWidth of 650 and a CustomMinWidth of 200, this gives 3 columns,
                // and each card gets 650/3 - 30 ≈ 186.7.
                var maxCollumn = (int)(parentSize / CustomMinWidth);
                // A list narrower than one minimum width yields 0 columns. Forcing 1 keeps the
                // division valid, so cards take the full width minus 30.
                if (maxCollumn == 0)
                {
                    maxCollumn = 1;
                }

                foreach (WBKanbanCardControl item in lbx.Items)
                {
                    // Each card's DataContext is expected to be a KanbanItem.
                    var view = item.DataContext as KanbanItem;
                    // If the column width is below the minimum, one column is dropped per card
                    // visited, but never below one.
                    if (parentSize / maxCollumn < CustomMinWidth && maxCollumn > 1)
                    {
                        maxCollumn--;
                    }
                    // The 30 subtracted here can push the result negative on narrow lists; the
                    // Width setter then clamps it to 0.
                    view.Width = parentSize / maxCollumn - 30;
                }

            });
        }

        public int RowId { get; set; }

        private bool groupCollapsed;
        public bool GroupCollapsed
        {
            get
            {
                return groupCollapsed;
            }
            set
            {
                groupCollapsed = value;
                NotifyPropertyChanged("GroupCollapsed");
            }
        }

        private int groupId;
        public int GroupId
        {
            get
            {
                return groupId;
            }
            set
            {
                groupId = value;
                NotifyPropertyChanged("GroupId");
            }
        }

        private string title;
        public string Title
        {
            get
            {
                return title;
            }
            set
            {
                title = value;
                NotifyPropertyChanged("Title");
            }
        }

        private void Border_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
           // The setting holds group ids joined by ';'. For example, "3;7" with GroupId 7 becomes
           // "3", and with GroupId 5 it becomes "3;7;5". An empty setting is not split, which
           // avoids adding a blank entry.
           var LocalSetting = SettingHelper.GetAppSetting<string>("WBKanbanGroupCollapsed");
            if (string.IsNullOrEmpty(LocalSetting)) LocalSetting = string.Empty;

            var itemGroup = new List<string>();
            if (!string.IsNullOrEmpty(LocalSetting))
                itemGroup = LocalSetting.Split(';').ToList();
            if (itemGroup.Contains(GroupId.ToString()))
                itemGroup.Remove(GroupId.ToString());
            else 
                itemGroup.Add(GroupId.ToString());

            SettingHelper.UpdateAppSetting<string>("WBKanbanGroupCollapsed",string.Join(";", itemGroup));
            // GroupCollapsed is not changed here; acting on the toggle is left to the Collaps
            // subscriber.
            CollapGroup();
        }

        private void ListBoxDragDropTarget_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Each size change pushes the single firing 50 ms further out, and a period of -1
            // stops it from repeating. A burst of resizes therefore triggers one layout pass after
            // the last one.
            timer.Change(50,-1);
        }

        public void CollapGroup()
        {
            if (Collaps != null)
            {
                Collaps(this);
            }
        }

        private void lbx_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Only newly selected cards are forwarded, one event per card; removed items produce
            // no effect.
            var added = e.AddedItems.Cast<WBKanbanCardControl>();
            foreach (var item in added)
            {
                if (SelectedKanbanCard != null)
                {
                    SelectedKanbanCard(this, item);
                }
            }

            var removed = e.RemovedItems.Cast<WBKanbanCardControl>();
            foreach (var item in removed)
            {
            }


        }

        private void lbxDragDrop_ItemDragStarting(object sender, ItemDragEventArgs e)
        {
            // The drag data is a SelectionCollection, and its first entry is taken as the card
            // being dragged.
            var item = (WBKanbanCardControl)((SelectionCollection)e.Data)[0].Item;
            e.Cancel = ! item.AllowDrag;
            // The event is marked handled only when the drag is refused.
            e.Handled = e.Cancel;
        }
    }
}
