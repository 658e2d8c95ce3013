/*
 * Sidebar whose bindable properties hold the current resource, record, tree-view scope and entry
 * type, each raising a change notification when set. The constructor takes the resource from the
 * signed-in account and starts scope and entry type at 1. Scope buttons change JobTreeViewScope
 * through their Tag, and a drag started in the tree view captures the dragged items into DragItem.
 */
namespace WorkBook.Client.Controls.Sidebars.Topbar {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Documents;
    using System.Windows.Media.Animation;
    using System.Windows.Browser;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using WorkBook.UI.Controls.Sidebars;
    using System.Reflection.Emit;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;
    using SLControls = System.Windows.Controls;
    using WorkBook.Client.Helper;
    using WorkBook.UI.Controls.CustomControls;
    // using System.Windows.Controls.DomainServices; (namespace held by no part)
    using WorkBook.UI.Controls.CustomControls;
    
    public partial class ScheduleTaskMatrixSidebar : BaseSidebar {
        
        private int _ResourceId;
        
        private int _RecordId;
        
        private int _JobTreeViewScope;
        
        private int _EntryType;
        
        public List<CustomTreeViewItem> DragItem { get; set; }
        
        public int ResourceId {
            get {
                return _ResourceId;
            }
            set {
                _ResourceId = value;
                NotifyPropertyChanged("ResourceId");
            }
        }
        
        public int RecordId {
            get {
                return _RecordId;
            }
            set {
                _RecordId = value;
                NotifyPropertyChanged("RecordId");
            }
        }
        
        public int JobTreeViewScope {
            get {
                return _JobTreeViewScope;
            }
            set {
                _JobTreeViewScope = value;
                NotifyPropertyChanged("JobTreeViewScope");
            }
        }
        
        public int EntryType {
            get {
                return _EntryType;
            }
            set {
                _EntryType = value;
                NotifyPropertyChanged("EntryType");
            }
        }

        public ScheduleTaskMatrixSidebar() {
            InitializeComponent();
            // MainPage.Instance and its CurrentAccount must already exist when this sidebar is
            // constructed, or this line throws.
            ResourceId  = MainPage.Instance.CurrentAccount.UserID;
            JobTreeViewScope = 1;
            EntryType = 1;
        }
        
        public override void ReLoadData() {
        }

        /// <summary>
        /// Replaces DragItem with a fresh list on every drag, so it only holds the current drag.
        /// Any selected entry whose Item is not a CustomTreeViewItem is added as null.
        /// </summary>
        private void TreeViewDragDropTarget_ItemDragStarting(object sender, ItemDragEventArgs e) {
            SelectionCollection items = (SelectionCollection)e.Data;
            DragItem = new List<CustomTreeViewItem>();
            foreach (var item in items){
                DragItem.Add(item.Item as CustomTreeViewItem);
            }
        }

        /// <summary>
        /// The button's Tag must be non-null, because ToString is called on it. A Tag that does not
        /// parse as an int leaves tmp at 0, so the scope becomes 0. A Tag of "2" sets the scope to
        /// 2.
        /// </summary>
        private void ScopeButton_Click(object sender, RoutedEventArgs e) {
            int tmp = 0;
            int.TryParse(((Button)sender).Tag.ToString(), out tmp);
            JobTreeViewScope = tmp;
        }
    }
}
