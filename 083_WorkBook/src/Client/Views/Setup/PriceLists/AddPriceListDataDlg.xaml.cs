using WorkBook.Server.Services.Setup.PriceList;
using WorkBook.Client.Helper;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using System.Windows.Controls;
using System.Windows;
using WorkBook.Client.DAL.RiaServices.Employee;
using Infrastructure.View;
using System.Collections.Generic;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Controls.DataVisualization;
using System.Windows.Controls.DataVisualization.Charting;
using System.ServiceModel.DomainServices.Client;
using Infrastructure.View;
using WorkBook.SharedResources.Language;
using WorkBook.Client.BLL.Elements.Setup.PriceList;
using WorkBook.Client.BLL.Elements.Setup;
using WorkBook.UI.Infrastructure.Interfaces;
using WorkBook.Client.Controls;
using WorkBook.Client.DAL;
using WorkBook.Client.Functions;
using WorkBook.Client.Helper;
using WorkBook.Client.Models;
using WorkBook.Client.Translation;
using WorkBook.Client.Views.Actions.ResourceRequests;
using WorkBook.Client.Views.Employees.Information;
using WorkBook.Client.Views.Setup.Basic_Settings.KPI;
using WorkBook.Server.Services;
using WorkBook.Server.Services.Setup.KPI;
using WorkBook.Server.Services.Setup.PriceList;
using WorkBook.Client.DAL.RiaServices.Employee;
using System.Windows.Browser;
using Microsoft.AspNet.SignalR.Client;
using WorkBook.UI.Controls.CustomControls;

namespace WorkBook.Client.Views.Setup.PriceLists
{
    public partial class AddPriceListDataDlg : WBChildWindow
    {
       /// <summary>
       /// Fixed candidate priorities 1 through 9; the priority dropdown always shows a filtered
       /// subset of this list.
       /// </summary>
       public List<PriorityClass> PriorityList { get; set; }
       /// <summary>
       /// Order matters here: domainContextDDS must be assigned before SourceType is set, because
       /// the SourceType setter calls RejectChanges on it and then rebuilds the priority dropdown
       /// from usedPriorities.
       /// </summary>
       public AddPriceListDataDlg(int priceListId, string currencyName)
        {
           PriorityList = new List<PriorityClass>();
           for (int i = 1; i <= 9; i++)
           {
               PriorityList.Add(
                   new PriorityClass
                   {
                       Id = i,
                       Value = i
                    });
           }
                PriceListId = priceListId;
                CurrencyName = currencyName;
                InitializeComponent();
                // Early default start date, so a rule is valid from the outset unless the user
                // picks a later date.
                FromDate = new DateTime(1900, 1, 1);
                domainContextDDS = this.Resources["domainContext"] as PriceListDomainContext;
                domainContext = new PriceListDomainContext();
                usedPriorities = new List<PriorityList>();
                // Source type 1 locks the priority at 9, so the Priority = 9 on the next line
                // matches what the SourceType setter already chose.
                SourceType = 1;
                Priority = 9;
                SourceTypeACB.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr(Server.Models.MessageGroup.PriceListDataSourceType);
                // The first load passes false, so the dropdown that SourceTypeChanged filtered
                // against an empty usedPriorities stays as it is until a save fails.
                RefreshUsedPriorities(false);
            }

