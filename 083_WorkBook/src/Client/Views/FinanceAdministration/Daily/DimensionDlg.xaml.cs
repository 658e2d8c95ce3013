// using Infrastructure.CrossCutting.Logging; (namespace held by no part)
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Controls;
using WorkBook.Server.Services.FinanceAdministrator.AccountChart;
using WorkBook.Server.BusinessLogic;
using System.IO.IsolatedStorage;

namespace WorkBook.Client.Views.FinanceAdministration.Daily
{
    public partial class DimensionDlg : ChildWindow
    {
        /// <summary>
        /// Result flag read after the dialog closes: true only when the add call completed without
        /// error.
        /// </summary>
        public static readonly DependencyProperty NewDimensionProperty =
            DependencyProperty.Register("NewDimension", typeof(bool), typeof(DimensionDlg), new PropertyMetadata(false));

        public bool NewDimension
        {
            get { return (bool)GetValue(NewDimensionProperty); }
            set { SetValue(NewDimensionProperty, value); }
        }

        /// <summary>
        /// Account the picked dimension is added to; the opener must set it before the dialog is
        /// shown.
        /// </summary>
        public static readonly DependencyProperty AccountIDProperty =
            DependencyProperty.Register("AccountID", typeof(int), typeof(DimensionDlg), new PropertyMetadata(0)); 

        public int AccountID
        {
            get { return (int) GetValue(AccountIDProperty);  }
            set { SetValue(AccountIDProperty, value); }
        }

        /// <summary>
        /// Value returned by the add call; it stays 0 when the call failed or returned null.
        /// </summary>
        public static readonly DependencyProperty DimIDProperty =
            DependencyProperty.Register("DimID", typeof(int), typeof(DimensionDlg), new PropertyMetadata(0));

        public int DimID
        {
            get { return (int) GetValue(DimIDProperty);  }
            set { SetValue(DimIDProperty, value); }
        }

        public DimensionDlg()
        {
            InitializeComponent();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // Uses the context of the XAML data source that fills the dimension grid. Without a
            // context, or without a selected row, the click does nothing and the dialog stays
            // open.
            var dc = dts.DomainContext as AccountChartDomainContext;
            if (dc == null) return;

            var dim = DimensionWBDatagrid.SelectedItem;
            if (dim == null) return;
            // Disabling the dialog blocks further clicks until the server call completes.
            IsEnabled = false;
            var d = dim as Dimension;
            // The selected row's DimNum is added to AccountID for the current company.
            dc.AddDimension(MainPage.Instance.CurrentCompany.CompID, AccountID, d.DimNum)
                .Completed += (s, e2) =>
                                  {
                                      var io = s as System.ServiceModel.DomainServices.Client.InvokeOperation;
                                      NewDimension = io.HasError == false;
                                      if (NewDimension)
                                          DimID = (int) (io.Value ?? 0);
                                      // The dialog closes with true even when the call failed, so
                                      // callers must check NewDimension rather than DialogResult
                                      // alone.
                                      DialogResult = true;
                                  };
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            // Closes the dialog without calling the server.
            DialogResult = false;
        }
    }
}
