/*
 * Declares a child dialog whose OK and Cancel handlers close it by setting DialogResult to true or
 * false, and a plain Item class that can nest through ChildItems to form a tree.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace WorkBook.Client.Controls.Sidebars.Topbar
{
    public partial class FollowUpComment : WorkBook.Client.Controls.CustomChildWindow.WBChildWindow
    {
        public FollowUpComment()
        {
            InitializeComponent();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
           this.DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
    }

    /// <summary>
    /// ChildItems holds further Items, each with its own ChildItems, but nothing here creates the
    /// list, so it stays null until assigned.
    /// </summary>
    public class Item
    {
        public string DescriptionText { get; set; }

        // entries to represent foreign keys...
        public int ParentId { get; set; }

        public int ChildId { get; set; }

        /// <summary>
        /// ItemId, JobId and RefId are nullable and can stay unset, unlike ParentId and ChildId,
        /// which default to 0.
        /// </summary>
        public int? ItemId { get; set; }

        public int Records { get; set; }

        public string Icon { get; set; }

        public List<Item> ChildItems { get; set; }
        public string RefTypeCode { get; set; }

        public int? JobId { get; set; }
        public int? RefId { get; set; }
    }
}
