/*
 * Client-side grid row model that mirrors the scalar fields of the PricelistPresentationLayer
 * entity and adds a nested collection of those entities. Only EmployeeGroupingType and the nested
 * list call the base class's NotifyPropertyChanged. The other properties are plain auto-properties
 * that raise no notification of their own.
 */
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Client.Controls;
using WorkBook.Server.Services.Setup.PriceList;
using WorkBook.Server.Services.JobBook.FetchData;

namespace WorkBook.Client.Views.Setup.PriceLists
{
    public class PricelistPresentationLayerList : ParentGridEntity
    {
        public int RecordId { get; set; }

        public int? PriceListId { get; set; }

        private int? employeeGroupingType;

        public int? EmployeeGroupingType
        {
            get { return employeeGroupingType; }
            set
            {
                // The equality check skips notification when nothing changes. For example, setting
                // 3 over 3, or null over null, raises nothing.
                if (this.employeeGroupingType != value)
                {
                    this.employeeGroupingType = value;
                    this.NotifyPropertyChanged("EmployeeGroupingType");
                }
            }
        }
        public int? EmployeeGroupingId { get; set; }
        public int? ActivityId { get; set; }
        public decimal? HourSale { get; set; }
        public decimal? MaterialsUnitSale { get; set; }
        public decimal? ExternalCost { get; set; }
        public decimal? ExternalProfitFactor { get; set; }
        public decimal? MaxPerTimeEntry { get; set; }

        private ObservableCollection<PricelistPresentationLayer> listPricelistPresentationLayer;
        public ObservableCollection<PricelistPresentationLayer> ListPricelistPresentationLayer
        {
            get { return this.listPricelistPresentationLayer; }
            set
            {
                // Comparison is by reference: assigning a different collection with the same
                // contents still notifies. Adding items to the current collection does not pass
                // through this setter.
                if (this.listPricelistPresentationLayer != value)
                {
                    this.listPricelistPresentationLayer = value;
                    this.NotifyPropertyChanged("ListPricelistPresentationLayer");
                }
            }
        }

    }
}
