/*
 * Lets the user pick a picture file, buffers its bytes in memory and writes them to the server's
 * upload handler. A browse click checks the size, fills File through SetUploadFile and then calls
 * UploadFile. UploadFile builds the handler address, raises PrepareUpload and opens the request
 * stream asynchronously. OpenWriteCompleted writes the buffered bytes, sets the store address and
 * raises UploadCompleted.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.IO;
using System.Windows.Browser;
using System.Net;
using WorkBook.Client.Entities;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using WorkBook.Client.Helper;

namespace WorkBook.Client.Controls
{
    /// <summary>
    /// Allows an file to be uploaded to the server
    /// Files are store on the server in a directory which is referanced to in the 
    /// entity (see corresponding files)
    /// </summary>
    public partial class UploadFileControl : UserControl
    {
        #region Events: PrepareUpload

        public event EventHandler PrepareUpload;

        private void OnPrepareUpload()
        {
            if (PrepareUpload != null)
            {
                // The sender passed to handlers is the UploadFile, not the control, and it is null
                // until SetUploadFile has run.
                PrepareUpload(this.File, new EventArgs());
            }
        }
        #endregion

        #region Events: UploadCompleted
      
        public event EventHandler UploadCompleted;

        private void OnUploadCompleted()
        {
            if (UploadCompleted != null)
            {
                UploadCompleted(this.File, new EventArgs());
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Holds the whole file content in memory from the browse until the write completes.
        /// </summary>
        public UploadFile File { get; private set; }

        #endregion

        #region Constructors

        public UploadFileControl()
        {
            InitializeComponent();
        }

        #endregion

        #region Public methods

        public void UploadFile(string file, Stream data)
        {
            WebClient webClient = new WebClient();
            webClient.OpenWriteCompleted += new OpenWriteCompletedEventHandler(OpenWriteCompleted);
            // The name is escaped, so "a b.png" becomes "a%20b.png", and a null name becomes
            // empty. The address resolves relative to the application's host source.
            Uri uri = new Uri(Application.Current.Host.Source, string.Format("../Handlers/UploadFile.ashx/?filename={0}&path=1", Uri.EscapeDataString(file ?? string.Empty)));
            // PrepareUpload fires before the asynchronous open starts, so handlers see File before
            // any bytes are sent.
            this.OnPrepareUpload();
            // Nothing is written here; the bytes go out in OpenWriteCompleted.
            webClient.OpenWriteAsync(uri, null, file);
        }

        #endregion

        #region Private methods

        private void SetUploadFile(System.IO.FileInfo file)
        {
            File = new UploadFile();
            File.Name = file.Name;
            Stream stream = file.OpenRead();
            // Integer division, so 250000 bytes gives a Size of 250.
            File.Size = stream.Length / 1000;
            File.FileContent = new byte[stream.Length];
            stream.Read(File.FileContent, 0, (int)stream.Length);
            stream.Close();
        }

        #endregion

        #region Events
        private void BtnBrows_Click(object sender, RoutedEventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "Picture (*.png,*.jpg,*.bmp) |*.png;*.jpg;*.bmp";
            if (openFileDialog1.ShowDialog() == true)
            {
                var file = openFileDialog1.File;
                if (file != null)
                {
                    // The limit is in bytes: a file of 400000 bytes is accepted, and one of 400001
                    // bytes is rejected.
                    if (file.Length > 400000)
                        WorkBookMessageInputBox.Show("The image is to large, maximum size that can be uploaded is 400Kb", "Max filesize exceeded", MessageBoxButtons.OK, MessageBoxType.Error);
                    else
                    {
                        this.txtFileName.Text = file.Name;
                        // This must run before UploadFile, because OpenWriteCompleted writes
                        // nothing while File is null.
                        SetUploadFile(file);
                        UploadFile(file.Name, file.OpenRead());
                    }
                }
            }
        }

        private void OpenWriteCompleted(object sender, OpenWriteCompletedEventArgs e)
        {
            // Writing proceeds only when there is no error, the call was not cancelled and
            // CheckError returns false.
            if (e.Error == null && !e.Cancelled && !RIAHelper.CheckError(sender as System.ServiceModel.DomainServices.Client.OperationBase, "", "", false))
            {
                if (this.File != null)
                {
                    Stream stream = e.Result;
                    stream.Write(File.FileContent, 0, File.FileContent.Length);
                    stream.Close();
                    // The store address is built from the file name alone.
                    this.File.FileStoreUrl = "../FileStore/" + File.Name;
                    File.UploadedPercentage = 100;
                    File.Loaded = true;
                    this.OnUploadCompleted();
                }

            }
        }

        #endregion
    }
}
