/*
 * Lets the user choose a resource type, loads candidate parent resources for it, and asks the
 * server to move the resource given to the constructor under the chosen parent. Setting
 * ResourceTypeId triggers the load, which fills the collection bound to the parent picker. The OK
 * button or the Enter key sends the move with the Move flag. The dialog closes with a true result
 * only when that call succeeds.
 */
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Server.Services;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Authentication;

namespace WorkBook.Client.Views.Selvovo.Control
{
    public partial class ContactMoveDlg : WBChildWindow
    {
        #region ##### PROPERTY #####
        private int? newParentResourceId;
        public int? NewParentResourceId
        {
            get { return this.newParentResourceId; }
            set { this.newParentResourceId = value; NotifyPropertyChanged("NewParentResourceId"); }
        }

        private int? resourceTypeId;
        public int? ResourceTypeId
        {
            get { return this.resourceTypeId; }
            set
            {
                // The list reloads only when the type actually changes, so assigning the same type
                // again keeps the loaded list and the current selection.
                if (this.resourceTypeId != value)
                {
                    this.resourceTypeId = value;
                    NotifyPropertyChanged("ResourceTypeId");

                    this.LoadForCurrentResourceType();
                }
            }
        }

        /// <summary>
        /// Starts as false and is passed to the server move call unchanged.
        /// </summary>
        private bool? move = false;
        public bool? Move
        {
            get { return this.move; }
            set { if (this.move != value) { this.move = value; NotifyPropertyChanged("Move"); } }
        }

        private int? resourceId;
        public int? ResourceId
        {
            get { return this.resourceId; }
            set { this.resourceId = value; NotifyPropertyChanged("ResourceId"); }
        }

        private ContactRessourceDomainContext conResdc = new ContactRessourceDomainContext();
        #endregion

        #region ##### CTOR #####
        public ContactMoveDlg(int ressId)
        {
            this.ResourceId = ressId;
            InitializeComponent();

            this.KeyUp +=new KeyEventHandler(ContactMoveDlg_KeyUp);
            // Bound to the context's own collection, so entities appear in the picker as each Load
            // completes.
            this.parentResourceWba.ItemsSource = this.conResdc.QuickSearhResourceDatas;
            // Only entries 3 through 8 of enum group 54 are offered as types.
            this.ResourceTypeWba.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr(54).Where(x => x.EnumVal == 3 || x.EnumVal == 4 || x.EnumVal == 5 || x.EnumVal == 6 || x.EnumVal == 7 || x.EnumVal == 8);
        }

        #endregion
        private void LoadForCurrentResourceType()
        {
            // Cleared so that a parent chosen for the previous type is not kept.
            this.NewParentResourceId = null;

            // Clearing before Load keeps results for the old type from mixing with the new ones.
            this.conResdc.QuickSearhResourceDatas.Clear();
            this.conResdc.Load(this.conResdc.GetQuickSearhResourceDataQuery(this.ResourceTypeId, this.ResourceId));
            this.parentResourceWba.Focus();
        }

        #region ##### EVENTS #####
        private void OnClickOKButton(object sender, RoutedEventArgs e)
        {
            QuickSearhResourceData t = this.parentResourceWba.SelectedItem as QuickSearhResourceData;
            // With no parent selected, OK does nothing and the dialog stays open.
            if (t == null)
                return;

            // The window is disabled so that repeated clicks or Enter presses cannot send another
            // move while this one is pending.
            this.IsEnabled = false;

            this.conResdc.ResourceContactMoveSP(this.ResourceId, t.ResourceId, this.Move).Completed += ((s2, e2) =>
            {
                InvokeOperation o = s2 as InvokeOperation;
                // On error the window is re-enabled and stays open, so the user can retry.
                if (o.HasError)
                {
                    this.IsEnabled = true;
                    return;
                }

                this.IsEnabled = true;
                this.DialogResult = true;
            });
        }

        private void OnClickCancelButton(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void ContactMoveDlg_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                // Null arguments are fine here because the OK handler does not read them.
                this.OnClickOKButton(null, null);
            }
        }
        #endregion
    }
}
