/*
 * Shows the last day of the previous month as dd/MM/yyyy and passes the same date to the
 * MonthlyWIPadjustments control when the text block loads. OnLoadData is empty, so this page loads
 * no data itself.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Infrastructure.View;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Server.Services.Authentication;
// using WorkBook.Server.Services.InvoiceBook; (namespace held by no part)
using WorkBook.Server.Services.JobBook;
using WorkBook.Server.Services.ConversationCenter;
// using WorkBook.Server.Services.JobRequest; (namespace held by no part)
// using WorkBook.Server.Services.CompanySetup; (namespace held by no part)
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;

namespace WorkBook.Client.Views.FinanceAdministration.AdministrativeFollowUp
{
    [Infrastructure.View.UriMapper.UriMappingAttribute("FinanceAdministration/AdministrativeFollow-Up/JobTalratorAdjustmentList")]
	public partial class JobTALRATORAdjustment : BasePageView
	{
        public JobTALRATORAdjustment()
		{
            NewLoadDataMethod = true;
			InitializeComponent();
            
		}
        protected override void OnLoadData(WorkBook.UI.Infrastructure.View.LoadDataOperationArgs e)
        {
        }

        private void LastDayOfPreviousMonth_TextBlock_Loaded(object sender, RoutedEventArgs e)
        {
            // In January the first day is 1 January, and AddDays(-1) crosses into 31 December of
            // the year before.
            DateTime firstDayOfMonth = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            LastDayOfPreviousMonth.Text = firstDayOfMonth.AddDays(-1).ToString("dd/MM/yyyy");
            // The control receives the same date that is shown, so both agree.
            MonthlyWIPadjustments.LastDayOfPreviousMonth = firstDayOfMonth.AddDays(-1);
        }

	}
}