       public int _sourceType = 0;      
       /// <summary>
       /// Every assignment discards pending changes in domainContextDDS and recomputes control
       /// visibility and the allowed priorities, even when the value has not changed.
       /// </summary>
       public int SourceType
       {
           get
           {
               return _sourceType;
           }
           set
           {
               domainContextDDS.RejectChanges();
               _sourceType = value;
               NotifyPropertyChanged("SourceType");
               SourceTypeChanged();
           }
       }
       int _priority = 0;
       public int Priority
       {
           get
           {
               return _priority;
           }
           set
           {
               _priority = value;
               NotifyPropertyChanged("Priority");
           }
       }
       int _sourceRef = 0;
       public int SourceRef
       {
           get
           {
               return _sourceRef;
           }
           set
           {
               _sourceRef = value;
               NotifyPropertyChanged("SourceRef");
           }
       }
       decimal? _hourSalePrice = null;
       public decimal? HourSalePrice
       {
           get
           {
               return _hourSalePrice;
           }
           set
           {
               _hourSalePrice = value;
               NotifyPropertyChanged("HourSalePrice");
           }
       }
       decimal? _materialUnitSalePrice = null;
       public decimal? MaterialUnitSalePrice
       {
           get
           {
               return _materialUnitSalePrice;
           }
           set
           {
               _materialUnitSalePrice = value;
               NotifyPropertyChanged("MaterialUnitSalePrice");
           }
       }
       decimal? _expenseUnitCostPrice;
       public decimal? ExpenseUnitCostPrice
       {
           get
           {
               return _expenseUnitCostPrice;
           }
           set
           {
               _expenseUnitCostPrice = value;
               NotifyPropertyChanged("ExpenseUnitCostPrice");
           }
       }
       decimal? _expenseProftiFactor;
       public decimal? ExpenseProftiFactor
       {
           get
           {
               return _expenseProftiFactor;
           }
           set
           {
               _expenseProftiFactor = value;
               NotifyPropertyChanged("ExpenseProftiFactor");
           }
       }
       public bool SpecifyRule { get; set; }
       public DateTime? FromDate { get; set; }
       public string CurrencyName { get; set; }

       private int PriceListId;

       #region RiaDomainContextCalls
        PriceListDomainContext domainContextDDS;
        PriceListDomainContext domainContext;
        #endregion

        List<PriorityList> usedPriorities; 
        /// <summary>
        /// Reloads the priorities already taken in this price list. When hadError is true (after a
        /// failed insert) and the dropdown is enabled, it narrows the choices again and selects the
        /// first free value.
        /// </summary>
        private void RefreshUsedPriorities(bool hadError)
       {
            var q = domainContext.GetAvailablePriorityValuesQuery(PriceListId);

            var loadOp = domainContext.Refresh(q);
            loadOp.Completed += (s2, e2) =>
                {
                    // The list is replaced rather than merged, so priorities freed on the server
                    // disappear here as well.
                    usedPriorities.Clear();
                  
                    foreach (var item in domainContext.PriorityLists)
                    {
                        usedPriorities.Add(item);
                    }


                    
                    if (hadError)
                    {
                        if (PriorityACB.IsEnabled)
                        {
                            var prioList = GetPriorityList();

                            PriorityACB.ItemsSource = this.PriorityList.Where(x => prioList.Contains(x.Value));

                            // If no priority is free, FirstOrDefault yields 0, which is not among
                            // the 1 to 9 options.
                            Priority = prioList.FirstOrDefault();

                        }


                    }
                };
       }

        /// <summary>
        /// Returns priorities 1 through 8 that no rule of a different source type holds. Example:
        /// if another type holds 2 and 5, the result is 1,3,4,6,7,8. Priority 9 is never returned;
        /// only source type 1 uses it.
        /// </summary>
        private List<int> GetPriorityList()
        {
            var prioList = new List<int>();
            for (int i = 1; i < 9; i++)
            {
                if (usedPriorities.Where(x => x.SourceType != SourceType && x.Priority == i).Count() == 0)
                    prioList.Add(i);
            }

            // An empty result only shows a message; callers still receive the empty list.
            if (prioList.Count == 0)
                WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(EnumMessageBasicSetting.CannotAddMoreRows));

