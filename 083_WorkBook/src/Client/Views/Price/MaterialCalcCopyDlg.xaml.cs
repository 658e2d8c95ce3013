/*
 * Dialog that copies a material calculation. The constructor loads the user's customers, headed by
 * an entry with id 0, and the job's material calculations. Setting CustomerId reloads the
 * calculation list for that job and customer. A radio button's Tag picks CopyMethod. OK passes the
 * selected calculation and MatCalcId to JobMatCalcCopy, then stores the returned id in
 * NewMatCalcId and closes with true.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.JobBook.JobPrice;
using WorkBook.SharedResources.Language;
// using WorkBookWSC.Business.Tables; (namespace held by no part)

namespace WorkBook.Client.Views.Price
{
    public partial class MaterialCalculationCopyDlg : WBChildWindow
    {
        public int? JobId;
        public int? NewMatCalcId;
        /// <summary>
        /// Set to 1 by the constructor and replaced by the Tag of whichever radio button is
        /// checked.
        /// </summary>
        public int CopyMethod;
        public int MatCalcId;
        private bool isFormValid;

        #region Properties

        /// <summary>
        /// Starts at 0, matching the id of the first customer entry.
        /// </summary>
        private int? customerId=0;
        public int? CustomerId
        {
            get
            {
                return this.customerId;
            }
            set
            {
                this.customerId = value;
                NotifyPropertyChanged("CustomerId");

                // The list is cleared first so it is rebuilt rather than appended to. The refresh
                // then reads the calculations for JobId and this customer.
                MaterialGroupList.Clear();
                DomainContextExtensionLoadMergeRefresh.Refresh(domainContext, domainContext.GetJobMatCalcListQuery(this.JobId, this.CustomerId)).Completed += (ss, ee) =>
                {
                    if (domainContext.JobMatCalcs.Count() > 0)
                    {
                        foreach (var rec in domainContext.JobMatCalcs)
                        {
                            MaterialGroupList.Add(new MaterialGroup() { MatCalcId = rec.MatCalcID, MatJobId = rec.JobID, Value2 = rec.MatCalcName });
                        }
                    }

                    // The list is the same non-observable instance, so ItemsSource is cleared and
                    // set again to make materialList show the new contents.
                    materialList.ItemsSource = null;
                    materialList.ItemsSource = MaterialGroupList;
                };
            }
        }
        #endregion

        #region Private fields
        private JobPriceDomainContext domainContext = new JobPriceDomainContext();
        List<CustomerGroup> CustomerGroupList = new List<CustomerGroup>();
        private List<MaterialGroup> MaterialGroupList = new List<MaterialGroup>();
        #endregion

        public MaterialCalculationCopyDlg(int jobId,int matCalcId)
        {
            MatCalcId = matCalcId;
            this.JobId = jobId;

            this.CopyMethod = 1;

            InitializeComponent();

            // Create new domain context to get up to date data changes
            this.domainContext = new JobPriceDomainContext();
            // The customer list starts with a localized "All" entry in angle brackets with id 0,
            // followed by one entry per customer returned.
            domainContext.Load(domainContext.GetCustomerListForUserQuery()).Completed+= (s, e) =>
                {
                    this.CustomerGroupList.Add(new CustomerGroup() { Id = 0, Value = "<" + Strings.IDS_VIEWS_DOCUMENTS_MAILIMPORT_RADIOBUTTON_ALL + ">" });
                    if (this.domainContext.Custs.Count() > 0)
                    {
                        foreach (var rec in this.domainContext.Custs)
                        {
                            this.CustomerGroupList.Add(new CustomerGroup() { Id = rec.CustId, Value = rec.CustName });
                        }
                    }

                    this.CustomerACB.ItemsSource = CustomerGroupList;
                };

            // The first calculation list is read with CustomerId still 0 and uses Load rather than
            // Refresh. It fills the same list that the setter later rebuilds.
            domainContext.Load(domainContext.GetJobMatCalcListQuery(this.JobId,this.CustomerId)).Completed += (ss, ee) =>
            {
                if (domainContext.JobMatCalcs.Count() > 0)
                {
                    foreach (var rec in domainContext.JobMatCalcs)
                    {
                        MaterialGroupList.Add(new MaterialGroup() { MatCalcId= rec.MatCalcID,MatJobId=rec.JobID, Value2 = rec.MatCalcName });
                    }
                }

                materialList.ItemsSource = MaterialGroupList;
   
            };
        }

        private void RadioButton_Checked(object sender, RoutedEventArgs e)
        {
            // Only a RadioButton with a string Tag changes the method. The Tag must parse as an
            // int or int.Parse throws, e.g. Tag "2" sets CopyMethod to 2.
            if (!(sender is RadioButton))
                return;

            var rb = sender as RadioButton;
            if (!(rb.Tag is string))
                return;

            this.CopyMethod = int.Parse(((object)rb.Tag).ToString());
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            // Validate
            isFormValid = true;
            // When nothing is selected, this marks materialList with the required-value message
            // and clears isFormValid.
            ValidationHelper.Validate(materialList, materialList.SelectedItem == null, Strings.IDS_VALUE_REQUIRED, ref isFormValid);

            if(!isFormValid)
                return;

            this.IsEnabled = false;
            var rec = materialList.SelectedItem as MaterialGroup;
            if (rec != null)
            {
                // Arguments are the job id, the copy method, the selected calculation's id and
                // this dialog's MatCalcId. On error the window is re-enabled so the user can try
                // again.
                domainContext.JobMatCalcCopy(this.JobId, this.CopyMethod, rec.MatCalcId, this.MatCalcId).Completed += (ss, ee) =>
                {
                    if (((InvokeOperation)ss).HasError)
                    {
                        this.IsEnabled = true;
                        return;
                    }

                    // The operation's value is kept in NewMatCalcId for the caller to read after
                    // the dialog closes.
                    NewMatCalcId = (int?)((InvokeOperation)ss).Value;
                    DialogResult = true;
                };
            }
       }
    }

    public class CustomerGroup
    {
        public int Id { get; set; }
        public string Value { get; set; }

        public override string ToString()
        {
            return Value;
        }
    }

    public class MaterialGroup
    {
        public int MatCalcId { get; set; }
        public int MatJobId { get; set; }
        public string Value2 { get; set; }

        /// <summary>
        /// Shows the job id and the name, e.g. MatJobId 1042 and Value2 "Base" give "1042 - Base".
        /// </summary>
        public override string ToString()
        {
            return MatJobId.ToString() + " - " + Value2;
        }
    }
}
