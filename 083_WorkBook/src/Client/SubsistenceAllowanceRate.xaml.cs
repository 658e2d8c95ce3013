using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using WorkBook.Client.Helper;
using WorkBook.SharedResources.Language;
using WorkBook.Server.Services.Setup.CompanySettings.SubsistenceAllowance;
using WorkBook.UI.Controls.CustomControls;

namespace WorkBook.Client
{
    [Infrastructure.View.UriMapper.UriMappingAttribute("Setup/SubsistenceAllowanceRate")]
    public partial class SubsistenceAllowanceRate : BasePageView
    {
        //DomainContext for RIA interaction
        private SubsistenceAllowanceDomainContext domainContext = new SubsistenceAllowanceDomainContext();

        //constructor
        public SubsistenceAllowanceRate()
        {
            InitializeComponent();
            //changed busy cursor
            domainContext.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(domainContext_PropertyChanged);
        }

        //domaincontext property changed lisiner
        void domainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            //control weather it is busy or not
            IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }

        /*
         onload it clears previous subsistenceAllowance data and retrieve all from domaincontext by executing a query called 
         Query method from business domain service.
         */
        protected override void OnLoadData(bool isReload)
        {
            // Clearing first keeps rows deleted elsewhere from staying in the grid, since Load
            // only merges into the existing set.
            domainContext.SubsistenceAllowances.Clear();
            domainContext.Load<SubsistenceAllowance>(domainContext.GetSubsistenceAllowanceQuery()).Completed += new EventHandler(SubsistenceAllowanceRate_Completed);
        }        
         
        //complete method which is called after loading with dommain service
        void SubsistenceAllowanceRate_Completed(object sender, EventArgs e)
        {
            // The grid is bound only on a successful load, so after an error it keeps whatever it
            // showed before.
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                //send all subsistence allowances to dataGrid
                subsistenceAllowanceDataGrid.ItemsSource = domainContext.SubsistenceAllowances;
            }
        }

        /*
          click event frm addbutton on ui. It calls add event in domainservice with employee id to send the creator of 
          the every company and company ..
         */
        private void OnAddClick(object sender, RoutedEventArgs e)
        {
            // The operation is checked through the lambda's own sender, which is the add operation.
            domainContext.SubsistenceAllowanceRateAdd(MainPage.Instance.CurrentEmployee.RessID, MainPage.Instance.CurrentCompany.CompID).Completed += (s2, e2) =>
            {
                if (RIAHelper.CheckError(s2 as OperationBase)) return;
                // A full reload shows the server-created row, because the new entity is made on
                // the server, not in the local set.
                OnLoadData(true);
            };
        }

        /*
         click evnt of delete button. it calls the subsistence allowance delete event with related employee and subsistenceallowanceid. 
         these parameter can be figured out from selecteditem in datagrid.
         */
        private void OnDeleteCurrentRecordClick(object sender, RoutedEventArgs e)
        {
            SubsistenceAllowance subsistenceAllowance = (SubsistenceAllowance)subsistenceAllowanceDataGrid.SelectedItem;
            // With nothing selected the click does nothing; no delete call is made.
            if (subsistenceAllowance != null)
                domainContext.SubsistenceAllowanceRateDelete(MainPage.Instance.CurrentEmployee.RessID, subsistenceAllowance.SubsistenceId).Completed += (s2, e2) =>
                {
                    if (RIAHelper.CheckError(s2 as OperationBase)) return;
                    OnLoadData(true);
                };
        }

        /*
         commit event for edit end. 
         */
        private void subsistenceAllowanceDataGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // IsBusy guards against a second submit while one is in flight; edits that end during
            // a submit stay pending until the next cell edit.
            if (domainContext.HasChanges && !IsBusy)
            {
                // Committing pushes the edited cell value into the entity before the change set is
                // submitted.
                subsistenceAllowanceDataGrid.CommitEdit();
                SubmitChangeToDomainService();
            }
        }

        private void SubmitChangeToDomainService()
        {
            //submit changes to db than reload it from db
            domainContext.SubmitChanges(submitOperation =>
            {
                if (RIAHelper.CheckError(submitOperation))
                    return;
                // RefreshCurrent overwrites local values with server values, so amounts
                // recalculated or rejected by the server show after saving.
                domainContext.Load(domainContext.GetSubsistenceAllowanceQuery(), LoadBehavior.RefreshCurrent, loadOperation =>
                {
                    // Entities no longer returned by the query were removed on the server and are
                    // detached so the grid stops showing them.
                    List<SubsistenceAllowance> result = domainContext.SubsistenceAllowances.Where(entity => !loadOperation.Entities.Contains(entity)).ToList();
                    result.ForEach(entity => domainContext.SubsistenceAllowances.Detach(entity));
                }, null).Completed += new EventHandler(SubsistenceAllowance_Completed);
            }, null);
        }
        //complete event after loading again from db 
        void SubsistenceAllowance_Completed(object sender, EventArgs e)
        {
            RIAHelper.CheckError(sender as OperationBase);
        }

        /*
         itemsource for enumdescr. it uses EnumMessageBasicSettingHelper class to send  items by type. 
         i set it 682 which means under message basic class. it stands for PaymentTypes
         */
        private void WBAutoCompleteComboBox_Loaded(object sender, RoutedEventArgs e)
        {
            WBAutoCompleteComboBox wbAutoCompleteComboBox = sender as WBAutoCompleteComboBox;
            if (wbAutoCompleteComboBox != null)
                wbAutoCompleteComboBox.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr(682).OrderBy(x => x.SortIndex);
        }

        /*
         set text according to the binding value which is enumval in EnumDescr List. So if enumVal match with the text it sets enumDesc.
         */
        private void TextBlock_Loaded(object sender, RoutedEventArgs e)
        {
            TextBlock textBlock = sender as TextBlock;
            // Cells already turned into a description fail TryParse and keep their text, so
            // reloading a row does not map it twice.
            if (textBlock != null || textBlock.Text != "0")
            {
                int enumVal=0;
                if(Int32.TryParse(textBlock.Text,out enumVal))
                {
                    var vat =
                EnumMessageBasicSettingHelper.GetEnumDescr(682).Where(x => x.EnumVal == enumVal).
                    FirstOrDefault();
                // An unknown payment value keeps its raw number as the shown text.
                if (vat == null)
                    return;
                textBlock.Text = vat.EnumDescr1; 
                }            
              
            }
        }
    }
}
