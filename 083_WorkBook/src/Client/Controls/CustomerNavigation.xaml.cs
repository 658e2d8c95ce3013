/*
 * Turns a double-click on this grid into navigation to the resource list for the customer shown in
 * it. The constructors load the markup, subscribe the click handler and can bind the two text
 * blocks to property paths on the DataContext. The handler keeps the time and the grid Name of the
 * previous click. A second click on the same Name within 400 milliseconds builds a query from
 * CustomerTextBlock's text and passes the address to MainPage.Instance.NavigateTo.
 */
using System;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;

namespace WorkBook.Client.Controls
{
	public partial class CustomerNavigation : Grid
	{
        const double DoubleClickIntervalTimeInMillisecond = 400;
        /// <summary>
        /// Grid Name seen on the previous click; a second click counts only when the Name matches
        /// it.
        /// </summary>
        private string lastClickedItem = string.Empty;
        /// <summary>
        /// Starts at today's midnight, so the first click of a session is normally far outside the
        /// interval and does not navigate.
        /// </summary>
        private DateTime lastClickedTime = System.DateTime.Today;

        public CustomerNavigation()
            
		{		
            this.InitializeComponent();

            this.MouseLeftButtonDown += OnCustomerNavigationMouseLeftButtonDown;
		}

        public CustomerNavigation( string custormerName )

        {
            this.InitializeComponent();

            this.MouseLeftButtonDown += OnCustomerNavigationMouseLeftButtonDown;

            // The parameter is used as a binding path, so JobNameTextBlock shows that property of
            // the DataContext.
            Binding bind = new Binding(custormerName);
            JobNameTextBlock.SetBinding(TextBlock.TextProperty, bind); 

        }

        public CustomerNavigation(string custormerName, string ressID)

        {
            this.InitializeComponent();

            this.MouseLeftButtonDown += OnCustomerNavigationMouseLeftButtonDown;

            Binding bind = new Binding(custormerName);
            JobNameTextBlock.SetBinding(TextBlock.TextProperty, bind); 

            Binding bind1 = new Binding(ressID);
            // CustomerTextBlock bound here supplies the resourceId that the double-click handler
            // puts into the query.
            CustomerTextBlock.SetBinding(TextBlock.TextProperty, bind1);  
        }

        private void OnCustomerNavigationMouseLeftButtonDown(Object sender, MouseButtonEventArgs e)
        {
            var now = DateTime.Now;

            if (sender is Grid)
            {
                var selectedGrid = sender as Grid;
                var gridName = selectedGrid.Name;
                // Measured in milliseconds despite the name; the lower bound of 0 rejects clicks
                // stamped at or before the previous one.
                var secondsPassedSinceLastClick = now.Subtract(lastClickedTime).TotalMilliseconds;

                if (secondsPassedSinceLastClick < DoubleClickIntervalTimeInMillisecond &&
                    secondsPassedSinceLastClick > 0 &&
                    lastClickedItem == gridName)
                {
                    // Without a DataContext the bound text blocks carry no data, so no navigation
                    // happens.
                    if (this.DataContext != null)
                    {
                        string url = "Resources/ResourceList"; 
                        var query = String.Format("?resourceId={0}&&selectedRessourceType={1}&&selectedRessourceStatus={2}", this.CustomerTextBlock.Text, 3, 3);
                        url = url + query;
                        MainPage.Instance.NavigateTo(url);
                    }
                }

                // Recorded on every click, including the one that navigated, so a third quick
                // click pairs with the second.
                lastClickedItem = selectedGrid.Name;
                lastClickedTime = DateTime.Now;
            }
        }

   
    }
}
