/*
 * Edits the company's bank reconciliation rules one at a time. The rules data source loads them;
 * after each load the selected rule is kept if it is still present, otherwise the first loaded
 * rule becomes current. Creating and deleting change the data view and submit at once, and any
 * property change on the current rule also submits pending changes, so edits are saved without a
 * separate save step. After a create or delete submit, a failure discards all pending changes and
 * the rules are reloaded either way.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.ServiceModel.DomainServices.Client;
using Infrastructure.View;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.FinanceAdministrator.Monthly;
using WorkBook.UI.Infrastructure.View;


namespace WorkBook.Client.Views.Setup.BankReconciliation
{
    public partial class ReconcileRules : BaseUserControlView
    {
        #region Business filelds

        private BankReconciliationDomainContext domainContext;
        private ABRReconcileRule _currentRule;

        #endregion

        #region Presentation proporties

        public int CompId
        {
            get { return MainPage.Instance.CurrentCompany.CompID; }
        }

        public bool CurrentRuleNotNull {get { return CurrentRule != null; }}
        public ABRReconcileRule CurrentRule
        {
            get { return _currentRule; }
            set
            {
                // The handler moves from the old rule to the new one, so only the current rule
                // triggers auto-submit.
                if (_currentRule != null)
                    _currentRule.PropertyChanged -= this.CurrentRule_PropertyChanged;
                _currentRule = value;
                if (_currentRule != null)
                    _currentRule.PropertyChanged += this.CurrentRule_PropertyChanged;

                NotifyPropertyChanged("CurrentRule");
                // CurrentRuleNotNull is derived from CurrentRule, so it is notified here too.
                NotifyPropertyChanged("CurrentRuleNotNull");
            }

        }

        #endregion

        #region Constructors

        public ReconcileRules()
        {
            NewLoadDataMethod = true;

            this.InitializeComponent();

            LayoutRoot.DataContext = this;

            this.domainContext = this.Resources["domainContext"] as BankReconciliationDomainContext;
            this.domainContext.PropertyChanged += this.domainContext_PropertyChanged;
        }

        #endregion

        #region Events handling

        void domainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }

        void CurrentRule_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // A change made while a submit is in flight is not sent until a later change.
            if (this.domainContext.HasChanges && !this.domainContext.IsSubmitting)
                this.domainContext.SubmitChanges();
        }

        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            if (e == LoadDataOperationArgs.Client)
                RulesDataSource.Load();
        }

        #endregion


        private void DomainDataSource_OnLoadingData(object sender, LoadingDataEventArgs e)
        {
            e.LoadBehavior = LoadBehavior.RefreshCurrent;
        }

        private void RulesDataSource_OnLoadedData(object sender, LoadedDataEventArgs e)
        {
            if (e.Cancelled)
                return;
            // If the load returns no rules, CurrentRule becomes null.
            if (!e.Entities.Contains(CurrentRule))
                CurrentRule = e.Entities.FirstOrDefault() as ABRReconcileRule;
        }

        private void CreateNewButton_OnClick(object sender, RoutedEventArgs e)
        {
            var dlg = new WorkBookMessageInputBox("Enter name:");
            dlg.Closed += (s2, e2) =>
            {
                // A cancelled dialog or a blank name creates nothing.
                if (dlg.DialogResult.GetValueOrDefault(false) && !string.IsNullOrWhiteSpace(dlg.Result))
                {
                    var newRule = new ABRReconcileRule
                        {
                            CompId = MainPage.Instance.CurrentCompany.CompID,
                            RuleName = dlg.Result
                        };
                    // Adding through the data view puts the rule among the context's pending
                    // changes, so the following submit inserts it.
                    RulesDataSource.DataView.Add(newRule);
                    CurrentRule = newRule;
                    domainContext.SubmitChanges().Completed += OnRuleSubmitCompleted;
                }
            };
            dlg.Show();
        }

        private void DeleteButton_OnClick(object sender, RoutedEventArgs e)
        {
            RulesDataSource.DataView.Remove(CurrentRule);
            domainContext.SubmitChanges().Completed += OnRuleSubmitCompleted;
        }

        private void OnRuleSubmitCompleted(object sender, EventArgs e)
        {
            var op = (SubmitOperation)sender;
            if (op.HasError)
            {
                // RejectChanges drops every pending change in the context, including the rule just
                // added or removed.
                domainContext.RejectChanges();
            }
            RulesDataSource.Load();
        }

        /// <summary>
        /// Previous and Next move through acbRules.
        /// </summary>
        private void PreviousButton_OnClick(object sender, RoutedEventArgs e)
        {
            acbRules.PreviousItem();
        }

        private void NextButton_OnClick(object sender, RoutedEventArgs e)
        {
            acbRules.NextItem();
        }
    }
}
