/*
 * A node of a project tree that views bind to. The children collection, visibility, expansion
 * status, child count and its visibility, pinned flag and parent link raise PropertyChanged only
 * when their value changes. The identifiers, icons, header and tag are plain properties with no
 * notification. The three constructors copy the same values, and only the last also links the
 * parent node. None of them creates ChildrenList, so it is null until assigned.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Media.Imaging;
using WorkBook.Client.Controls.Menu;

namespace WorkBook.Client.Views
{
	public class ProjectTreeItem : INotifyPropertyChanged
	{
	    private Visibility visible;
        private TreeNodeStatus? status;

	    /// <summary>
	    /// The bool visible becomes Visibility.Visible when true and Collapsed when false, so a
	    /// hidden node takes no layout space. Setting values through the properties here raises no
	    /// event, because no handler can be attached yet.
	    /// </summary>
	    public ProjectTreeItem(int? id, int? parentItemId, int groupId, int? typeId, int? level, BitmapImage icon, string header, object tag, bool visible, TreeNodeStatus? isExpanded, bool? pinned)
		{
			Id = id;
			ParentItemId = parentItemId;
            Level = level;
            Icon = icon;
			Header = header;
			Tag = tag;
            Visible = visible ? Visibility.Visible : Visibility.Collapsed;
			// The isExpanded argument is stored as Status, and null is allowed.
			Status = isExpanded;
            Pinned = pinned;
            GroupID = groupId;
            TypeID = typeId;
		}

        /// <summary>
        /// Root-level constructor without a pinned state (ProjectFilter's group roots): Pinned stays null.
        /// </summary>
        public ProjectTreeItem(int? id, int? parentItemId, int groupId, int? typeId, int? level, BitmapImage icon, string header, object tag, bool visible, TreeNodeStatus? isExpanded)
            : this(id, parentItemId, groupId, typeId, level, icon, header, tag, visible, isExpanded, null)
        {
        }

        /// <summary>
        /// Same as the first constructor plus the parent link. parentMenuId only fills ParentItemId
        /// and is not checked against parentItem.Id.
        /// </summary>
        public ProjectTreeItem(int? id, int? parentMenuId, int groupId, int? typeId, int? level, BitmapImage icon, string header, object tag, bool visible, TreeNodeStatus? isExpanded, bool? pinned, ProjectTreeItem parentItem)
        {
            Id = id;
            ParentItemId = parentMenuId;
            Level = level;
            Icon = icon;
            Header = header;
            Tag = tag;
            Visible = visible ? Visibility.Visible : Visibility.Collapsed;
            Status = isExpanded;
            Pinned = pinned;
            GroupID = groupId;
            TypeID = typeId;
            ParentItem = parentItem;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Null until assigned. Replacing the collection notifies, but adding or removing items is
        /// reported only by the collection's own events.
        /// </summary>
        public ObservableCollection<ProjectTreeItem> ChildrenList
        {
            get { return childrenList; }
            set
            {
                if (childrenList != value)
                {
                    childrenList = value;
                    NotifyPropertyChanged("ChildrenList");
                }
            }
        }

        public Visibility Visible
        {
            get { return visible; }
            set
            {
                // Each setter compares before assigning, so writing the same value again raises no
                // event.
                if (value != visible)
                {
                    visible = value;
                    NotifyPropertyChanged("Visible");
                }
            }
        }

        public TreeNodeStatus? Status
        {
            get { return status; }
            set
            {
                // Nullable comparison: null to null counts as unchanged, and null to a value
                // counts as changed.
                if (value != status)
                {
                    status = value;
                    NotifyPropertyChanged("Status");
                }
            }
        }

        public int ChildNumber
        {
            get { return childNumber; }
            set
            {
                if (value != childNumber)
                {
                    childNumber = value;
                    NotifyPropertyChanged("ChildNumber");
                }
            }
        }

        /// <summary>
        /// Three states: null is distinct from false, and switching between them raises a change.
        /// </summary>
        public bool? ChildNumberVisible
        {
            get { return childNumberVisible; }
            set
            {
                if (value != childNumberVisible)
                {
                    childNumberVisible = value;
                    NotifyPropertyChanged("ChildNumberVisible");
                }
            }
        }

        public bool? Pinned
        {
            get { return pinned; }
            set
            {
                if (value != pinned)
                {
                    pinned = value;
                    NotifyPropertyChanged("Pinned");
                }
            }
        }

        /// <summary>
        /// These auto-properties raise no PropertyChanged, so bound views do not refresh if they
        /// change after creation.
        /// </summary>
        public int? Id { get; set; }
        public int? Level { get; set; }
        public int GroupID { get; set; }
        public int? TypeID { get; set; }
        public int? ParentItemId { get; set; }

        public BitmapImage Icon { get; set; }
        /// <summary>
        /// No constructor sets ExpandedIcon, so it stays null until assigned.
        /// </summary>
        public BitmapImage ExpandedIcon { get; set; }

        public string Header { get; set; }
        public object Tag { get; set; }
        private int childNumber;
        private bool? childNumberVisible;
        private bool? pinned;
        private ProjectTreeItem parentItem;
        private ObservableCollection<ProjectTreeItem> childrenList;

        public ProjectTreeItem ParentItem
        {
            get { return parentItem; }
            set
            {
                // ProjectTreeItem does not overload equality, so this is a reference comparison: a
                // different object with equal contents still counts as a change.
                if (value != parentItem)
                {
                    parentItem = value;
                    NotifyPropertyChanged("ParentItem");
                }
            }
        }


        /// <summary>
        /// Raises PropertyChanged with the given property name only when at least one handler is
        /// attached.
        /// </summary>
        private void NotifyPropertyChanged(String info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }
	}
}
