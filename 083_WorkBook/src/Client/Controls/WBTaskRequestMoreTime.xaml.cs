using System.Globalization;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Server.Services.Todo.Approval.PersonalCalendar;

namespace WorkBook.Client.Controls
{
    /// <summary>
    /// Written from its callers (the task tab's and the task card's "request time (ETC)"; no file holds it): asks for
    /// more time on a task: the hours still estimated are typed in and OK sends the request for the resource and task
    /// (PersonalCalendarDomainContext.RequestMoreTime) and closes with true; a text that is not a number keeps the
    /// dialog open.
    /// </summary>
    public partial class WBTaskRequestMoreTime : WBChildWindow
    {
        private readonly PersonalCalendarDomainContext domainContext = new PersonalCalendarDomainContext();

        public WBTaskRequestMoreTime()
        {
            InitializeComponent();
        }

        public int? ResId { get; set; }

        public int? TaskId { get; set; }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            decimal hours;
            if (!decimal.TryParse(txtHours.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out hours))
                return;

            IsEnabled = false;
            domainContext.RequestMoreTime(ResId, TaskId, hours).Completed += (s, args) =>
            {
                IsEnabled = true;
                if (((InvokeOperation)s).HasError)
                    return;
                DialogResult = true;
            };
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }
    }
}