            return prioList;

        }

        
       /// <summary>
       /// Focusing the button and pushing the date and hour-price bindings commit any edit still
       /// pending in those fields, so the values below are current before the insert is sent.
       /// </summary>
       private void OKButton_Click(object sender, RoutedEventArgs e)
       {

        
           (sender as Button).Focus();

           var fromDateBinding = this.FromDateDP.GetBindingExpression(DatePicker.SelectedDateProperty);
           fromDateBinding.UpdateSource();

           var hourSaleTextBinding = this.HourSaleTB.GetBindingExpression(TextBox.TextProperty);
           hourSaleTextBinding.UpdateSource();

           // Disabled until the server call finishes, to stop a second click from sending a
           // duplicate insert.
           this.IsEnabled = false;
           
           string SelectedActivities = null;
           // Builds a semicolon-separated list of the selected activity AIDs, e.g. "12;15;20". The
           // trailing separator is trimmed below. If nothing is selected, the value stays null.
           foreach (PriceListGridSource item in this.PricelistEmployeeDataSource.Data)
           {
               if (item.Selected)
               {
                   SelectedActivities += item.AID + ";";
               }
           }

           if (SelectedActivities != null)
           {
               SelectedActivities = SelectedActivities.Remove(SelectedActivities.Length - 1, 1);
           }
           GetPricelistDataSetupListResult insertedRecord = new GetPricelistDataSetupListResult();
           insertedRecord.PricelistId = PriceListId;
           insertedRecord.SourcePriority = Priority;
           insertedRecord.SourceType = SourceType;

           // A SourceRef of 0 means no reference was chosen, so it is stored as null.
           if (SourceRef == 0)
           {
               insertedRecord.SourceRefId = null;
           }
           else
           {
               insertedRecord.SourceRefId = SourceRef;

           }

         
           insertedRecord.FromDate = FromDate;
           insertedRecord.HourSale = HourSalePrice;
           insertedRecord.MaterialsUnitSale = MaterialUnitSalePrice;
           insertedRecord.ExternalCost = ExpenseUnitCostPrice;
           insertedRecord.ExternalProfitFactor = ExpenseProftiFactor;


           // The server call receives SourceRef as the raw value, including 0, not the null-mapped
           // SourceRefId on insertedRecord.
           domainContextDDS.InsertPricelistsSetup(SelectedActivities, PriceListId, SourceType, SourceRef, Priority, FromDate, HourSalePrice, MaterialUnitSalePrice, ExpenseProftiFactor, ExpenseUnitCostPrice).Completed += (s, arg) =>
           {
               var loadOp = s as InvokeOperation;
               bool hadError = RIAHelper.CheckError(loadOp,false);

               if (hadError == false)
               {
                   this.DialogResult = true;


               }
               else
               {
                   // On failure the dialog stays open and the taken priorities are reloaded, since
                   // a clash with another rule may be why the insert failed.
                   RefreshUsedPriorities(true);
               }
               this.IsEnabled = true;
           };

           
       }
        
       private void CancelButton_Click(object sender, RoutedEventArgs e)
       {
           this.DialogResult = false;
       }

        #region DropDown Controls
        /// <summary>
        /// Shows or hides controls for the current source type and chooses which priorities may be
        /// picked. Type 1 is fixed at 9. Type 2 shows the extra grid and defaults to the highest
        /// free priority. Type 6 defaults to the lowest free priority. Other types skip 1 when
        /// another choice exists.
        /// </summary>
        private void SourceTypeChanged()
        {

            var prioList = GetPriorityList();

            switch (SourceType)
            {
                case 1:
                    this.Separator.Visibility = System.Windows.Visibility.Collapsed;
                    this.SourceTypeACBtextbox.Visibility = System.Windows.Visibility.Collapsed;
                    this.SourceRefListACB.Visibility = System.Windows.Visibility.Collapsed;                    
                    this.SpecifyRuleCB.Visibility = System.Windows.Visibility.Collapsed;
                    this.ConentGrid2.Visibility = System.Windows.Visibility.Collapsed;
                   
                    PriorityACB.ItemsSource = this.PriorityList.Where(x => x.Value == 9);
                    // SelectedItem gets an int while ItemsSource holds PriorityClass items;
                    // Priority is what carries the value to the save.
                    PriorityACB.SelectedItem = 9;
                    Priority = 9;
                    PriorityACB.IsEnabled = false;
                    break;
                case 2:
                    this.SpecifyRuleCB.IsChecked = true;
                    this.Separator.Visibility = System.Windows.Visibility.Collapsed;
                    this.SourceTypeACBtextbox.Visibility = System.Windows.Visibility.Collapsed;
                    this.SourceRefListACB.Visibility = System.Windows.Visibility.Collapsed;                   
                    this.SpecifyRuleCB.Visibility = System.Windows.Visibility.Collapsed;
                    this.ConentGrid2.Visibility = System.Windows.Visibility.Visible;
                   

                    PriorityACB.ItemsSource = this.PriorityList.Where(x => prioList.Contains(x.Value));
                    PriorityACB.SelectedItem = prioList.LastOrDefault();
                    Priority = prioList.LastOrDefault();
                    PriorityACB.IsEnabled = true;

                    break;
                case 6:
                    this.SpecifyRuleCB.IsChecked = false;
                    this.Separator.Visibility = System.Windows.Visibility.Visible;
                    this.SourceTypeACBtextbox.Visibility = System.Windows.Visibility.Visible;
                    this.SourceRefListACB.Visibility = System.Windows.Visibility.Visible;
                  
                    this.SpecifyRuleCB.Visibility = System.Windows.Visibility.Visible;
                    this.ConentGrid2.Visibility = System.Windows.Visibility.Collapsed;
                

                    PriorityACB.ItemsSource = this.PriorityList.Where(x => prioList.Contains(x.Value));
                    PriorityACB.SelectedItem = prioList.FirstOrDefault();
                    Priority = prioList.FirstOrDefault();
                    PriorityACB.IsEnabled = true;


                    break;
                default:
                    this.SpecifyRuleCB.IsChecked = false;
                    this.Separator.Visibility = System.Windows.Visibility.Visible;
                    this.SourceTypeACBtextbox.Visibility = System.Windows.Visibility.Visible;
                    this.SourceRefListACB.Visibility = System.Windows.Visibility.Visible;
                    
                    this.SpecifyRuleCB.Visibility = System.Windows.Visibility.Visible;
                    this.ConentGrid2.Visibility = System.Windows.Visibility.Collapsed;
                    

                    PriorityACB.ItemsSource = this.PriorityList.Where(x => prioList.Contains(x.Value));
                    var res = 0;
                    // Example: with free values 1,3,4 the default is 3; with only 1 free, it stays
                    // 1.
                    if (prioList.Count() > 1 && prioList.FirstOrDefault() == 1)
                    {
                        res = prioList.ElementAtOrDefault(1);
                    }
                    else
                    {
                        res = prioList.FirstOrDefault();
                    }
                    PriorityACB.SelectedItem = res;
                    Priority = res;
                    PriorityACB.IsEnabled = true;

                    break;

            }
        }
        #endregion

