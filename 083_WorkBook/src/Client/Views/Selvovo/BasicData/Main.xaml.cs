#region Imported Namespaces

using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Controls.Menu;
using WorkBook.Client.Helper;
using WorkBook.Client.Infrastructure.Database;
using Infrastructure.View;
using WorkBook.Server.Services.Authentication;

#endregion

namespace WorkBook.Client.Views.Selvovo.BasicData
{
    public partial class Main : BaseUserControlView
    {
        /// <summary>
        /// The filter is shared from the main menu, so this view reacts to type changes made
        /// elsewhere.
        /// </summary>
        private RessourceFilter filter = MainPage.Instance.Menu.ResourceFilter;

        private bool resourceChanged = false;

        public bool ResourceChanged
        {
            get { return resourceChanged; }
            set
            {
                resourceChanged = value;
                NotifyPropertyChanged("ResourceChanged");
                OnLoadData(true);
            }
        }

        public Main()
        {
            InitializeComponent();
            // Index 2 is the tab shown first when the view opens.
            basicDataTab.SelectedIndex = 2;
            filter.FilterChanged += filter_FilterChanged;
            Loaded += Main_Loaded;
        }

        protected override void OnLoadData(bool isReload)
        {
        }

        void filter_FilterChanged(object sender, ResourceFilterChangedEventArgs e)
        {
            SetDebtorVisible();
        }

        private void Main_Loaded(object sender, RoutedEventArgs e)
        {
            SetDebtorVisible();
        }

        /// <summary>
        /// The debtor tab and view are shown only when the selected resource type is 3, the same
        /// type for which the debtor view loads data. With no selection the visibility is left as
        /// it was.
        /// </summary>
        private void SetDebtorVisible()
        {
            if (filter.RessourceType.SelectedItem != null)
            {
                if (((EnumDescr)filter.RessourceType.SelectedItem).EnumVal != 3)
                {
                    debtorTab.Visibility = Visibility.Collapsed;
                    Debtor.Visibility = Visibility.Collapsed;
                }
                else
                {
                    debtorTab.Visibility = Visibility.Visible;
                    Debtor.Visibility = Visibility.Visible;
                }
            }
        }
    }
}
