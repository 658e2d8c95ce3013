/*
 * VisibilityConverter shows an element only when the bound value is non-null. Statements lists a
 * bank's reconciliation headers in one grid and the lines of the selected header in another.
 * Setting Instance reloads the headers at once if the control is active, and otherwise flags it
 * dirty. A header refresh selects the first row when nothing is selected, which loads that
 * header's lines. Deleting a header refreshes the list and raises ReloadStatementsCheck(true).
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.ServiceModel.DomainServices.Client;
using WorkBook.UI.Controls.CustomControls;
using System.ComponentModel;
// using WorkBook.Server.Services.Generic.FilterObjects; (namespace held by no part)
using WorkBook.Server.Services.FinanceAdministrator.Monthly;
using WorkBook.UI.Infrastructure;
using WorkBook.Client.Helper;
using WorkBook.UI.Infrastructure.View;
// using WorkBook.Server.Services.Infrastructure; (namespace held by no part)

namespace WorkBook.Client.Views.FinanceAdministration.Monthly.BankReconciliationManual
{
  /// <summary>
  /// Any non-null value, including false or an empty string, gives Visible.
  /// </summary>
  public class VisibilityConverter : System.Windows.Data.IValueConverter
  {
    public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
      if (value == null)
      {
        return Visibility.Collapsed;
      }
      else
      {
        return Visibility.Visible;
      }
    }



    /// <summary>
    /// Visible maps back to true and any other Visibility maps to false.
    /// </summary>
    public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
      Visibility Vis = (Visibility)value;
      return Vis == Visibility.Visible;
    }
  }

  public partial class Statements : BaseUserControlView
  {
    /// <summary>
    /// Delete_Click raises the event with true.
    /// </summary>
    public delegate void DoReload(bool reload);

    public event DoReload ReloadStatementsCheck;

    #region Public Properties

    /// <summary>
    /// Only assignments through this CLR setter trigger a load; a binding that sets the dependency
    /// property directly goes through SetValue and skips it.
    /// </summary>
    public Bank Instance
    {
      get { return (Bank)GetValue(InstanceProperty); }
      set
      {
        SetValue(InstanceProperty, value);
        NotifyPropertyChanged("Instance");

        // An active control reloads at once; an inactive one is only flagged dirty.
        if (this.IsActive)
        {
          OnLoadData(LoadDataOperationArgs.SelectedItemsChanged);
        }
        else
        {
          this.IsDirty = true;
        }
      }
    }


    #endregion

    // Using a DependencyProperty as the backing store for Instance.  This enables animation, styling, binding, etc...
    public static readonly DependencyProperty InstanceProperty = DependencyProperty.Register("Instance", typeof(Bank), typeof(Statements), null);

    WorkBook.Server.Services.FinanceAdministrator.Monthly.BankReconciliationDomainContext dc = new WorkBook.Server.Services.FinanceAdministrator.Monthly.BankReconciliationDomainContext();

    public Statements()
    {
      this.NewLoadDataMethod = true;
      this.dc.PropertyChanged += new PropertyChangedEventHandler(dc_PropertyChanged);

      InitializeComponent();

      // The grids are bound to the context's entity collections, so each Refresh updates them in
      // place.
      DataGridNBankReconcileHdr.ItemsSource = this.dc.BankReconciliationHdrs;
      DataGridBankReconciliationList.ItemsSource = this.dc.GetBankReconciliationListResults;
    }

    private void dc_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      // Every property change on the context recomputes IsBusy, so it stays true while either a
      // load or a submit is running.
      this.IsBusy = this.dc.IsLoading || this.dc.IsSubmitting;
    }

    protected override void OnLoadData(LoadDataOperationArgs e)
    {
      // Full loads and SelectedItemsChanged refresh the headers, so the delete handler's reload
      // refetches the header list.
      if (e == LoadDataOperationArgs.Initial || e == LoadDataOperationArgs.New || e == LoadDataOperationArgs.AllChildWindowsClosed || e == LoadDataOperationArgs.SelectedItemsChanged)
      {
        if (this.Instance != null)
        {
          this.dc.Refresh(this.dc.GetBankReconciliationHdrQuery(this.Instance.BankId)).Completed += (ss, ee) =>
            {
              // Selects the first header only when nothing is selected. For example, three headers
              // with no selection select index 0, which raises SelectionChanged and loads that
              // header's lines.
              if (this.DataGridNBankReconcileHdr.SelectedItem == null && this.dc.BankReconciliationHdrs != null && this.dc.BankReconciliationHdrs.Count() > 0)
              {
                this.DataGridNBankReconcileHdr.SelectedIndex = 0;
              }
            };
        }
      }
    }

    private void DataGridNBankReconcileHdr_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
      if (this.DataGridNBankReconcileHdr.SelectedItem != null)
      {
        // Passes the selected header's id with false; StatementsCheck passes a null header
        // instead.
        this.dc.Refresh(this.dc.GetBankReconciliationListSpQuery(this.Instance.BankId, (this.DataGridNBankReconcileHdr.SelectedItem as BankReconciliationHdr).BankReconcileHdrId, MainPage.Instance.CurrentCompany.CompID, false));
      }
      else
      {
        // Clears the line grid when no header is selected, for example after the header list
        // becomes empty.
        this.dc.GetBankReconciliationListResults.Clear();
      }
    }

    private void Delete_Click(object sender, RoutedEventArgs e)
    {
      if (this.DataGridNBankReconcileHdr.SelectedItem != null)
      {
        // On success the header list is refreshed and the host is notified; a failed delete
        // changes nothing.
        this.dc.BankReconciliationHrdDelete((this.DataGridNBankReconcileHdr.SelectedItem as BankReconciliationHdr).BankReconcileHdrId).Completed += (s2, e2) =>
          {
            OperationBase op = s2 as OperationBase;

            if (!op.HasError)
            {
              this.OnLoadData(LoadDataOperationArgs.SelectedItemsChanged);
              this.ReloadStatementsCheck(true);
            }
          };
      }
    }
  }
}
