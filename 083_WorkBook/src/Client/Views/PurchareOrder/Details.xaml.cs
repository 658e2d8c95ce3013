/*
 * Shows a fixed list of detail rows in a data grid. The constructor builds the XAML tree, and
 * CreateDetailClass then fills an ObservableCollection with eight DetailClass rows and binds it to
 * DetailDataGrid. The base-view OnLoadData override is empty, so a load or reload leaves these
 * rows as they are.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Collections.ObjectModel;
using WorkBook.Client.Views.PurchareOrder;
using Infrastructure.View;

namespace WorkBook.Client.Views.PurchareOrder
{
    public partial class Details : BaseUserControlView
    {
        /// <summary>
        /// Kept as a field so that rows added to or removed from this collection show up in the
        /// bound grid.
        /// </summary>
        private ObservableCollection<DetailClass> listDetailClass;

        public Details()
        {
            this.InitializeComponent();
            // Must follow InitializeComponent, because DetailDataGrid exists only after the XAML
            // has loaded.
            this.CreateDetailClass();
        }

        private void CreateDetailClass()
        {
            listDetailClass = new ObservableCollection<DetailClass>();
            listDetailClass.Add(new DetailClass(1, "No. of page", "48", true, true));
            listDetailClass.Add(new DetailClass(2, "Format", "A4", true, true));
            listDetailClass.Add(new DetailClass(3, "Colour", "4+4", true, true));
            listDetailClass.Add(new DetailClass(4, "Paper", "160 gr", true, true));
            listDetailClass.Add(new DetailClass(5, "No. of prints", "50.000", true, true));
            listDetailClass.Add(new DetailClass(6, "Language versions", "No", true, true));
            listDetailClass.Add(new DetailClass(7, "Delivery address", "Our customer", true, true));
            listDetailClass.Add(new DetailClass(8, "No. of page", "Remember to check quality", true, true));
            this.DetailDataGrid.ItemsSource = listDetailClass;
        }

        protected override void OnLoadData(bool isReload)
        {
            
        }
    }
}
