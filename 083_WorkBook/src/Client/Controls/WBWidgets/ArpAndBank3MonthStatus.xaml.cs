/*
 * Widget page reachable through its URI mapping and derived from BaseWidget. The constructor
 * builds the XAML component and then calls LoadData, whose body is empty. The completion handler
 * returns early when RIAHelper.CheckError reports an error on the operation passed as sender.
 */
using Infrastructure.View.UriMapper;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Server.Services.Development.GanttChart;
// using C1.Silverlight.Data; (namespace held by no part)
// using WorkBook.Client.Cache; (namespace held by no part)
using WorkBook.Client.Helper;


namespace WorkBook.Client.Controls.WBWidgets
{
	[UriMapping("Development/WBWidgets/ArpAndBank3MonthStatus")]
    public partial class ArpAndBank3MonthStatus : WorkBook.UI.Controls.Widget.BaseWidget
	{
        private WorkBook.Server.Services.Development.GanttChart.DevelopmentGanttDomainContext domainContext = new WorkBook.Server.Services.Development.GanttChart.DevelopmentGanttDomainContext();
        
        public ArpAndBank3MonthStatus()
		{
			this.InitializeComponent();
            LoadData();

		}

        public override void LoadData()
        {
        }


        private void OnGetDebtorAndCreditorPaymentsPerMonthCompleted(object sender, EventArgs e)
        {
            if (RIAHelper.CheckError(sender as System.ServiceModel.DomainServices.Client.OperationBase) == true)
            {
                return;
            }
        }

       
	}
}
