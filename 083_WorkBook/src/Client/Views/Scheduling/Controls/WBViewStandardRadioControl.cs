/*
 * Builds a strip of icon-and-radio entries, one per menu page, and shows only the entries in the
 * same group as the page being displayed. AddRadioButtons creates every entry collapsed and keeps
 * the item list. Setting ActiveControl sets ActiveUrl, which runs ShowHideControls to pick the
 * group and check the matching entry. Clicking an entry navigates the main page to that item's
 * url. AddRadioButtons has to run first: before that the list is empty and ShowHideControls
 * changes nothing.
 */
#region Directive

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Xml.Serialization;
// using WorkBook.Client.Ariane.Services; (namespace held by no part)
// using WorkBook.Client.ApplicationModel; (namespace held by no part)
using WorkBook.Client.Controls;
using WorkBook.Client.Common.Utilities;
using WorkBook.UI.Controls.CustomControls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Server.Services.Menu;


#endregion

namespace WorkBook.Client.Views.Scheduling.Controls
{
    #region Page standard radio Menu

    public partial class WBViewStandardRadioControl : UserControl
    {
        /// <summary>
        /// Group key taken from the active item's ItemPlace by ShowHideControls, not set from
        /// outside through this property.
        /// </summary>
        private string groupId;
        public string GroupId
        {
            get { return groupId; }
            set { groupId = value; }
        }
        private string activeUrl;
        public string ActiveUrl
        {
            get { return activeUrl; }
            set
            {
                // The field is stored before ShowHideControls runs, so the visible entries always
                // follow the latest url.
                activeUrl = value;
                ShowHideControls(value);
            }
        }
        private global::Infrastructure.View.BasePageView activeControl;
        /// <summary>
        /// The page the scheduling book's frame shows (SchedulingBook sets it on each navigation, after giving the page its
        /// UriMapping): its mapping becomes the active url, so the entry of that page is the checked one.
        /// </summary>
        public global::Infrastructure.View.BasePageView ActiveControl
        {
            get { return activeControl; }
            set
            {
                activeControl = value;
                ActiveUrl = value != null ? value.UriMapping : null;
            }
        }
        /// <summary>
        /// The items the entries were built from; an empty list makes ShowHideControls return at
        /// once.
        /// </summary>
        private List<ParentMenuHomePageList> ParentMenuHomePageListItems = new List<ParentMenuHomePageList>();

        public WBViewStandardRadioControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each item gets a horizontal panel with its icon at child 0 and its radio at child 1, and
        /// the item itself in the radio's Tag. ItemPlace is a string, so the order is a string
        /// order, e.g. "1;2" comes before "2;1". Every panel starts collapsed until
        /// ShowHideControls shows its group.
        /// </summary>
        public void AddRadioButtons(List<ParentMenuHomePageList> items)
        {
            ParentMenuHomePageListItems = items;
            foreach (var item in items.OrderBy(x => x.ItemPlace))
            {
                StackPanel sp = new StackPanel();
                RadioButton rbn = new RadioButton();
                rbn.Content = item.ItemName;
                rbn.Tag = item;
                rbn.Click += new RoutedEventHandler(rbn_Click);
                rbn.Margin = new Thickness(5, 0, 0, 0);
                sp.Margin = new Thickness(10, 0, 25, 0);
                sp.Visibility = Visibility.Collapsed;
                sp.Orientation = Orientation.Horizontal;
                sp.Children.Add(SetIcon(item.IconFile));
                sp.Children.Add(rbn);
                spContent.Children.Add(sp);

            }
        }

        /// <summary>
        /// Loads the icon through GUI.GetImage and sizes it to 16 by 16 so the rows line up.
        /// </summary>
        private Image SetIcon(string icon)
        {
            Image img = GUI.GetImage(icon);
            img.Width = 16;
            img.Height = 16;
            img.VerticalAlignment = VerticalAlignment.Center;
            return img;
        }

        private void ShowHideControls(string appUrl)
        {
            if (ParentMenuHomePageListItems.Count == 0)
            {
                return;
            }
            // A null or empty url collapses each entry, but the container itself stays visible.
            if (string.IsNullOrEmpty(appUrl))
            {
                spContent.Children.Cast<StackPanel>().ToList().ForEach(x => { x.Visibility = Visibility.Collapsed; });
                return;
            }
            // A url that matches no item hides the whole container instead.
            ParentMenuHomePageList currentObect = ParentMenuHomePageListItems.FirstOrDefault(x => x.AppUrl == appUrl);
            if (currentObect == null)
            {
                spContent.Visibility = Visibility.Collapsed;
                return;
            }
            spContent.Visibility = Visibility.Visible;
            // The group is the ItemPlace text before the first ';', so "3;2" gives group "3".
            groupId = currentObect.ItemPlace.Split(';')[0];
            foreach (StackPanel sp in spContent.Children)
            {
                // Child 1 is the radio, because AddRadioButtons adds the icon first.
                RadioButton rbn = sp.Children[1] as RadioButton;
                ParentMenuHomePageList item = rbn.Tag as ParentMenuHomePageList;
                if (item.ItemPlace.Split(';')[0] == groupId)
                {
                    sp.Visibility = Visibility.Visible;
                    // Only the entry whose url matches is checked, and the others in the group are
                    // unchecked.
                    rbn.IsChecked = item.AppUrl == appUrl;
                }
                else {
                    sp.Visibility = Visibility.Collapsed;
                }
            }
        }

        #region Events

        private void rbn_Click(object sender, RoutedEventArgs e)
        {
            // The Tag holds the menu item set by AddRadioButtons, which supplies the url to open.
            ParentMenuHomePageList item = (sender as RadioButton).Tag as ParentMenuHomePageList;
            (sender as RadioButton).IsChecked = true;
            MainPage.Instance.NavigateTo(item.AppUrl);
        }

        #endregion

    }
    #endregion
}
