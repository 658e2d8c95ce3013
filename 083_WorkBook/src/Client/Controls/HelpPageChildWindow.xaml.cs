/*
 * Dialog for creating or editing a help page through HelpPageDomainContext, which then tells
 * listeners about the saved page. When given an ID, the constructor loads that page, and when the
 * load completes, LoadContentIntoTextBox(false) fills the title and the rich text editor, turning
 * stored image marker runs back into 200x150 images. On OK, the form is validated, images in the
 * editor become marker runs so the editor's Xaml carries them as text, and the page is added or
 * updated and submitted. After that submit, a new page also gets a URI mapping saved in a second
 * submit before PageAddedOrModified is raised, while an edited page raises it at once; a
 * helpPageID of 0 marks add mode throughout.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.ServiceModel.DomainServices.Client;
// using Divelements.SandDock; (namespace held by no part)
using System.Windows.Resources;
using ImageTools;
using ImageTools.IO.Png;
// using WorkBook.Client.View; (namespace held by no part)
using WorkBook.Client.Helper;
// using WorkBook.SharedResources.Constants; (namespace held by no part)
using WorkBook.Server.Services.Help;

namespace WorkBook.Client.Controls
{
    public partial class HelpPageChildWindow
    {
        private const string TitleErrorMessage = "Please enter the title.";
        private const string ContentErrorMessage = "Please enter the content.";
        /// <summary>
        /// Built from the saved entity after the first submit and kept here so the mapping submit's
        /// callback can raise the event with the same values.
        /// </summary>
        private HelpPageChildWindowEventArgs arguments;

        /// <summary>
        /// One context holds the loaded page and any added entities, so AddOrEditHelpPage edits the
        /// same entity the constructor loaded and both submits go through it.
        /// </summary>
        private HelpPageDomainContext helpContext = new HelpPageDomainContext();

        /// <summary>
        /// Set by FormValidation and read by OKButton_Click right after.
        /// </summary>
        private bool isFormValid;
        /// <summary>
        /// Stays 0 when no ID is given; 0 then selects the add path in AddOrEditHelpPage and the
        /// mapping path in the submit callback.
        /// </summary>
        private int helpPageID;
        /// <summary>
        /// Path without its query string; saved in the URI mapping for new pages and passed on in
        /// the event arguments.
        /// </summary>
        private string uriFragmentPath;

        #region Event Handler

        public HelpPageChildWindow()
        {
            InitializeComponent();
        }

        public HelpPageChildWindow(int? helpPageID, string uriPath)
            : this()
        {
            // Sizes the dialog to 80% of the main page's current height, e.g. 900 gives 720.
            this.LayoutRoot.Height = MainPage.Instance.LayoutRoot.ActualHeight * 80/100;
            this.uriFragmentPath = uriPath;
            // Cuts off the query string so only the bare path is kept: "/Help/Edit?id=5" becomes
            // "/Help/Edit".
            if (uriPath.Contains("?"))
            {
                this.uriFragmentPath = uriPath.Substring(0, uriPath.IndexOf("?"));
            }
            if (helpPageID.HasValue)
            {
                this.helpPageID = Convert.ToInt32(helpPageID);
            }

            // Starts with an empty entity set so FirstOrDefault in later methods sees only the
            // page loaded here or the one added on save.
            this.helpContext.HelpPages.Clear();
            
            if (helpPageID.HasValue)
            {
                // Loading is asynchronous; the editor is filled only when the query completes.
                this.helpContext.Load(this.helpContext.GetHelpPageByHelpPageIDQuery(this.helpPageID)).Completed += new EventHandler(LoadHelpPageForEdit_Completed);
            }
        }

        public delegate void PageAddOrModifyCompleted(object sender, HelpPageChildWindowEventArgs e);

        /// <summary>
        /// Occurs when the help page is added or modified.
        /// </summary>
        public event PageAddOrModifyCompleted PageAddedOrModified;

        #endregion

        #region Private Methods


        /// <summary>
        /// Converts inline images into text runs when adding, otherwise loads the help page into the rich text editor.
        /// </summary>
        /// <param name="isAdding">if set to <c>true</c> [is adding].</param>
        private void LoadContentIntoTextBox(bool isAdding)
        {
            // Adding branch: each image in the editor becomes a text run of its Tag plus
            // ";WorkBookBlogImage", so the Xaml stores it as text that the other branch and
            // HelpPageView turn back into an image.
            if (isAdding)
            {
                // Each block is cast to Paragraph, and each inline is paired with the block that
                // holds it.
                var insertList = from block in this.ContentTextBox.rtb.Blocks
                                 from inline in (block as Paragraph).Inlines
                                 select new { block, inline };

                var finalList = from a in insertList
                                where a.inline.GetType() == typeof(InlineUIContainer)
                                select a.inline;

                // Containers are copied into a list first, because the loop below removes and
                // inserts inlines, which must not happen while the query over those same
                // collections is being enumerated.
                List<InlineUIContainer> uiContainerList = new List<InlineUIContainer>();

                foreach (Inline item in finalList)
                {
                    InlineUIContainer container = item as InlineUIContainer;
                    uiContainerList.Add(container);
                }

                foreach (var item in uiContainerList)
                {
                    if (item.Child != null)
                    {

                        Image image = item.Child as Image;

                        // Re-queries the blocks for each container to find the paragraph that
                        // currently holds it.
                        var instLst = from block in this.ContentTextBox.rtb.Blocks
                                      from inline in (block as Paragraph).Inlines
                                      select new { block, inline };

                        var finLst = from a in instLst
                                     where (a.inline as InlineUIContainer) == item
                                     select a.block;

                        var para = finLst.FirstOrDefault() as Paragraph;

                        if (para != null)
                        {
                            // Replaces at the same index so the image's position in the paragraph
                            // is kept; e.g. Tag "/img/a.png" gives the run text
                            // "/img/a.png;WorkBookBlogImage".
                            int index = para.Inlines.IndexOf(item);
                            para.Inlines.RemoveAt(index);
                            para.Inlines.Insert(index, new Run()
                            {
                                Text = image.Tag + ";WorkBookBlogImage"
                            });
                        }
                    }
                }
            }
            else
            {
                // Edit branch: uses the page that the constructor's query loaded into the context.
                WorkBook.Server.Services.Help.HelpPage selectedTool = this.helpContext.HelpPages.FirstOrDefault();

                this.TitleTextBox.Text = selectedTool.Title;

                // Content holding a Section element is treated as serialized rich text; anything
                // else is shown as plain text.
                if (selectedTool.Content.Contains("<Section") && selectedTool.Content.Contains("</Section>"))
                {
                    this.ContentTextBox.rtb.Xaml = selectedTool.Content;
                    if (this.ContentTextBox.rtb.Blocks.Count > 0)
                    {
                        foreach (var item in this.ContentTextBox.rtb.Blocks)
                        {
                            if ((item as Paragraph).Inlines.Count > 0)
                            {
                                // i tracks each inline's position; matching positions and their
                                // new containers are recorded in step and swapped in after the
                                // loop, since the Inlines collection can't change while being
                                // enumerated.
                                int i = 0;
                                List<int> changedInlineIndexPosition = new List<int>();
                                List<InlineUIContainer> inlineUIContains = new List<InlineUIContainer>();
                                foreach (Inline inlineItem in (item as Paragraph).Inlines)
                                {
                                    if (inlineItem is Run)
                                    {
                                        if ((inlineItem as Run).Text.Contains("WorkBookBlogImage") && (inlineItem as Run).Text.Contains(";"))
                                        {
                                            string url = (inlineItem as Run).Text;
                                            // The URL is the text before the first semicolon:
                                            // "/img/a.png;WorkBookBlogImage" yields "/img/a.png".
                                            string urlpath = url.Substring(0, url.IndexOf(';'));
                                            // The full marker text is also recorded in the editor
                                            // control's InLineImageUrls list.
                                            this.ContentTextBox.InLineImageUrls.Add(url);

                                            InlineUIContainer container = new InlineUIContainer();
                                            // The restored image is shown at 200 by 150.
                                            container.Child = UIExtension.CreateImageFromUri(new Uri(urlpath, UriKind.RelativeOrAbsolute), 200, 150);
                                            
                                            inlineUIContains.Add(container);
                                            changedInlineIndexPosition.Add(i);
                                        }

                                    }

                                    i = i + 1;
                                }

                                if (changedInlineIndexPosition.Count > 0)
                                {
                                    int j = 0;

                                    // Each replacement is one-for-one, so the recorded indices
                                    // stay valid; j walks inlineUIContains in the same order the
                                    // positions were added.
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
                    // Selecting everything and setting the selection text replaces the editor's
                    // content with the plain string.
                    this.ContentTextBox.rtb.SelectAll();
                    this.ContentTextBox.rtb.Selection.Text = selectedTool.Content;
                }
            }
        }

        /// <summary>
        /// Adds the or edit help page.
        /// </summary>
        private void AddOrEditHelpPage()
        {
            // A nonzero ID means the page was loaded; its entity is changed in place and tracked
            // as modified.
            if (this.helpPageID != 0)
            {
                WorkBook.Server.Services.Help.HelpPage selectedTool = this.helpContext.HelpPages.FirstOrDefault();
                selectedTool.Content = this.ContentTextBox.rtb.Xaml;
                selectedTool.Title = this.TitleTextBox.Text;
            }
            else
            {
                // Otherwise a new entity is added to the context and submitted as an insert.
                WorkBook.Server.Services.Help.HelpPage newHelpPage = new WorkBook.Server.Services.Help.HelpPage();
                newHelpPage.Title = this.TitleTextBox.Text;
                newHelpPage.Content = this.ContentTextBox.rtb.Xaml;
                this.helpContext.HelpPages.Add(newHelpPage);
            }

            // The callback runs once the submit operation completes.
            this.helpContext.SubmitChanges().Completed += new EventHandler(HelpPageChildAddedUpdated_Completed);
        }

        /// <summary>
        /// Validates the form.
        /// </summary>
        private void FormValidation()
        {
            // Reset before the checks; the flag is passed by ref so each Validate call can record
            // a failure.
            this.isFormValid = true;

            ValidationHelper.Validate(this.TitleTextBox, this.TitleTextBox.Text == string.Empty, TitleErrorMessage, ref this.isFormValid);
            // Selecting all makes Selection.Text the editor's whole text, so the empty check
            // covers the full content.
            this.ContentTextBox.rtb.SelectAll();
            ValidationHelper.Validate(this.ContentTextBox.rtb, this.ContentTextBox.rtb.Selection.Text == string.Empty, ContentErrorMessage, ref this.isFormValid);
        }

        #endregion
        #region Control Events

        /// <summary>
        /// Handles the Click event of the OKButton control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            this.FormValidation();
            if (this.isFormValid)
            {
                // Images are turned into marker runs before saving, because AddOrEditHelpPage
                // reads the editor's Xaml.
                this.LoadContentIntoTextBox(true);
                this.AddOrEditHelpPage();
                // The dialog closes right after the submit starts; the outcome arrives later
                // through the callbacks.
                this.DialogResult = true;
            }
        }

        /// <summary>
        /// Handles the Click event of the CancelButton control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
        #endregion
        #region callback methodss

        private void LoadHelpPageForEdit_Completed(object sender, EventArgs e)
        {
            this.LoadContentIntoTextBox(false);
        }

     
        private void HelpPageChildAddedUpdated_Completed(object sender, EventArgs e)
        {
            // Any exception in this handler is discarded, and PageAddedOrModified is then not
            // raised.
            try
            {
                // The submitted change set holds either the added page or the modified page; the
                // added one is tried first.
                WorkBook.Server.Services.Help.HelpPage addedUpdated = (sender as SubmitOperation).ChangeSet.AddedEntities.FirstOrDefault() as WorkBook.Server.Services.Help.HelpPage ?? (sender as SubmitOperation).ChangeSet.ModifiedEntities.FirstOrDefault() as WorkBook.Server.Services.Help.HelpPage;
                // Arguments are stored in a field so HelpPageMapping_Completed can reuse them.
                this.arguments = new HelpPageChildWindowEventArgs(
                    addedUpdated.RecordID,
                    Convert.ToInt32(addedUpdated.PageID),
                    addedUpdated.Title,
                    this.uriFragmentPath);

                // A new page gets a mapping from its PageID to the fragment path, and listeners
                // are told only after that second submit completes.
                if (this.helpPageID == 0)
                {
                    HelpPageURIMapping helpPageURImapp = new HelpPageURIMapping();
                    helpPageURImapp.PageID = addedUpdated.PageID;
                    helpPageURImapp.URIPath = this.uriFragmentPath;
                    this.helpContext.HelpPageURIMappings.Add(helpPageURImapp);
                    this.helpContext.SubmitChanges().Completed += new EventHandler(HelpPageMapping_Completed);
                }
                else
                {
                    // For an edited page no mapping is saved, and listeners are told at once.
                    PageAddedOrModified(this, this.arguments);
                }
            }
            catch { }
        }

        private void HelpPageMapping_Completed(object sender, EventArgs e)
        {
            PageAddedOrModified(this, this.arguments);
        }

        #endregion
    }
}
