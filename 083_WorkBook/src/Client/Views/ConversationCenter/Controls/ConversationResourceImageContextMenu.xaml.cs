/*
 * Context menu for a resource picture in a conversation. It stores the Ress and ResourceImage it
 * is shown for and reports clicks through two events, each carrying an integer read from the
 * clicked item's Tag. SetUser must run before opening, because the menu refuses to open while Ress
 * is null.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Controls;
using WorkBook.Server.Services.ConversationCenter;

namespace WorkBook.Client.Views.ConversationCenter.Controls
{
    public partial class ConversationResourceImageContextMenu : ContextMenu
    {

        public delegate void ConversationResourceImageContextMenuClickedDelegate(int type, Ress ress, ResourceImage img);
        public event ConversationResourceImageContextMenuClickedDelegate ConversationResourceImageContextMenuClicked;

        public event ConversationResourceImageContextMenuClickedDelegate ConversationEmailLinkMenuClicked;

        public ResourceImage Img { get; set; }

        public Ress Ress { get; set; }

        public ConversationResourceImageContextMenu()
        {
            InitializeComponent();
            if (MainPage.Instance.CurrentAccount.PortalUser == true)
                viewResourceInfo.Visibility = Visibility.Collapsed;
        }

        protected override void OnOpened(RoutedEventArgs e)
        {
            // Closing and returning before base.OnOpened keeps the menu from appearing when no
            // resource was set.
            if (Ress == null)
            {
                IsOpen = false;
                return;
            }
            base.OnOpened(e);
        }

        private void MenuItem_Click(object sender, RoutedEventArgs e)
        {
            if (ConversationResourceImageContextMenuClicked != null)
            {
                // Each item's Tag must hold an integer string; it is handed to handlers as the
                // type argument.
                Int32 typeId = Int32.Parse(((MenuItem)sender).Tag.ToString());
                ConversationResourceImageContextMenuClicked(typeId, Ress, Img);
            }
        }

        public void SetUser(ResourceImage img, Ress ress)
        {
            if (ress != null)
            {
                // The change-picture item is hidden only for type 2 resources that already have a
                // picture.
                if (ress.ResourcePicture != null && ress.RessTypeID == 2)
                    ChangePictureItem.Visibility = Visibility.Collapsed;
                else
                    ChangePictureItem.Visibility = Visibility.Visible;

                UnsubscribeItem.Header = "Unsubscribe " + ress.RessNavn;
                ChangePictureItem.Header = "Upload new picture for " + ress.RessNavn;
            }

            // Stored even when null, which clears the previous resource and blocks the next
            // opening.
            Ress = ress;
            Img = img;
        }

        private void MenuItemEmailLink_Click(object sender, RoutedEventArgs e)
        {
            Int32 typeId = Int32.Parse(((MenuItem)sender).Tag.ToString());
            ConversationEmailLinkMenuClicked(typeId, Ress, Img);
        }

    }
}
