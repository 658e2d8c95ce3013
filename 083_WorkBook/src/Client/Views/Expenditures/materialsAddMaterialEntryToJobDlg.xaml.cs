/*
 * Adds a material registration to a job. Materials come in two kinds, 1 and 2, and the kind
 * decides which list GetMaterialsQuery loads; kind 2 also hides the quantity and comment fields.
 * Opened with kind 2, the dialog locks both radio buttons on that kind. Otherwise the user can
 * switch kinds, and radio_Click reloads the list. OK sends the job, material, date, quantity and
 * comment to JobMatRegAdd2JobSP and closes the dialog on success.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
// using WorkBook.Client.Appearance; (namespace held by no part)
using WorkBook.Client.Helper;
using WorkBook.Server.Services;
using WorkBook.Server.Services.JobBook.JobExpenditure;

namespace WorkBook.Client.Views.Expenditures
{
    public partial class materialsAddMaterialEntryToJobDlg : WBChildWindow
    {
        private int? jobId = null;

        public int? JobId
        {
            get { return jobId; }
            set
            {
                jobId = value;
                NotifyPropertyChanged("JobId");
            }
        }

        private int? matId = null;
        public int? MatId
        {
            get { return matId; }
            set
            {
                matId = value;
                NotifyPropertyChanged("MatId");
            }
        }
        private JobExpenditureDomainContext domainContext = new JobExpenditureDomainContext();
        /// <summary>
        /// Defaults to 1, so with kind 2, where the quantity field is hidden, a quantity of 1 is
        /// sent unless it was changed before the field was hidden.
        /// </summary>
        private decimal? qty = 1;
        public decimal? Qty
        {
            get { return qty; }
            set
            {
                qty = value;
                NotifyPropertyChanged("Qty");
            }
        }
        private DateTime? materialDate;
        public DateTime? MaterialDate
        {
            get { return materialDate; }
            set
            {
                materialDate = value;
                NotifyPropertyChanged("MaterialDate");
            }
        }

        public materialsAddMaterialEntryToJobDlg(int whatType)
        {
            InitializeComponent();
            typeMatWba.ItemsSource = domainContext.wbMats;

            // Any value other than 2 is passed to the query unchanged, and on that path no radio
            // button is checked from code.
            if (whatType == 2)
            {
                radioTwo.IsChecked = true;
                quantityTxt.Visibility = System.Windows.Visibility.Collapsed;
                quantityNumeric.Visibility = System.Windows.Visibility.Collapsed;
                commentTxt.Visibility = System.Windows.Visibility.Collapsed;
                commentTextBox.Visibility = System.Windows.Visibility.Collapsed;
                radioOne.IsEnabled = false;
                radioTwo.IsEnabled = false;

                domainContext.Load(domainContext.GetMaterialsQuery(whatType));
            }
            else
            {
                domainContext.Load(domainContext.GetMaterialsQuery(whatType));
            }
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            // A cleared quantity stops the save with a message exception before anything is sent;
            // the message text is looked up by its id.
            if (!Qty.HasValue)
                throw new WorkBookMessageException(EnumMessageBasicSettingHelper.GetMessage(62311));

            // The Completed handler re-enables the window on both outcomes, so a failed save
            // leaves the dialog open and usable.
            this.IsEnabled = false;

            domainContext.JobMatRegAdd2JobSP(JobId, MatId, MaterialDate, Qty.GetValueOrDefault(), commentTextBox.Text).Completed += (s2, e2) =>
            {
                if (!RIAHelper.CheckError(s2 as System.ServiceModel.DomainServices.Client.OperationBase, false))
                {
                    this.IsEnabled = true;
                    this.DialogResult = true;
                }
                else
                    this.IsEnabled = true;

            };

        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void radio_Click(object sender, RoutedEventArgs e)
        {
            // Clearing first removes the previous kind's materials from the picker while the other
            // list loads.
            domainContext.wbMats.Clear();
            // A null IsChecked counts as unchecked, so the else branch loads kind 2 unless
            // radioOne is plainly checked. Either way, the window stays disabled until the load
            // completes.
            if (radioOne.IsChecked.GetValueOrDefault())
            {
                this.IsEnabled = false;
                domainContext.Load(domainContext.GetMaterialsQuery(1)).Completed += (s2, e2) => { this.IsEnabled = true; };
                quantityTxt.Visibility = System.Windows.Visibility.Visible;
                quantityNumeric.Visibility = System.Windows.Visibility.Visible;
                commentTxt.Visibility = System.Windows.Visibility.Visible;
                commentTextBox.Visibility = System.Windows.Visibility.Visible;
            }
            else
            {
                this.IsEnabled = false;
                domainContext.Load(domainContext.GetMaterialsQuery(2)).Completed += (s2, e2) => { this.IsEnabled = true; };
                quantityTxt.Visibility = System.Windows.Visibility.Collapsed;
                quantityNumeric.Visibility = System.Windows.Visibility.Collapsed;
                commentTxt.Visibility = System.Windows.Visibility.Collapsed;
                commentTextBox.Visibility = System.Windows.Visibility.Collapsed;
            }
        }
    }
}
