/*
 * Collects a new conversation in a child window: recipients, subject, tags, message text, attached
 * files and links. The constructor loads the people who can be picked and keeps the window
 * disabled until that load completes. A non-portal account gets a user list without the current
 * user. A portal user gets a resource list and has the group and tag controls hidden. Picked
 * people go into addedResources and are shown as images, and the dropdown filter hides them until
 * an image is clicked to remove them. Files and links live both in public lists and in list boxes
 * whose delete buttons remove from both, and submitting fills the mentions and tags lists before
 * marking the dialog result true.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.FileWrapper;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.ConversationCenter;

namespace WorkBook.Client.Views.ConversationCenter
{
    public partial class CreateNewConversation : WBChildWindow
    {
        /// <summary>
        /// Ny
        /// </summary>
        public int NewConversationId { get; set; }

        /// <summary>
        /// Til
        /// </summary>
        public string To
        {
            get { return _to; }
            set
            {
                // The backing field is set before the notification, so controls bound through
                // DataContext (the window itself) read the new value when they react to the
                // change.
                _to = value;
                NotifyPropertyChanged("To");
            }
        }

        /// <summary>
        /// Emne
        /// </summary>
        public string Subject
        {
            get { return _subject; }
            set
            {
                _subject = value;
                NotifyPropertyChanged("Subject");
            }
        }

        /// <summary>
        /// Tags
        /// </summary>
        public string Tags
        {
            get { return _tags; }
            set
            {
                _tags = value;
                NotifyPropertyChanged("Tags");
            }
        }

        /// <summary>
        /// Kommentar
        /// </summary>
        public string Message
        {
            get { return _message; }
            set
            {
                _message = value;
                NotifyPropertyChanged("Message");
            }
        }

        /// <summary>
        /// RefId
        /// </summary>
        public int? RefId
        {
            get { return _refId; }
            set
            {
                _refId = value;
                NotifyPropertyChanged("RefId");
            }
        }

        /// <summary>
        /// Gruppe
        /// </summary>
        public int Group
        {
            get { return _group; }
            set
            {
                _group = value;
                NotifyPropertyChanged("Group");
            }
        }

        /// <summary>
        /// Privat samtale
        /// </summary>
        public bool PrivateConversation
        {
            get { return _privateConversation; }
            set
            {
                _privateConversation = value;
                NotifyPropertyChanged("PrivateConversation");
            }
        }


        /// <summary>
        /// Plain auto-properties without change notification. Button_Click does nothing while
        /// RefType is null, and RefType 2, 3 or 4 decides whether the private checkbox shows once
        /// the window has loaded.
        /// </summary>
        public int? RefType { get; set; }
        public int? JobId { get; set; }

        ConversationCenterDomainContext domainContext;

        /// <summary>
        /// Starts empty, but anything placed in it before the window loads is rendered by the
        /// Loaded handler. Entries are added by AttachButton_Click and removed by the delete
        /// buttons from CreateAttachItem.
        /// </summary>
        public List<IBaseFile> fileList;
        public List<ConversationsCommentsLink> linkList;
        /// <summary>
        /// Filled only in Button_Click, which appends to them on each pass.
        /// </summary>
        public List<string> tags;
        public List<string> mentions;

        /// <summary>
        /// Ids of the people picked so far. FilterPCV hides any dropdown entry whose id is in this
        /// list, and ressImg_MouseLeftButtonDown removes an id again.
        /// </summary>
        List<int> addedResources;
        /// <summary>
        /// Filled from basic setting 752 in the constructor; TryParse leaves it at 0 when the
        /// setting is not a number.
        /// </summary>
        int FileStorage;
        string FileStoragePath;
        /// <summary>
        /// Stays null until the person list load completes. AddPerson and the image click handler
        /// call Refresh on it, so they rely on the window staying disabled until then.
        /// </summary>
        PagedCollectionView freeResources;

        private string _to;
        private string _subject;
        private string _tags;
        private string _message;
        private int? _refId;
        private int _group;
        private bool _privateConversation;

        public CreateNewConversation()
        {
            domainContext = new ConversationCenterDomainContext();

            fileList = new List<IBaseFile>();
            linkList = new List<ConversationsCommentsLink>();
            tags = new List<string>();
            mentions = new List<string>();

            addedResources = new List<int>();

            InitializeComponent();
            DataContext = this;
            // Disabled until the person list arrives, so no pick can reach AddPerson while
            // freeResources is still null.
            IsEnabled = false;
            TextboxPreview.VerticalScrollBarVisibility = ScrollBarVisibility.Visible;

            //Henter opsætning i EnumMessageBasicSettingHelper med info på, hvordan vi skal håndtere attachment
            int.TryParse(EnumMessageBasicSettingHelper.GetBasicSetting(752), out FileStorage);
            FileStoragePath = EnumMessageBasicSettingHelper.GetBasicSetting(753);

            // Portal and non-portal accounts load different entity types, which is why AddPerson,
            // FilterPCV and the image click handler each handle both Ress and
            // ConversationAddUserList.
            if (!MainPage.Instance.CurrentAccount.PortalUser)
            {
                var op = domainContext.Load<ConversationAddUserList>(domainContext.GetConversationAddUserListQuery());
                op.Completed += (s, e) =>
                {
                    // The current user is left out of the list, so they cannot add themselves as a
                    // recipient.
                    freeResources = new PagedCollectionView(domainContext.ConversationAddUserLists.Where(x => x.ResourceId != MainPage.Instance.CurrentAccount.UserID));
                    ResourcesACB.ItemsSource = freeResources;
                    // Once the filter is set, every Refresh reruns FilterPCV, so people already in
                    // addedResources drop out of the dropdown.
                    freeResources.Filter = FilterPCV;
                    IsEnabled = true;

                    TextboxPreview.Focus();
                };
            }
            else
            {
                // Portal users cannot choose a group or tags, so these controls are collapsed and
                // Tags normally stays empty.
                GroupTextBlock.Visibility = Visibility.Collapsed;
                TagACB.Visibility = Visibility.Collapsed;
                TagTextBlock.Visibility = Visibility.Collapsed;
                GroupACB.Visibility = Visibility.Collapsed;

                var op = domainContext.Load<Ress>(domainContext.GetAllRessForPortalUserQuery());
                op.Completed += (s, e) =>
                {
                    freeResources = new PagedCollectionView(domainContext.Resses);
                    ResourcesACB.ItemsSource = freeResources;
                    freeResources.Filter = FilterPCV;
                    IsEnabled = true;

                    TextboxPreview.Focus();
                };
            }
            // Only RefType 2, 3 or 4 keeps the private checkbox visible. The check runs inside the
            // constructor and again when the window loads, so it sees RefType as set by the caller.
            if (RefType.HasValue && (RefType == 3 || RefType == 4 || RefType == 2))
            {

            }
            else
            {
                CheckboxIsPrivate.Visibility = Visibility.Collapsed;
            }


            // The load is asynchronous, and the ItemsSource is the entity set itself, so the group
            // list fills in when the load finishes.
            var result2 = domainContext.Load<ConversationsGroupView>(domainContext.GetConversationsGroupViewQuery());
            GroupACB.ItemsSource = domainContext.ConversationsGroupViews;

            Loaded += (s, e) =>
            {
                // Properties assigned after the constructor returns are in place by Loaded, so
                // this line sets the checkbox visibility the user actually sees.
                CheckboxIsPrivate.Visibility = (RefType == 2 || RefType == 3 || RefType == 4) ? Visibility.Visible : Visibility.Collapsed;
                // Renders files placed in fileList before loading. UpdateFileView rewrites the
                // count from the whole list each time, so after the loop it shows the final total.
                if (fileList != null)
                {
                    foreach (var item in fileList)
                    {
                        UpdateFileView(item);
                    }
                }
                // Focus is queued on the Dispatcher so it runs after the loaded layout pass, when
                // the text box can accept focus.
                Dispatcher.BeginInvoke(() =>
                    {
                        TextboxPreview.Focus();
                    });
            };
        }

        /// <summary>
        /// Submit handler: turns picked people into mentions, adds mentions typed in the text,
        /// expands Tags into tags, then sets the dialog result.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            if (RefType == null) //Hvis ikke RefType er sat returneres!
                return;


            //Tilføj mentions
            foreach (var item in addedResources)
            {
                // Each picked id is looked up in Resses first, then in ConversationAddUserLists,
                // and an id found in neither adds nothing. For example, id 12 with ResInitials
                // "AB" in Resses adds "@AB" with its original case.
                var res = domainContext.Resses.FirstOrDefault(x => x.RessID == item);
                if (res != null)
                {
                    mentions.Add("@" + res.ResInitials);
                }
                else
                {
                    var influ = domainContext.ConversationAddUserLists.FirstOrDefault(x => x.ResourceId == item);
                    if (influ != null)
                    {
                        mentions.Add("@" + influ.ResInitials);
                    }
                }
            }

            //Find @mentions i kommentarteksten
            string[] stringSeparators = new string[] { "\r\n", "\r", "\n", " ", ",", ".", "\t", ";", "(", ")", Environment.NewLine };
            // StringSplitOptions.None keeps empty tokens, but they hold no '@' and are dropped by
            // the next line. For example, "Hi @AB, see" gives "Hi", "@AB", "", "see", which adds
            // "@ab" in lower case. Any token containing '@' anywhere, such as "a@b", is also
            // added.
            string[] subStrings = TextboxPreview.Text.Split(stringSeparators, StringSplitOptions.None);
            subStrings.Where(x => x.Contains('@')).ToList().ForEach(x => mentions.Add(x.ToLower()));

            //Særlige tags
            if (!String.IsNullOrEmpty(Tags))
            {
                //Tilføj Tags
                string[] subTags = Tags.Replace(",", " ").Replace(" #", " ").Split(' ');
                // Commas become spaces and a "#" after a space is stripped before splitting. For
                // example, "a, #b c" becomes "a  b c", then "a", "", "b", "c", and after empty
                // entries are dropped it gives "#a", "#b", "#c". A "#" at the very start is not
                // preceded by a space, so "#a" gives "##a".
                subTags.Where(x => x.Length > 0).ToList().ForEach(x => tags.Add("#" + x));
            }

            // Pushes the current text into its binding source before the dialog result is set, so
            // the last typed text reaches the bound property even if the binding had not updated
            // yet.
            TextboxPreview.GetBindingExpression(TextBox.TextProperty).UpdateSource();

            // Reached only when RefType is set; the collected lists and properties stay on the
            // window for whoever reads them after it closes.
            DialogResult = true;
        }

        private void ConversationFilesAttachedTextBlock_Click(object sender, RoutedEventArgs e)
        {
            AttachedFilePopup.IsOpen = true;
        }

        private void ConversationLinksAttachedTextBlock_Click(object sender, RoutedEventArgs e)
        {
            AttachedLinksPopup.IsOpen = true;
        }

        //Vedhæft fil
        private void AttachButton_Click(object sender, RoutedEventArgs e)
        {
            // The callback gets null when no file was chosen, and then nothing is added.
            IOHelper.OpenFile(null, (file) =>
                {
                    if (file != null)
                    {
                        fileList.Add(file);
                        UpdateFileView(file);
                    }
                });
        }

        /// <summary>
        /// Called once per file, both from Loaded and after each pick. It shows the count and label
        /// and appends one delete-able item for the given file.
        /// </summary>
        private void UpdateFileView(IBaseFile file)
        {
            ConversationCountTextBlock.Text = fileList.Count + " ";
            ConversationCountTextBlock.Visibility = Visibility.Visible;
            ConversationFilesAttachedTextBlock.Visibility = Visibility.Visible;
            AttachedFilesListBox.HorizontalContentAlignment = HorizontalAlignment.Left;
            AttachedFilesListBox.Items.Add(CreateAttachItem(file.Name, file));
        }

        //Vedhæft link
        private void LinkButton_Click(object sender, RoutedEventArgs e)
        {
            // The link is read in the Closed handler, so nothing is added until the link window is
            // closed with a true dialog result.
            WorkBook.Client.Views.ConversationCenter.Controls.ConversationAddLinkChildWindow linkWindow = new WorkBook.Client.Views.ConversationCenter.Controls.ConversationAddLinkChildWindow();
            linkWindow.Show();
            linkWindow.Closed += (s2, e2) =>
            {
                if (linkWindow.DialogResult.Value)
                {
                    //URL tjekkes om den allerede findes på listen, hvis ikke tilføjes den
                    foreach (var item in linkList)
                    {
                        // An exact URL match with an entry already in linkList leaves the handler
                        // early, so a duplicate adds neither a list item nor a count change.
                        if (item.Url == linkWindow.LinkURL) return;
                    }

                    ConversationsCommentsLink link = new ConversationsCommentsLink();
                    link.Url = linkWindow.LinkURL;
                    link.Title = linkWindow.LinkTitle;
                    AttachedLinksListBox.Items.Add(CreateAttachItem(linkWindow.LinkURL, link));
                    linkList.Add(link);

                    ConversationLinksCountTextBlock.Text = linkList.Count + " ";
                    ConversationLinksCountTextBlock.Visibility = Visibility.Visible;
                    ConversationLinksAttachedTextBlock.Visibility = Visibility.Visible;
                    AttachedLinksListBox.HorizontalContentAlignment = HorizontalAlignment.Left;
                }
            };
        }

        /// <summary>
        /// Builds a row with a delete button and the text. The row's DataContext holds the file or
        /// link, and the button's DataContext holds the row, which is how btn_Click finds both the
        /// list entry and the list box item to remove.
        /// </summary>
        private ListBoxItem CreateAttachItem(string attText, object attItem)
        {
            ListBoxItem lbi = new ListBoxItem();
            lbi.HorizontalAlignment = HorizontalAlignment.Left;

            StackPanel sp = new StackPanel() { HorizontalAlignment = HorizontalAlignment.Left, Orientation = Orientation.Horizontal };

            Button btn = new Button();

            Image img = new Image();
            img.Width = 16;
            img.Height = 16;
            img.HorizontalAlignment = HorizontalAlignment.Right;
            Uri uri = new Uri("/Workbook.SharedResources;component/Resources/del2.png", UriKind.Relative);
            BitmapImage source = new BitmapImage(uri);
            img.Source = source;
            btn.Content = img;
            btn.Style = App.Current.Resources["TransparentButton"] as Style;
            btn.Click += new RoutedEventHandler(btn_Click);

            TextBlock tb = new TextBlock();
            tb.Text = attText;
            tb.Margin = new Thickness(0, 0, 10, 0);

            sp.Children.Add(btn);
            sp.Children.Add(tb);
            lbi.Content = sp;

            lbi.DataContext = attItem;
            btn.DataContext = lbi;

            return lbi;
        }

        /// <summary>
        /// The type of the row's DataContext decides which pair of list and list box to remove
        /// from. A row whose DataContext is neither type is left alone.
        /// </summary>
        void btn_Click(object sender, RoutedEventArgs e)
        {
            var item = ((Button)sender).DataContext as ListBoxItem;

            if (item == null)
                return;

            if (item.DataContext is IBaseFile)
            {
                var file = (IBaseFile)item.DataContext;
                if (fileList.Contains(file))
                {
                    fileList.Remove(file);
                }

                if (AttachedFilesListBox.Items.Contains(item))
                {
                    AttachedFilesListBox.Items.Remove(item);
                }

                // When the last file is removed, the popup is closed through the Dispatcher so it
                // happens after the click finishes. The count and label are collapsed.
                if(fileList.Count == 0){ //Hvis der ikke er nogle filer tilbage, lukkes vedhæftningsboksen
                    Dispatcher.BeginInvoke(() =>
                    {
                        AttachedFilePopup.IsOpen = false;
                    });
                    ConversationCountTextBlock.Visibility = Visibility.Collapsed;
                    ConversationFilesAttachedTextBlock.Visibility = Visibility.Collapsed;
                }
                
            }
            else if (item.DataContext is ConversationsCommentsLink)
            {
                var link = item.DataContext as ConversationsCommentsLink;
                if (linkList.Contains(link))
                {
                    linkList.Remove(link);
                }

                if (AttachedLinksListBox.Items.Contains(item))
                {
                    AttachedLinksListBox.Items.Remove(item);
                }

                // Same as for files: removing the last link closes its popup and hides the link
                // count and label.
                if (linkList.Count == 0)//Hvis der ikke er nogle links tilbage, lukkes vedhæftningsboksen
                {
                    Dispatcher.BeginInvoke(() =>
                    {
                        AttachedLinksPopup.IsOpen = false;
                    });
                    ConversationLinksCountTextBlock.Visibility = Visibility.Collapsed;
                    ConversationLinksAttachedTextBlock.Visibility = Visibility.Collapsed;
                }
                    
            }
        }

        /// <summary>
        /// Closing is deferred through the Dispatcher so it happens after the focus change has been
        /// processed.
        /// </summary>
        private void AttachedFilePopup_LostFocus(object sender, RoutedEventArgs e)
        {
            Dispatcher.BeginInvoke(() =>
            {
                AttachedFilePopup.IsOpen = false;
            });
        }

        private void AttachedLinksPopup_LostFocus(object sender, RoutedEventArgs e)
        {
            Dispatcher.BeginInvoke(() =>
            {
                AttachedLinksPopup.IsOpen = false;
            });
        }

        private void TextboxPreview_TextChanged(object sender, TextChangedEventArgs e)
        {
            // The submit button is enabled only while the message text is non-empty, so
            // Button_Click never runs with empty text.
            if (string.IsNullOrEmpty(TextboxPreview.Text))
                SubmitButton.IsEnabled = false;
            else
                SubmitButton.IsEnabled = true;
        }

        /// <summary>
        /// The item's type selects the AddPerson overload, and any selection that is not a
        /// ConversationAddUserList goes to the Ress overload.
        /// </summary>
        private void ResourcesACB_DropDownClosed(object sender, RoutedPropertyChangedEventArgs<bool> e)
        {
            if (ResourcesACB.SelectedItem != null)
            {
                if (ResourcesACB.SelectedItem is ConversationAddUserList)
                {
                    AddPerson(ResourcesACB.SelectedItem as ConversationAddUserList);
                }
                else
                {
                    AddPerson(ResourcesACB.SelectedItem as Ress);

                }
            }
        }

        /// <summary>
        /// The image's Tag keeps the entity so the click handler can recover its id. The panel
        /// insert is queued on the Dispatcher, while the id is recorded at once, so the Refresh
        /// below already hides the person.
        /// </summary>
        private void AddPerson(ConversationAddUserList resource)
        {
            ResourceImage ressImg = new ResourceImage();
            ressImg.Height = 36;
            ressImg.Width = 36;
            ressImg.Tag = resource;
            ressImg.ResourceId = resource.ResourceId;
            ressImg.MouseLeftButtonDown += ressImg_MouseLeftButtonDown;
            ToolTipService.SetToolTip(ressImg, resource.ResourceName + " (@" + resource.ResInitials + ")");
            Dispatcher.BeginInvoke(() =>
            {
                ResourceWrapPanel.Children.Add(ressImg);
            });

            addedResources.Add(resource.ResourceId);
            ResourcesACB.SelectedItem = null;
            ResourcesACB.Text = string.Empty;
            ResourcesACB.Focus();
            // Reruns FilterPCV so the person just added disappears from the dropdown.
            freeResources.Refresh();
        }

        /// <summary>
        /// Same steps as the ConversationAddUserList overload, using RessID and RessNavn from the
        /// portal user's resource list.
        /// </summary>
        private void AddPerson(Ress resource)
        {
            ResourceImage ressImg = new ResourceImage();
            ressImg.Height = 36;
            ressImg.Width = 36;
            ressImg.Tag = resource;
            ressImg.ResourceId = resource.RessID;
            ressImg.MouseLeftButtonDown += ressImg_MouseLeftButtonDown;
            ToolTipService.SetToolTip(ressImg, resource.RessNavn + " (@" + resource.ResInitials + ")");

            Dispatcher.BeginInvoke(() =>
                {
                    ResourceWrapPanel.Children.Add(ressImg);
                });

            addedResources.Add(resource.RessID);
            ResourcesACB.SelectedItem = null;
            ResourcesACB.Text = string.Empty;
            ResourcesACB.Focus();
            freeResources.Refresh();
        }

        //Filter til de ressourcer der allerede er føjet til samtalen
        private bool FilterPCV(Object item)
        {
            // FirstOrDefault returns the matching id, or 0 when there is none, so 0 means "not
            // added". For example, with addedResources {5}, RessID 5 gives 5 and is hidden, while
            // RessID 7 gives 0 and is shown. Items with id 0 and items of any other type are
            // always shown.
            int added = 0;
            if (item is Ress)
            {
                added = addedResources.FirstOrDefault(x => (item as Ress).RessID == x);
            }
            else if (item is ConversationAddUserList)
            {
                added = addedResources.FirstOrDefault(x => (item as ConversationAddUserList).ResourceId == x);
            }

            if (added == 0)
                return true;
            return false;
        }

        /// <summary>
        /// Recovers the id from the image's Tag, removes it from addedResources, and refreshes so
        /// the person shows in the dropdown again.
        /// </summary>
        void ressImg_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            int resId = 0;
            if ((sender as ResourceImage).Tag is Ress)
            {
                resId = ((sender as ResourceImage).Tag as Ress).RessID;
            }
            else if ((sender as ResourceImage).Tag is ConversationAddUserList)
            {
                resId = ((sender as ResourceImage).Tag as ConversationAddUserList).ResourceId;
            }

            addedResources.Remove(resId);
            freeResources.Refresh();
            // Only the first image with that id is removed, and the loop breaks right away because
            // Children is being enumerated through Where while it is modified.
            foreach (var item in ResourceWrapPanel.Children.Where(x => x is ResourceImage))
            {
                if (((ResourceImage)item).ResourceId == resId)
                {
                    ResourceWrapPanel.Children.Remove(item);
                    break;
                }
            }
        }

        /// <summary>
        /// Leaving the links popup with the mouse closes both popups, each through the Dispatcher.
        /// </summary>
        private void AttachedLinksPopup_MouseLeave(object sender, MouseEventArgs e)
        {
            Dispatcher.BeginInvoke(() =>
            {
                AttachedLinksPopup.IsOpen = false;
            });
            Dispatcher.BeginInvoke(() =>
            {
                AttachedFilePopup.IsOpen = false;
            });
        }
    }
}
