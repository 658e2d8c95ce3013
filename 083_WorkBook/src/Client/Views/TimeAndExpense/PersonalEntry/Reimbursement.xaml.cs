namespace WorkBook.Client.Views.TimeAndExpense.PersonalEntry
{
    /// <summary>
    /// Represents view for reimbursement for an employee.
    /// </summary>
    [PageViewInfo("/Views/TimeAndExpense/PersonalEntry/Reimbursement.xaml")]
    public partial class Reimbursement : IPageView
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Reimbursement"/> class.
        /// </summary>
        public Reimbursement()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Required by IPageView; this page has no data to reload.
        /// </summary>
        public void ReLoadData()
        {
        }
    }
}
