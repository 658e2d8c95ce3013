/*
 * Child window that collects a company, an employee, four yes/no options and either an existing
 * creditor account or a request to create a new one, then calls one of two server operations. The
 * constructor fills three combo boxes from domain-context entity sets and starts their loads. The
 * PropertyChanged handler recomputes whether OK is allowed, and it reloads the account list when
 * the company changes. The radio buttons switch between map-existing and create-new modes. On
 * success the returned id is stored in EmpArpAccountId and the dialog closes with a true result.
 */
using System.Collections.Generic;
using System.Windows;
using WorkBook.Server.Services.Setup;
using WorkBook.Server.Services.Setup.CompanySettings;
using System.ServiceModel.DomainServices.Client;
using System.ComponentModel;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Helper;
using System.Windows.Controls;
// using WorkBook.Client.Controls.Resource.Windows; (namespace held by no part)

namespace WorkBook.Client.Views.Setup.CompanySettings
{
    public partial class EmpCreditorMappingCreateDlg : WBChildWindow
    {
        #region Properties & Fields

        private int compId;
        /// <summary>
        /// Every set raises PropertyChanged; a company change makes the handler clear and reload
        /// the creditor account list.
        /// </summary>
        public int CompId
        {
            get { return compId; }
            set
            {
                compId = value;
                NotifyPropertyChanged("CompId");
            }
        }

        private int employeeId;
        public int EmployeeId
        {
            get { return employeeId; }
            set
            {
                employeeId = value;
                NotifyPropertyChanged("EmployeeId");
            }
        }

        private int? creditorId;
        /// <summary>
        /// Null means no account is chosen, as in create-new mode or right after a company change.
        /// </summary>
        public int? CreditorId
        {
            get { return creditorId; }
            set
            {
                creditorId = value;
                NotifyPropertyChanged("CreditorId");
            }
        }

        private bool useExpenseEntry;
        public bool UseExpenseEntry
        {
            get { return useExpenseEntry; }
            set
            {
                useExpenseEntry = value;
                NotifyPropertyChanged("UseExpenseEntry");
            }
        }

         private bool useMileage;
        public bool UseMileage
        {
            get { return useMileage; }
            set
            {
                useMileage = value;
                NotifyPropertyChanged("UseMileage");
            }
        }

        private bool useSubsistence;
        public bool UseSubsistence
        {
            get { return useSubsistence; }
            set
            {
                useSubsistence = value;
                NotifyPropertyChanged("UseSubsistence");
            }
        }

        private bool displayInPersonalOutlays;
        public bool DisplayInPersonalOutlays
        {
            get { return displayInPersonalOutlays; }
            set
            {
                displayInPersonalOutlays = value;
                NotifyPropertyChanged("DisplayInPersonalOutlays");
            }
        }

        private bool okButtonEnabled;
        /// <summary>
        /// Recomputed only by the property-change handler from CompId, EmployeeId, CreditorId and
        /// CreateNew.
        /// </summary>
        public bool OkButtonEnabled
        {
            get { return okButtonEnabled; }
            set
            {
                okButtonEnabled = value;
                NotifyPropertyChanged("OkButtonEnabled");
            }
        }
        CompanySettingsDomainContext dc = new CompanySettingsDomainContext();
        #endregion

        #region Constructor

        /// <summary>
        /// A null empId becomes 0, and 0 keeps OK disabled until a real employee id is set.
        /// </summary>
        public EmpCreditorMappingCreateDlg(int? empId)
        {
            InitializeComponent();
            EmployeeId = empId.GetValueOrDefault();
            dc = new CompanySettingsDomainContext();
            // Each ItemsSource is the live entity set, so loaded rows appear in the combo as each
            // query completes.
            CompanyACB.ItemsSource = dc.CompActives;
            dc.Load(dc.GetCompActivesQuery());
            EmployeeACB.ItemsSource = dc.Emps;
            dc.Load(dc.GetEmployeeListForCreditorMappingQuery());

            // ItemsSource was just given dc.CompActives, so the dialog starts on the current
            // company. The handler is not attached yet, so the accounts for this company are
            // loaded directly below.
            if (CompanyACB.ItemsSource != null)
            {
                CompId = MainPage.Instance.CurrentCompany.CompID;
            }

            CreditorACB.ItemsSource = dc.ArpAccounts;
            dc.Load(dc.GetArpAccountsQuery(CompId));

            // All four options start on, and the dialog starts in map-existing mode with OK
            // disabled.
            UseExpenseEntry = true;
            UseMileage = true;
            UseSubsistence = true;
            DisplayInPersonalOutlays = true;
            Radio_MapExisting.IsChecked = true;
            CreateNew = false;
            OkButtonEnabled = false;
            // Attached after the defaults are set, so those assignments do not trigger the enable
            // check or an account reload.
            PropertyChanged += EmpCreditorMappingCreateDlg_PropertyChanged;

            if (this.isActive)
            {
                bool initialFocus = false;
                this.GotFocus += (ss, ee) =>
                {
                    if (!initialFocus)
                    {
                        initialFocus = true;
                        this.CreditorACB.Focus();
                    }

                };
            }
            
        }
        #endregion
        #region Method

