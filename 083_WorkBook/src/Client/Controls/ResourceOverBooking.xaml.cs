/*
 * Over-booking warning dialog that puts the resource's name into its message and offers three
 * outcomes: cancel, accept as is, or reschedule. The caller checks DialogResult first, then
 * RescheduleTask to tell the two accepting buttons apart.
 */
using System;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Server.Services.SchedulingBook;

namespace WorkBook.Client.Controls
{
    public partial class ResourceOverBooking : WBChildWindow
    {

        private bool rescheduleTask;

        public bool RescheduleTask
        {
            get { return rescheduleTask; }
            set { rescheduleTask = value; }
        }

        private SchedulingBookDomainContext schedulingBookService = new SchedulingBookDomainContext();
        public ResourceOverBooking(int? resourceId)
        {
            InitializeComponent();

            // With no id, the placeholder becomes the generic word "Resource" and no query is
            // sent.
            if (!resourceId.HasValue)
            {
                txt.Text = txt.Text.Replace("¤T1¤", "Resource");
                return;
            }

            // The name arrives asynchronously once the query completes, so the placeholder may
            // show briefly. If no matching resource is loaded, the token stays in the text.
            schedulingBookService.Load(schedulingBookService.GetResourceByRessIDQuery(resourceId.Value)).Completed += (s, e) =>
            {
                var resource = schedulingBookService.Resses.FirstOrDefault(x => x.RessID == resourceId && resourceId != null);
                if (resource != null)
                {
                    txt.Text = txt.Text.Replace("¤T1¤", resource.RessNavn);
                }
            };
        }

        private void CancelButton_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void OkButton_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            RescheduleTask = false;
            this.DialogResult = true;
        }

        private void Button_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            RescheduleTask = true;
            this.DialogResult = true;
        }
    }
}
