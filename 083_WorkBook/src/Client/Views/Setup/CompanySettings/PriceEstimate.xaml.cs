/*
 * Shows a grid of companies and the price-estimate settings of the selected one, and saves edits
 * to those settings as soon as they change. OnLoadData loads the company list; when it finishes,
 * the first company is selected and CompId is set. Setting CompId calls loadSubGrid, which loads
 * that company's CompanyInfo into CurrentComp. Every CompanyInfo added to the context gets a
 * PropertyChanged handler, so editing a property that RIAHelper.IsEntityProperty rejects submits
 * at once through UpdatePriceEstimate. Percentage and amount text boxes are reformatted on losing
 * focus, and the currency panel is shown or hidden from VisibleCurrency.
 */
#region Using
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using Infrastructure.View.UriMapper;
using WorkBook.Client.Converter;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Authentication;
using WorkBook.Server.Services.Setup.CompanySettings.PriceEstimate;

#endregion

namespace WorkBook.Client.Views.Setup.CompanySettings
{
    [UriMapping("Setup/CompanySettings/PriceEstimate")]
    public partial class PriceEstimate
    {
        #region Properties
        private int compId;
        /// <summary>
        /// The setter reloads the company details on every set, even when the value is unchanged.
        /// </summary>
        public int CompId
        {
            get { return compId; }
            set
            {
                compId = value;
                NotifyPropertyChanged("CompId");
                // Skipped while IsBusy; in that case CompId changes but CurrentComp keeps the
                // previous company.
                loadSubGrid(value);
            }
        }

        private CompanyInfo currentComp;
        public CompanyInfo CurrentComp
        {
            get { return currentComp; }
            set
            {
                currentComp = value;
                NotifyPropertyChanged("CurrentComp");
            }
        }
        private readonly PriceEstimateDomainContext domainContext;

        public PriceEstimate()
        {
            InitializeComponent();
            domainContext = new PriceEstimateDomainContext();
            domainContext.PropertyChanged += DomainContext_PropertyChanged;
            // Hooks each loaded CompanyInfo so that edits to it trigger a submit.
            domainContext.CompanyInfos.EntityAdded += CompanyInfos_EntityAdded;
            // The company grid is bound straight to the CompanyLists set, so clearing or loading
            // it updates the grid.
            CompWbDataGrid.ItemsSource = domainContext.CompanyLists;
        }

        private CompanyCurrency currentCurrency;
        public CompanyCurrency CurrentCurrency
        {
            get
            {
                return currentCurrency;
            }
            set
            {
                currentCurrency = value;
                NotifyPropertyChanged("CurrentCurrency");
            }
        }

        #endregion

        #region Loading Data

        protected override void OnLoadData(bool isReload)
        {
            domainContext.CompanyLists.Clear();
            var batchLoader = new BatchLoader(domainContext);
            batchLoader.Add(domainContext.GetCompaniesQuery());
            batchLoader.Execute(OnBatchLoaderDone);
        }

        void CompanyInfos_EntityAdded(object sender, EntityCollectionChangedEventArgs<CompanyInfo> e)
        {
            if (e.Entity != null)
            {
                e.Entity.PropertyChanged += Entity_PropertyChanged;
            }
        }

        private void loadSubGrid(int compId)
        {
            if (domainContext != null && !IsBusy)
            {
                // Clearing first makes FirstOrDefault below return the record of the company just
                // requested.
                domainContext.CompanyInfos.Clear();
                var loadOp = domainContext.Load(domainContext.GetCompQuery(compId));
                loadOp.Completed += (s2, e2) =>
                {
                    // CurrentComp becomes the first loaded CompanyInfo, or null when the query
                    // returned none.
                    if (domainContext.CompanyInfos.Any())
                    {
                        CurrentComp = domainContext.CompanyInfos.FirstOrDefault();
                    }
                    else
                    {
                        CurrentComp = null;
                    }
                };
            }
        }

