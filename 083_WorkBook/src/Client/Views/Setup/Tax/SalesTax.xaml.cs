/*
 * Sales tax setup page that switches between two child setup controls, salesTaxUS and
 * salesTaxCanada, based on the entry chosen in countryAutoComplete, and drives their grids from
 * three check boxes. The entry's EnumVal picks the control: 1 shows salesTaxUS and 2 shows
 * salesTaxCanada. OnLoadData and the selection handler both reset the check boxes for the chosen
 * control. Setting IsChecked in code raises the Checked and Unchecked handlers below, so those
 * resets also run the grid logic. For salesTaxUS the grids form a chain: the selected row of the
 * visible parent grid supplies TaxCodeIdSelected, which loads the next grid or the rate and
 * exception grid. HideInactiveTaxCode is forwarded to whichever control is visible.
 */
using System;
using System.Linq;
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using System.Windows;
// using Infrastructure.Application; (namespace held by no part)
using WorkBook.Client.Helper;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using WorkBook.Server.Services;
using System.ServiceModel.DomainServices.Client;

using System.ServiceModel.DomainServices.Client.ApplicationServices;
using WorkBook.Server.Services;
using System.ServiceModel.DomainServices.Client;

using System.Windows.Controls;
namespace WorkBook.Client.Views.Setup.Tax
{
    [UriMapping("Setup/Tax/SalesTax")]
    public partial class SalesTax : BasePageView
    {
        BatchLoader batchLoader;
        /// <summary>
        /// Created by the field initializer, so it already exists when the constructor hands it to
        /// BatchLoader.
        /// </summary>
        private Server.Services.Setup.Tax.SalesTaxSetupDomainContext domainContext = new Server.Services.Setup.Tax.SalesTaxSetupDomainContext();
        public SalesTax()
        {
            // Runs before InitializeComponent, so the loader exists before any event raised while
            // the XAML is built.
            batchLoader = new BatchLoader(domainContext); 
            InitializeComponent();
            // Only descriptors with EnumVal below 3 are offered. Every handler below acts only on
            // 1 or 2, so any other value leaves both child controls as they were.
            countryAutoComplete.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr(664).Where(x => x.EnumVal < 3);

            // Both child controls report title changes to the same handler, so the heading shows
            // whatever the last raiser sent.
            salesTaxUS.ChangeTitleUS += new SalesTaxSetupControlUS.OnChangedTitleUS(salesTax_ChangeTitle);
            salesTaxCanada.ChangeTitleCanada += new SalesTaxSetupControlCanada.OnChangedTitleCanada(salesTax_ChangeTitle);
           
        }
        void salesTax_ChangeTitle(string title)
        {
            tblSelectedTitle.Text = title;
            
        }

        /// <summary>
        /// Backing value kept on the page so it can be re-applied to a control when that control
        /// becomes the visible one.
        /// </summary>
        bool hideInactiveTaxCode = false;

        /// <summary>
        /// The setter stores and announces the value, then pushes it to salesTaxUS if that control
        /// is visible, otherwise to salesTaxCanada. Before any country is shown, the value goes to
        /// salesTaxCanada; OnLoadData and the selection handler later re-apply it to whichever
        /// control they show.
        /// </summary>
        public bool HideInactiveTaxCode
        {
            get { return hideInactiveTaxCode; }
            set 
            {
                hideInactiveTaxCode = value;
                NotifyPropertyChanged("HideInactiveTaxCode");
                if (salesTaxUS.Visibility == System.Windows.Visibility.Visible)
                    salesTaxUS.HideInactiveTaxCodes = value;
                else salesTaxCanada.HideInactiveTaxCodes = value;
            }
        }

        

