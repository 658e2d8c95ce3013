/*
 * A navigable home page that lays out menu items as clickable icons, one wrap panel per group. It
 * gets its items in one of two ways: its own MenuDomainContext loads a parent menu list the first
 * time data is requested, or AddMenuItems hands in a list. Both routes end in DrawIcons, which
 * rebuilds the panel from scratch. A click navigates the main page to the item's AppUrl.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using WorkBook.UI.Infrastructure.View;
using Infrastructure.View;
using WorkBook.Client.Controls;
// using currentLocalizedResources = WorkBook.Client.Localization.LocalizedStrings; (namespace held by no part)
using System.ServiceModel.DomainServices.Client;
using WorkBook.Server.Services.Menu;




namespace WorkBook.Client.Views.Scheduling
{
     [Infrastructure.View.UriMapper.UriMapping("Scheduling")]     
    public partial class SchedulingHomePage : BasePageView
    {
        /// <summary>
        /// Kept for the page's lifetime, so its loaded list survives and later OnLoadData calls do
        /// not load again.
        /// </summary>
        MenuDomainContext menuDomainService = new MenuDomainContext();
        
        public SchedulingHomePage()
        {
            NewLoadDataMethod = true;
            InitializeComponent();        
        }

		 protected override void OnLoadData(LoadDataOperationArgs e)
        {
            
            // Loads only while the context's list is empty; once it holds items, further calls
            // neither reload nor redraw.
            if (menuDomainService.ParentMenuHomePageLists.Count == 0)
            {
                menuDomainService.Load(menuDomainService.GetParentMenuHomePageListQuery(762)).Completed += (ss, ee) =>
                {
                    DrawIcons();                 
                };
            }
        }

        private void IconClicked(object sender, EventArgs e)
        {
            HomePageItem item = sender as HomePageItem;                   
            // The sender is expected to be a HomePageItem; its AppUrl goes to
            // MainPage.Instance.NavigateTo with no extra argument.
            MainPage.Instance.NavigateTo(item.AppUrl, null);      
        }

        private void DrawIcons()
        {
            DrawIcons(menuDomainService.ParentMenuHomePageLists.ToList());
        }

        /// <summary>
        /// Draws the icons of a home page list that the scheduling book has loaded already (SchedulingBook hands it its
        /// menu's list as it shows this page).
        /// </summary>
        public void AddMenuItems(List<ParentMenuHomePageList> list)
        {
            DrawIcons(list);
        }

        private void DrawIcons(List<ParentMenuHomePageList> list)
        {
            // Clearing first makes repeated calls replace the icons rather than append to them.
            frontPageSP.Children.Clear();

            string lastPlace = null;
            WrapPanel wp = null;

            // Sorting by the ItemPlace text puts items of the same group next to each other. This
            // is string order, so group "10" sorts before group "2".
            foreach (ParentMenuHomePageList l in list.OrderBy(x => x.ItemPlace))
            {
                // Only the text before the first semicolon names the group, so "2;5" and "2;1"
                // both fall in group "2". Items with an empty first part are skipped, and the
                // group text must parse as an int for the HomePageItem below.
                string[] places = l.ItemPlace.Split(';');
                string place = places[0];

                if (string.IsNullOrEmpty(place))
                {continue;}
                
                // When the group changes, the finished panel is added and a fresh one is started;
                // the last panel is added after the loop.
                if (lastPlace != place)
                {
                    lastPlace = place;

                    if (wp != null)
                        frontPageSP.Children.Add(wp);

                    wp = new WrapPanel();
                }
                
                if (wp != null)
                {
                    HomePageItem item = new HomePageItem(l.ItemId, l.ItemName, l.IconFile32, l.AppUrl, l.ToolTipDescription, int.Parse(place));
                    item.Clicked += IconClicked;
                    wp.Children.Add(item);
                }                
            }

            if (wp != null)
                frontPageSP.Children.Add(wp);
        }
    }

    
}
