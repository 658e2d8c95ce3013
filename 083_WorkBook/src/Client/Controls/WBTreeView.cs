using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace WorkBook.Client.Controls
{
    /// <summary>
    /// A tree built from a flat list of rows (TreeViewItemsSource): each row's id (SelectedValuePath, "NodeId" unless
    /// set), its parent's id (ParentIdPath, "ParentNodeId") and its text (DisplayMemberPath, "NodeText"), as the
    /// tree sources of the server hold them (NodeId / ParentNodeId / NodeText). A row whose parent id is empty or
    /// names no row of the list is a root. Each row becomes a CustomTreeViewItem. Written from its callers (no file
    /// of the first commit holds it).
    /// </summary>
    public class WBTreeView : TreeView
    {
        public static readonly DependencyProperty IsBoundToTimesheetItemProperty =
            DependencyProperty.Register("IsBoundToTimesheetItem", typeof(bool), typeof(WBTreeView), new PropertyMetadata(false));

        private IEnumerable treeViewItemsSource;
        private readonly Dictionary<string, CustomTreeViewItem> nodes = new Dictionary<string, CustomTreeViewItem>();
        private bool settingBuiltItems;

        public WBTreeView()
        {
            this.ParentIdPath = "ParentNodeId";
            this.SelectState = ClickSelectState.LastChild;
        }

        /// <summary>Raised when a node is chosen: under LastChild only for a node without children.</summary>
        public event EventHandler ItemSelected;

        public string ParentIdPath { get; set; }

        public ClickSelectState SelectState { get; set; }

        /// <summary>
        /// When set, rows given as ItemsSource (the time sheet's job tree) are built into the tree as
        /// TreeViewItemsSource builds them.
        /// </summary>
        public bool IsBoundToTimesheetItem
        {
            get { return (bool)this.GetValue(IsBoundToTimesheetItemProperty); }
            set { this.SetValue(IsBoundToTimesheetItemProperty, value); }
        }

        public IEnumerable TreeViewItemsSource
        {
            get
            {
                return this.treeViewItemsSource;
            }
            set
            {
                var oldChanged = this.treeViewItemsSource as INotifyCollectionChanged;
                if (oldChanged != null)
                {
                    oldChanged.CollectionChanged -= this.OnTreeViewItemsSourceCollectionChanged;
                }

                this.treeViewItemsSource = value;
                var newChanged = value as INotifyCollectionChanged;
                if (newChanged != null)
                {
                    newChanged.CollectionChanged += this.OnTreeViewItemsSourceCollectionChanged;
                }

                this.BuildTree();
            }
        }

        public void ExpandAll()
        {
            foreach (var node in this.nodes.Values)
            {
                node.IsExpanded = true;
            }
        }

        /// <summary>Selects the node of a setting's value (the widget settings' tree), by the value's text.</summary>
        public void SelectItemById(object id)
        {
            SelectItemById(id == null ? null : id.ToString());
        }

        /// <summary>Selects the node of the given id, opening its parents; an unknown id selects nothing.</summary>
        public void SelectItemById(string id)
        {
            CustomTreeViewItem node;
            if (id == null || !this.nodes.TryGetValue(id, out node))
            {
                return;
            }

            CustomTreeViewItem parent;
            var parentId = node.ParentId;
            while (parentId != null && this.nodes.TryGetValue(parentId, out parent) && parent != node)
            {
                parent.IsExpanded = true;
                parentId = parent.ParentId;
            }

            node.IsSelected = true;
            node.BringIntoView();
        }

        protected override void OnItemsSourceChanged(IEnumerable oldValue, IEnumerable newValue)
        {
            base.OnItemsSourceChanged(oldValue, newValue);
            if (this.IsBoundToTimesheetItem && !this.settingBuiltItems)
            {
                this.TreeViewItemsSource = newValue;
            }
        }

        protected override void OnSelectedItemChanged(RoutedPropertyChangedEventArgs<object> e)
        {
            base.OnSelectedItemChanged(e);
            var node = e.NewValue as CustomTreeViewItem;
            if (node != null && this.ItemSelected != null && (this.SelectState == ClickSelectState.AllItems || node.Items.Count == 0))
            {
                this.ItemSelected(this, new TreeViewEventArgs(node));
            }
        }

        private string imageLocationPath;

        /// <summary>
        /// The property of a row that holds the address of its node's icon (an image of the application's resources);
        /// a node whose row holds none shows its text alone.
        /// </summary>
        public string ImageLocationPath
        {
            get
            {
                return this.imageLocationPath;
            }
            set
            {
                this.imageLocationPath = value;
                this.ShowImages(this.Items);
            }
        }

        protected override void OnItemsChanged(NotifyCollectionChangedEventArgs e)
        {
            base.OnItemsChanged(e);
            this.ShowImages(this.Items);
        }

        /// <summary>Gives each node whose row names an icon a header of that image before its text.</summary>
        private void ShowImages(IEnumerable items)
        {
            if (string.IsNullOrEmpty(this.ImageLocationPath))
            {
                return;
            }

            foreach (var node in items.OfType<CustomTreeViewItem>())
            {
                var location = node.DataItem == null ? null : ReadText(node.DataItem, this.ImageLocationPath);
                if (!string.IsNullOrEmpty(location))
                {
                    var panel = new FrameworkElementFactory(typeof(StackPanel));
                    panel.SetValue(StackPanel.OrientationProperty, Orientation.Horizontal);
                    var image = new FrameworkElementFactory(typeof(Image));
                    image.SetBinding(Image.SourceProperty, new System.Windows.Data.Binding { Source = location });
                    image.SetValue(FrameworkElement.MarginProperty, new Thickness(0, 0, 4, 0));
                    var text = new FrameworkElementFactory(typeof(TextBlock));
                    text.SetBinding(TextBlock.TextProperty, new System.Windows.Data.Binding());
                    panel.AppendChild(image);
                    panel.AppendChild(text);
                    node.HeaderTemplate = new DataTemplate { VisualTree = panel };
                }

                this.ShowImages(node.Items);
            }
        }

        private void OnTreeViewItemsSourceCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            this.BuildTree();
        }

        private void BuildTree()
        {
            foreach (var node in this.nodes.Values)
            {
                node.Items.Clear();
            }

            this.nodes.Clear();
            var built = new List<CustomTreeViewItem>();
            if (this.treeViewItemsSource != null)
            {
                var idPath = string.IsNullOrEmpty(this.SelectedValuePath) ? "NodeId" : this.SelectedValuePath;
                var textPath = string.IsNullOrEmpty(this.DisplayMemberPath) ? "NodeText" : this.DisplayMemberPath;
                foreach (var row in this.treeViewItemsSource.Cast<object>().Where(x => x != null))
                {
                    var node = new CustomTreeViewItem(row, ReadText(row, idPath), ReadText(row, this.ParentIdPath), ReadText(row, textPath));
                    built.Add(node);
                    if (node.Id != null && !this.nodes.ContainsKey(node.Id))
                    {
                        this.nodes.Add(node.Id, node);
                    }
                }
            }

            var roots = new List<CustomTreeViewItem>();
            foreach (var node in built)
            {
                CustomTreeViewItem parent;
                if (node.ParentId != null && this.nodes.TryGetValue(node.ParentId, out parent) && parent != node)
                {
                    parent.Items.Add(node);
                }
                else
                {
                    roots.Add(node);
                }
            }

            this.settingBuiltItems = true;
            try
            {
                this.ItemsSource = roots;
            }
            finally
            {
                this.settingBuiltItems = false;
            }
        }

        private static string ReadText(object row, string path)
        {
            if (string.IsNullOrEmpty(path))
            {
                return null;
            }

            var property = row.GetType().GetProperty(path);
            var value = property == null ? null : property.GetValue(row, null);
            return value == null ? null : Convert.ToString(value, CultureInfo.InvariantCulture);
        }
    }
}