        /// <summary>
        /// Picks a default country on first load, then configures the matching control and check
        /// boxes. isReload is not consulted, so a reload repeats the same setup for the current
        /// selection.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {
            // A default is chosen only when nothing is selected yet and the list has items. Cast
            // throws if ItemsSource holds anything other than EnumDescr.
            if (countryAutoComplete.SelectedItem == null && countryAutoComplete.ItemsSource.Cast<Server.Services.Authentication.EnumDescr>().Count() > 0)
            {
                // Prefers the entry whose EnumVal equals the current company's SalesTaxMethodID.
                // For example, a SalesTaxMethodID of 2 selects the entry with EnumVal 2.
                var selected = countryAutoComplete.ItemsSource.Cast<Server.Services.Authentication.EnumDescr>()
                    .Where(x => x.EnumVal == MainPage.Instance.CurrentCompany.SalesTaxMethodID).FirstOrDefault();

                // With no match, it falls back to the first descriptor the helper returns for the
                // unfiltered list, not the first item of ItemsSource.
                if (selected == null) countryAutoComplete.SelectedItem = EnumMessageBasicSettingHelper.GetEnumDescr(664).FirstOrDefault();
                else countryAutoComplete.SelectedItem = selected;
            }


            if (countryAutoComplete.SelectedItem != null)
            {
                var selectedItem = ((Server.Services.Authentication.EnumDescr)countryAutoComplete.SelectedItem);

                // Unlike the selection handler, this branch leaves chkShowStateGrid.IsChecked
                // untouched, takes its labels from message ids, and collapses the county grid
                // directly.
                if (selectedItem.EnumVal == 1)
                {
                    salesTaxUS.IsCountyGridChecked = (bool)chkShowCountyGrid.IsChecked;
                    salesTaxUS.CountryID = selectedItem.EnumVal;
                    salesTaxUS.Visibility = Visibility.Visible;
          
                    salesTaxUS.grdCountyTaxCode.Visibility = Visibility.Collapsed;
                    salesTaxCanada.Visibility = Visibility.Collapsed;
                    chkShowStateGrid.Visibility = Visibility.Visible;
                    chkShowStateGrid.Content = EnumMessageBasicSettingHelper.GetMessage(65311);
                    chkShowCountyGrid.Visibility = Visibility.Visible;
                    chkShowCountyGrid.Content = EnumMessageBasicSettingHelper.GetMessage(65312);
                    // If the box was checked, this raises chkShowCountyGrid_Unchecked, which
                    // collapses the special tax grid and reloads rates for the selected state
                    // code.
                    chkShowCountyGrid.IsChecked = false;
                    chkShowSpecialTaxGrid.Visibility = Visibility.Visible;
                    chkShowSpecialTaxGrid.Content = EnumMessageBasicSettingHelper.GetMessage(65313);
                    chkShowSpecialTaxGrid.IsChecked = false;
                    // Keeps the special tax box disabled until the county box is checked with the
                    // state grid visible.
                    chkShowSpecialTaxGrid.IsEnabled = false;
                    salesTaxUS.HideInactiveTaxCodes = HideInactiveTaxCode;
                }
                else
                    if (((Server.Services.Authentication.EnumDescr)countryAutoComplete.SelectedItem).EnumVal == 2)
                    {
                        salesTaxCanada.CountryID =  selectedItem.EnumVal;
                        salesTaxCanada.Visibility = Visibility.Visible;
                        salesTaxUS.Visibility = Visibility.Collapsed;
                        chkShowStateGrid.Visibility = Visibility.Collapsed;
                        chkShowStateGrid.Content = "";
                        chkShowStateGrid.IsChecked = false;
                        chkShowCountyGrid.Visibility = Visibility.Visible;
                        chkShowCountyGrid.Content = "Show province tax setup";
                        // If the box was unchecked, this raises chkShowCountyGrid_Checked, which
                        // shows the province label and loads provinces for the selected federal
                        // row.
                        chkShowCountyGrid.IsChecked = true;
                        chkShowSpecialTaxGrid.Visibility = Visibility.Collapsed;
                        chkShowSpecialTaxGrid.Content = "Show special tax setup";
                        chkShowSpecialTaxGrid.IsChecked = false;
                        salesTaxCanada.HideInactiveTaxCodes = HideInactiveTaxCode;
                    }

            }
        }

