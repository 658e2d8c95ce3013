/*
 * Lets the user pick a resource and one of its start dates, then hands both back to the caller
 * through the SelectProfile event. The int? constructor loads resources from GetOtherRessQuery for
 * the given employee id and fills the combo box. Selecting the first resource triggers a
 * start-date load for it, and the list then preselects its first date. OK or Enter raises
 * SelectProfile with that date's ValidFrom and the resource's RessID, then closes the dialog.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Server.Services.Setup.EmployeeSettings.CapacityProfile;
using WorkBook.Client.Helper;
// using DevExpress.Xpf.Grid; (namespace held by no part)
using System.Windows.Input;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Controls.CustomChildWindow;

namespace WorkBook.Client.Views.Setup.EmployeeSettings
{
    public partial class CopyProfileChildWindow : WBChildWindow
    {
        /// <summary>
        /// When null, LoadResource issues no query and the combo box stays empty.
        /// </summary>
        int? currentEmpId = null;
        /// <summary>
        /// Created only by the int? constructor and shared by both loads, so the parameterless
        /// constructor leaves it null.
        /// </summary>
        CapacityProfileDomainContext domainContext;

        public delegate void SelectProfileHandler(DateTime selectedDate, int selectedResource);
        /// <summary>
        /// Invoked directly with no null check, so a handler must be attached before the user
        /// confirms a selection.
        /// </summary>
        public event SelectProfileHandler SelectProfile;

        public CopyProfileChildWindow()
        {
            InitializeComponent();
        }

        public CopyProfileChildWindow(int? empId)
        {
            InitializeComponent();
            currentEmpId = empId;
            domainContext = new CapacityProfileDomainContext();
            KeyDown += new KeyEventHandler(CopyProfileChildWindow_KeyDown);
            LoadResource();
        }
        
       
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            var SelectedStartDate = lstStartDate.SelectedItem as StartDate;
            var SelectedRessouce = cboResource.SelectedItem as Ress;
            if (SelectedStartDate != null && SelectedRessouce != null)
            {
                SelectProfile(SelectedStartDate.ValidFrom, SelectedRessouce.RessID);
            }
            // Closes with true even when nothing is selected, whereas Enter closes only when both
            // selections exist.
            this.DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void CboResource_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (domainContext.StartDates.Count != 0)
            {
                // Entities from earlier loads stay in the shared set, so it is emptied first to
                // avoid mixing dates of two resources.
                domainContext.StartDates.Clear();
            }
            ComboBox cbo = sender as ComboBox;
            Ress ress = cbo.SelectedItem as Ress;
            if (ress != null)
            {
                domainContext.Load<StartDate>(domainContext.GetStartDatesQuery(ress.RessID)).Completed += GetStartDatesQuery_Completed;                
            }
        }

        void CopyProfileChildWindow_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                this.DialogResult = false;
            }
            else if (e.Key == Key.Enter)
            {
                var SelectedStartDate = lstStartDate.SelectedItem as StartDate;
                var SelectedRessouce = cboResource.SelectedItem as Ress;
                if (SelectedStartDate != null && SelectedRessouce != null)
                {
                    SelectProfile(SelectedStartDate.ValidFrom, SelectedRessouce.RessID);
                    this.DialogResult = true;
                }
            }
        }

        void LoadResource()
        {
            if (domainContext.Resses.Count != 0)
            {
                domainContext.Resses.Clear();
            }
            if (currentEmpId != null)
            {
                domainContext.Load<Ress>(domainContext.GetOtherRessQuery(currentEmpId.Value)).Completed += GetOtherRessQuery_Completed;
            }
        }

        void GetOtherRessQuery_Completed(object sender, EventArgs e)
        {
            // Fills the combo box only if CheckError(false) reports no error.
            if (!(sender as OperationBase).CheckError(false))
            {
                var list = (sender as LoadOperation<Ress>).Entities;
                cboResource.ItemsSource = list;
                if (cboResource.Items.Count > 0)
                {
                    // Setting the index raises CboResource_SelectionChanged, which starts the
                    // start-date load for this first resource.
                    cboResource.SelectedIndex = 0;
                }
            }
        }

        void GetStartDatesQuery_Completed(object sender, EventArgs e)
        {
            if (!(sender as OperationBase).CheckError(false))
            {
                // Binds the context's entity set itself, so the list reflects the clear-and-reload
                // done on each resource change.
                lstStartDate.ItemsSource = domainContext.StartDates;
                if (lstStartDate.Items.Count > 0)
                {
                    lstStartDate.SelectedIndex = 0;
                }
            }
        }

    }
}
