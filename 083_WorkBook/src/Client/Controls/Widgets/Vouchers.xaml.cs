using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.DashBoard;


namespace WorkBook.Client.Controls.Widgets
{
    /// <summary>
    /// The Vouchers widget
    /// </summary>
    public partial class Vouchers : BaseWidget
    {
        #region Instance Variables

        private DashBoardDomainContext domainService = new DashBoardDomainContext();
        private MainPage parent = MainPage.Instance;
        int empId;
        #endregion

        #region Constructor

        /// <summary>
        /// Initialize <see cref="Vouchers"/> instance.
        /// </summary>
        public Vouchers()
        {
            // The panel loads no data; LoadData is empty and the employee id is never read.
            InitializeComponent();
            Title = "Vouchers for approval";
        }


        #endregion

        #region Methods

        /// <summary>
        /// Implementation of <see cref="BaseWidget.LoadData()"/>. 
        /// </summary>
        public override void LoadData()
        {
        }

        /// <summary>
        /// Gets the employee ID.
        /// </summary>
        private void GetEmpID()
        {
            this.empId = parent.Menu.subMenuInformation.EmpID;
        }

        
        #endregion

    }
}
