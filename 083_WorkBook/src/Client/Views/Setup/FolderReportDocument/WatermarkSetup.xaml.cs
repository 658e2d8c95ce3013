/*
 * A view that manages stored watermark images. It lists them in a grid, uploads new ones, replaces
 * or deletes the selected one, downloads one to a local file, and saves cell edits. Upload,
 * overwrite and delete all go through DoAction to one server invoke, UploadOverwriteDeleteImage,
 * where a FileOperation value picks the action, and each of these reloads the list when it
 * finishes. The view's busy flag follows the domain context through its PropertyChanged event, and
 * cell edits are only submitted while the view is not busy.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using WorkBook.UI.Infrastructure.View;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
// using WorkBook.Client.Models.ViewModels; (namespace held by no part)
using WorkBook.Server;
using WorkBook.Server.Services;
using WorkBook.Server.Services.Setup.Watermark;
using WorkBook.Client.FileWrapper;
// using WorkBook.Messages.UI.Shared; (namespace held by no part)
using Infrastructure.View.UriMapper;

namespace WorkBook.Client.Views.Setup.FolderReportDocument
{
    [UriMapping("Setup/FolderReportDocument/WatermarkSetup")]
    public partial class WatermarkSetup : global::Infrastructure.View.BaseUserControlView
    {
        private WatermarkSetupDomainContext domainContext = new WatermarkSetupDomainContext();
        public WatermarkSetup()
        {
            NewLoadDataMethod = true;
            InitializeComponent();
            grdMain.ItemsSource = domainContext.RepWatermarkSimples;
            // Any property change on the context recomputes IsBusy, so loads, submits and invokes
            // all show as busy.
            domainContext.PropertyChanged += new PropertyChangedEventHandler(domainContext_PropertyChanged);
        }

        private void domainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.IsBusy = domainContext.IsBusy();
        }

        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            domainContext.Refresh(domainContext.GetWatermarkQuery());
        }

        private void btnUpload_Click(object sender, RoutedEventArgs e)
        {
            this.DoAction(null, (int)FileOperation.upload);
        }

        /// <summary>
        /// recId is null for a new upload. For overwrite and delete it is the selected row's id.
        /// </summary>
        private void DoAction(int? recId, int action)
        {
            // A delete with an id needs no file, so the invoke gets no data or name, the list is
            // refreshed on completion, and the method returns before the file dialog.
            if (action == (int)FileOperation.delete && recId.HasValue)
            {
                domainContext.UploadOverwriteDeleteImage(null, null, recId, (int)FileOperation.delete).
                    Completed += delegate
                    {
                        this.OnLoadData(LoadDataOperationArgs.Refresh);
                    };
                return;
            }



            // The open dialog offers only .png and .jpg files.
            string filter = "Image Files (*. png, *.jpg)|*.png;*.jpg";
            IOHelper.OpenFile(filter, file =>
            {
                if (file != null)
                {
                    // The chosen file is copied into memory asynchronously. A copy error is
                    // rethrown, and any error that is not a WorkBookMessageException is wrapped
                    // first.
                    IOHelper.CopyToMemoryStreamAsync(file, delegate(MemoryStream ms, Exception ex)
                    {
                        if (ex != null)
                        {
                            if (ex is WorkBookMessageException)
                                throw ex;
                            throw new Exception("Error while copying file to memory stream", ex);
                        }
                        // The stream is disposed when this block ends, so its bytes are taken with
                        // ToArray inside the block.
                        using (MemoryStream memoryStream = ms)
                        {
                            BitmapImage bmImg = new BitmapImage();
                            bmImg.SetSource(ms);
                            // Only two sizes are accepted without comment: 2480 x 3508 or 2550 x
                            // 3300 pixels. Any other size, such as 1000 x 1000, shows a message,
                            // but the upload still goes ahead.
                            if (!(bmImg.PixelWidth == 2480 && bmImg.PixelHeight == 3508) && !(bmImg.PixelWidth == 2550 && bmImg.PixelHeight == 3300))
                            {
                                WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(64694));
                            }
                            var proc = domainContext.UploadOverwriteDeleteImage(ms.ToArray(), file.Name, recId, action);
                            // The progress window follows the invoke, and closing it reloads the
                            // list.
                            var op = new OperationInProgressChildWindow(proc, null, null);
                            op.Closed += (ss, ee) =>
                            {
                                this.OnLoadData(LoadDataOperationArgs.Refresh);
                            };
                            op.Show();
                        }
                    });

                }
            });
        }

        private void btnUploadOverwrite_Click(object sender, RoutedEventArgs e)
        {
            RepWatermarkSimple model = grdMain.SelectedItem as RepWatermarkSimple;
            if (model != null)
                DoAction(model.RecId, (int)FileOperation.uploadOverwrite);
        }

        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            RepWatermarkSimple model = grdMain.SelectedItem as RepWatermarkSimple;
            if (model != null)
                DoAction(model.RecId, (int)FileOperation.delete);
        }

        private void btnDownload_Click(object sender, RoutedEventArgs e)
        {
            RepWatermarkSimple model = grdMain.SelectedItem as RepWatermarkSimple;
            if (model != null)
            {
                // The save dialog is shown straight from the click handler, before the download
                // starts.
                SaveFileDialog saveFile = new SaveFileDialog();
                saveFile.DefaultFileName = model.WatermarkName;
                if (saveFile.ShowDialog() == true)
                {
                    domainContext.DownloadWatermark(model.RecId).Completed += (ss, ee) =>
                    {
                        InvokeOperation<DownloadWatermarkResult> o = (InvokeOperation<DownloadWatermarkResult>)ss;
                        // If the download fails, nothing is written and the chosen file is left
                        // alone.
                        if (o.HasError)
                            return;

                        using (Stream stream = IOHelper.OpenFileWithExtraErrorHandling(saveFile))
                        {
                            // Writes the whole returned byte array to the file picked in the save
                            // dialog.
                            stream.Write(o.Value.Data, 0, o.Value.Data.Length);
                        }
                    };
                }
            }
        }

        private void grdMain_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // The edit is committed first so it reaches the entity. The submit is skipped while
            // busy or when there are no pending changes.
            grdMain.CommitEdit();
            if (!this.IsBusy && domainContext.HasChanges)
            {
                domainContext.SubmitChanges().Completed += (ss, ee) =>
                {
                    OperationBase oo = ss as OperationBase;
                    // A failed submit rejects every pending change in the context, so the grid
                    // returns to the values it last loaded.
                    if (oo.HasError)
                    {
                        domainContext.RejectChanges();
                    }
                };
            }
        }
    }
}
