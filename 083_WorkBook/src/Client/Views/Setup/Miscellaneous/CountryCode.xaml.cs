/*
 * Drives a two-grid page where a country grid is bound to the domain context's Countries and a
 * postal code grid shows the selected country's PostCodes. Loading clears the countries and issues
 * a fresh query. The postal code text is recorded when a row edit begins. When the edit ends, an
 * unchanged code is committed straight away, while a changed code is first checked for being blank
 * or duplicated. The page's busy flag mirrors the context's loading and submitting states and
 * holds back submission while it is set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Setup.Miscellaneous;

namespace WorkBook.Client.Views.Setup.Miscellaneous
{
    [Infrastructure.View.UriMapper.UriMapping("Setup/Miscellaneous/CountryCode")]
    public partial class CountryCode
    {
        private readonly CountryCodeDomainContext domainContext;
        /// <summary>
        /// Postal code text captured at the start of a row edit and compared at edit end to tell
        /// whether the code itself was changed.
        /// </summary>
        private string currentPostCode;

        public CountryCode()
        {
            InitializeComponent();
            this.domainContext = new CountryCodeDomainContext();
            this.domainContext.PropertyChanged += this.DomainContext_PropertyChanged;

            CountryDataGrid.ItemsSource = this.domainContext.Countries;
        }

        protected override void OnLoadData(bool isReload)
        {
            // Clearing first means the grid shows only what the new query returns.
            this.domainContext.Countries.Clear();
            this.domainContext.Load(this.domainContext.GetCountriesQuery());
        }

        private void PostalDataGrid_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            currentPostCode = (((DataGridRow)e.Row).DataContext as PostCode).PostCd;
        }

        private void PostalDataGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            PostCode pc = ((DataGridRow)e.Row).DataContext as PostCode;

            IEnumerable<PostCode> PostCodeList = PostalDataGrid.ItemsSource as IEnumerable<PostCode>;
            // An unchanged code skips the blank and duplicate checks, but any other edited column
            // in the row is still committed and submitted.
            if (currentPostCode.Equals(pc.PostCd))
            {
                this.PostalDataGrid.CommitEdit();
                this.UpdatePostalCode();
            }
            else
            {
                // A blank or whitespace-only code is refused. RejectChanges reverts every pending
                // change in the context, not only this row, and then a message is shown.
                if (string.IsNullOrEmpty(pc.PostCd) || string.IsNullOrWhiteSpace(pc.PostCd))
                {
                    this.domainContext.RejectChanges();
                    WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(61965, "Postal code"));
                    return;
                }

                // Looks for another row in the selected country's list (a different PostCodeId)
                // with the same code; editing one row to "1000" while another already holds "1000"
                // is reverted the same way.
                PostCode targetPostCode = PostCodeList.Where(item => item.PostCd == pc.PostCd && item.PostCodeId != pc.PostCodeId).FirstOrDefault();
                if (targetPostCode != null)
                {
                    domainContext.RejectChanges();
                    WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(63510, "Postal code"));
                    return;
                }
            
                this.PostalDataGrid.CommitEdit();
                this.UpdatePostalCode();
            }
        }

        private void DomainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Either a load or a submit in progress counts as busy.
            this.IsBusy = this.domainContext.IsLoading || this.domainContext.IsSubmitting;
        }

        private void UpdatePostalCode()
        {
            // Submits only when there are pending changes, nothing is loading or submitting, and
            // no entity reports validation errors; otherwise the changes stay pending until a
            // later edit.
            if (this.domainContext.HasChanges && !this.IsBusy && !RIAHelper.HasValidationError(this.domainContext))
            {
                RIAHelper.SubmitChangesAndHandleErrors(this.domainContext);
            }
        }

        private void WBDataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (CountryDataGrid.SelectedItem != null)
            {
                // With no selection nothing is reassigned, so the postal grid keeps the previous
                // country's codes.
                PostalDataGrid.ItemsSource = (CountryDataGrid.SelectedItem as Country).PostCodes;
            }
        }
    }
}