        #endregion

        #region Events

        private void Entity_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only names that RIAHelper.IsEntityProperty rejects lead to a submit.
            if (!RIAHelper.IsEntityProperty(e.PropertyName))
            {
                UpdatePriceEstimate();
            }
        }

        private void DomainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            IsBusy = (domainContext.IsLoading || domainContext.IsSubmitting);
        }

        #endregion

        #region Methods

        private void UpdatePriceEstimate()
        {
            // A submit is sent only when there are pending changes, no load or submit is running
            // and no entity has a validation error.
            if (domainContext.HasChanges && !IsBusy && !RIAHelper.HasValidationError(domainContext))
            {
                RIAHelper.SubmitChangesAndHandleErrors(domainContext);
            }
        }

        #endregion

        private void OnBatchLoaderDone(object sender, BatchLoaderCompletedEventArgs e)
        {
            if (domainContext.CompanyLists.Any())
            {
                CompWbDataGrid.SelectedItem = domainContext.CompanyLists.FirstOrDefault();
                // Setting CompId here starts loadSubGrid for the first company.
                CompId = domainContext.CompanyLists.FirstOrDefault().CompID;
            }
            // Runs even when no company was loaded, using whatever compId holds.
            ReloadCurrencyInformation();
        }

        private void TextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            if (!IsBusy)
            {

                var txt = sender as TextBox;
                // The text boxes are told apart by their XAML names.
                if (txt.Name.Equals("QuoteMaxUpTextbox") || txt.Name.Equals("QuoteMaxDownTextbox"))
                {
                    var convert = new DecimalFormatConverter();
                    // The two amount fields are rewritten through DecimalFormatConverter with the
                    // "TwoDecimalsNoNegative" format.
                    txt.Text = convert.Convert(txt.Text, typeof(string), "TwoDecimalsNoNegative", null).ToString();
                }
                else
                {
                    if (txt.Name.Equals("QuoteMaxConTextbox") || txt.Name.Equals("QuoteMinConTextbox"))
                    {
                        var number = new decimal();
                        // The percent sign is stripped first, so both "25%" and "25" parse to 25.
                        if (decimal.TryParse(txt.Text.Replace("%", string.Empty), out number))
                        {

                            // When the value over 100 equals a stored ratio, the text is already a
                            // percentage: "25" with a stored ratio of 0.25 becomes "25.00%".
                            if (CurrentComp != null && (CurrentComp.QuoteMaxContributionRatio == Math.Abs(number) / 100 || CurrentComp.QuoteMinContributionRatio == Math.Abs(number) / 100))
                            {
                                txt.Text = Math.Abs(number).ToString("0.00", CultureInfo.CurrentCulture) + "%";
                            }
                            else
                            {
                                // A value below 1 is taken as a fraction, so "0.25" becomes
                                // "25.00%"; larger values that match no ratio are left as typed.
                                if (Math.Abs(number) < 1)
                                {
                                    txt.Text = Math.Abs(number * 100).ToString("0.00", CultureInfo.CurrentCulture) + "%";
                                }
                            }
                        }
                    }
                }
            }
        }

        private void ReloadCurrencyInformation()
        {
            if (VisibleCurrency)
            {
                // SingleOrDefault gives null when no currency matches compId and throws when more
                // than one matches.
                CurrentCurrency = ((App)Application.Current).ListCompanyCurrency.Where(item => item.CompID == compId).SingleOrDefault();
                CurrencyInformationStackPanel.Visibility = Visibility.Visible;
            }
            else
            {
                CurrencyInformationStackPanel.Visibility = Visibility.Collapsed;
            }
        }

        private void CompWbDataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var datagrid = CompWbDataGrid.SelectedItem;
            // A cleared selection changes nothing.
            if (datagrid == null) return;
            var company = (CompanyList)(datagrid);
            CompId = company.CompID;
            ReloadCurrencyInformation();

        }
    }
}
