/*
 * Runs a finance setup check for the current company and lists the returned Error entities in a
 * grid. The last entity of the result acts as a header: it is taken out of the list, and its
 * ErrorMsg is shown in a message box when it is not empty. OnLoadData and the Refresh button both
 * start the check. The busy indicator follows the context's loading and submitting state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Client.Helper;
using WorkBook.Client.Models;
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using WorkBook.Client.Controls;
using WorkBook.Server.Services.Setup.Finance;

namespace WorkBook.Client.Views.Setup.FinanceSettings
{
    [UriMapping("Setup/FinanceSetting/ValidateFinanceSettings")]
    public partial class ValidateFinanceSettings : BasePageView
    {
        #region Fields

        private FinanceSettingsDomainContext dc = new FinanceSettingsDomainContext();
        MainPage mainPage = MainPage.Instance;

        /// <summary>
        /// Taken from MainPage in the constructor; every check runs for that company.
        /// </summary>
        private int compId;

        #endregion

        #region Constructor

        public ValidateFinanceSettings()
        {
            InitializeComponent();
            dc.PropertyChanged += new PropertyChangedEventHandler(DataContext_PropertyChanged);
            compId = MainPage.Instance.CurrentCompany.CompID;
        }

        #endregion

        #region Overrides

        protected override void OnLoadData(bool isReload)
        {
            // Clearing stops results from an earlier check merging with the new load in the
            // context's Errors set.
            dc.Errors.Clear();
            dc.Load<Error>(dc.FinProjectCheckSetupQuery(compId, true)).Completed += ValidateFinanceSettings_Completed;
        }

        #endregion

        #region Events

        private void DataContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.IsBusy = dc.IsLoading || dc.IsSubmitting;
        }

        #endregion

        #region Methods

        private void ValidateFinanceSettings_Completed(object sender, EventArgs e)
        {
            // CheckError returns true when the operation failed; nothing in the grid changes then.
            if (RIAHelper.CheckError(sender as OperationBase, false))
                return;
            
            var operation = sender as LoadOperation<Error>;
            if (operation != null)
            {
                var entities = operation.Entities.ToList();
                // The code relies on the result holding at least one entity, since header.ErrorMsg
                // is read right away.
                var header = entities.LastOrDefault();

                var message = header.ErrorMsg;
                // Removing the header leaves only real errors: with four entities returned, the
                // grid shows the first three.
                entities.Remove(header);
                ErrorGrid.ItemsSource = entities;

                if (message != string.Empty)
                {
                    WorkBookMessageInputBox.Show(message, "WorkBook", MessageBoxButtons.OK);
                }
            }
        }

        private void RefreshButton_Click(object sender, RoutedEventArgs e)
        {
            LoadData();
        }

        #endregion
    }
}
