using System;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Server.Services.Documents;

namespace WorkBook.Client.Views.Documents
{
    /// <summary>
    /// Archives mail imports under a customer or one of its jobs (written from its callers: the mail import list, which
    /// suggests the customer and job of a single mail, and the mail archive browser, which names the window's title). With
    /// a job chosen each mail is archived under the job (MailImportDomainContext.ArchiveMail reference type 1, as the
    /// suggestions are archived), else under the customer (reference type 2); the window closes with true once every mail
    /// is archived, and stays open when an archiving fails.
    /// </summary>
    public partial class ArchiveMailChildWindow : WBChildWindow
    {
        private readonly MailImportDomainContext domainContext = new MailImportDomainContext();
        private readonly int[] mailImportIds;
        private readonly int? suggestedJobId;

        public ArchiveMailChildWindow(int[] mailImportIds, string title, int? suggestedResourceId = null, int? suggestedJobId = null)
        {
            InitializeComponent();
            this.mailImportIds = mailImportIds ?? new int[0];
            this.suggestedJobId = suggestedJobId;
            if (title != null)
            {
                Title = title;
            }

            CustomerACB.ItemsSource = domainContext.Custs;
            JobACB.ItemsSource = domainContext.Job2s;
            IsBusy = true;
            domainContext.Load(domainContext.getCustsQuery()).Completed += (s, e) =>
            {
                IsBusy = false;
                if (suggestedResourceId.HasValue)
                {
                    CustomerACB.SelectedValue = suggestedResourceId.Value;
                }
            };
        }

        private void CustomerACB_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            domainContext.Job2s.Clear();
            var customer = CustomerACB.SelectedItem as Cust;
            if (customer == null)
            {
                return;
            }

            IsBusy = true;
            domainContext.Load(domainContext.getJobListBasedOnCustomerQuery(customer.CustId)).Completed += (s, ee) =>
            {
                IsBusy = false;
                if (suggestedJobId.HasValue && domainContext.Job2s.Any(j => j.JobID == suggestedJobId.Value))
                {
                    JobACB.SelectedValue = suggestedJobId.Value;
                }
            };
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            var job = JobACB.SelectedItem as Job2;
            var customer = CustomerACB.SelectedItem as Cust;
            if (job == null && customer == null)
            {
                WorkBookMessageInputBox.Show("Please choose a customer or a job.", "WorkBook");
                return;
            }

            int refType = job != null ? 1 : 2;
            int refId = job != null ? job.JobID : customer.CustId;
            int pending = mailImportIds.Length;
            bool failed = false;
            if (pending == 0)
            {
                DialogResult = true;
                return;
            }

            IsBusy = true;
            foreach (int mailImportId in mailImportIds)
            {
                domainContext.ArchiveMail(mailImportId, refType, refId).Completed += (s, ee) =>
                {
                    failed |= ((InvokeOperation)s).HasError;
                    if (--pending == 0)
                    {
                        IsBusy = false;
                        if (!failed)
                        {
                            DialogResult = true;
                        }
                    }
                };
            }
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }
    }
}
