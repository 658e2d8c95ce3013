/*
 * Shows a dialog that creates a new job price for a given job and reports back which copy method
 * the user chose. The constructor fills the copy-method list, preselects the user's last choice,
 * and starts one batch of six queries across the price and language contexts. When the batch
 * finishes, the results build a new price entity that is added to the price context, and only then
 * is OK enabled. OK or Enter submits that entity. A successful save sets PriceID and CopyMethod,
 * stores the chosen method as the user setting and closes with DialogResult true; a failed save
 * re-enables the window.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using WorkBook.Client.Helper;
using WorkBook.Client.Controls.CustomChildWindow;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Server.Services.JobBook.JobPrice;
// the job price entity: inside this namespace the name JobPrice is the view (JobPrice.xaml)
using JobPriceEntity = WorkBook.Server.Services.JobBook.JobPrice.JobPrice;

namespace WorkBook.Client.Views.Price
{
    public partial class JobPriceAddNew : WBChildWindow
    {
        #region Fields

        private BatchLoader loader;
        private JobPriceDomainContext priceDomainContext = new JobPriceDomainContext();
        private LanguageDomainContext langDomainContext = new LanguageDomainContext();
        /// <summary>
        /// Stays null until the batch load completes; the Enter handler uses this to ignore Enter
        /// before the entity exists.
        /// </summary>
        private JobPriceEntity jobPrice;
        private int jobId;
        private int selectedCopyMethod;

        #endregion

        #region Ctor

        public JobPriceAddNew(int jobId, int customerID)
        {
            InitializeComponent();

            this.jobId = jobId;
            this.KeyDown += OnJobPriceAddNewKeyDown;

            LanguageComboBox.ItemsSource = langDomainContext.Langs;
            // The list gets an extra first entry with EnumVal 0, so a saved setting of 0 selects
            // that entry.
            var copyMetodComboBox = EnumMessageBasicSettingHelper.GetEnumDescr(125);
            var defaultCopyMetodComboBox=new WorkBook.Server.Services.Authentication.EnumDescr()
                                             {EnumDescr1 = EnumMessageBasicSettingHelper.GetMessage(63541), EnumVal = 0};

            copyMetodComboBox.Insert(0,defaultCopyMetodComboBox);
            
            CopyDataComboBox.ItemsSource = copyMetodComboBox;

            //Xac dinh kieu copy tu User Setting do user chon lan cuoi can
            selectedCopyMethod = SettingHelper.GetAppSetting<int>("CopyPriceFromUserSetting");
            // If no entry has the saved value, SelectedItem becomes null, and OK then does nothing
            // until the user picks a method.
            CopyDataComboBox.SelectedItem = copyMetodComboBox.FirstOrDefault((x) => { return x.EnumVal == selectedCopyMethod; }); //Change to User default
           
            loader = new BatchLoader();

            // The loader's DataContext is set to the context that owns the queries added after it.
            // The order of the Add calls fixes the indexes read in OnBatchLoaderDone: 0 title and
            // headline, 1 currencies, 2 customer currency, 3 company currency, 4 languages, 5
            // default language.
            loader.DataContext = priceDomainContext;
            loader.Add(priceDomainContext.GetHeadlineAndTitle(this.jobId));
            loader.Add<Currency>(priceDomainContext.GetAllCurrenciesQuery());
            loader.Add(priceDomainContext.GetCustomerCurrencyByCustID(customerID));
            loader.Add(priceDomainContext.GetCompanyCurrencyByJobID(this.jobId));

            loader.DataContext = langDomainContext;
            loader.Add<Lang>(langDomainContext.GetLangsCreateNewJobQuery());
            loader.Add(langDomainContext.GetDefaultLang(this.jobId));

            loader.Execute(OnBatchLoaderDone);
        }

        private JobPriceAddNew()
        {
        }

        #endregion

        #region Instance properties

        /// <summary>
        /// Set only after a successful save, so callers should read it only when DialogResult is
        /// true.
        /// </summary>
        public int CopyMethod { get; private set; }

        /// <summary>
        /// Set only after a successful save, so callers should read it only when DialogResult is
        /// true.
        /// </summary>
        public int PriceID { get; private set; }

        #endregion

        #region Event Handlers

        private void OnBatchLoaderDone(object sender, BatchLoaderCompletedEventArgs e)
        {
            this.Dispatcher.BeginInvoke(() =>
                                            {
                                                var invokeTitleHeadline = e.Operations[0] as InvokeOperation<string[]>;
                                                // Index 0 of the returned array is used as the title
                                                // and index 1 as the headline.
                                                string[] resultTitleHeadline = invokeTitleHeadline.Value;
                                                jobPrice = new JobPriceEntity();
                                                jobPrice.JobId = jobId;
                                                // Today's date at midnight, with its kind set to
                                                // Unspecified rather than Local.
                                                jobPrice.PriceDate = DateTime.SpecifyKind(DateTime.Today,DateTimeKind.Unspecified);
                                                jobPrice.PriceTitle = resultTitleHeadline[0];
                                                jobPrice.Headline = resultTitleHeadline[1];
                                                jobPrice.LCID = (e.Operations[5] as InvokeOperation<int>).Value;
                                                jobPrice.CurrencyID = (e.Operations[2] as InvokeOperation<int?>).Value;
                                                // The customer currency wins. If it is null, the
                                                // company currency is used, and if both are null,
                                                // CurrencyID stays null.
                                                if(!jobPrice.CurrencyID.HasValue)
                                                {
                                                    jobPrice.CurrencyID = (e.Operations[3] as InvokeOperation<int?>).Value;
                                                }
                                                DataContext = jobPrice;
                                                // The currency picker lists only currencies that are
                                                // not blocked, sorted by ISO code, taken from the
                                                // entities loaded by operation 1.
                                                CurrencyACB.ItemsSource =
                                                    priceDomainContext.Currencies.Where(item => !item.IsBlocked).OrderBy(item => item.IsoCode);
                                                // Adding the entity to the context is what makes the
                                                // later SubmitChanges insert it. OK is enabled only
                                                // after this step.
                                                priceDomainContext.JobPrices.Add(jobPrice);
                                                OKButton.IsEnabled = true;
                                            });
        }

        private void OnOKButtonClick(object sender, RoutedEventArgs e)
        {
            if (priceDomainContext.IsLoading || priceDomainContext.IsSubmitting)
                return;

            if (CopyDataComboBox.SelectedItem == null)
            {
                return;
            }

            // Disabling the window blocks a second submit while this one runs; OnAddNewCompleted
            // turns it back on if the save fails.
            this.IsEnabled = false;

            AddNewJobPrice();
        }

        /// <summary>
        /// Process the event KeyDown of JobPriceAddNew if: press Esc key is CLoseWindow,
        /// press Enter key is addNewJobPrice.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnJobPriceAddNewKeyDown(object sender, KeyEventArgs e)
        {
            //Esc key
            if (e.Key == Key.Escape)
            {
                DialogResult = false;
            }
                //Enter key
            else if (e.Key == Key.Enter)
            {
                // Enter applies the same guards as OK and is ignored until loading ends.
                if (jobPrice == null || !this.IsEnabled)
                {
                    return;
                }
                OnOKButtonClick(sender, null);
            }
        }

        private void OnCancelButtonClick(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        /// <summary>
        /// Save object JobPrice in table JobPrice if come from OnJobPriceAddNewKeyDown or OnOKButtonClick.
        /// </summary>
        private void AddNewJobPrice()
        {
            if (CopyDataComboBox.SelectedItem == null)
            {
                return;
            }

            // The completion handler is attached to the submit operation that starts when
            // DoWhenReady runs this callback.
            priceDomainContext.DoWhenReady(() =>
                                               {
                                                   priceDomainContext.SubmitChanges().Completed += OnAddNewCompleted;
                                               });
        }

        private void OnAddNewCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                // Read only after the submit completes without error.
                PriceID = jobPrice.PriceId;
                CopyMethod = (CopyDataComboBox.SelectedItem as WorkBook.Server.Services.Authentication.EnumDescr).EnumVal;

                // Luu lua chon lan cuoi cua user
                SettingHelper.UpdateAppSetting("CopyPriceFromUserSetting", (CopyDataComboBox.SelectedItem as WorkBook.Server.Services.Authentication.EnumDescr).EnumVal);

                DialogResult = true;
            }
            else { this.IsEnabled = true; }
        }

        #endregion
    }
}
