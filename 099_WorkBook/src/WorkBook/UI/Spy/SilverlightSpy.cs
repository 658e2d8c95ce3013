/*
 * Shows a debugging dialog for any element, listing the chain of visual-tree ancestors from that
 * element up to the root as nested tree items labelled with type names. SilverlightSpy holds one
 * shared SilverlightSpyDisplay, so each DisplaySpy call reuses that window and replaces its tree.
 * The window is its own data context, and setting TreeViewItemsSource raises PropertyChanged so
 * the bound view refreshes.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace WorkBook.UI.Spy {
    using System.Windows.Browser;
    using System.Windows.Controls.Primitives;
    using System.ComponentModel;
    using System.Windows.Threading;

    public static class SilverlightSpy {
        public static void DisplaySpy(DependencyObject control) {
            spyDisplay.ShowFor(control);
        }

        /// <summary>
        /// Created once when the type initializes, then shared by all calls.
        /// </summary>
        static SilverlightSpyDisplay spyDisplay = new SilverlightSpyDisplay();

    }

    public partial class SilverlightSpyDisplay : ChildWindow, INotifyPropertyChanged {
        private List<TreeViewItem> treeViewItemsSource;
        public List<TreeViewItem> TreeViewItemsSource {
            get {
                return this.treeViewItemsSource;
            }
            set {
                this.treeViewItemsSource = value;
                this.OnPropertyChanged("TreeViewItemsSource");
            }
        }

        public SilverlightSpyDisplay() {
            this.InitializeComponent();
            this.DataContext = this;

        }



        
        public void ShowFor(DependencyObject element) {
            // Tag keeps the inspected object itself, not just its name.
            TreeViewItem firstChild = new TreeViewItem { Header = element.GetType().FullName, Tag = element };
            TreeViewItem child = firstChild;
            DependencyObject parent = element;

            // Each pass wraps the current item in a new item for its parent, so a Button in a Grid
            // ends as Grid > Button, with child being the topmost ancestor.
            do {
                parent = VisualTreeHelper.GetParent(parent);
                if (parent != null) {
                    TreeViewItem parentItem = new TreeViewItem { Header = parent.GetType().FullName, Tag = parent, IsExpanded = true };
                    parentItem.Items.Add(child);
                    child = parentItem;
                }
            } while (parent != null);

            // The list holds one item, the root of the nested chain.
            List<TreeViewItem> list = new List<TreeViewItem>();
            list.Add(child);
            this.TreeViewItemsSource = list;
            this.Show();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e) {
            DialogResult = true;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName) {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }

}
