/*
 * Dialog that lists the material lines of one material group and lets the user pick several. The
 * constructor loads the group's lines into the list, and OK joins the chosen material ids into
 * MatIds for the caller, which reads it after DialogResult is true.
 */
using System.Windows;
using WorkBook.Client.Controls.CustomChildWindow;

using WorkBook.Server.Services.JobBook.JobPrice;

namespace WorkBook.Client.Views.Price
{
    public partial class MaterialCalculationAddLinesWindow 
    {
        #region Public

        public int MatGrpId;
        public int MatCalcId;
        public string MatIds;

        #endregion

        #region Fields

        private readonly JobPriceDomainContext domainContext = new JobPriceDomainContext();
        #endregion

        #region Constructor

        public MaterialCalculationAddLinesWindow(int? matGrpId, int matCalcId)
        {
            // A calculation without a group arrives as null and loads group 0.
            MatGrpId = matGrpId.GetValueOrDefault();
            MatCalcId = matCalcId;
            InitializeComponent();
            domainContext = new JobPriceDomainContext();
            domainContext.Load(domainContext.GetwbMatGrpDataQuery(MatGrpId));
            LinesList.ItemsSource = domainContext.wbMatGrpDatas;
        }

        #endregion

        #region Events

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            string seperator = string.Empty;
            // MatIds starts as null, and concatenation treats that as empty. Example: items 5 and
            // 7 give "5;7". With no selection MatIds stays null and the caller adds nothing.
            foreach (wbMatGrpData item in LinesList.SelectedItems)
            {
                MatIds = MatIds + seperator + (item.MatID);
                seperator = ";";
            }
            DialogResult = true;
        }
        #endregion
    }
}
