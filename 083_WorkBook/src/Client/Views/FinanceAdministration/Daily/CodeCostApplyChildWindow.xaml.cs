/*
 * Dialog for picking one ArpEqCost row from a grid. OK is enabled only while a row is selected.
 * After DialogResult is true, the caller reads ArpEqCostId. CostScope is a dependency property
 * that defaults to 0, and CompId exposes the current company's id.
 */
using System.Windows;
using System.Windows.Controls;
using Infrastructure.View.UriMapper;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.FinanceAdministrator.AccountChart;
using WorkBook.Server.Services.FinanceAdministrator.Daily;

namespace WorkBook.Client.Views.FinanceAdministration.Daily
{
    public partial class CodeCostApplyChildWindow : WBChildWindow
    {
        public int CompId
        {
            get 
            {
                // The id is read from MainPage on every access, so it follows company changes.
                return MainPage.Instance.CurrentCompany.CompID;
            }
        }

        /// <summary>
        /// Registered with a default of 0, so CostScope is 0 until a caller or binding sets it.
        /// </summary>
        public static readonly DependencyProperty CostScopeProperty =
             DependencyProperty.Register("CostScope", typeof(int), typeof(CodeCostApplyChildWindow), new PropertyMetadata(0));
        /// <summary>
        /// 当前Cost数据源
        /// </summary>
        public int CostScope
        {
            get { return (int)GetValue(CostScopeProperty); }
            set
            {
                SetValue(CostScopeProperty, value);                
            }
        }

        public int ArpEqCostId
        {
            get
            {
                var selectedItem = this.ArpEqCostDataGrid.SelectedItem as ArpEqCost;
                // Returns 0 when no row is selected or the selection is not an ArpEqCost.
                if (selectedItem == null)
                    return 0;
                return selectedItem.ArpEqCostId;
            }
        }

        public CodeCostApplyChildWindow()
        {
            InitializeComponent();
            // OK starts disabled and is toggled on selection changes, so the dialog cannot return
            // true without a row.
            this.OKButton.IsEnabled = false;
            this.ArpEqCostDataGrid.SelectionChanged += (s, e) => { this.OKButton.IsEnabled = ArpEqCostDataGrid.SelectedItem == null ? false : true; };
        }

        /// <summary>
        /// OK button click.
        /// </summary>
        /// <param name="sender">sender.</param>
        /// <param name="e">e.</param>
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }

        /// <summary>
        /// Cancel button click.
        /// </summary> 
        /// <param name="sender">sender.</param>
        /// <param name="e">e.</param>
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }
    }
}
