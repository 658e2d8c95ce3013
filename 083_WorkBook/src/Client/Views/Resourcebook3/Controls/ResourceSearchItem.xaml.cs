/*
 * Handles the actions of one quick-search result item, acting on the QuickSearhResourceData record
 * each clicked element inherits as its DataContext. Mail actions open a mailto link, copy the
 * address to the clipboard or compose a draft in the mail sidebar. Web and social buttons pass the
 * record's stored address to NavigateToHTML, and the Skype button navigates to a skype URI.
 * Favorite toggling is not handled here but forwarded to subscribers of ToggleFavoriteEvent.
 * Clicking the images opens their attached context menu at the pointer.
 */
using System.Windows.Controls;
using System.Windows;
using System.Windows.Browser;
using WorkBook.Server.Services.Search;
using System;
using System.Windows.Input;
using WorkBook.Client.Controls.Sidebars.Topbar;
using WorkBook.UI.Controls.Sidebars;
using WorkBook.Client.Helper;

namespace WorkBook.Client.Views.Resourcebook3.Controls
{
    public partial class ResourceSearchItem : UserControl
    {
        SearchDomainContext domainContext = new SearchDomainContext();

        public ResourceSearchItem()
        {
            InitializeComponent();
        }

        public delegate void ToggleFavoriteDelegate(object sender, RoutedEventArgs e);

        public event ToggleFavoriteDelegate ToggleFavoriteEvent;

        private void ToggleFavorite_Click(object sender, RoutedEventArgs e)
        {
            // Without a subscriber the event is null, and invoking it would throw.
            if (ToggleFavoriteEvent != null)
            {
                ToggleFavoriteEvent(sender, e);
            }
        }

        private void MainExternal_Click(object sender, RoutedEventArgs e)
        {
            // The menu item inherits the bound search record as its DataContext.
            QuickSearhResourceData record = ((MenuItem)sender).DataContext as QuickSearhResourceData;
            // A mailto URI hands the address to the browser's default mail handler.
            HtmlPage.Window.Navigate(new Uri("mailto:" + record.Email));
        }

        private void MainCopy_Click(object sender, RoutedEventArgs e)
        {
            QuickSearhResourceData record = ((MenuItem)sender).DataContext as QuickSearhResourceData;
            Clipboard.SetText(record.Email);
        }

        private void GotoLinkIn_Click(object sender, RoutedEventArgs e)
        {
            QuickSearhResourceData record = ((Button)sender).DataContext as QuickSearhResourceData;
            // Each web and social handler passes the record's stored address to NavigateToHTML
            // unchanged, with no scheme added.
            NavigateToHTML(record.LinkedInURI);
        }

        private void GotoTwitter_Click(object sender, RoutedEventArgs e)
        {
            QuickSearhResourceData record = ((Button)sender).DataContext as QuickSearhResourceData;
            NavigateToHTML(record.TwitterAddress);
        }

        private void GotoFacebook_Click(object sender, RoutedEventArgs e)
        {
            QuickSearhResourceData record = ((Button)sender).DataContext as QuickSearhResourceData;
            NavigateToHTML(record.FaceBookAddress);
        }

        private void GotoGooglePlusAddress_Click(object sender, RoutedEventArgs e)
        {
            QuickSearhResourceData record = ((Button)sender).DataContext as QuickSearhResourceData;
            NavigateToHTML(record.GooglePlusAddress);
        }

        private void GotoYouTubeChannelAddress_Click(object sender, RoutedEventArgs e)
        {
            QuickSearhResourceData record = ((Button)sender).DataContext as QuickSearhResourceData;
            NavigateToHTML(record.YouTubeChannelAddress);
        }

        public void NavigateToHTML(string uri)
        {
            JavascriptHelper.OpenWindow(uri);
        }

        private void MailInline_Click(object sender, RoutedEventArgs e)
        {
            // The main page is switched to its email view before the mail sidebar instance is
            // fetched from the factory.
            MainPage.Instance.OnEmailButton_Click(null, null);
            var form = (MailSidebar)(SidebarFactory.GetSideBar(typeof(MailSidebar)));
            // Show is called only when the sidebar is not already open.
            if (!form.IsOpened)
            {
                try
                {
                    form.Show();
                }
                catch
                {
                    // A failure of Show is swallowed unless a debugger is attached, where it is
                    // rethrown; otherwise the draft is still added to the sidebar.
                    if (System.Diagnostics.Debugger.IsAttached)
                    {
                        throw;
                    }
                }
            }

            // Closing the search popup keeps it from covering the sidebar.
            MainPage.Instance.SearchPopup.IsOpen = false;

            QuickSearhResourceData record = ((MenuItem)sender).DataContext as QuickSearhResourceData;

            // The record's email is passed as the draft's recipient.
            form.AddNewMailDraftWithDefaults(null, true, null, true, true, record.Email, null);
        }

        private void Image_MouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            var element = (System.Windows.Controls.Image)sender;
            var menu = ContextMenuService.GetContextMenu(element);

            if (!menu.IsOpen)
            {
                // Opening is deferred through the dispatcher until the current mouse event
                // finishes, and the offsets come from the pointer position relative to the root,
                // since null is passed.
                menu.Dispatcher.BeginInvoke(() =>
                {
                    menu.HorizontalOffset = e.GetPosition(null).X;
                    menu.VerticalOffset = e.GetPosition(null).Y;
                    menu.IsOpen = true;
                });
                // Marking the event handled stops it from bubbling to parent elements.
                e.Handled = true;
            }
        }

        private void GotoUrl_Click(object sender, RoutedEventArgs e)
        {
            QuickSearhResourceData record = ((Button)sender).DataContext as QuickSearhResourceData;
            NavigateToHTML(record.Webadr);
        }

        private void GotoSkype_Click(object sender, RoutedEventArgs e)
        {
            QuickSearhResourceData record = ((Button)sender).DataContext as QuickSearhResourceData;
            // The Skype call uses Webadr, the same field GotoUrl_Click opens as a web address,
            // with "?call" appended to start a call.
            HtmlPage.Window.Navigate(new Uri("skype:" + record.Webadr + "?call"));
        }

        private void contextButton_MouseLeftButton(object sender, MouseButtonEventArgs e)
        {
            // Same flow as the right-click handler, but on the left button.
            var element = (System.Windows.Controls.Image)sender;
            var menu = ContextMenuService.GetContextMenu(element);

            if (!menu.IsOpen)
            {
                menu.Dispatcher.BeginInvoke(() =>
                {
                    menu.HorizontalOffset = e.GetPosition(null).X;
                    menu.VerticalOffset = e.GetPosition(null).Y;
                    menu.IsOpen = true;
                });
                e.Handled = true;
            }
        }
    }
}
