/*
 * A node of a two-level check tree that keeps table and column check boxes in step and notifies
 * bindings of IsChecked changes. Setting a non-null IsChecked pushes the value to all children.
 * Unless the static byPass flag is set, the setter then recomputes the parent's tri-state value
 * from its children and raises AfterChecked. firstInstance records which node started a downward
 * cascade, so byPass is reset only when that node finishes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;

namespace WorkBook.Client.Views.Setup.DataLogging
{
    /// <summary>
    /// Source For Show Trees
    /// </summary>
    public class HierarchicalSource : INotifyPropertyChanged
    {
        /// <summary>
        /// Event For Checked
        /// </summary>
        public event EventHandler AfterChecked;
        /// <summary>
        /// Parent Object
        /// </summary>
        public HierarchicalSource Parent { get; set; }
        /// <summary>
        /// 表中文
        /// </summary>
        public string TableTitle { get; set; }
        /// <summary>
        /// 表英文
        /// </summary>
        public string TabName { get; set; }
        /// <summary>
        /// 字段中文
        /// </summary>
        public string ColumnTitle { get; set; }
        /// <summary>
        /// 字段英文
        /// </summary>
        public string ColName { get; set; }
        /// <summary>
        /// Childs List
        /// </summary>
        public List<HierarchicalSource> ChildItems { get; set; }
        /// <summary>
        /// 表名+字段名
        /// </summary>
        public string TabColName { get; set; }
        /// <summary>
        /// Starts false from the constructor; null marks a table whose columns are only partly
        /// checked.
        /// </summary>
        private bool? isChecked;
        /// <summary>
        /// Check Flag
        /// </summary>
        public bool? IsChecked
        {
            get { return isChecked; }
            set
            {
                // Equal values are ignored, so no event fires and no cascade starts.
                if (isChecked != value)
                {
                    isChecked = value;
                    OnPropetyChanged(this, "IsChecked");
                    if (ChildItems != null)
                    {
                        // A null value is not pushed down, so a partly checked table keeps its
                        // children's own states.
                        if (IsChecked != null)
                        {
                            byPass = true;
                            // Only the outermost node of a cascade records itself, because nested
                            // children find firstInstance already set.
                            if (firstInstance == null)
                                firstInstance = this;
                            ChildItems.ForEach(x => x.IsChecked = IsChecked.Value);
                            // Only the node that started the cascade clears the flags, after all
                            // its children are updated. Checking table A sets byPass, each column
                            // of A returns early, then A resets byPass and goes on to its own
                            // parent step.
                            if (object.ReferenceEquals(this, firstInstance))
                            {
                                byPass = false;
                                firstInstance = null;
                            }
                        }

                    }
                    // While a cascade runs, children skip the parent update and AfterChecked, so
                    // the parent is not recomputed from half-updated children.
                    if (byPass)
                        return;
                    if (Parent != null)
                    {
                        // All checked gives true, all unchecked gives false, and anything mixed
                        // gives null; with column x checked and y unchecked the table becomes
                        // null.
                        if (Parent.ChildItems.All(x => x.IsChecked == true))
                            Parent.IsChecked = true;
                        else if (Parent.ChildItems.All(x => x.IsChecked == false))
                            Parent.IsChecked = false;
                        else
                            Parent.IsChecked = null;
                    }
                    if (AfterChecked != null)
                        AfterChecked(this, EventArgs.Empty);
                }
            }
        }
        /// <summary>
        /// 为点击的对象
        /// </summary>
        private static HierarchicalSource firstInstance;
        /// <summary>
        /// 是否使用默认方式
        /// </summary>
        public static bool byPass;
        /// <summary>
        /// Constructor
        /// </summary>
        public HierarchicalSource()
        {
            // Sets the field directly, so construction raises no PropertyChanged and starts no
            // cascade.
            isChecked = false;
        }
        #region INotifyPropertyChanged Members
        public event PropertyChangedEventHandler PropertyChanged;
        private void OnPropetyChanged(object sender, string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(sender, new PropertyChangedEventArgs(propertyName));
        }

        #endregion INotifyPropertyChanged Members
    }

}
