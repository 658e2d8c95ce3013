/*
 * Code-behind for a page that lists task bar colours in the grid dgSysColor and edits them through
 * ColorDataSource and its TaskColorSettingsDomainContext. Add, delete and re-index call server
 * operations, then submit pending changes and reload the list. Picking a colour in the popup
 * writes the RGB channels and a hex string onto the selected row, and ending a cell edit submits
 * changes. The context's loading and submitting flags drive the page's IsBusy, which Submit checks
 * before sending changes.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.WBDataGridColumns;
using Infrastructure.View;
using WorkBook.Server.Services.Setup.TaskColorSettings;
using System.ServiceModel.DomainServices.Client;
using WorkBook.UI.Controls.CustomControls;

namespace WorkBook.Client.Views.Setup.TaskColors
{
    /// <summary>
    /// Page for task color settings
    /// </summary>
    [Infrastructure.View.UriMapper.UriMapping("Setup/TaskColors/TaskColorSettings")]
    public partial class TaskColorSettings : BasePageView
    {
        /// <summary>
        /// Last colour read from the picker popup; it is overwritten each time the popup closes.
        /// </summary>
        System.Windows.Media.Color colorFromPopUp = new System.Windows.Media.Color();

        public TaskColorSettings()
        {
            InitializeComponent();

            ((WBColorPickerColumn)dgSysColor["ColorPickerColumn"]).ColorEditPopupClosed += TaskColorSettings_ColorEditPopupClosed;
            
            // The busy link is wired only when the data source exists at construction time.
            if (this.ColorDataSource != null)
            {
                TaskColorSettingsDomainContext ctx = (this.ColorDataSource.DomainContext as TaskColorSettingsDomainContext);
                ctx.PropertyChanged += (s2, e2) =>
                    {
                        // The page stays busy while either a load or a submit is running on the
                        // context.
                        this.IsBusy = ctx.IsLoading || ctx.IsSubmitting;
                    };
            }
        }



        /// <summary>
        /// Copies the picked colour onto the selected row, for example R=255, G=128, B=0, which
        /// gives the hex string #FF8000.
        /// </summary>
        void TaskColorSettings_ColorEditPopupClosed(object sender, DataGridCheckBoxColumnEventArgs e)
        {
            if (sender == null)
                return;

            var colorpicker = (DevExpress.Xpf.Editors.PopupColorEdit)sender;
            if (colorpicker == null)
                return;

            colorFromPopUp = colorpicker.Color;
            
            var item = dgSysColor.SelectedItem;
            if (item == null)
                return;

            SysTaskColor p = (SysTaskColor)item;
            if (p == null)
                return;

            // Each channel is a byte, so the stored values stay in the range 0 to 255.
            string _Red = (colorFromPopUp.R).ToString();
            string _Green= (colorFromPopUp.G).ToString();
            string _Blue= (colorFromPopUp.B).ToString();

            p.BarColourRed = Convert.ToInt32(_Red);
            p.BarColourGreen = Convert.ToInt32(_Green);
            p.BarColourBlue = Convert.ToInt32(_Blue);

            // X2 pads each channel to two upper-case hex digits, so a value of 5 becomes 05 and
            // the string always has seven characters.
            p.HTMLColor = "#" + p.BarColourRed.Value.ToString("X2") + p.BarColourGreen.Value.ToString("X2") + p.BarColourBlue.Value.ToString("X2");

            // Commits the grid edit so the new colour values reach the bound entity.
            dgSysColor.CommitEdit(); 


        }

      
        /// <summary>
        /// Clears the cached entities before loading, so rows deleted on the server do not linger
        /// in the grid.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {
           var ctx = (this.ColorDataSource.DomainContext as TaskColorSettingsDomainContext);
            ctx.SysTaskColors.Clear();
            this.ColorDataSource.Load();
        }

        /// <summary>
        /// Returns without submitting if the context has validation errors. It submits when there
        /// are changes and the page is not busy; when dataReload is true it submits anyway, which
        /// also forces the reload that follows.
        /// </summary>
        private void Submit(DomainContext ctx, bool dataReload = false)
        {
            if (WorkBook.Client.Helper.RIAHelper.HasValidationError(ctx))
                return;

            if (ctx.HasChanges && !this.IsBusy)
                submitAndReload(ctx, dataReload);
            else if (dataReload)
                submitAndReload(ctx, dataReload);
        }

        private void submitAndReload(DomainContext ctx, bool dataReload = false)
        {
            Dispatcher.BeginInvoke(() =>
            {
                // Ends any open edit on modified entities so their pending values are part of the
                // submit.
                foreach (Entity item in ctx.EntityContainer.GetChanges().ModifiedEntities)
                {
                    ((IEditableObject)item).EndEdit();
                }
                // Reloads once the submit completes, whether or not the submit succeeded.
                ctx.SubmitChanges().Completed += (s2, e2) =>
                {
                    this.OnLoadData(true);
                };
            }
                );

        }

        /// <summary>
        /// Puts the current cell into edit mode and selects all of its text when the cell holds a
        /// TextBox.
        /// </summary>
        private void CurrentCellSelection()
        {
            if ((this.dgSysColor.SelectedItem == null) || (this.dgSysColor.CurrentColumn == null))
            {
                return;
            }

            dgSysColor.BeginEdit();

            TextBox selectedTextCell = this.dgSysColor.CurrentColumn.GetCellContent(this.dgSysColor.SelectedItem) as TextBox;
            
            if (selectedTextCell != null)
            {
                selectedTextCell.Focus();
                selectedTextCell.SelectAll();
            }
        }

        private void ColorDataSource_LoadingData(object sender, LoadingDataEventArgs e)
        {
            // RefreshCurrent makes a reload overwrite already-cached entities with the server's
            // values.
            e.LoadBehavior = LoadBehavior.RefreshCurrent;
        }

        private void OnAddItem_Click(object sender, RoutedEventArgs e)
        {
            TaskColorSettingsDomainContext ctx = (this.ColorDataSource.DomainContext as TaskColorSettingsDomainContext);
            if (ctx == null)
                return;

            // The server operation's return value is taken as the new row's ColorId. After the
            // forced submit and reload, the new row is found by that id and opened for editing in
            // column 2.
            ctx.SysTaskColorAdd().Completed += (s2, e2) =>
                {
                    InvokeOperation inv = s2 as InvokeOperation;
                    EventHandler<LoadedDataEventArgs> handler = null;
                    handler = (s3, e3) =>
                        {
                            // The handler unsubscribes itself first, so it runs only for the next
                            // load.
                            ColorDataSource.LoadedData -= handler;
                            if (!(s3 is OperationBase) || WorkBook.Client.Helper.RIAHelper.CheckError(s3 as OperationBase, false))
                                return;
                            int no = 0;
                            if (!int.TryParse(inv.Value.ToString(), out no))
                                return;
                            var newItem = this.ColorDataSource.Data.OfType<SysTaskColor>().Where(p => p.ColorId == no).FirstOrDefault();
                            if (newItem == null)
                                return;
                            this.EnterEditMode(this.dgSysColor, newItem, 2);
                        };
                    this.ColorDataSource.LoadedData += handler;
                    this.Submit(ctx, dataReload: true);
                };
        }

        private void OnDelItem_Click(object sender, RoutedEventArgs e)
        {
            TaskColorSettingsDomainContext ctx = (this.ColorDataSource.DomainContext as TaskColorSettingsDomainContext);

            if ((ctx == null) || (this.dgSysColor.SelectedItem == null))
            {
                return;
            }

            SysTaskColor currentItem=this.dgSysColor.SelectedItem as SysTaskColor;
            ctx.SysTaskColorDelete(currentItem.ColorId).Completed += (s2, e2) =>
            {
                // On a failed delete, local changes are rolled back instead of being submitted.
                if (!(s2 is OperationBase) || WorkBook.Client.Helper.RIAHelper.CheckError(s2 as OperationBase, false))
                {
                    ctx.RejectChanges();
                    return;
                }
                this.Submit(ctx, dataReload: true);
            };


        }

        /// <summary>
        /// Scrolls to the item using the first column, selects the item, then starts editing in the
        /// requested column.
        /// </summary>
        private void EnterEditMode(WBDataGrid grid, object item, int column)
        {
            grid.Focus();
            grid.ScrollIntoView(item, grid.Columns[0]);
            grid.SelectedItem = item;
            grid.CurrentColumn = grid.Columns[column];
            grid.BeginEdit();
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            TaskColorSettingsDomainContext ctx = (this.ColorDataSource.DomainContext as TaskColorSettingsDomainContext);
            if (ctx == null)
                return;

            // After the server re-index, the list is reloaded to show the new order.
            ctx.SysTaskColorReIndex().Completed += (s2, e2) =>
            {
                this.OnLoadData(isReload: true);
            };
        }

        private void dgSysColor_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            TaskColorSettingsDomainContext ctx = (this.ColorDataSource.DomainContext as TaskColorSettingsDomainContext);
            if (ctx == null)
                return;

            // This will commit the edit for any underlying control that needs it.
            dgSysColor.CommitEdit();

            // No forced reload here, so a submit happens only when the context has changes and the
            // page is not busy.
            Submit(ctx, dataReload: false);
        }


    }
}
