/*
 * Floating window that shows and edits one job. The constructor fills the job-status combo from
 * enum descriptions and starts an asynchronous load of basic employee data for the
 * responsible-person combo. ReLoadData loads the customer contacts of CurrentJob, so CurrentJob
 * must be set first. Each successful load handler reassigns CurrentJob as DataContext, so bindings
 * are re-evaluated against the lists just filled. LoadDataCompleted is raised when the window
 * loads and again after each successful contact load.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.ServiceModel.DomainServices.Client;

using WorkBook.Server.Services.Authentication;
using WorkBook.Server.Services.JobBook;
using WorkBook.Client.Helper;
using EnumDescr = WorkBook.Server.Services.Authentication.EnumDescr;

namespace WorkBook.Client.Views.Widgets
{
    public partial class JobManagementWidget : FloatableWindow
    {
        #region Fields
        JobBookDomainContext domainService = new JobBookDomainContext();
        #endregion

        #region Constructors
        public JobManagementWidget()
        {
            InitializeComponent();
            // The load is asynchronous, so its handler may run before or after the Loaded handler.
            domainService.Load(domainService.GetEmpListBasicsQuery()).Completed += this.OnGetEmpListBasicsCompleted;
            this.Loaded += this.OnJobManagementWidgetLoaded;
            spaceText.Visibility = Visibility.Collapsed;
            // One description list feeds both the combo and the enumtableList view source.
            List<EnumDescr> obj = Helper.EnumMessageBasicSettingHelper.GetEnumDescr(33);
            cboJobStatus.ItemsSource = obj;
            (this.Resources["enumtableList"] as CollectionViewSource).Source = obj;
        } 
        #endregion


        #region properties
        public ApplicationJobListStandard CurrentJob { get; set; }
        #endregion

        #region events
        public event EventHandler LoadDataCompleted;
        #endregion

        #region Public methods
        public void ReLoadData()
        {
            if (this.CurrentJob != null)
            {
                // Every call starts a new load with its own handler, so each completed load raises
                // LoadDataCompleted once.
                domainService.Load(domainService.GetCustomerContactQuery(CurrentJob.JobId)).Completed += this.OnGetCustomerContactCompleted;
            }
            else
            {
                // With no job, clearing DataContext empties the bound fields.
                this.DataContext = null;
            }
        }

        public override void SaveSetting()
        {
        }
        #endregion
        #region private methodes
        private void OnJobManagementWidgetLoaded(object sender, RoutedEventArgs e)
        {
            this.DataContext = CurrentJob;
            if (LoadDataCompleted != null)
            {
                LoadDataCompleted(this, null);
            }
        }

        /// <summary>
        /// Makes the SelectedDate binding write its value to the source when the picker loses
        /// focus.
        /// </summary>
        private void OnDateLostFocus(object sender, RoutedEventArgs e)
        {

            (sender as DatePicker).GetBindingExpression(DatePicker.SelectedDateProperty).UpdateSource();
        }

        private void OnGetCustomerContactCompleted(object sender, EventArgs e)
        {
            // A false result means no error; on failure nothing is updated and LoadDataCompleted
            // is not raised.
            if (RIAHelper.CheckError(sender as OperationBase, false) == false)
            {
                cboCustomerContact.ItemsSource = (sender as LoadOperation<CustomerContact>).Entities;
                ((CollectionViewSource)this.Resources["customerContactList"]).Source = domainService.CustomerContacts;
                this.DataContext = CurrentJob;
                if (LoadDataCompleted != null)
                {
                    LoadDataCompleted(this, null);
                }
            }
        }

        private void OnGetEmpListBasicsCompleted(object sender, EventArgs e)
        {
            if (RIAHelper.CheckError(sender as OperationBase, false) == false)
            {
                cboJobResponsible.ItemsSource = (sender as LoadOperation<EmpListBasic>).Entities;
                ((CollectionViewSource)this.Resources["empListBasic"]).Source = domainService.EmpListBasics;
                this.DataContext = CurrentJob;
            }
        }

        private void OnSelectedCustomerChanged(object sender, SelectionChangedEventArgs e)
        {
            var selectedCustomerContact = (CustomerContact)((ComboBox)sender).SelectedItem;
            if (selectedCustomerContact != null)
            {
                tel.DataContext = selectedCustomerContact;
                // The separator shows only when both numbers are present; for example, Tel1 "123"
                // with an empty TelMobil keeps it collapsed. A null selection leaves tel and the
                // separator as they were.
                if (string.IsNullOrEmpty(selectedCustomerContact.Tel1) || string.IsNullOrEmpty(selectedCustomerContact.TelMobil))
                {
                    spaceText.Visibility = Visibility.Collapsed;
                }
                else
                {
                    spaceText.Visibility = Visibility.Visible;
                }
            }
        }
        #endregion
    }
}
