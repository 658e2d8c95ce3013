/*
 * A single conversation message that binds to its own properties and, on first load, fills three
 * wrap panels. Attachments become download or preview links, link entries become an icon and a
 * hyperlink, and hashtags found in the body become search links. Callers must set the body,
 * attachments, links, storage provider and path before the control loads, because the Loaded
 * handler reads them once and then detaches. Editing is exposed through AllowEdit and the
 * EditPostPressed callback. TimeRegistredConverter turns a missing value into collapsed
 * visibility.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Data;
using WorkBook.Client.Helper;
using WorkBook.Client.Controls;
using System.Windows.Browser;

namespace WorkBook.Client.Views.ConversationCenter.Controls
{
    public partial class ConversationMessageControlItem : UserControl
    {

        public string ConversationMessageHeader { get; set; }
        /// <summary>
        /// Scanned for words starting with # when the control loads.
        /// </summary>
        public string ConversationMessageBody { get; set; }
        public int ResourceId { get; set; }

        /// <summary>
        /// Null means no registered time; TimeRegistredConverter maps null to Collapsed.
        /// </summary>
        public decimal? TimeRegistred { get; set; }

        /// <summary>
        /// Public delegate field, invoked by the edit button with this control as sender.
        /// </summary>
        public EventHandler EditPostPressed;

        /// <summary>
        /// Attachments (Key = ID, Value = Filename)
        /// </summary>
        public Dictionary<int, string> AttachmentName { get; set; }

        /// <summary>
        /// Links (Key = path, Value = displayname)
        /// </summary>
        public Dictionary<string, string> Links { get; set; }

        /// <summary>
        /// Tags
        /// </summary>
        public List<string> Tags { get; set; }

        /// <summary>
        /// Together with StoragePath, locates each attachment: the path is StoragePath, a
        /// backslash, the attachment key, an underscore and the filename; for example, path
        /// "msgs\12" and entry {5, "a.pdf"} give "msgs\12\5_a.pdf".
        /// </summary>
        public int StorageProvider;
        public string StoragePath;

        public int Number { get; set; }

        public ConversationMessageControlItem()
        {
            // Collections start empty so the Loaded handler can enumerate them even when the
            // caller adds nothing.
            Links = new Dictionary<string, string>();
            AttachmentName = new Dictionary<int, string>();
            Tags = new List<string>();
            this.Loaded += new RoutedEventHandler(ConversationMessageControlItem_Loaded);
            // Set before InitializeComponent so the XAML bindings resolve against this control's
            // own properties.
            this.DataContext = this;

            InitializeComponent();
        }

        void ConversationMessageControlItem_Loaded(object sender, RoutedEventArgs e)
        {
            // Detaching keeps the panels from being filled a second time if Loaded fires again,
            // which would duplicate every button.
            this.Loaded -= new RoutedEventHandler(ConversationMessageControlItem_Loaded);

            // handle attachments
            if (AttachmentName.Any())
            {
                // Add the save-all button
                if (AttachmentName.Count > 1)
                {
                    // The save-all button appears only for two or more attachments; a single file
                    // has its own link.
                    Button btn = new Button();
                    btn.Style = (Style)Application.Current.Resources["TransparentButton"];
                    Image img = new Image();
                    img.SetSourceFromResource("FolderDiskGreen_16.png");
                    img.Stretch = System.Windows.Media.Stretch.None;
                    btn.Content = img;
                    ToolTipService.SetToolTip(btn, WorkBook.Client.Helper.EnumMessageBasicSettingHelper.GetMessage(64673));
                    btn.VerticalAlignment = System.Windows.VerticalAlignment.Center;
                    btn.VerticalContentAlignment = System.Windows.VerticalAlignment.Center;
                    btn.Click += (s2, e2) =>
                    {
                        // The two arrays are built from the same dictionary enumeration, so index
                        // i in each refers to the same attachment; the dictionary is read at click
                        // time, not load time.
                        string[] fullpaths = AttachmentName.Select(att => StoragePath + @"\" + att.Key + "_" + att.Value).ToArray();
                        string[] filenames = AttachmentName.Select(att => att.Value).ToArray();
                        // Every file in the batch is fetched from the same storage provider.
                        int[] sps = Enumerable.Repeat(this.StorageProvider, AttachmentName.Count).ToArray();

                        Helper.StorageProviderHelper.DownloadMultipleFiles(sps, fullpaths, filenames);
                    };
                    btn.Margin = new Thickness(0, 0, 5, 0);

                    AttachmentWrapPanel.Children.Add(btn);
                }

                foreach (var att in AttachmentName)
                {
                    // A separate save button is added only when preview is on, because the
                    // hyperlink then previews rather than downloads; otherwise the hyperlink
                    // itself downloads.
                    if (Helper.EnumMessageBasicSettingHelper.GetBasicSetting("GoogleDocsPreview") == "1" && !SettingHelper.GetAppSetting<bool>("DisableGoogleDocsPreview"))
                    {
                        // Set up the save button
                        Button btn = new Button();
                        btn.Style = (Style)Application.Current.Resources["TransparentButton"];
                        Image img = new Image();
                        img.SetSourceFromResource("DiskGreen.png");
                        img.Height = 20;
                        img.Width = 20;
                        btn.Content = img;
                        btn.Click += (s2, e2) =>
                        {
                            Helper.StorageProviderHelper.DownloadFile(
                                this.StorageProvider,
                                StoragePath + @"\" + att.Key + "_" + att.Value, att.Value);
                        };
                        AttachmentWrapPanel.Children.Add(btn);
                    }

                    // Add the file as hyperlink
                    HyperlinkButton hl = new HyperlinkButton();
                    hl.Content = att.Value;
                    hl.VerticalAlignment = System.Windows.VerticalAlignment.Center;
                    hl.VerticalContentAlignment = System.Windows.VerticalAlignment.Center;
                    hl.Click += (s2, e2) =>
                    {
                        // The setting is checked again at click time, so it can differ from the
                        // check that decided whether a save button was added.
                        if (Helper.EnumMessageBasicSettingHelper.GetBasicSetting("GoogleDocsPreview") == "1" && !SettingHelper.GetAppSetting<bool>("DisableGoogleDocsPreview"))
                        {
                            // Try to make a preview with google docs in a new window
                            WorkBook.Client.Helper.StorageProviderHelper.ViewFileWithGoogleViewer(this.StorageProvider, StoragePath + @"\" + att.Key + "_" + att.Value);
                        }
                        else
                        {
                            // Download the damn thing
                            WorkBook.Client.Helper.StorageProviderHelper.DownloadFile(
                                this.StorageProvider,
                                StoragePath + @"\" + att.Key + "_" + att.Value, att.Value);
                        }
                    };
                    hl.Margin = new Thickness(0, 0, 5, 0);
                    AttachmentWrapPanel.Children.Add(hl);
                }
            }

            // handle links
            foreach (var att in Links)
            {
                // Each link gets an icon button and a hyperlink; both open only absolute http or
                // https addresses.
                Button btn = new Button();
                btn.Style = (Style)Application.Current.Resources["TransparentButton"];
                Image img = new Image();
                img.SetSourceFromResource("WebLink_16.png");
                img.Height = 12;
                img.Width = 12;
                btn.Content = img;
                btn.Click += (s2, e2) =>
                {
                    Uri uri;
                    // Link keys that are not absolute http or https URIs are ignored silently instead
                    // of opening a window.
                    if (Uri.TryCreate(att.Key, UriKind.Absolute, out uri) && (uri.Scheme == "http" || uri.Scheme == "https"))
                        HtmlPage.Window.Navigate(uri, "_blank");    
                };
                LinkWrapPanel.Children.Add(btn);
                
                HyperlinkButton hl = new HyperlinkButton();
                hl.Foreground = new SolidColorBrush(Color.FromArgb(255, 103, 161, 51));
                hl.Content = att.Value;
                // The hyperlink opens its target in a new browser window.
                hl.TargetName = "_blank";
                try
                {
                    // An invalid link, or one that is not http or https, still shows its display
                    // name, just without a target to navigate to.
                    var linkUri = new Uri(att.Key, UriKind.Absolute);
                    if (linkUri.Scheme == "http" || linkUri.Scheme == "https")
                        hl.NavigateUri = linkUri;
                }
                catch (UriFormatException)
                {

                }

                LinkWrapPanel.Children.Add(hl);
            }

            // handle tags :) 
            // find all the word starting with #
            if (!string.IsNullOrEmpty(ConversationMessageBody) && ConversationMessageBody.Contains('#'))
            {
                // Putting a space before each # splits joined tags, and empty entries are kept and
                // later dropped by the # filter; "See #api,#ui. Done" becomes "See", "", "#api",
                // "", "#ui", "Done". A lone "." is not a separator, so a tag ending the body with
                // "#ui." keeps the dot.
                string[] words = ConversationMessageBody.Replace("#", " #").Split(new string[] { " ", ",", ". ", ".\t", ".\n", "\t", "\n", ";", Environment.NewLine, "\r" }, StringSplitOptions.None);

                List<string> stringList = words.Where(x => x.StartsWith("#")).ToList();
                // Found tags are appended, so tags the caller set beforehand also render, and a
                // repeated hashtag produces a repeated link.
                stringList.ForEach(x => Tags.Add(x));

                foreach (var s in Tags)
                {
                    // make sure its not only containing #
                    if (s.Length != 1)
                    {
                        HyperlinkButton hl = new HyperlinkButton();
                        hl.Content = s;
                        hl.VerticalAlignment = System.Windows.VerticalAlignment.Center;
                        hl.VerticalContentAlignment = System.Windows.VerticalAlignment.Center;

                        hl.Click += (s2, e2) =>
                        {
                            // The text is read from the clicked button, and one leading # is
                            // removed, so "#api" searches for "api"; caller tags without # are
                            // used as they are.
                            string text = (string)((HyperlinkButton)s2).Content;
                            string textSearch = "";
                            if (text.StartsWith("#"))
                            {
                                textSearch = text.Remove(0, 1);
                            }
                            else
                            {
                                textSearch = text;
                            }
                            // The search text is appended to the query string exactly as it is.
                            string link = "ConversationCenterMain?action=search&text=" + textSearch;
                            MainPage.Instance.NavigateTo(link);
                        };
                        hl.Margin = new Thickness(0, 0, 5, 0);
                        TagsWrapPanel.Children.Add(hl);
                    }
                }
            }
        }

        /// <summary>
        /// The only code shown here that makes the edit button visible.
        /// </summary>
        public void AllowEdit()
        {
            EditPostButton.Visibility = System.Windows.Visibility.Visible;
        }

        private void EditPostButton_Click(object sender, RoutedEventArgs e)
        {
            if (EditPostPressed != null)
            {
                EditPostPressed(this, e);
            }
        }
    }


    /// <summary>
    /// Maps any non-null value to Visible and null to Collapsed; ConvertBack throws, so it supports
    /// one-way bindings only.
    /// </summary>
    public class TimeRegistredConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == null)
                return Visibility.Collapsed;
            return Visibility.Visible;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