        /// <summary>
        /// OK is enabled only when company and employee are non-zero and either an account is
        /// chosen or create-new mode is on. Example: CompId 5, EmployeeId 12, CreditorId null,
        /// CreateNew false gives disabled; choosing account 7 gives enabled.
        /// </summary>
        private void EmpCreditorMappingCreateDlg_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "CompId" || e.PropertyName == "EmployeeId" || e.PropertyName == "CreditorId")
            {
                if (CompId != 0 && EmployeeId != 0 && (CreditorId != null || CreateNew))  //in case of create new creditor, CreditorId will be null
                {

                    OkButtonEnabled = true;
                }
                else
                {
                    OkButtonEnabled = false;
                }
            }

            if (e.PropertyName == "CompId")
            {
                // Clearing first and setting CreditorId to null keeps an account from the previous
                // company from staying selected. The null assignment re-enters this handler and
                // recomputes OK.
                dc.ArpAccounts.Clear();
                CreditorId = null; 
                dc.Load(dc.GetArpAccountsQuery(CompId));
            }
        }

        /// <summary>
        /// A plain field with no change notification; RadioButton_Checked sets or re-raises
        /// CreditorId so that OK is recomputed after a mode switch.
        /// </summary>
        public bool CreateNew;
        /// <summary>
        /// Set only on a successful server call, just before DialogResult becomes true.
        /// </summary>
        public int EmpArpAccountId;
        #endregion
        private bool isActive;

        #region Event & Control
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        /// <summary>
        /// The whole window is disabled while the call runs. On error it is re-enabled and stays
        /// open so the user can retry. On success the returned value is cast to int, stored, and
        /// the window closes with true.
        /// </summary>
        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            this.IsEnabled = false;
            if (!CreateNew)
            {
                dc.EmpArpAccountCreate(employeeId, creditorId,  useExpenseEntry, useMileage, useSubsistence, DisplayInPersonalOutlays).Completed += (ss, ee) =>
                {
                    if (((InvokeOperation)ss).HasError)
                    {
                        this.IsEnabled = true;
                        return;
                    }
                    this.EmpArpAccountId = (int)((InvokeOperation)ss).Value;
                    this.DialogResult = true;
                };
            }
            else
            {
                // The create-new branch sends the company id in place of a creditor id, because no
                // account exists yet.
                dc.EmployeeCreateCreditor(employeeId, compId, useExpenseEntry, useMileage, useSubsistence, DisplayInPersonalOutlays).Completed += (ss, ee) =>
                {
                    if (((InvokeOperation)ss).HasError)
                    {
                        this.IsEnabled = true;
                        return;
                    }
                    this.EmpArpAccountId = (int)((InvokeOperation)ss).Value;
                    this.DialogResult = true;
                };
            }

        }

        /// <summary>
        /// A string Tag of "1" selects create-new mode and any other string selects map-existing;
        /// senders that are not radio buttons, or whose Tag is not a string, are ignored.
        /// </summary>
        private void RadioButton_Checked(object sender, RoutedEventArgs e)
        {
            if (!(sender is RadioButton))
                return;
            if (!(((RadioButton)sender).Tag is string))
                return;
            if (((RadioButton)sender).Tag.ToString() == "1")
            {
                CreateNew = true;
                // Setting CreditorId after CreateNew raises a change, so OK is recomputed under
                // the create-new rule; the account combo is locked.
                CreditorId = null;
                CreditorACB.IsEnabled = false;
            }
            else
            {
                CreditorACB.IsEnabled = true;
                CreateNew = false;
                // CreditorId is re-raised without being changed, so OK is recomputed under the
                // map-existing rule, which needs a chosen account.
                NotifyPropertyChanged("CreditorId");
            }
        }


        #endregion

    }
}
