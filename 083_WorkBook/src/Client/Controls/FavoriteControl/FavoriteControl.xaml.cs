/*
 * Shows a popup panel that loads the user's quick-menu catalogue and chosen items through one
 * domain context, sorts the chosen items into icon groups, and lets the user search, open and star
 * entries. The constructor binds a filtered view of the catalogue to the search list and starts a
 * parallel batch load. When that load completes, b_Completed fills the favourite and quick-add
 * groups and CalculateSize widens the control to fit. Searches, list keys and clicks end either in
 * navigate, which closes the search box and popup and asks MainPage to go to an address, or in
 * toggleFavorite, which submits an add or remove and updates the icons only after the server
 * accepts it. maxIcons and columns are shared by the sizing code and the history cap.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Favorite;
using System.Windows.Data;
using WorkBook.SharedResources.Language;
using System.Windows.Threading;
// using WorkBook.Extensions; (namespace held by no part)
using WorkBook.Client.Views;
using WorkBook.Client.Views.Scheduling;

namespace WorkBook.Client.Controls.FavoriteControl
{
    public partial class FavoriteControl : UserControl, INotifyPropertyChanged
    {
        /// <summary>
        /// All queries, changes and submits go through this one instance, so the search view, the
        /// icon groups and the toggles all work on the same entities.
        /// </summary>
        FavoriteDomainContext domainContext = new FavoriteDomainContext();
        /// <summary>
        /// View behind the search list; it is refreshed when the search text changes and when the
        /// box opens, so the filter is run again.
        /// </summary>
        PagedCollectionView uriPCV;
        /// <summary>
        /// Starts at 6; CalculateSize can raise it but never lowers it.
        /// </summary>
        private int columns = 6;
        private int maxRows = 5;

        /// <summary>
        /// Size of the largest group counted in b_Completed, then moved by one on each successful
        /// toggle; drives both width and the history cap.
        /// </summary>
        private int maxIcons = 0;

        public List<string> History;

        public FavoriteControl()
        {
            InitializeComponent();

            // Only Uri-type catalogue entries are offered in the search list; custom entries never
            // appear there.
            uriPCV = new PagedCollectionView(domainContext.QuickMenuUserItemLists.Where(x => x.ItemType == (int)QuickMenuUserItemList.QMType.Uri));
            uriPCV.Filter = UriFilter;
            FavoriteList.ItemsSource = uriPCV;

            var batchLoader = new BatchLoaderV2(domainContext);
            batchLoader.Add(domainContext.GetQuickMenuUserItemListQuery(), null);
            batchLoader.Add(domainContext.GetQuickMenuUserItemQuery(), null);
            // Both queries run in parallel, and b_Completed reads both sets, so the icons are
            // built once after the whole batch.
            batchLoader.Load(BatchLoaderV2.BatchLoaderMode.Parallel);
            batchLoader.Completed += b_Completed;

            // Headlines come from localised messages looked up by number.
            FavoriteIcons.Headline = EnumMessageBasicSettingHelper.GetMessage(65324);
            HistoryIcons.Headline = EnumMessageBasicSettingHelper.GetMessage(65325);
            QuickAddIcons.Headline = EnumMessageBasicSettingHelper.GetMessage(65326);
            SettingsIcons.Headline = EnumMessageBasicSettingHelper.GetMessage(65327);
        }

        /// <summary>
        /// An empty search box lets nothing through, so the list stays empty until text is typed.
        /// An entry with no name always passes. Otherwise the match is a case-insensitive substring
        /// test, e.g. "rep" matches "Reports".
        /// </summary>
        private bool UriFilter(object item)
        {
            if (String.IsNullOrEmpty(FavoritedSearch.Text))
            {
                return false;
            }
            else
            {
                if (String.IsNullOrEmpty(((QuickMenuUserItemList)item).ItemName))
                {
                    return true;
                }
                else if (((QuickMenuUserItemList)item).ItemName.ToLower().Contains(FavoritedSearch.Text.ToLower()))
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Groups the user's chosen items by type: Uri items go to FavoriteIcons and Custom items
        /// to QuickAddIcons. Groups of other types are counted but get no icons. Each chosen item
        /// is joined to its catalogue entry by ItemId to get its name, icon and address, and items
        /// with no catalogue match are skipped.
        /// </summary>
        void b_Completed(object sender, BatchLoaderV2CompletedEventArgs e)
        {
            var grouped = domainContext.QuickMenuUserItems.GroupBy(x => x.ItemType);
            foreach (IGrouping<int, QuickMenuUserItem> item in grouped)
            {
                // Counts every item in the group, including items that get no icon, e.g. groups of
                // 4 and 9 leave maxIcons at 9.
                if (maxIcons < item.Count())
                {
                    maxIcons = item.Count();
                }

                FavoriteIconView appropriateIconView = null;
                switch (item.Key)
                {
                    case (int)QuickMenuUserItemList.QMType.Uri:
                        appropriateIconView = FavoriteIcons;
                        break;
                    case (int)QuickMenuUserItemList.QMType.Custom:
                        appropriateIconView = QuickAddIcons;
                        break;
                }

                foreach (var qmui in item)
                {
                    var constant = domainContext.QuickMenuUserItemLists.FirstOrDefault(x => x.ItemId == qmui.ItemId);
                    if (constant != null && appropriateIconView != null)
                    {
                        appropriateIconView.AddIcon(constant.ItemId, constant.ItemType, constant.ItemName, constant.IconFile32, constant.AppUrl, false).Clicked += IconClicked;
                    }
                }
            }
            // Sized once, after every group has been added.
            CalculateSize();
        }


        /// <summary>
        /// Keeps the icon grid within maxRows rows by adding columns. Example: with 9 icons and 6
        /// columns, ceil(9/6) = 2 rows, so the width is 6*82+60 = 552. With 40 icons, ceil(40/6) =
        /// 7 rows, which is more than 5, so columns becomes ceil(40/5) = 8 and the width is 716.
        /// </summary>
        private void CalculateSize()
        {
            // Zero or a negative count is treated as one, so there is always at least one row.
            if (maxIcons <= 0)
            {
                maxIcons = 1;
            }
            var iconViewRow = (int)Math.Ceiling((double)((double)maxIcons / (double)columns));
            if (iconViewRow > maxRows)
            {
                columns = (int)Math.Ceiling((double)((double)maxIcons / (double)maxRows));
            }
            Width = (columns * 82 + 60);
        }

        /// <summary>
        /// Adding URL to favoritecontrol.
        /// </summary>
        /// <param name="uri">uri to add</param>
        public void AddHistory(String uri)
        {
            // Looks up the catalogue entry whose address equals uri exactly; an address not in the
            // catalogue adds nothing to history.
            var constant = domainContext.QuickMenuUserItemLists.FirstOrDefault(x => !String.IsNullOrEmpty(x.AppUrl) && x.AppUrl.Equals(uri));

            if (constant != null)
            {
                // Removing the entry first means a revisited address shows up once, not twice.
                HistoryIcons.RemoveIcon(constant.ItemId);
                // The cap is columns * maxIcons, e.g. 6 columns and a largest group of 5 allow 30
                // icons; at the cap the last icon is dropped before the new one is added.
                if (HistoryIcons.GetIconCount() >= columns * maxIcons)
                {
                    HistoryIcons.RemoveLastIcon();
                }

                HistoryIcons.AddIcon(constant.ItemId, constant.ItemType, constant.ItemName, constant.IconFile32, constant.AppUrl, true).Clicked += IconClicked;
            }
        }

        /// <summary>
        /// Undoes OpenSearchBox: it hides the list, puts back the placeholder text and sets
        /// firstTimeEntered again so the next typed input clears the placeholder.
        /// </summary>
        public void CloseSearchBox()
        {
            CloseListBoxButton.Visibility = Visibility.Collapsed;
            FavoriteList.Visibility = Visibility.Collapsed;
            firstTimeEntered = true;
            FavoritedSearch.Text = Strings.IDS_CONTROLS_FAVORITECONTROL_FAVORITECONTROL_TEXTBOX_TOADDAFAVORITEMAKEASEARCH;

            // Only the first icon view placed in grid row 0 is shown again, matching the one
            // OpenSearchBox hid.
            foreach (var item in ContentGrid.Children.Where(x => x is FavoriteIconView))
            {
                if (Grid.GetRow(item) == 0)
                {
                    ((FrameworkElement)item).Visibility = Visibility.Visible;
                    break;
                }
            }
        }

        /// <summary>
        /// Refreshes the view so the list matches the current text, then hides the row-0 icon view
        /// so the list takes its place.
        /// </summary>
        public void OpenSearchBox()
        {
            CloseListBoxButton.Visibility = Visibility.Visible;
            FavoriteList.Visibility = Visibility.Visible;
            uriPCV.Refresh();
            foreach (var item in ContentGrid.Children.Where(x => x is FavoriteIconView))
            {
                if (Grid.GetRow(item) == 0)
                {
                    ((FrameworkElement)item).Visibility = Visibility.Collapsed;
                    break;
                }
            }
        }

        /// <summary>
        /// Closing the popup is queued on the Dispatcher, so it runs after the current handler,
        /// while NavigateTo runs at once.
        /// </summary>
        private void navigate(String location)
        {
            CloseSearchBox();
            Dispatcher.BeginInvoke(delegate
            {
                MainPage.Instance.FavoritePopup.IsOpen = false;
            });
            MainPage.Instance.NavigateTo(location);
        }

        /// <summary>
        /// Ids below 100 select built-in actions: 1 shows a new job form, 2 creates a task and sets
        /// its priority to 2, 3 opens a new conversation window, and any other id does nothing.
        /// </summary>
        private void customStuff(Int32 id, Int32 type)
        {
            switch (id)
            {
                case 1:
                    var item1 = new NewJobForm();
                    item1.Show(false);
                    break;
                case 2:
                    var item2 = TaskHelper.CreateTask(false, null, null, null);
                    item2.PriorityId = 2;
                    break;
                case 3:
                    ConversationHelper.OpenNewConversationWindow();
                    break;
                default:
                    break;
            }
            return;
        }

        /// <summary>
        /// Does nothing while a submit is still running or when item is null. IsFavourite picks
        /// remove or add, and an add creates a chosen item for the current employee. Icons,
        /// maxIcons and IsFavourite change only in the callback after the submit succeeds.
        /// </summary>
        private void toggleFavorite(QuickMenuUserItemList item)
        {
            if (domainContext.IsSubmitting)
                return;

            if (item == null)
                return;

            // Captured by the submit callback to choose which icon update to apply.
            bool Added = true;

            if (item.IsFavourite)
            {
                // Removal finds the first chosen item with the same ItemId; if none exists,
                // nothing is submitted.
                var qmi = domainContext.QuickMenuUserItems.FirstOrDefault(x => x.ItemId == item.ItemId);
                if (qmi == null)
                    return;

                Added = false;
                domainContext.QuickMenuUserItems.Remove(qmi);
            }
            else
            {
                var newqmui = new QuickMenuUserItem();
                newqmui.ResourceId = (int)MainPage.Instance.CurrentEmployee.RessID;
                newqmui.ItemId = item.ItemId;
                newqmui.ItemType = item.ItemType;
                domainContext.QuickMenuUserItems.Add(newqmui);
            }
            domainContext.SubmitChanges().Completed += (s2, e2) =>
            {
                var submitOp = (SubmitOperation)s2;
                if (submitOp.HasError)
                {
                    // Undoes the local add or remove so the entity sets match the server again,
                    // and the icons are left as they were.
                    domainContext.RejectChanges();
                    return;
                }
                if (Added)
                {
                    FavoriteIcons.AddIcon(item.ItemId, item.ItemType, item.ItemName, item.IconFile32, item.AppUrl, false).Clicked += IconClicked;
                    // maxIcons moves by one here, e.g. from 5 to 6, before CalculateSize
                    // recomputes the width.
                    maxIcons++;
                }
                else
                {
                    maxIcons--;
                    FavoriteIcons.RemoveIcon(item.ItemId);
                }
                CalculateSize();
                // Set last, so the next toggle of this entry takes the other branch.
                item.IsFavourite = Added;
            };
        }

        /// <summary>
        /// Matches the catalogue by exact address. An empty uri returns early, and no match passes
        /// null, which the main overload ignores.
        /// </summary>
        private void toggleFavorite(String uri)
        {
            if (String.IsNullOrEmpty(uri))
                return;

            var item = domainContext.QuickMenuUserItemLists.FirstOrDefault(x => x.AppUrl.Equals(uri));
            toggleFavorite(item);
        }

        /// <summary>
        /// Used by right-click, which knows only the icon's id.
        /// </summary>
        private void toggleFavorite(Int32 id)
        {
            var item = domainContext.QuickMenuUserItemLists.FirstOrDefault(x => x.ItemId == id);
            toggleFavorite(item);
        }

        /// <summary>
        /// Ids of 100 and above are catalogue entries opened by address; lower ids run the custom
        /// actions in customStuff.
        /// </summary>
        void IconClicked(object sender, EventArgs e)
        {
            if (((FavoriteIcon)sender).Id >= 100)
            {
                navigate(((FavoriteIcon)sender).NavigationLocation);
            }
            else
            {
                customStuff(((FavoriteIcon)sender).Id, ((FavoriteIcon)sender).Type);
            }
        }

        /// <summary>
        /// Down moves focus into the list, queued so the key press finishes first, and marks the
        /// key handled. Escape clears the text, or closes the box if the text is already empty.
        /// Enter opens the entry only when exactly one entry matches. Any other key, or Enter with
        /// zero or several matches, opens the search box if it is collapsed.
        /// </summary>
        private void FavoritedSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Down)
            {
                Dispatcher.BeginInvoke(delegate
                {
                    FavoriteList.Focus();
                });
                e.Handled = true;
                return;
            }
            else if (e.Key == Key.Escape)
            {
                if (String.IsNullOrEmpty(FavoritedSearch.Text))
                {
                    CloseSearchBox();
                }
                else
                {
                    FavoritedSearch.Text = "";
                }
                return;
            }
            else if (e.Key == Key.Enter)
            {
                if (uriPCV.ItemCount == 1)
                {
                    uriPCV.MoveCurrentToFirst();
                    navigate(((QuickMenuUserItemList)uriPCV.CurrentItem).AppUrl);
                    return;
                }
            }

            if (FavoriteList.Visibility == Visibility.Collapsed)
            {
                OpenSearchBox();
            }
        }

        private void FavoritedSearch_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void FavoriteList_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (FavoriteList.SelectedItem != null)
            {
                navigate(((QuickMenuUserItemList)FavoriteList.SelectedItem).AppUrl);
            }
        }

        /// <summary>
        /// Enter opens the selected entry, Escape closes the box, and Space toggles the star. Space
        /// reaches this handler because FavoriteSearchListBox leaves it unhandled.
        /// </summary>
        private void FavoriteList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter && FavoriteList.SelectedItem != null)
            {
                navigate(((QuickMenuUserItemList)FavoriteList.SelectedItem).AppUrl);
            }
            if (e.Key == Key.Escape)
            {
                CloseSearchBox();
            }
            if (e.Key == Key.Space)
            {
                // Toggles the view's current item, not SelectedItem.
                toggleFavorite((QuickMenuUserItemList)uriPCV.CurrentItem);
            }
        }

        /// <summary>
        /// Moving the pointer off the control closes both the search box and the popup.
        /// </summary>
        private void FavoriteControl_MouseLeave(object sender, MouseEventArgs e)
        {
            CloseSearchBox();
            Dispatcher.BeginInvoke(delegate
            {
                MainPage.Instance.FavoritePopup.IsOpen = false;
            });
        }

        /// <summary>
        /// Handling the right-button press stops the default Silverlight menu from opening and lets
        /// the right-button-up handler below act on the click.
        /// </summary>
        private void FavoriteControl_MouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            e.Handled = true;
        }

        private void CloseListBoxButton_Click(object sender, RoutedEventArgs e)
        {
            CloseSearchBox();
        }

        private void SearchListBoxItem_Click(object sender, RoutedEventArgs e)
        {
            // The button's DataContext is the catalogue entry of its list row.
            var qmi = (QuickMenuUserItemList)((Button)sender).DataContext;
            toggleFavorite(qmi);
        }

        /// <summary>
        /// Hit-tests the click point and toggles the first FavoriteIcon found; a right-click away
        /// from any icon does nothing.
        /// </summary>
        private void FavoriteControl_MouseRightButtonUp(object sender, MouseButtonEventArgs e)
        {
            Point position = e.GetPosition(this);
            IEnumerable<UIElement> result = VisualTreeHelper.FindElementsInHostCoordinates(position, this);

            FavoriteIcon r = result.FirstOrDefault(x => x is FavoriteIcon) as FavoriteIcon;
            if (r != null)
            {
                toggleFavorite(r.Id);
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void NotifyPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        private void FavoritedSearch_TextInputStart(object sender, TextCompositionEventArgs e)
        {
            if (firstTimeEntered)
            {
                firstTimeEntered = false;
                ((TextBox)sender).Text = "";
            }
        }

        /// <summary>
        /// True while the placeholder text is shown in the search box.
        /// </summary>
        bool firstTimeEntered = true;

        /// <summary>
        /// Runs the filter on every change, then scrolls to the top; the scroll is queued so the
        /// list can rebuild its items first.
        /// </summary>
        private void FavoritedSearch_TextChanged(object sender, TextChangedEventArgs e)
        {
            uriPCV.Refresh();
            if (FavoriteList.Items.Count > 0)
            {
                Dispatcher.BeginInvoke(delegate
                {
                    FavoriteList.ScrollIntoView(FavoriteList.Items.FirstOrDefault());
                });
            }
        }
    }

    /// <summary>
    /// Compares the int value with the integer text in the parameter: unequal gives "Off.png",
    /// equal gives ".png". Int32.Parse throws if the parameter is not integer text.
    /// </summary>
    public class SelectedTabConverter : System.Windows.Data.IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (((int)value) != Int32.Parse((String)parameter))
            {
                return "Off.png";
            }
            return ".png";
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }

    /// <summary>
    /// Maps the favourite flag to the on or off star image path.
    /// </summary>
    public class IsFavoriteConverter : System.Windows.Data.IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (((bool)value))
            {
                return "/Workbook.SharedResources;component/Resources/FavoriteOn16.png";
            }
            return "/Workbook.SharedResources;component/Resources/FavoriteOff16.png";
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }

    /// <summary>
    /// Space skips the base ListBox handling, so the key stays unhandled and KeyDown handlers such
    /// as FavoriteList_KeyDown still see it; all other keys get normal ListBox behaviour.
    /// </summary>
    public class FavoriteSearchListBox : ListBox
    {
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.Key == Key.Space)
            {
                e.Handled = false;
            }
            else
            {
                base.OnKeyDown(e);
            }
        }
    }
}
