/*
 * Lets the user edit the debtor account linked to an invoice, with language, country, state and
 * county pickers, and save it through a server call that also updates the invoice. The constructor
 * binds the pickers to the domain context's collections and starts a batch load of the lookup
 * data. Only after that load completes is the account itself fetched. Changes to the account's
 * country, state or county re-run ShowHideCountryStuff, which shows or hides the state and county
 * pickers and refreshes their filtered views. On leaving the registration number field, the number
 * is normalised and passed to CheckVies, which sets PublicRegNoCheck on the account.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Server.Services.FinanceAdministrator.Creditor;
using WorkBook.Client.Helper;
using WorkBook.SharedResources;
using System.Collections.Generic;
using System.Linq;
using WorkBook.UI.Controls.CustomControls;
using System.Windows.Data;

namespace WorkBook.Client.Views.Invoice
{
   public partial class InvoiceEditDebtorDlg : WBChildWindow
   {
      /// <summary>
      /// One context holds both the lookup collections and the account, so the filters and
      /// ShowHideCountryStuff can query the same loaded data.
      /// </summary>
      private CreditorSetupDomainContext domainContext = new CreditorSetupDomainContext();
      public ArpAccount CurrentAccount
      {
         get
         {
            return currentAccount;
         }
         set
         {
            currentAccount = value;
            this.NotifyPropertyChanged("CurrentAccount");
         }
      }
      private ArpAccount currentAccount;

      #region privates
      private WorkBook.Client.Helper.BatchLoaderV2 batchloader;
      private int invoiceId;
      private PagedCollectionView pcvCounties;
      private PagedCollectionView pcvStates;

      /// <summary>
      /// The ItemsSource assignments run before batchloader.Load(), so the pickers are bound to
      /// collections that fill in place when the load finishes.
      /// </summary>
      public InvoiceEditDebtorDlg(int debtorId, int invoiceId)
      {
         InitializeComponent();
         this.invoiceId = invoiceId;

         //laden alle benodigde entiteiten
         batchloader = new WorkBook.Client.Helper.BatchLoaderV2(domainContext);
         batchloader.Add(domainContext.GetCountryQuery());
         batchloader.Add(domainContext.GetCountryStateQuery());
         batchloader.Add(domainContext.GetCountryCountyQuery());
         batchloader.Add(domainContext.GetLangsQuery());
         batchloader.Completed += (s, e) =>
         {
            // The account query is chained inside the batch completion so that CountryStates is
            // populated before ShowHideCountryStuff counts states for the account's country.
            domainContext.Load(domainContext.GetArpAccountByIDQuery(debtorId)).Completed += (ss, ee) =>
            {
               // If no account comes back, CurrentAccount stays null, both filter views show
               // nothing and OK closes the dialog with false.
               if (domainContext.ArpAccounts.Count() > 0)
               {
                  CurrentAccount = domainContext.ArpAccounts.FirstOrDefault();
                  CurrentAccount.PropertyChanged += CurrentAccount_PropertyChanged;
                  ShowHideCountryStuff();
               }
            };
         };

         this.LanguageWBAcb.ItemsSource = domainContext.Langs;

         this.CountryWBAcb.ItemsSource = domainContext.Countries;

         // The state and county pickers use filtered views over the full collections, so their
         // lists depend on the account's current country and state.
         pcvCounties = new PagedCollectionView(domainContext.CountryCounties);
         pcvCounties.Filter = FilterCounties;
         this.CountryCountyWBAcb.ItemsSource = pcvCounties;

         pcvStates = new PagedCollectionView(domainContext.CountryStates);
         pcvStates.Filter = FilterStates;
         this.CountryStateWBAcb.ItemsSource = pcvStates;

         batchloader.Load();
      }

      /// <summary>
      /// Only the three location properties matter here; other edits to the account do not touch
      /// the pickers.
      /// </summary>
      void CurrentAccount_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
      {
         if (e.PropertyName == "CountryId" ||
             e.PropertyName == "CountryStateId" ||
             e.PropertyName == "CountryCountyId")
         {
            ShowHideCountryStuff();
         }
      }

      #endregion

      #region Show Hide CountryCounty and CountryState

      /// <summary>
      /// When basic setting 700 is "1", the state and county pickers are shown only if the selected
      /// country has at least one state. For a country without states, the account's state and
      /// county ids are cleared first. Any other setting value hides both pickers and leaves the
      /// ids unchanged.
      /// </summary>
      private void ShowHideCountryStuff()
      {
         //controleren of deze setting aktief is
         if (EnumMessageBasicSettingHelper.GetBasicSetting(700) == "1")
         {
            //controleren of land state heeft
            if (domainContext.CountryStates.Count(x => x.CountryId == CurrentAccount.CountryId) == 0)
            {
               CurrentAccount.CountryStateId = null;
               CurrentAccount.CountryCountyId = null;
               this.StateTxt.Visibility = Visibility.Collapsed;
               this.CountryStateWBAcb.Visibility = Visibility.Collapsed;
               this.CountyTxt.Visibility = Visibility.Collapsed;
               this.CountryCountyWBAcb.Visibility = Visibility.Collapsed;
            }
            else
            {
               this.StateTxt.Visibility = Visibility.Visible;
               this.CountryStateWBAcb.Visibility = Visibility.Visible;
               this.CountyTxt.Visibility = Visibility.Visible;
               this.CountryCountyWBAcb.Visibility = Visibility.Visible;
            }
         }
         else
         {
            this.StateTxt.Visibility = Visibility.Collapsed;
            this.CountryStateWBAcb.Visibility = Visibility.Collapsed;
            this.CountyTxt.Visibility = Visibility.Collapsed;
            this.CountryCountyWBAcb.Visibility = Visibility.Collapsed;
         }

         // The views are refreshed on every path, so a country change narrows the state list and a
         // state change narrows the county list.
         pcvCounties.Refresh();
         pcvStates.Refresh();

      }

      /// <summary>
      /// Keeps states whose CountryId equals the account's; for example, with CountryId 5 only
      /// states of country 5 are listed.
      /// </summary>
      private bool FilterStates(object item)
      {
         if (CurrentAccount == null) return false;
         var sc = item as CountryState;
         if (sc.CountryId == CurrentAccount.CountryId)
         {
            return true;
         }
         else
         {
            return false;
         }
      }

      /// <summary>
      /// Counties are matched on the account's CountryStateId, not on the country.
      /// </summary>
      private bool FilterCounties(object item)
      {
         if (CurrentAccount == null) return false;
         var sc = item as CountryCounty;
         if (sc.CountryStateId == CurrentAccount.CountryStateId)
         {
            return true;
         }
         else
         {
            return false;
         }
      }
      #endregion
      
      private void CancelButton_Click(object sender, System.Windows.RoutedEventArgs e)
      {
         this.DialogResult = false;
      }

      /// <summary>
      /// The required-number check runs only when an account is loaded and basic setting 806 is
      /// "1"; a null PublicRegNo makes ValidationHelper set isValidated to false and the dialog
      /// stays open.
      /// </summary>
      private void OkButton_Click(object sender, RoutedEventArgs e)
      {
         bool isValidated = true;
         //PublicRegText
         if (CurrentAccount != null && EnumMessageBasicSettingHelper.GetBasicSetting(806) == "1")
            ValidationHelper.Validate(this.PublicNumberText, CurrentAccount.PublicRegNo == null, "Public number is required", ref isValidated);

         if (!isValidated) return;

         if (CurrentAccount == null)
         {
            this.DialogResult = false;
            return;
         }

         // The dialog closes with true only once the server update completes without error; it
         // stays open until then.
         domainContext.UpdateDebtorAndInvoiceLabel(CurrentAccount, invoiceId).Completed += (ss, ee) =>
         {
            // The error is marked handled so it is not raised again; the message is shown and
            // DialogResult is left unset, so the user can correct the data and retry.
            var op = ss as System.ServiceModel.DomainServices.Client.OperationBase;
            if (op != null && op.HasError)
            {
               op.MarkErrorAsHandled();
               MessageBox.Show(op.Error.Message);
               return;
            }
            this.DialogResult = true;
         };
      }



      /// <summary>
      /// Nothing happens when the text box is empty or the account's PublicRegNo is blank or
      /// whitespace, or when no country is selected.
      /// </summary>
      private void PublicRegText_LostFocus(object sender, RoutedEventArgs e)
      {
         TextBox publicRegNoTb = sender as TextBox;

         if (publicRegNoTb == null) return;
         if (publicRegNoTb.Text.Length < 1) return;
         if (string.IsNullOrWhiteSpace(CurrentAccount.PublicRegNo)) return;

         Country countryItemSource = this.CountryWBAcb.SelectedItem as Country;
         if (countryItemSource == null) return;

         //Is het een EU country

         bool IsEuCountry = (EnumMessageBasicSettingHelper.GetRessSetting(MainPage.Instance.CurrentCompany.CompID, 14) == "1" ? true : false);

         //opmaak van het btw nummer.
         if (IsEuCountry)
         {
            string countryIsoCode = countryItemSource.Iso2Cd.ToString().ToLower();
            string contrybtwnummer = publicRegNoTb.Text.ToString().ToLower();
            string btwnummer = "";

            string fullBtwNr = publicRegNoTb.Text.ToString();

            // The prefix test compares lowercased copies, but the removal is done on the original
            // text. Example: with Iso2Cd "BE" and text "BE 0123.456.789", two characters are
            // removed, and the stripping below yields "0123456789". Text that is exactly "be" is
            // kept whole.
            if (contrybtwnummer.StartsWith(countryIsoCode) && fullBtwNr.Length > countryIsoCode.Length)
            {
               btwnummer = fullBtwNr.Remove(0, countryIsoCode.Length);
            }
            else
            {
               btwnummer = fullBtwNr;
            }

            //Tekens uit het btw nummer halen.
            btwnummer = btwnummer.Replace(".", "").Replace(" ", "").Replace("-", "");

            checkForVies(countryIsoCode, btwnummer);

         }
         else
         {
            // Niet verplicht
            CurrentAccount.PublicRegNoCheck = 1; // Niet verplicht
         }
      }

      /// <summary>
      /// Returns without a check while IsBusy is set. The result arrives asynchronously and is
      /// written to PublicRegNoCheck, and IsBusy is tested again at that point. A failed call
      /// leaves the code at 1 rather than marking the number wrong.
      /// </summary>
      private void checkForVies(string countryCode, string publicRegNumber)
      {
         if (IsBusy) return;

         domainContext.CheckVies(null, countryCode.ToString(), publicRegNumber.ToString(), true).Completed += new EventHandler((s2, e2) =>
         {
            var invOp = s2 as System.ServiceModel.DomainServices.Client.InvokeOperation;
            if (invOp.HasError)
            {
               invOp.MarkErrorAsHandled();
               CurrentAccount.PublicRegNoCheck = 1; // Niet gecontroleerd
            }
            else
            {
               if (IsBusy) return;
               if ((bool)invOp.Value)
                  CurrentAccount.PublicRegNoCheck = 2; //Correct
               else
                  CurrentAccount.PublicRegNoCheck = 3; //Foutief
            }
         });
      }

   }
}
