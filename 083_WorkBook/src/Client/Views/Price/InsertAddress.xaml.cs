/*
 * Dialog that picks a debtor for a job price and reports the resulting address label to its
 * caller. The constructor stores the job and job price ids, then calls the checkbox handler
 * directly, so the combo box is filled from one of two debtor queries depending on the checkbox's
 * initial state. Confirming with OK or Enter saves the chosen debtor's id on the job price and
 * then fetches the debtor label. A non-empty label is raised through UpdateAddress before the
 * dialog closes with a true result.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.JobBook.JobPrice;
// using WorkBook.Shared.ConstantsAndMessages; (namespace held by no part)

namespace WorkBook.Client.Views.Price
{
    // PassParameters<T> stands in PassParameters.cs (one copy in this namespace)

    public partial class InsertAddress
    {
        #region Constructors

        private readonly DebtorListCustDomainContext domainContext = new DebtorListCustDomainContext();

        /// <summary>
        /// Order matters: JobId must be set before ShowAllCheckbox_Click, which passes it to the
        /// debtor queries; jobPriceId is read only later, by Update.
        /// </summary>
        public InsertAddress(int jobId, int jobPriceIdInput)
        {
            InitializeComponent();
            SetDefaultData(jobId);
            RegisterEvents();
            jobPriceId = jobPriceIdInput;
            ShowAllCheckbox_Click(ShowAllCheckbox, null);
        }

        #endregion

        #region Events

        /// <summary>
        /// Raised at most once per confirmed save, with the label returned by GetDebtorLabel, so
        /// handlers must be attached before the user confirms.
        /// </summary>
        public event PassParameters<string> UpdateAddress;

        #endregion

        #region Private Variables

        public int JobId { get; set; }

        #endregion

        int jobPriceId { get; set; }

        #region Private Methods

        private void RegisterEvents()
        {
            domainContext.PropertyChanged += DebtorDomainContext_PropertyChanged;
            KeyDown += InsertAddress_KeyDown;
        }

        private void SetDefaultData(int jobId)
        {
            JobId = jobId;
        }

        /// <summary>
        /// Dectecting if the win child needs closing by hitting "Esc" or "Enter" button.
        /// </summary>
        private void InsertAddress_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                DialogResult = false;
            }
            else if (e.Key == Key.Enter)
            {
                Update();
            }
        }

        #endregion

        #region Event Handlers

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            Update();
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        private void Update()
        {
            var recipient = cmbAddress.SelectedItem;
            int? debtorId = null;

            // The combo box holds either row type depending on the checkbox; any other item or no
            // selection leaves debtorId null.
            switch (recipient)
            {
                case PriceEstimateShowAllDebitor showAllCode:
                    debtorId = showAllCode.ArpAccId;
                    break;
                case PriceEstimateShowDebitorsOnActualJob showActualCode:
                    debtorId = showActualCode.ArpAccId;
                    break;
            }

            // Without a debtor id nothing is saved and the dialog stays open.
            if (debtorId != null)
            {
                domainContext.SetDebtorIdOnJobPrice(jobPriceId, debtorId.Value).Completed += (s2, e2) =>
                {
                    // On a failed save the label is not fetched and the dialog stays open, so the
                    // user can try again.
                    if (RIAHelper.CheckError(s2 as OperationBase, false))
                        return;
                    domainContext.GetDebtorLabel(jobPriceId).Completed += GetLabel_Completed;
                };
            }
        }

        private void GetLabel_Completed(object sender, EventArgs e)
        {
            // Unlike a failed save, a failed label fetch still closes the dialog below with a true
            // result, just without raising UpdateAddress.
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                var result = sender as InvokeOperation<string>;
                var recipient = result.Value;
                if (!String.IsNullOrEmpty(recipient))
                {
                    OnUpdateAddress(recipient);
                }
            }
            DialogResult = true;

        }

        private void OnUpdateAddress(string recipientLabel)
        {
            if (UpdateAddress != null)
            {
				UpdateAddress(recipientLabel);
			}
        }

        private void DebtorDomainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
        }

        /// <summary>
        /// Toggle between all debtor on company and debtors on actual Job
        /// </summary>
        private void ShowAllCheckbox_Click(object sender, RoutedEventArgs e)
        {
            // The direct cast throws if the sender is not a CheckBox; the null check covers only a
            // null sender.
            var cb = (CheckBox)sender;
            if (cb == null)
                return;

            if (cb.IsChecked == true)
            {
                // Clearing first keeps only this query's rows in the collection, since Load adds
                // entities into the existing set.
                domainContext.PriceEstimateShowAllDebitors.Clear();

                domainContext.Load(domainContext.GetAllActiveDebitorForPriceEstimateQuery(JobId)).Completed += (s2, e2) =>
                    {
                        var debitorsFiltered = domainContext.PriceEstimateShowAllDebitors;
                        if (debitorsFiltered == null) return;

                        cmbAddress.ItemsSource = debitorsFiltered;

                        // The first debtor is preselected so OK or Enter can save without an
                        // explicit pick; with no rows there is no item to select and Update finds
                        // no debtor.
                        if (debitorsFiltered.Count() > 0)
                            cmbAddress.SelectedItem = debitorsFiltered.FirstOrDefault();
                    };
            }
            else
            {
                // The unchecked branch mirrors the checked one, using a separate query and its own
                // entity collection.
                domainContext.PriceEstimateShowDebitorsOnActualJobs.Clear();

                domainContext.Load(domainContext.GetActiveDebitorOnCompanyForPriceEstimateQuery(JobId)).Completed += (s2, e2) =>
                    {
                        var debitorsFiltered = domainContext.PriceEstimateShowDebitorsOnActualJobs;
                        if (debitorsFiltered == null) return;

                        cmbAddress.ItemsSource = debitorsFiltered;

                        if (debitorsFiltered.Count() > 0)
                            cmbAddress.SelectedItem = debitorsFiltered.FirstOrDefault();
                    };
            }
        }

        #endregion
    }
}
