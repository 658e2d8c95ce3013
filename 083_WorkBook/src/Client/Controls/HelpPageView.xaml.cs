/*
 * Read-only dialog that shows a stored help page. Setting HelpPageID starts an asynchronous load
 * through its own HelpPageDomainContext, and when it completes, the title goes into a text block
 * and the content into the rich text box. Content containing a Section element is loaded as Xaml,
 * and each run holding a ";WorkBookBlogImage" marker is swapped for a 200x150 image, the same
 * marker format the edit window writes; other content is shown as plain text. Cancel closes the
 * dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
// using Divelements.SandDock; (namespace held by no part)
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Help;

namespace WorkBook.Client.Controls
{
    public partial class HelpPageView
    {
        private HelpPageDomainContext helpContext = new HelpPageDomainContext();
        private int helpPageID;

        private const string RunTag = "<Run />";
        
        public HelpPageView()
        {
            this.InitializeComponent();
            // Sizes the dialog to 80% of the main page's current height and width, e.g. 1000 by
            // 800 gives 800 by 640.
            this.LayoutRoot.Height = MainPage.Instance.LayoutRoot.ActualHeight * 80 / 100;
            this.LayoutRoot.Width = MainPage.Instance.LayoutRoot.ActualWidth * 80 / 100;
        }

        public int HelpPageID
        {
            get { return this.helpPageID; }

            set
            {
                this.helpPageID = value;
                // Every assignment starts a new query; nothing is shown until
                // OnLoadHelpPageCompleted runs.
                this.helpContext.Load(this.helpContext.GetHelpPageByHelpPageIDQuery(this.helpPageID)).Completed += new EventHandler(OnLoadHelpPageCompleted);
            }
        }

        /// <summary>
        /// Called when [cancel button clicked].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="T:System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void OnCancelButtonClicked(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        /// <summary>
        /// Called when [load help page completed].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="T:System.EventArgs"/> instance containing the event data.</param>
        private void OnLoadHelpPageCompleted(object sender, EventArgs e)
        {
            // Takes the first page in the context's entity set.
            WorkBook.Server.Services.Help.HelpPage selectedTool = this.helpContext.HelpPages.FirstOrDefault();

            this.TitleTBl.Text = selectedTool.Title;

            // Section markup means serialized rich text; other content is shown as plain text.
            if (selectedTool.Content.Contains("<Section") && selectedTool.Content.Contains("</Section>"))
            {
                this.ContentTextBox.Xaml = selectedTool.Content;
                if (this.ContentTextBox.Blocks.Count > 0)
                {
                    foreach (var item in this.ContentTextBox.Blocks)
                    {
                        if ((item as Paragraph).Inlines.Count > 0)
                        {
                            // Positions are recorded during the loop and replaced afterwards
                            // because Inlines can't change while being enumerated.
                            int i = 0;
                            List<int> changedInlineIndexPosition = new List<int>();
                            List<InlineUIContainer> inlineUIContains = new List<InlineUIContainer>();
                            foreach (Inline inlineItem in (item as Paragraph).Inlines)
                            {
                                if (inlineItem is Run)
                                {
                                    if ((inlineItem as Run).Text.Contains("WorkBookBlogImage") && (inlineItem as Run).Text.Contains(";"))
                                    {
                                        string Url = (inlineItem as Run).Text;
                                        // The text before the first semicolon is the image URL,
                                        // e.g. "/img/a.png;WorkBookBlogImage" gives "/img/a.png".
                                        string url = Url.Substring(0, Url.IndexOf(';'));

                                        InlineUIContainer container = new InlineUIContainer();
                                        container.Child = UIExtension.CreateImageFromUri(new Uri(url, UriKind.RelativeOrAbsolute), 200, 150);

                                        inlineUIContains.Add(container);
                                        changedInlineIndexPosition.Add(i);
                                    }
                                }
                                i = i + 1;
                            }

                            if (changedInlineIndexPosition.Count > 0)
                            {
                                int j = 0;

                                // One-for-one swaps keep the recorded indices valid; j pairs each
                                // position with its container.
                                foreach (int replaceposition in changedInlineIndexPosition)
                                {
                                    (item as Paragraph).Inlines.RemoveAt(replaceposition);
                                    (item as Paragraph).Inlines.Insert(replaceposition, inlineUIContains.ElementAt(j));
                                    j++;
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // Replaces all of the box's content with the plain string.
                this.ContentTextBox.SelectAll();
                this.ContentTextBox.Selection.Text = selectedTool.Content;
            }
            
        }
    }
}
