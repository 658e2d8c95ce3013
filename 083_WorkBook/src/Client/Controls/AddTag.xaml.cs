/*
 * Lets the user edit the tags of one item, identified by a reference id and type. When the window
 * loads, it fetches the stored tags and shows each one as a removable text block with a "#" in
 * front. Typing a word and pressing Space or Enter adds a tag, and clicking a tag removes it. OK
 * sends the text of every block in Tags, plus any text still in the box, to SaveTags, and closes
 * only once that call completes.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.ServiceModel.DomainServices.Client;
using System.Windows.Controls;
using System.Windows.Input;
using WorkBook.UI.Controls.CustomControls;
using WorkBook.Server.Services.Todo.Approval.PersonalCalendar;
using WorkBook.UI.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using System.Windows.Browser;
using WorkBook.Client.Helper;

namespace WorkBook.Client.Controls
{
    public partial class AddTag : WBChildWindow
    {
        private PersonalCalendarDomainContext domainService = new PersonalCalendarDomainContext();
        private int refId;
        private int refType;
        /// <summary>
        /// InsertTag and the click handler keep this list in step with the children of wpTags. OK
        /// reads it to build the list that is saved.
        /// </summary>
        public List<TextBlock> Tags;

        public AddTag(int refId, int refType)
        {
            InitializeComponent();

            this.refId = refId;
            this.refType = refType;

            this.Loaded += AddTag_Loaded;

            if (this.Tags == null)
            {
                this.Tags = new List<TextBlock>();
            }
        }

        void AddTag_Loaded(object sender, RoutedEventArgs e)
        {
            // The tags arrive asynchronously, so they are inserted after the window is shown, each
            // with "#" added in front.
            domainService.GetTagsForTask(this.refId, this.refType).Completed += (ss, ee) => {
                var op = ss as InvokeOperation;
                string[] tags = op.Value as string[];

                foreach (string tag in tags)
                {
                    InsertTag(new TextBlock() { Text = "#" + tag });
                }
            };
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            // Text that was typed but not committed with Space or Enter is still saved. It joins
            // Tags but not the panel, with "#" added unless already present.
            if (!string.IsNullOrEmpty(this.tbxTags.Text))
            {
                this.Tags.Add(new TextBlock() { Text = this.tbxTags.Text.StartsWith("#") ? this.tbxTags.Text : "#" + this.tbxTags.Text });
            }

            List<string> cleanTags = new List<string>();
            foreach (TextBlock tb in this.Tags)
            {
                cleanTags.Add(tb.Text);
            }

            // DialogResult is set only when the save completes, so the window stays open while the
            // save runs.
            domainService.SaveTags(cleanTags, this.refId, this.refType).Completed += (ss, ee) => {
                this.DialogResult = true;
            };
        }

        private void tbxTags_KeyUp(object sender, KeyEventArgs e)
        {
            TextBox TxtBox = sender as TextBox;

            if (e.Key == Key.Space || e.Key == Key.Enter)
            {
                // Trim drops the space just typed, so "urgent " becomes "#urgent", while "#urgent"
                // is kept as it is. The box is cleared even when nothing was added.
                string word = TxtBox.Text.Trim();
                if (word.Length > 0)
                {
                    TextBlock NewTextBlock = new TextBlock();
                    NewTextBlock.Text = (!word.StartsWith("#") ? "#" : "") + word;
                    InsertTag(NewTextBlock);
                }

                TxtBox.Text = string.Empty;
            }
        }

        public void InsertTag(TextBlock tbl)
        {
            tbl.Margin = new Thickness(2);
            ToolTipService.SetToolTip(tbl, "Remove");
            wpTags.Children.Add(tbl);
            this.Tags.Add(tbl);
            tbl.MouseLeftButtonUp += tbl_MouseLeftButtonUp;
        }

        void tbl_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            wpTags.Children.Remove(sender as TextBlock);
            this.Tags.Remove(sender as TextBlock);
        }
    }
}
