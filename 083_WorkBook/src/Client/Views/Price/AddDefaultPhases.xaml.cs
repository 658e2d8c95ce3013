using System;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Server.Services.JobBook.JobPrice;

namespace WorkBook.Client.Views.Price
{
    /// <summary>
    /// Written from its caller (InsertDefaultPhases' add button; no file holds it): adds a standard phase description
    /// (type 2, the type the standard descriptions service lists as phases) with the headline and text typed in, through
    /// InsertWbStdDescription; once it is saved, Submit asks the caller to reload its list and the dialog closes.
    /// </summary>
    public partial class AddDefaultPhases : WBChildWindow
    {
        public delegate void SubmitHandler();

        public event SubmitHandler Submit;

        private readonly WbStdDescriptioinsDomainContext domainContext = new WbStdDescriptioinsDomainContext();

        public AddDefaultPhases()
        {
            InitializeComponent();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            var description = new wbStdDescription
            {
                TxtTypeID = 2,
                TxtHeadline = txtHeadline.Text,
                TxtDescription = txtDescription.Text
            };
            IsEnabled = false;
            domainContext.InsertWbStdDescription(description).Completed += (s, args) =>
            {
                IsEnabled = true;
                if (((InvokeOperation)s).HasError)
                {
                    return;
                }
                if (Submit != null)
                {
                    Submit();
                }
                DialogResult = true;
            };
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }
    }
}
