/*
 * Child window that lets the user pick a resource type from the RessourceType enum descriptions,
 * leaving out the entries with values 1 and 2. The list is filled when the window loads and shows
 * each entry's EnumDescr1. OK is enabled while an item is selected. OK or Enter closes the window
 * with DialogResult true, and Cancel or Escape with false.
 */
#region Imported Namespaces

using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Helper;
// using WorkBook.Client.ServiceAgent.Selvovo.BasicData; (namespace held by no part)
using WorkBook.Server.Services.Selvovo.RessourceCreateion;

#endregion

namespace WorkBook.Client.Views.Selvovo.BasicData
{
    public partial class ResourceCreationAllTypeList : WBChildWindow
    {
        private RessourceCreationDomainContext dc = new RessourceCreationDomainContext();

        public ResourceCreationAllTypeList()
        {
            InitializeComponent();
            Loaded += ResourceCreationAllTypeList_Loaded;
            ResourceTypeList.SelectionChanged += ResourceTypeList_SelectionChanged;
            this.KeyDown += ResourceCreationAllTypeList_KeyDown;
        }

        private void ResourceTypeList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, so clearing the selection disables OK
            // again.
            if (ResourceTypeList.SelectedIndex != -1)
            {
                OKButton.IsEnabled = true;
            }
            else
            {
                OKButton.IsEnabled = false;
            }
        }

        private void ResourceCreationAllTypeList_Loaded(object sender, RoutedEventArgs e)
        {
            // Example: enum entries with values 1, 2, 3 and 6 leave only 3 and 6 in the list.
            ResourceTypeList.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr(EnumMessageType.RessourceType).Where(item => item.EnumVal != 1 && item.EnumVal != 2); 
            ResourceTypeList.DisplayMemberPath = "EnumDescr1";
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void ResourceCreationAllTypeList_KeyDown(object sender, KeyEventArgs e)
        {
            // Key handling on the window mirrors the buttons: Escape cancels and Enter accepts.
            if (e.Key == Key.Escape)
            {
                DialogResult = false;
            }
            else if (e.Key == Key.Enter)
            {
                DialogResult = true;
            }
        }
    }
}
