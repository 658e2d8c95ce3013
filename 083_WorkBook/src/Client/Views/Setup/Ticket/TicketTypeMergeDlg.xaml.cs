/*
 * A dialog that merges one ticket type into another type the user picks. The constructor loads the
 * candidate types into the autocomplete box and keeps the source type's ID. The merge button
 * checks that MergeId has a value and calls the server's merge operation. A successful merge sets
 * DialogResult to true, which TicketTypePage reads to decide whether to reload.
 */
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Setup.Ticket;

namespace WorkBook.Client.Views.Setup.Ticket
{
    public partial class TicketTypeMergeDlg
    {
        private readonly TicketSetupDomainContext domainContext = new TicketSetupDomainContext();
        private int ticketTypeId;
        private string ticketTypeName;
        /// <summary>
        /// Raises a change notification so that bound elements show the name.
        /// </summary>
        public string TicketTypeName { get { return ticketTypeName; } set { ticketTypeName = value;NotifyPropertyChanged("TicketTypeName"); } }
        private int? mergeId;
        /// <summary>
        /// A null MergeId means that no target type is chosen yet, and the merge button refuses to
        /// go on.
        /// </summary>
        public int? MergeId { get { return mergeId; } set { mergeId = value; NotifyPropertyChanged("MergeId"); } }

        public TicketTypeMergeDlg( int ticketTypeId, string ticketTypeName)
        {
            InitializeComponent();
            this.ticketTypeId = ticketTypeId;
            TicketTypeName = ticketTypeName;
            acbMergeTicketType.ItemsSource = domainContext.TicketTypes;
            // Candidates are loaded with the source type's ID as the query argument, and the box
            // shows the context's TicketTypes set as they arrive.
            domainContext.Load(domainContext.GetTicketTypesForMergeACBQuery(ticketTypeId));
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        private void WBButton_Click(object sender, RoutedEventArgs e)
        {
            var IsValid = true;
            ValidationHelper.Validate(acbMergeTicketType, (!MergeId.HasValue), "Please select a new ticket type", ref IsValid);
            if (!IsValid)
            {
                return;
            }
            // The dialog is disabled while the merge runs so it cannot be started twice. It is
            // enabled again only if the call fails, which lets the user retry.
            IsEnabled = false;
            domainContext.TicketTypeMerge(ticketTypeId, MergeId).Completed += (s2, e2) =>
            {
                var invokeOperation = s2 as InvokeOperation;
                if (invokeOperation.HasError)
                {
                    IsEnabled = true;
                    return;
                }
                // A true result tells the caller that the merge succeeded.
                DialogResult = true;
            };
        }
    }
}
