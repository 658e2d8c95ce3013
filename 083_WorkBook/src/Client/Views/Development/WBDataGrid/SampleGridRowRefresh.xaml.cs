/*
 * Page that saves grid edits to the server as they happen and then redraws the edited row, all
 * through the domain data source dts. A load, any property change on the domain context, and a
 * finished cell edit all lead to Submit. Submit ends pending edits, submits them, and calls itself
 * again after each round trip until nothing is pending. When called with dataReload set, it then
 * reloads the page, and dts_LoadingData makes that reload overwrite the cached entities. IsBusy is
 * shared by loading and submitting and keeps two submits from overlapping.
 */
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Helper;
// using WorkBook.UI.Helper; (namespace held by no part)
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using System.ServiceModel.DomainServices.Client;
using System.Linq;
using System;

namespace WorkBook.Client.Views.Development.WBDataGrid
{
    [UriMapping("Development/SampleGridRowRefresh")]
    public partial class SampleGridRowRefresh : BasePageView
    {
        public SampleGridRowRefresh()
        {
            InitializeComponent();
            // BeginInvoke runs Submit after the property change has finished, not inside its
            // notification.
            this.dts.DomainContext.PropertyChanged += (s2, e2) => this.Dispatcher.BeginInvoke(() => this.Submit(s2 as DomainContext));
        }

        /// <summary>
        /// Load Current Page Data
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {
            var datasource = dts;
            this.IsBusy = true;

            EventHandler<LoadedDataEventArgs> handler = null;
            handler = (s2, e2) =>
            {
                // The handler removes itself, so each load's completion is handled exactly once
                // and handlers don't pile up across reloads.
                datasource.LoadedData -= handler;
                this.IsBusy = false;

                // Pending changes are submitted only when the sender is an OperationBase and
                // RIAHelper.CheckError reports no error.
                if (!(s2 is OperationBase) || RIAHelper.CheckError(s2 as OperationBase) == true)
                {
                    return;
                }

                Submit(datasource.DomainContext);
            };
            datasource.LoadedData += handler;
            
            datasource.Load();
        }


        private void Submit(DomainContext ctx, bool dataReload = false)
        {
            // Pending work means any changed entity whose state is not Unmodified.
            if (ctx.EntityContainer.GetChanges().Where<Entity>(p => p.EntityState != EntityState.Unmodified).FirstOrDefault() == null)
            {
                if (dataReload)
                {
                    //重载一次当前页面数据
                    this.OnLoadData(true);
                }
                return;
            }

            // Submit returns while a load or another submit is running, so only one submit is in
            // flight at a time.
            if (this.IsBusy == true) return;
            this.IsBusy = true;
            // Each modified entity's open edit is committed, so half-edited values are included in
            // the submit.
            foreach (var changed in ctx.EntityContainer.GetChanges().ModifiedEntities)
            {
                ((System.ComponentModel.IEditableObject)changed).EndEdit();
            }

            ctx.SubmitChanges().Completed += (s2, e2) =>
            {
                this.IsBusy = false;
                if (RIAHelper.CheckError(s2 as OperationBase) == true)
                {
                    // On a failed submit the local changes are rolled back, so the grid matches
                    // the server again.
                    ctx.RejectChanges();
                }
                
                // The next pass checks again for pending changes: it submits again if any remain,
                // and otherwise stops, or reloads when dataReload is set.
                this.Dispatcher.BeginInvoke(()=>Submit(ctx, dataReload));
            };
        }

        /// <summary>
        /// 对服务端返回的异常进行自定义处理
        /// PS：一般不让用户看到服务端的报错信息，后端负责把一些运行错误对前端形成友好的提示语并返回这里。当未知错误的时候显示服务端的raw Error（报错）
        /// Deal with the error not handle by service logic
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void jobFakturaActDomainDataSource_LoadedData(object sender, System.Windows.Controls.LoadedDataEventArgs e)
        {
            if (e.HasError)
            {
                // The raw server error is shown, and marking it handled stops the data source from
                // raising it further.
                System.Windows.MessageBox.Show(e.Error.ToString(), "Load Error", MessageBoxButton.OK);
                e.MarkErrorAsHandled();
            }
        }


        private void jobFakturaActDataGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            var grid = sender as WorkBook.Client.Controls.WBDataGrid;

            if (grid == null) return;

            //获取当前编辑过的行并刷新
            RefreshTaskRow(e.Row);
        }
        /// <summary>
        /// 刷新指定的行
        /// </summary>
        /// <param name="row"></param>
        private void RefreshTaskRow(DataGridRow row)
        {
            // With no row or nothing changed in dts, nothing needs saving or refreshing.
            if (row == null || dts.HasChanges == false) return;

            //假设页面子页面有可能是一开始就开始在加载中，所以这两行要先执行
            this.dts.CancelLoad();
            this.dts.CancelSubmit();

            //假如成功刷新完成后重新绑定数据源到该行使得页面刷新
            EventHandler<LoadedDataEventArgs> handler = null;
            // This one-shot handler fires after the reload that Submit starts with dataReload
            // true.
            handler = (s2, e2) =>
            {
                dts.LoadedData -= handler;
                object oldContext = row.DataContext;
                // Clearing and then restoring DataContext forces the row's bindings to read the
                // refreshed entity again.
                row.DataContext = null;
                row.DataContext = oldContext;
                this.IsBusy = false;
            };
            dts.LoadedData += handler;

            Submit(dts.DomainContext, true);
        }

        private void dts_LoadingData(object sender, System.Windows.Controls.LoadingDataEventArgs e)
        {
            // RefreshCurrent lets reloaded server values replace the values in already-cached
            // entities instead of keeping them.
            e.LoadBehavior = LoadBehavior.RefreshCurrent;
        }

    }
}