        /// <summary>
        /// Two separate ifs on EnumVal, so at most one branch runs. A null selection, such as
        /// cleared text, changes nothing.
        /// </summary>
        private void CustomAutoCompleteBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var selectedItem = ((Server.Services.Authentication.EnumDescr)countryAutoComplete.SelectedItem);
            if (selectedItem != null)
            {
                if (selectedItem.EnumVal == 1)
                {
                    salesTaxUS.CountryID = selectedItem.EnumVal;
                    salesTaxUS.Visibility = Visibility.Visible;
               
                    salesTaxCanada.Visibility = Visibility.Collapsed;
                    chkShowStateGrid.Visibility = Visibility.Visible;
                    chkShowStateGrid.Content = "Show state tax setup";
                    // Checking the state box first raises chkShowStateGrid_Checked, which loads
                    // the state grid. The county and special boxes are cleared afterwards, so
                    // their Unchecked handlers find the state grid visible.
                    chkShowStateGrid.IsChecked = true;
                    chkShowCountyGrid.Visibility = Visibility.Visible;
                    chkShowCountyGrid.Content = "Show county tax setup";
                    // If the county box was checked, its Unchecked handler runs now and resets the
                    // special tax grid and the rate grid.
                    chkShowCountyGrid.IsChecked = false;
                    chkShowSpecialTaxGrid.Visibility = Visibility.Visible;
                    chkShowSpecialTaxGrid.Content = "Show special tax setup";
                    chkShowSpecialTaxGrid.IsChecked = false;
                    chkShowSpecialTaxGrid.IsEnabled = false;
                    salesTaxUS.HideInactiveTaxCodes = HideInactiveTaxCode;              
                }

                if (selectedItem.EnumVal == 2)
                {
                    salesTaxCanada.CountryID = selectedItem.EnumVal;
                    salesTaxCanada.Visibility = Visibility.Visible;
                    salesTaxUS.Visibility = Visibility.Collapsed;
                    chkShowStateGrid.Visibility = Visibility.Collapsed;
                    chkShowStateGrid.Content = "";
                    chkShowStateGrid.IsChecked = false;
                    chkShowCountyGrid.Visibility = Visibility.Visible;
                    chkShowCountyGrid.Content = "Show province tax setup";
                    chkShowCountyGrid.IsChecked = true;
                    chkShowSpecialTaxGrid.Visibility = Visibility.Collapsed;
                    chkShowSpecialTaxGrid.Content = "Show special tax setup";
                    chkShowSpecialTaxGrid.IsChecked = false;
                    salesTaxCanada.HideInactiveTaxCodes = HideInactiveTaxCode;                    
                }
            }

        }

        /// <summary>
        /// Expects a country to be selected; the cast result is dereferenced without a null test.
        /// </summary>
        private void chkShowStateGrid_Checked(object sender, RoutedEventArgs e)
        {
            var selectedItem = ((Server.Services.Authentication.EnumDescr)countryAutoComplete.SelectedItem);
            if (selectedItem.EnumVal == 1)
            {
                
                // The state grid is shown and loaded only when salesTaxUS exposes it.
                if (salesTaxUS.grdStateTaxCode != null)
                {
                    salesTaxUS.txtStateGrid.Visibility = Visibility.Visible;
                    salesTaxUS.grdStateTaxCode.Visibility = Visibility.Visible;
                    salesTaxUS.grdStateTaxCode.VerticalScrollBarVisibility = System.Windows.Controls.ScrollBarVisibility.Visible;
                    // Loads data only after the grid is made visible.
                    salesTaxUS.LoadStateGrid();
                }
                
            }
        }


        /// <summary>
        /// Hides the state label, the state grid and the rate and exception grid. The county and
        /// special grids keep their current visibility.
        /// </summary>
        private void chkShowStateGrid_Unchecked(object sender, RoutedEventArgs e)
        {
            var selectedItem = ((Server.Services.Authentication.EnumDescr)countryAutoComplete.SelectedItem);
            if (selectedItem.EnumVal == 1)
            {                
                salesTaxUS.txtStateGrid.Visibility = Visibility.Collapsed;
                if (salesTaxUS.grdStateTaxCode != null)
                {
                    salesTaxUS.grdStateTaxCode.Visibility = Visibility.Collapsed;
                    salesTaxUS.grdTaxRateAndException.Visibility = Visibility.Collapsed;
                }
            }
        }

        /// <summary>
        /// IsCountyGridChecked is set before the country test, so it becomes true even for EnumVal
        /// 2.
        /// </summary>
        private void chkShowCountyGrid_Checked(object sender, RoutedEventArgs e)
        {
            salesTaxUS.IsCountyGridChecked = true;
            var selectedItem = ((Server.Services.Authentication.EnumDescr)countryAutoComplete.SelectedItem);
            if (selectedItem.EnumVal == 1)
            {
                    // The county grid depends on the state grid: it may open only when the state
                    // grid exists and is visible.
                    if (salesTaxUS.grdStateTaxCode != null && salesTaxUS.grdStateTaxCode.Visibility == Visibility.Visible)
                    {
                        // This is the only place the special tax box is enabled, so special taxes
                        // can be shown only after the county box succeeds.
                        chkShowSpecialTaxGrid.IsEnabled = true;
                        // If the state box was unchecked, this raises chkShowStateGrid_Checked,
                        // which reloads the state grid.
                        chkShowStateGrid.IsChecked = true;
                        // With no state rows the state grid is reloaded instead of the county
                        // grid. With rows but no selection, nothing more is loaded.
                        if (salesTaxUS.RecordsInStateGrid < 1) salesTaxUS.LoadStateGrid();
                        else if (salesTaxUS.grdStateTaxCode.SelectedItem != null)
                        {
                            // The selected state row supplies the parent id. For example,
                            // StateTaxCodeId 7 makes TaxCodeIdSelected 7 and leads to
                            // LoadCountyGrid(7).
                            salesTaxUS.TaxCodeIdSelected = ((Server.Services.Setup.Tax.StateSalesTax)salesTaxUS.grdStateTaxCode.SelectedItem).StateTaxCodeId;
                            if (salesTaxUS.grdCountyTaxCode != null)
                            {
                                salesTaxUS.txtCountyGrid.Visibility = Visibility.Visible;
                                salesTaxUS.grdCountyTaxCode.Visibility = Visibility.Visible;
                                salesTaxUS.grdCountyTaxCode.VerticalScrollBarVisibility = System.Windows.Controls.ScrollBarVisibility.Visible;
                                // A star height lets the county row take the remaining space; the
                                // Unchecked handler returns it to Auto.
                                salesTaxUS.rowCountyTax.Height = new System.Windows.GridLength(1, System.Windows.GridUnitType.Star);
                            }
                            salesTaxUS.LoadCountyGrid(salesTaxUS.TaxCodeIdSelected);
                        }
                    }
                    else
                    {
                        // The box stays checked and IsCountyGridChecked stays true after this
                        // message.
                        Controls.WorkBookMessageInputBox inputBox = new Controls.WorkBookMessageInputBox("WorkBook", "Please add State tax code data first", Controls.MessageBoxButtons.OK, Controls.MessageBoxType.Information);

                        inputBox.Show();
                    }
            }

            // The province label is always shown, but provinces load only when a federal row is
            // selected, keyed by its FederalTaxCodeId.
            if (selectedItem.EnumVal == 2)
            {
                    salesTaxCanada.txtProvinceGrid.Visibility = Visibility.Visible;
                    if (salesTaxCanada.grdFederalTaxCode.SelectedItem != null)
                    {
                        salesTaxCanada.TaxCodeIdSelected = ((Server.Services.Setup.Tax.FederalSalesTax)salesTaxCanada.grdFederalTaxCode.SelectedItem).FederalTaxCodeId;
                        salesTaxCanada.LoadProvinceGrid(salesTaxCanada.TaxCodeIdSelected);
                    }
            }
        }

        /// <summary>
        /// Undoes the county step and points the rate and exception grid back at the state level.
        /// </summary>
        private void chkShowCountyGrid_Unchecked(object sender, RoutedEventArgs e)
        {
            salesTaxUS.IsCountyGridChecked = false;
            var selectedItem = ((Server.Services.Authentication.EnumDescr)countryAutoComplete.SelectedItem);
            if (selectedItem.EnumVal == 1)
            {
                if (salesTaxUS.grdSpecialTaxCode != null)
                {
                    salesTaxUS.grdSpecialTaxCode.Visibility = Visibility.Collapsed;
                    // Auto height lets the collapsed special row shrink to nothing.
                    salesTaxUS.rowSpecialTax.Height = new System.Windows.GridLength(1, System.Windows.GridUnitType.Auto);
                }
                if (salesTaxUS.grdCountyTaxCode != null)
                {
                    salesTaxUS.grdCountyTaxCode.Visibility = Visibility.Collapsed;
                    salesTaxUS.rowCountyTax.Height = new System.Windows.GridLength(1, System.Windows.GridUnitType.Auto);                    
                }
                salesTaxUS.IsSpecialGridChecked = false;
                chkShowSpecialTaxGrid.IsEnabled = false;
                // If the special box was checked, this raises chkShowSpecialTaxGrid_Unchecked. The
                // county grid is already collapsed at that point, so that handler falls back to
                // the selected state row.
                chkShowSpecialTaxGrid.IsChecked = false;
                salesTaxUS.txtCountyGrid.Visibility = Visibility.Collapsed;
                salesTaxUS.toolbarSpecialTax.Visibility = Visibility.Collapsed;
                salesTaxUS.stackpanelSpecialTaxGrid.Visibility = Visibility.Collapsed;
                // With a selected state row, the rate grid loads for its StateTaxCodeId. Otherwise
                // the first state row is selected instead.
                if (salesTaxUS.grdStateTaxCode != null && salesTaxUS.grdStateTaxCode.Visibility == Visibility.Visible)
                {
                    if (salesTaxUS.grdStateTaxCode.SelectedItem != null)
                    {
                        salesTaxUS.TaxCodeIdSelected = ((Server.Services.Setup.Tax.StateSalesTax)salesTaxUS.grdStateTaxCode.SelectedItem).StateTaxCodeId;
                        salesTaxUS.grdTaxRateAndException.TaxCodeId = salesTaxUS.TaxCodeIdSelected;
                        salesTaxUS.grdTaxRateAndException.LoadData();
                    }
                    else salesTaxUS.grdStateTaxCode.SelectedIndex = 0;
                }
            }

            // Hides the province label and grid, then loads the rate grid for the selected federal
            // code if there is one.
            if (selectedItem.EnumVal == 2)
            {
                salesTaxCanada.txtProvinceGrid.Visibility = Visibility.Collapsed;
                if (salesTaxCanada.grdProvinceTaxCode != null) 
                    salesTaxCanada.grdProvinceTaxCode .Visibility = Visibility.Collapsed;
                if (salesTaxCanada.grdFederalTaxCode.SelectedItem != null)
                {
                    salesTaxCanada.TaxCodeIdSelected = ((Server.Services.Setup.Tax.FederalSalesTax)salesTaxCanada.grdFederalTaxCode.SelectedItem).FederalTaxCodeId;
                    salesTaxCanada.grdTaxRateAndException.TaxCodeId = salesTaxCanada.TaxCodeIdSelected;
                    salesTaxCanada.grdTaxRateAndException.LoadData();                    
                }
            }
        }

        /// <summary>
        /// IsSpecialGridChecked is set before the country test. For EnumVal 2 nothing else happens.
        /// </summary>
        private void chkShowSpecialTaxGrid_Checked(object sender, RoutedEventArgs e)
        {
            salesTaxUS.IsSpecialGridChecked = true;
            var selectedItem = ((Server.Services.Authentication.EnumDescr)countryAutoComplete.SelectedItem);
            if (selectedItem.EnumVal == 1)
            {
                    // The special grid depends on the county grid: it needs a visible county grid
                    // and a selected county row.
                    if (salesTaxUS.grdCountyTaxCode != null && salesTaxUS.grdCountyTaxCode.Visibility == Visibility.Visible)
                    {
                        if (salesTaxUS.grdCountyTaxCode.SelectedItem != null)
                        {
                            // The selected county row's CountyTaxCodeId becomes the parent id
                            // passed to LoadSpecialTaxGrid.
                            salesTaxUS.TaxCodeIdSelected = ((Server.Services.Setup.Tax.CountySalesTax)salesTaxUS.grdCountyTaxCode.SelectedItem).CountyTaxCodeId;
                            if (salesTaxUS.grdSpecialTaxCode != null)
                            {
                                salesTaxUS.toolbarSpecialTax.Visibility = Visibility.Visible;
                                salesTaxUS.stackpanelSpecialTaxGrid.Visibility = Visibility.Visible;
                                salesTaxUS.grdSpecialTaxCode.Visibility = Visibility.Visible;
                                salesTaxUS.grdSpecialTaxCode.VerticalScrollBarVisibility = System.Windows.Controls.ScrollBarVisibility.Visible;
                                salesTaxUS.rowSpecialTax.Height = new System.Windows.GridLength(1, System.Windows.GridUnitType.Star);
                            }
                            salesTaxUS.LoadSpecialTaxGrid(salesTaxUS.TaxCodeIdSelected);
                        }
                    }
                    else
                    {
                        // Shown when the county grid is hidden or missing; the special box stays
                        // checked.
                        Controls.WorkBookMessageInputBox inputBox = new Controls.WorkBookMessageInputBox("WorkBook", "Please add County tax code data first", Controls.MessageBoxButtons.OK, Controls.MessageBoxType.Information);

                        inputBox.Show();
                    }
            }

        }

        /// <summary>
        /// Hides the special tax section and returns the rate grid to the nearest visible level
        /// above it.
        /// </summary>
        private void chkShowSpecialTaxGrid_Unchecked(object sender, RoutedEventArgs e)
        {
            salesTaxUS.IsSpecialGridChecked = false;
            var selectedItem = ((Server.Services.Authentication.EnumDescr)countryAutoComplete.SelectedItem);
            if (selectedItem.EnumVal == 1)
            {
                salesTaxUS.toolbarSpecialTax.Visibility = Visibility.Collapsed;
                salesTaxUS.stackpanelSpecialTaxGrid.Visibility = Visibility.Collapsed;
                if (salesTaxUS.grdSpecialTaxCode != null)
                {
                    salesTaxUS.grdSpecialTaxCode.Visibility = Visibility.Collapsed;
                    salesTaxUS.rowSpecialTax.Height = new System.Windows.GridLength(1, System.Windows.GridUnitType.Auto);                    
                    
                }
                // When the county grid is visible, rates follow its selected row; with no row
                // selected, the first county row is selected instead.
                if (salesTaxUS.grdCountyTaxCode != null && salesTaxUS.grdCountyTaxCode.Visibility == Visibility.Visible)
                {
                    if (salesTaxUS.grdCountyTaxCode.SelectedItem != null)
                    {
                        salesTaxUS.TaxCodeIdSelected = ((Server.Services.Setup.Tax.CountySalesTax)salesTaxUS.grdCountyTaxCode.SelectedItem).CountyTaxCodeId;
                        salesTaxUS.grdTaxRateAndException.TaxCodeId = salesTaxUS.TaxCodeIdSelected;
                        salesTaxUS.grdTaxRateAndException.LoadData();
                    }
                    else salesTaxUS.grdCountyTaxCode.SelectedIndex = 0;
                }
                else
                    if (salesTaxUS.grdStateTaxCode.SelectedItem != null)
                    {
                        salesTaxUS.TaxCodeIdSelected = ((Server.Services.Setup.Tax.StateSalesTax)salesTaxUS.grdStateTaxCode.SelectedItem).StateTaxCodeId;
                        salesTaxUS.grdTaxRateAndException.TaxCodeId = salesTaxUS.TaxCodeIdSelected;
                        salesTaxUS.grdTaxRateAndException.LoadData();
                    }
            }
        }

        private void chkHideInactiveTaxCodes_Checked(object sender, RoutedEventArgs e)
        {


        }

      
    }
}
