// Not in the first commit: FinanceReports.xaml.cs hands the selected report 308 to its editor (Rep308.CurrentReport).
using WorkBook.Server.Services.Setup.FinanceReports;

namespace WorkBook.Client.Views.Setup.FinanceReports
{
    public partial class Report308Setup
    {
        public Reports CurrentReport { get; set; }
    }
}
