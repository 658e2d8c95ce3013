/*
 * Moves a task resource assignment (TaskResId) to another resource, chosen in an auto-complete box
 * filled from the resource list. Choosing ToUser looks up that resource's available hours between
 * StartDate and EndDate and shows them as FreeHours. OK asks the scheduling book service to plan
 * the move and closes with true on success. IsBusy mirrors that service's busy state, so a second
 * OK is ignored. Three separate domain contexts are used: one for the resource list, one for
 * capacity and one for the move.
 */
using System;
using System.Windows;
using System.ServiceModel.DomainServices.Client;
using System.Windows.Controls;
using WorkBook.Server.Services;
using WorkBook.Client.Helper;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Server.Services.JobBook.Scheduling;
using WorkBook.Server.Services.SchedulingBook.ResourceBooking;
using System.Linq;
using WorkBook.Server.Services.SchedulingBook;

namespace WorkBook.Client.Controls
{
    public partial class DelegateTaskDlg : WBChildWindow
    {
        ResourceBookingDomainContext resourceDomainContext = new ResourceBookingDomainContext();
        SchedulingDomainContext schedulingDomainContext = new SchedulingDomainContext();
        /// <summary>
        /// The caller must set this before OK; it is passed unchanged to PlanTaskResMove.
        /// </summary>
        public int TaskResId = 0;

        private string fromUserName;
        private int toUser;
        private decimal freeHours;
        private decimal neededHours;

        /// <summary>
        /// Both dates bound the capacity query run by the ToUser setter, so set them before ToUser.
        /// They default to today.
        /// </summary>
        public DateTime StartDate = DateTime.Now.Date;
        public DateTime EndDate = DateTime.Now.Date;

        private SchedulingBookDomainContext scheduleDomainContext = new SchedulingBookDomainContext();

        public string FromUserName
        {
            get
            {
                return this.fromUserName;
            }
            set
            {
                this.fromUserName = value;
                NotifyPropertyChanged("FromUserName");
            }
        }

        public int ToUser
        {
            get
            {
                return this.toUser;
            }
            set
            {
                this.toUser = value;
                NotifyPropertyChanged("ToUser");

                // Each assignment starts a new capacity refresh for that one resource id, and
                // FreeHours updates when it completes.
                this.schedulingDomainContext.Refresh(this.schedulingDomainContext.GetCapacityAndAvailableQuery(new int[] { value }, this.StartDate, this.EndDate)).Completed += delegate(object s, EventArgs e)
                {
                    // A resource with no capacity row in the result shows 0 free hours.
                    CapacityAndAvailable capanda = this.schedulingDomainContext.CapacityAndAvailables.FirstOrDefault(x => x.ResId == value);
                    if (capanda != null)
                    {
                        FreeHours = capanda.Available;
                    }
                    else
                    {
                        FreeHours = 0;
                    }
                };
            }
        }

        public decimal FreeHours
        {
            get
            {
                return this.freeHours;
            }
            set
            {
                this.freeHours = value;
                NotifyPropertyChanged("FreeHours");
            }
        }

        public decimal NeededHours
        {
            get
            {
                return this.neededHours;
            }
            set
            {
                this.neededHours = value;
                NotifyPropertyChanged("NeededHours");
            }
        }

        public DelegateTaskDlg()
        {
            InitializeComponent();
            scheduleDomainContext.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(scheduleDomainContext_PropertyChanged);

            this.resourceDomainContext.Load(this.resourceDomainContext.GetRessQuery()).Completed += ( s, e ) =>
            {
                this.acbToUser.ItemsSource = this.resourceDomainContext.Resses;
            };  
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // IsBusy follows scheduleDomainContext, so a click while the move is still running
            // does nothing.
            if (IsBusy)
                return;

            // Disabling the window blocks further input until the move returns; the error branch
            // below turns it back on.
            this.IsEnabled = false;

            scheduleDomainContext.PlanTaskResMove(TaskResId, ToUser, true).Completed += (ss, ee) =>
            {
                OperationBase op = (OperationBase)ss;
                // On an error the dialog stays open; the application's handler shows the error.
                if (op.HasError)
                {
                    this.IsEnabled = true;
                    return;
                }
                this.DialogResult = true;
            };
        }

        void scheduleDomainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Keeps the dialog's busy flag in step with the scheduling book context whenever that
            // context raises a property change.
            IsBusy = scheduleDomainContext.IsBusy();
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
    }
}
