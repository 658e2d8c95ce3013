/*
 * Page for editing sender email accounts, showing either global accounts (no company) or those of
 * one chosen company. The constructor loads active companies for the company picker and wraps the
 * context's SenderEmailAccounts in a PagedCollectionView whose Filter reads CompSpecific and
 * CompId. Changing either property refreshes that view. OnLoadData reloads the accounts, radio
 * buttons switch between the two modes, and each finished cell edit submits pending changes unless
 * the context is busy.
 */
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Client.Helper;
using Infrastructure.View;
using WorkBook.Server.Services.Setup.Miscellaneous.Misc;
using System.Windows.Data;
using WorkBook.UI.Infrastructure.View;

namespace WorkBook.Client.Views.Setup.Miscellaneous
{
  [Infrastructure.View.UriMapper.UriMapping("Setup/Miscellaneous/SenderEmailAccounts")]
  public partial class SenderEmailAccounts : BasePageView
  {
    private MiscellaneousDomainContext domainContext = new MiscellaneousDomainContext();
    private PagedCollectionView pcv = null;
    private bool compSpecific = false;

    public bool CompSpecific
    {
      get { return compSpecific; }
      set
      {
        compSpecific = value;
        NotifyPropertyChanged("CompSpecific");
        // pcv is only created in the constructor after InitializeComponent, so a set that happens
        // earlier skips the refresh.
        if (pcv != null)
          pcv.Refresh();
      }
    }

    private int? compId = null;

    public int? CompId
    {
      get { return compId; }
      set
      {
        compId = value;
        NotifyPropertyChanged("CompId");
        if (pcv != null)
          pcv.Refresh();
      }
    }



    public SenderEmailAccounts()
    {
      NewLoadDataMethod = true;

      InitializeComponent();

      domainContext.Load(domainContext.GetCompsActiveQuery());
      CompanyACB.ItemsSource = domainContext.Comps;

      pcv = new PagedCollectionView(domainContext.SenderEmailAccounts);
      pcv.Filter = Filter;
      domainContext.PropertyChanged += domainContext_PropertyChanged;
      MainGrid.ItemsSource = pcv;
      ((WorkBook.Client.Controls.WBDataGridColumns.WBAutoCompleteColumn)MainGrid["referenceACB"]).ItemsSource = WorkBook.Client.Helper.EnumMessageBasicSettingHelper.GetEnumDescr(896).AsQueryable();
    }

    void domainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      // Busy follows both loading and submitting, and MainGrid_CellEditEnded checks it so no
      // second submit starts while one is running.
      IsBusy = (domainContext.IsLoading || domainContext.IsSubmitting);
    }

    private bool Filter(object obj)
    {
      bool res = false;
      var sea = (WorkBook.Server.Services.Setup.Miscellaneous.Misc.SenderEmailAccount)obj;
      if (CompSpecific)
      {
        // In company mode a row shows only when its CompId equals the selected one. With no
        // company selected nothing shows, not the global rows.
        if (sea.CompId == CompId && CompId != null)
          res = true;
      }
      else
      {
        if (sea.CompId == null)
          res = true;
      }
      return res;
    }

    #region -- load data --
    protected override void OnLoadData(LoadDataOperationArgs e)
    {

      domainContext.Refresh<SenderEmailAccount>(domainContext.GetSenderEmailAccountQuery());

    }

    #endregion
    private void RadioButton_Checked(object sender, RoutedEventArgs e)
    {
      RadioButton rb = sender as RadioButton;
      if (rb == null)
        return;
      switch (rb.Name)
      {
        case "Global_RB": CompSpecific = false; break;
        case "CompSpecific_RB":
          CompSpecific = true;
          // The first switch to company mode defaults to the current company, and a company chosen
          // earlier is kept.
          if (CompId == null)
            CompId = MainPage.Instance.CurrentCompany.CompID; break;
      }
    }

    private void MainGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
    {
      // Commit first so the edited value reaches the entity before HasChanges is checked.
      MainGrid.CommitEdit();
      if (!IsBusy)
      {
        if (domainContext.HasChanges)
          domainContext.SubmitChanges();
      }
    }
  }
}
