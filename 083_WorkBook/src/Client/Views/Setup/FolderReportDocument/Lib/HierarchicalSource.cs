using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace WorkBook.Client.Views.Setup.FolderReportDocument.Lib
{
    /// <summary>
    /// A node of the report profile's tree (book, group, report), written from ReportProfile, its caller (no file held
    /// it): checking a node checks its children; a child's change sets its parent to checked, unchecked or mixed (null)
    /// from all its siblings, as the data logging tree's nodes do.
    /// </summary>
    public class HierarchicalSource : INotifyPropertyChanged
    {
        private static HierarchicalSource firstInstance;
        private static bool byPass;
        private bool? isChecked = false;

        public event EventHandler AfterChecked;

        public event PropertyChangedEventHandler PropertyChanged;

        public int Key { get; set; }

        public string StringKey { get; set; }

        public string Name { get; set; }

        public string Icon { get; set; }

        public HierarchicalSource Parent { get; set; }

        public List<HierarchicalSource> Children { get; set; }

        public bool? IsChecked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value)
                    return;
                isChecked = value;
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("IsChecked"));
                if (Children != null && isChecked != null)
                {
                    byPass = true;
                    if (firstInstance == null)
                        firstInstance = this;
                    Children.ForEach(x => x.IsChecked = isChecked.Value);
                    if (object.ReferenceEquals(this, firstInstance))
                    {
                        byPass = false;
                        firstInstance = null;
                    }
                }
                if (byPass)
                    return;
                if (Parent != null)
                {
                    if (Parent.Children.All(x => x.IsChecked == true))
                        Parent.IsChecked = true;
                    else if (Parent.Children.All(x => x.IsChecked == false))
                        Parent.IsChecked = false;
                    else
                        Parent.IsChecked = null;
                }
                if (AfterChecked != null)
                    AfterChecked(this, EventArgs.Empty);
            }
        }
    }
}
