/*
 * Shows a popup listing the dimensions loaded for one budget id and hands back the chosen one's
 * DimNum. The id passed to the constructor is stored before the Loaded handler is wired, so the
 * query run at load time uses it. Pressing Enter and clicking OK follow the same rule: only a
 * selected Dimension sets DimNum and a true DialogResult, otherwise the popup stays open, while
 * Cancel returns false.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using WorkBook.Server.Services.Finance.Budgeting;

namespace WorkBook.Client.Views.Finance.Budgeting
{
    public partial class DimensionPopup
    {
        /// <summary>
        /// One context per popup, and its Dimensions set becomes the list's item source once the
        /// load finishes.
        /// </summary>
        private FinanceBudgetDomainContext domainContext = new FinanceBudgetDomainContext();
        public DimensionPopup(int fbId)
        {
            InitializeComponent();
            this.FbId = fbId;
            this.Loaded += new RoutedEventHandler(OnGetDimensionsLoaded);
        }

        private void DimensionPopup_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                var selectedItem = this.lstDimension.SelectedItem as Dimension;
                if (selectedItem != null)
                {
                    this.DimNum = selectedItem.DimNum;
                    this.DialogResult = true;
                }
            }
        }

        #region [Properties]

        public int FbId { get; set; }

        public int DimNum { get; set; }

        public int RespResId { get; set; }

        #endregion

        #region [Events Process]


        private void OnGetDimensionsLoaded(object sender, RoutedEventArgs e)
        {
            this.domainContext.Dimensions.Clear();
           
            // Dimensions is cleared first so entries already held by this context do not mix with
            // the rows loaded for the current FbId.
            this.domainContext.Load(this.domainContext.GetDimensionsQuery(this.FbId)).Completed += new EventHandler(OnGetAllDimensionCompleted);
        }

        private void OnGetAllDimensionCompleted(object sender, System.EventArgs e)
        {
            this.lstDimension.DisplayMemberPath = "DimName";
            this.lstDimension.ItemsSource = this.domainContext.Dimensions;
        }

       

        #endregion

        #region [Button process]

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            var selectedItem = this.lstDimension.SelectedItem as Dimension;
            if (selectedItem != null)
            {
                this.DimNum = selectedItem.DimNum;
                this.DialogResult = true;
            }
            
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
        #endregion
    }
}
