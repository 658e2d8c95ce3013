/*
 * Defines MenuTreeItem, a tree node shared by several menus and selectors. It carries an id, a
 * parent id and a group id, a level, a header, navigation text, icons, a Tag object and a list of
 * child nodes. Each constructor fills a different subset of these members, so any member a
 * constructor does not take keeps its default of null or false. Only Visible, ChildNumberVisible
 * and Status raise PropertyChanged, and only when the new value differs, so bindings follow just
 * those three. The auto-properties change silently.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.ComponentModel;

namespace WorkBook.Client.Controls
{
    public class MenuTreeItem : DependencyObject, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing field for Visible. It starts false, so a constructor that passes false raises no
        /// change notification.
        /// </summary>
        private bool visible;

        private bool? childNumberVisible;
        private TreeNodeStatus? status;

        /// <summary>
        /// Object-initializer form (the report tree): every member is as the caller sets it.
        /// </summary>
        public MenuTreeItem()
        {
        }

        /// <summary>
        /// The only constructor that sets Status. Nodes built by the other constructors keep a null
        /// Status until it is assigned.
        /// </summary>
        public MenuTreeItem(int id, int? parentMenuId, int? groupId, int? level, string header, bool visible, TreeNodeStatus? status, object tag)
        {
            this.Level = level;
            this.ParentMenuId = parentMenuId;
            this.Visible = visible;
            this.Id = id;
            this.GroupMenuId = groupId;
            this.Header = header;
            this.Status = status;
            this.Tag = tag;
        }

        /// <summary>
        /// Job-selector form (customer / job / template nodes): isLeaf is kept as the node's
        /// Visible flag (callers hide nodes afterwards); Status stays null until set.
        /// </summary>
        public MenuTreeItem(int id, int? parentId = null, int? custId = null, int? level = null, string header = null, bool isLeaf = false, object tag = null)
        {
            this.Id = id;
            this.ParentMenuId = parentId;
            this.GroupMenuId = custId;
            this.Level = level;
            this.Header = header;
            this.Visible = isLeaf;
            this.Tag = tag;
        }

        /// <summary>
        /// Job/task tree form: navigateUrl holds the job id as text, as JobSelector reads it.
        /// </summary>
        public MenuTreeItem(int? level, string header, string navigateUrl, string dummyImageUrl, List<MenuTreeItem> children)
        {
            this.Level = level;
            this.Header = header;
            this.NavigateUrl = navigateUrl;
            this.DummyImageUrl = dummyImageUrl;
            this.Children = children;
        }

        /// <summary>
        /// Menu form with icons. Both URLs become BitmapImage objects built from relative Uris, so
        /// neither URL may be null, because the Uri constructor throws on null.
        /// </summary>
        public MenuTreeItem(int? id, int? parentMenuId, string iconUrl, string selectedIconUrl, string header, string navigateUrl, string dummyImageUrl, List<MenuTreeItem> children, bool visible)
        {
            this.Id = id;
            this.ParentMenuId = parentMenuId;
            this.Icon = new System.Windows.Media.Imaging.BitmapImage(new Uri(iconUrl, UriKind.Relative));
            this.SelectedIcon = new System.Windows.Media.Imaging.BitmapImage(new Uri(selectedIconUrl, UriKind.Relative));
            this.Header = header;
            this.NavigateUrl = navigateUrl;
            this.DummyImageUrl = dummyImageUrl;
            this.Children = children;
            this.Visible = visible;
        }

        /// <summary>
        /// Same as the icon form above but without an id, a parent id or Visible, which stay null
        /// and false.
        /// </summary>
        public MenuTreeItem(string iconUrl, string selectedIconUrl, string header, string navigateUrl, string dummyImageUrl, List<MenuTreeItem> children)
        {
            this.Icon = new System.Windows.Media.Imaging.BitmapImage(new Uri(iconUrl, UriKind.Relative));
            this.SelectedIcon = new System.Windows.Media.Imaging.BitmapImage(new Uri(selectedIconUrl, UriKind.Relative));
            this.Header = header;
            this.NavigateUrl = navigateUrl;
            this.DummyImageUrl = dummyImageUrl;
            this.Children = children;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged("Visible") only when the value actually changes, so setting the
        /// same value twice notifies once.
        /// </summary>
        public bool Visible {
            get
            {
                return visible;
            }
            set{
                if(value != visible)
                {
                    visible = value;
                    this.NotifyPropertyChanged("Visible");
                }
            }
        }

        /// <summary>
        /// Compared with lifted equality: going from null to null counts as no change, while going
        /// from null to false counts as a change and notifies.
        /// </summary>
        public bool? ChildNumberVisible
        {
            get
            {
                return childNumberVisible;
            }
            set
            {
                if (value != childNumberVisible)
                {
                    childNumberVisible = value;
                    this.NotifyPropertyChanged("ChildNumberVisible");
                }
            }
        }

        /// <summary>
        /// Uses the same change check as ChildNumberVisible, applied to a nullable TreeNodeStatus.
        /// </summary>
        public TreeNodeStatus? Status
        {
            get
            {
                return status;
            }
            set
            {
                if (value != status)
                {
                    status = value;
                    this.NotifyPropertyChanged("Status");
                }
            }
        }

        /// <summary>
        /// Plain auto-properties from here on. Assigning one after a binding has read it does not
        /// refresh the UI.
        /// </summary>
        public int? Id { get; set; }
        public int? Level { get; set; }
        public object Tag { get; set; }
        public bool? PaddingVisible { get; set; }
        public int? FontSize { get; set; }
        public string ChildNumber { get; set; }
        public int? GroupMenuId { get; set; }
        public int? ParentMenuId { get; set; }
        public System.Windows.Media.Imaging.BitmapImage Icon { get; set; }
        public System.Windows.Media.Imaging.BitmapImage SelectedIcon { get; set; }
        public string Header { get; set; }
        public string NavigateUrl { get; set; }
        public string DummyImageUrl { get; set; }
        public List<MenuTreeItem> Children { get; set; }

        /// <summary>
        /// Raises PropertyChanged with the given name and does nothing when there are no
        /// subscribers. The name passed must match the property name for bindings to react.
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
