/*
 * Shows a collection of string tags as a row of WBTagElement children inside TagStackPanel.
 * Assigning a collection to the Tags dependency property runs its change callback, which rebuilds
 * the panel with one element per string, in collection order. The constructor assigns an empty
 * collection after InitializeComponent, so TagStackPanel already exists when the callback first
 * runs.
 */
#region USINGS REQUIRED

using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;

#endregion USINGS REQUIRED

namespace WorkBook.Client.Controls.Tags
{
    public partial class WBTagTextControl : UserControl, INotifyPropertyChanged
    {
        #region INOTIFY IMPLEMENTATION

        public event PropertyChangedEventHandler PropertyChanged;

        void NotifyPropertyChanged(string info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        #endregion INOTIFY IMPLEMENTATION

        public static readonly DependencyProperty TagsProperty =
            DependencyProperty.Register("Tags", typeof(ObservableCollection<string>), typeof(WBTagTextControl),
            new PropertyMetadata(null, TagsCollectionChanged));

        public ObservableCollection<string> Tags
        {
            get
            {
                return (ObservableCollection<string>)GetValue(TagsProperty);
            }
            set
            {
                SetValue(TagsProperty, value);
            }
        }

        /// <summary>
        /// This runs when a different collection instance is assigned to Tags. Adding or removing
        /// items within the same collection changes no property value, so it does not trigger a
        /// rebuild.
        /// </summary>
        private static void TagsCollectionChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ObservableCollection<string> tags = e.NewValue as ObservableCollection<string>;
            WBTagTextControl tagControl = d as WBTagTextControl;
            // A null new value leaves the current tag elements in place.
            if (tags != null)
            {
                // Existing children are removed first, so a new assignment replaces the row
                // instead of appending to it. For example, assigning {"a","b"} after {"x"} leaves
                // two elements: a, then b.
                if (tagControl.TagStackPanel.Children.Count > 0)
                {
                    tagControl.TagStackPanel.Children.Clear();
                }
                foreach (string tag in tags)
                {
                    WBTagElement wbTag = new WBTagElement();

                    wbTag.Value = tag;
                    tagControl.TagStackPanel.Children.Add(wbTag);
                }
            }
        }

        #region CONSTRUCTOR
        public WBTagTextControl()
        {
            InitializeComponent();
            // This is assigned after InitializeComponent because the change callback reads
            // TagStackPanel, which InitializeComponent sets up.
            this.Tags = new ObservableCollection<string>();
        }
        #endregion CONSTRUCTOR
    }
}
