/*
 * Holds one tree node: untyped identifiers and display text, plus an observable list of child
 * nodes that is filled once from the params array at construction.
 */
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Collections.ObjectModel;

namespace WorkBook.Client.Views.Development.TreeView
{
    public class CustomItem
    {
        public CustomItem(object NodeId,object ParentNodeId, object NodeText, object CustId, object JobId, object TaskId, object TaskStatusId, params CustomItem[] items)
        {
            // Children are copied into a new ObservableCollection so that later adds and removes
            // raise change notifications. Passing no children gives an empty list, never null, but
            // an explicit null array would throw in the loop.
            var customItems = new ObservableCollection<CustomItem>();
            foreach (var item in items)
            {
                customItems.Add(item);

            }
            this.NodeId = NodeId;
            this.ParentNodeId = ParentNodeId;
            this.NodeText = NodeText;
            this.CustId = CustId;
            this.JobId = JobId;
            this.TaskId = TaskId;
            this.TaskStatusId = TaskStatusId;
            this.Items = customItems;
        }

        /// <summary>
        /// Every identifier is typed object, so any value, including null, is stored without
        /// conversion or checking.
        /// </summary>
        public object NodeId { get; set; }
        public object ParentNodeId { get; set; }
        public object NodeText { get; set; }
        public object CustId { get; set; }
        public object JobId { get; set; }
        public object TaskId { get; set; }
        public object TaskStatusId { get; set; }

        /// <summary>
        /// This class raises no property change events, so replacing the whole collection is not
        /// announced; only changes inside the collection notify.
        /// </summary>
        public ObservableCollection<CustomItem> Items { get; set; }


    }
}