        /// <summary>
        /// The extra grid is toggled only for source types 3 and above; types 1 and 2 set its
        /// visibility in SourceTypeChanged instead.
        /// </summary>
        private void CheckBox_Checked(object sender, RoutedEventArgs e)
        {
            if (this.SourceType >= 3)
            {
                if (this.SpecifyRuleCB.IsChecked.Value)
                {
                    this.ConentGrid2.Visibility = System.Windows.Visibility.Visible;
                }
                else
                {
                    this.ConentGrid2.Visibility = System.Windows.Visibility.Collapsed;
                }
            }
        }
        private void GetPriceDataSourceRefList_LoadedData(object sender, LoadedDataEventArgs e)
        {
            // Selects the first loaded reference by default, or none if the load returns nothing,
            // and re-enables the box disabled while loading.
            this.SourceRefListACB.SelectedItem = e.Entities.FirstOrDefault();
            this.SourceRefListACB.IsEnabled = true;
        }

        private void GetPriceDataSourceRefList_LoadingData(object sender, LoadingDataEventArgs e)
        {
            this.SourceRefListACB.IsEnabled = false;
            // RefreshCurrent makes reloaded entities take the server values instead of keeping
            // cached copies.
            e.LoadBehavior = System.ServiceModel.DomainServices.Client.LoadBehavior.RefreshCurrent;
        }

        #region ChildWindow Selection

        /// <summary>
        /// The header checkbox sets Selected on every row to its own state; CommitEdit then ends
        /// any row edit in progress so the grid keeps the change.
        /// </summary>
        private void OnActivityHeader_CheckBoxClick(object sender, RoutedEventArgs e)
        {
            if (sender == null) return;

            bool isChecked = (sender as CheckBox).IsChecked.GetValueOrDefault();
            var accInvs = ActivitesForSourceWBDataGrid.ItemsSource;

            if (accInvs == null) return;

            foreach (PriceListGridSource accInv in accInvs)
            {
                accInv.Selected = isChecked;
            }

            ActivitesForSourceWBDataGrid.CommitEdit();

        }

        private void OnActivityChild_CheckBoxClick(object sender, RoutedEventArgs e)
        {

        }
        #endregion
    }

    /// <summary>
    /// Dropdown item for a priority; ToString shows only the number.
    /// </summary>
    public class PriorityClass
    {
        public int Id { get; set; }
        public int Value { get; set; }

        public override string ToString()
        {
            return Value.ToString();
        }
    }
}
