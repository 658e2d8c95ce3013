/*
 * Holds one file's metadata and bytes for a UI list and uploads the bytes to a server handler in
 * chunks. Upload first asks the handler how many bytes it already stores for the same path and
 * name. After an optional overwrite or resume prompt, UploadFileChunk posts one chunk starting at
 * uploadedBytes, WriteCallback writes the body, and ReadCallback either starts the next chunk or
 * marks the file Complete. uploadedBytes is the cursor shared by all these calls, and the Remove
 * and Cancel flags are only acted on between chunks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Threading;
using WorkBook.Client.Controls;
using System.Runtime.Serialization;

namespace WorkBook.Client.Entities
{
    [DataContract]
    public class UploadFile : INotifyPropertyChanged
    {
        #region INotifyPropertyChanged implementation
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        #region members
        /// <summary>
        /// Caps the body of each POST and decides when a request is flagged as the last one.
        /// </summary>
        long ChunkSize = 10240;
        private string name;
        private string uniqueName;
        private string extension;
        private double size;
        private string fileStoreUrl;
        private DateTime modifyDate;
        private bool uploading;
        private int uploadedPercentage;
        private double uploadedBytes;
        private bool loaded;
        /// <summary>
        /// Set by UploadFileRemove and UploadFileCancel. While a chunk is in flight they are only
        /// read in ReadCallback, so the request already sent still finishes first.
        /// </summary>
        bool Remove;
        bool Cancel;
        UploadFileStatus status;
        /// <summary>
        /// Null when the parameterless constructor is used, in which case NotifyChange raises
        /// events on the calling thread.
        /// </summary>
        private System.Windows.Threading.Dispatcher dispatcher;
        /// <summary>
        /// Resolved relative to the application's host source URI, so the handler path follows
        /// wherever the client package is served from.
        /// </summary>
        Uri UploadHanderUri = new Uri(Application.Current.Host.Source, @"../Handlers/IStorageProviderUploadFile.ashx/");
        #endregion

        #region properties
        public string Name { get { return name; } set { name = value; NotifyChange("Name"); } }
        public string UniqueName { get { return uniqueName; } set { uniqueName = value; NotifyChange("UniqueName"); } }
        public string Extension { get { return extension; } set { extension = value; NotifyChange("Extension"); } }
        public double Size { get { return size; } set { size = value; NotifyChange("Size"); } }
        public string FileStoreUrl { get { return fileStoreUrl; } set { fileStoreUrl = value; NotifyChange("FileStoreUrl"); } }
        public DateTime ModifiedDate { get { return modifyDate; } set { modifyDate = value; NotifyChange("ModifiedDate"); } }

        public bool Uploading
        {
            get
            {
                return uploading;
            }
            set
            {
                // Notifies only on a real change, unlike the other setters, which notify on every
                // assignment.
                if (uploading != value)
                {
                    uploading = value;
                    NotifyChange("Uploading");
                }
            }
        }
        /// <summary>
        /// Counts failed attempts; client_DownloadStringCompleted prompts before resuming only
        /// while this is zero.
        /// </summary>
        public int NoOfUploadRetry { get; set; }
        public int UploadedPercentage
        {
            get
            {
                return uploadedPercentage;
            }
            set
            {
                uploadedPercentage = value;
                NotifyChange("UploadedPercentage");
            }
        }

        public double UploadedBytes
        {
            get
            {
                return uploadedBytes;
            }
            set
            {
                uploadedBytes = value;
                NotifyChange("UploadedBytes");
            }
        }
        public byte[] FileContent { get; set; }
        public List<byte[]> Contents { get; set; }
        public bool Loaded
        {
            get
            {
                return loaded;
            }
            set
            {
                loaded = value;
                NotifyChange("Loaded");
            }
        }
        public UploadFileStatus Status
        {
            get
            {
                return status;
            }
            set
            {
                status = value;
                NotifyChange("Status");
            }
        }
        #endregion
        public UploadFile()
        {

        }
        /// <summary>
        /// When uploading is false the entry describes a file already on the server and starts as
        /// Complete. Fields are assigned directly, so no change events fire during construction.
        /// </summary>
        public UploadFile(System.Windows.Threading.Dispatcher dispatcher, string name, string uniqueName, string extension, string url, DateTime date
            , bool uploading)
        {
            this.dispatcher = dispatcher;
            //create new entity
            this.name = name;
            this.uniqueName = uniqueName;
            this.extension = extension;
            fileStoreUrl = url;
            modifyDate = date;
            if (uploading)
                this.uploading = uploading;
            else
                this.status = UploadFileStatus.Complete;
        }
        /// <summary>
        /// Size comes from content.Length, so content must not be null. Status is reset to Pending
        /// even when the chained constructor set Complete.
        /// </summary>
        public UploadFile(System.Windows.Threading.Dispatcher dispatcher, string name, string uniqueDocument, string extension, string url, DateTime date
            , bool uploading, byte[] content)
            : this(dispatcher, name, uniqueDocument, extension, url, date, uploading)
        {
            FileContent = content;
            size = content.Length;
            status = UploadFileStatus.Pending;
            uploadedPercentage = 0;
            uploadedBytes = 0;
        }

        /// <summary>
        /// While an upload runs, only the flag is set; ReadCallback applies Removed after the
        /// current chunk's response.
        /// </summary>
        public void UploadFileRemove()
        {
            Remove = true;
            if (status != UploadFileStatus.Uploading)
                Status = UploadFileStatus.Removed;
        }
        public void UploadFileCancel()
        {
            Cancel = true;
            if (status != UploadFileStatus.Uploading)
                Status = UploadFileStatus.Canceled;
        }

        /// <summary>
        /// The status field is set directly, so no Status event is raised. The GET with
        /// GetBytes=true asks how much of this file the handler already stores, and the answer
        /// arrives in client_DownloadStringCompleted.
        /// </summary>
        public void Upload()
        {
            //check if file exists;            
            status = UploadFileStatus.Uploading;

            //check if file exist, if exists overwrite upload or continue
            UriBuilder builder = new UriBuilder(UploadHanderUri);
            builder.Query = string.Format("Path={0}&FileName={1}&GetBytes=true", HttpUtility.UrlEncode(fileStoreUrl), HttpUtility.UrlEncode(Name));

            WebClient client = new WebClient();
            client.DownloadStringCompleted += new DownloadStringCompletedEventHandler(client_DownloadStringCompleted);
            client.DownloadStringAsync(builder.Uri);
        }

        #region helper
        void client_DownloadStringCompleted(object sender, DownloadStringCompletedEventArgs e)
        {
            // A failed or cancelled size query ends the attempt as Error and counts a retry; no
            // chunk is sent.
            if (e.Error != null || e.Cancelled)
            {
                Status = UploadFileStatus.Error;
                NoOfUploadRetry++;
                return;
            }
            // The response text is taken as the byte count already stored on the server; empty
            // means nothing is stored.
            long size = string.IsNullOrEmpty(e.Result) ? 0 : long.Parse(e.Result);

            //check if exists
            if (size > 0)
            {
                // An equal length is treated as the whole file already uploaded, so the user is
                // only asked whether to overwrite.
                if (size == Size)
                {
                    WorkBookMessageInputBox box1 = new WorkBookMessageInputBox("Overwrite?", string.Format("File {0} already exists, overwrite?", name), MessageBoxButtons.OKCancel, MessageBoxType.Question);
                    box1.OnMessageBoxClosed += new WorkBookMessageInputBox.MessageBoxClosedDelegate(UploadOverwriteConfirm_OnMessageBoxClosed);
                    box1.Show();
                }
                else
                {
                    // On the first attempt the user chooses between resuming and overwriting; on
                    // retries the upload resumes silently. Example: Size 50000 with 20480 stored
                    // and one retry sends the next chunk with StartByte=20480.
                    if (NoOfUploadRetry == 0)
                    {
                        uploadedBytes = size;
                        WorkBookMessageInputBox box = new WorkBookMessageInputBox("Continue?", string.Format("File {0} already exists, continue upload?", name), MessageBoxButtons.Custom, MessageBoxType.Question);
                        box.ButtonNoText = "Overwrite";
                        box.OnMessageBoxClosed += new WorkBookMessageInputBox.MessageBoxClosedDelegate(UploadContinueConfirm_OnMessageBoxClosed);
                        box.ShowCustomMessageBox();
                        return;
                    }
                    else
                        uploadedBytes = size;
                    UploadFileChunk();
                }
            }
            else
                UploadFileChunk();
        }

        void UploadOverwriteConfirm_OnMessageBoxClosed(MessageBoxResult result)
        {
            if (result == MessageBoxResult.OK)
                UploadFileChunk();
            else
                Status = UploadFileStatus.Canceled;
        }
        /// <summary>
        /// Yes resumes at the server's length, No (labelled Overwrite) restarts from byte zero, and
        /// any other result cancels.
        /// </summary>
        void UploadContinueConfirm_OnMessageBoxClosed(MessageBoxResult result)
        {
            if (result == MessageBoxResult.Yes)
            {
                UploadFileChunk();
            }
            else if (result == MessageBoxResult.No)
            {
                uploadedBytes = 0;
                UploadFileChunk();
            }
            else
                Status = UploadFileStatus.Canceled;
        }

        private void UploadFileChunk()
        {
            // Example: Size 30000 with uploadedBytes 24576 leaves 5424, which is within ChunkSize,
            // so this request carries Complete=True.
            double sizeToBeSend = Size - uploadedBytes;

            UriBuilder builder = new UriBuilder(UploadHanderUri);
            bool completeFile = sizeToBeSend <= ChunkSize;
            // Any query already on the handler URI is kept in front through placeholder {4}, with
            // its leading '?' removed. StartByte tells the server where this chunk belongs in the
            // file.
            builder.Query = string.Format("{4}Path={0}&FileName={1}&StartByte={2}&Complete={3}",
                  HttpUtility.UrlEncode(fileStoreUrl), HttpUtility.UrlEncode(Name), uploadedBytes , completeFile, string.IsNullOrEmpty(builder.Query)? "": builder.Query.Remove(0,1) + "&");            

            HttpWebRequest uploadRequest = (HttpWebRequest)WebRequest.Create(builder.Uri);
            uploadRequest.Method = "POST";
            uploadRequest.BeginGetRequestStream(new AsyncCallback(WriteCallback), uploadRequest);
        }
        private void WriteCallback(IAsyncResult asynchronousResult)
        {
            try
            {

                HttpWebRequest request = (HttpWebRequest)asynchronousResult.AsyncState;
                Stream requestStream = request.EndGetRequestStream(asynchronousResult);
                byte[] buffer = new byte[4096];
                int bytesRead = 0;

                int currentChunkReadedBytes = 0;
                // A new stream over FileContent is positioned at uploadedBytes for every chunk, so
                // bytes read but not sent are read again next time.
                using (MemoryStream memoryStream = new MemoryStream(FileContent))
                {
                    memoryStream.Position = (long)uploadedBytes;
                    // The loop stops at the end of the content, or when adding the latest read
                    // would reach ChunkSize, and that read is dropped. With 4096-byte reads, 4096
                    // and 8192 pass but 12288 stops, so each request carries 8192 bytes while
                    // 10240 or more remain.
                    while ((bytesRead = memoryStream.Read(buffer, 0, buffer.Length)) != 0 && (currentChunkReadedBytes + bytesRead < ChunkSize))
                    {
                        requestStream.Write(buffer, 0, bytesRead);
                        requestStream.Flush();
                        // The property setter is used so progress fires for each buffer. Example:
                        // Size 20000 after 8192 bytes gives (int)(0.4096*100) = 40 percent.
                        UploadedBytes += bytesRead;
                        currentChunkReadedBytes += bytesRead;
                        UploadedPercentage = (int)((uploadedBytes / (double)Size) * 100);
                    }
                }

                requestStream.Close();
                request.BeginGetResponse(new AsyncCallback(ReadCallback), request);
            }
            catch
            {
                // A failure while opening or writing the stream marks the file Error, counts a
                // retry and ends the chunk chain.
                Status = UploadFileStatus.Error;
                NoOfUploadRetry++;
            }
        }
        private void ReadCallback(IAsyncResult asynchronousResult)
        {
            try
            {
                HttpWebRequest request = (HttpWebRequest)asynchronousResult.AsyncState;
                HttpWebResponse response = (HttpWebResponse)request.EndGetResponse(asynchronousResult);

                using (StreamReader httpWebStreamReader = new StreamReader(response.GetResponseStream()))
                {
                    // The body is read only to finish the exchange; its content is ignored.
                    httpWebStreamReader.ReadToEnd();
                    httpWebStreamReader.Close();
                }

                // Pending remove and cancel requests take effect here, between chunks. If both
                // were made, Canceled wins because it is assigned last.
                if (Remove)
                    Status = UploadFileStatus.Removed;
                if (Cancel)
                    Status = UploadFileStatus.Canceled;

                if (status == UploadFileStatus.Canceled || Status == UploadFileStatus.Removed)
                    return;

                if (uploadedBytes < Size)
                    UploadFileChunk();
                else
                {
                    Status = UploadFileStatus.Complete;
                    Uploading = false;
                }
            }
            catch
            {
                // A failed response ends the chain as Error. A later Upload call resumes without a
                // prompt because NoOfUploadRetry is now above zero.
                Status = UploadFileStatus.Error;
                NoOfUploadRetry++;
            }

        }

        /// <summary>
        /// Raises PropertyChanged once per name. With a dispatcher, each raise is queued with
        /// BeginInvoke so handlers run on the dispatcher thread, even when called from the web
        /// request callbacks.
        /// </summary>
        protected void NotifyChange(params string[] properties)
        {
            if (PropertyChanged != null)
            {
                foreach (string property in properties)
                {
                    if (dispatcher != null)
                    {
                        dispatcher.BeginInvoke(() =>
                        {
                            PropertyChanged(this, new PropertyChangedEventArgs(property));
                        });
                    }
                    else
                        PropertyChanged(this, new PropertyChangedEventArgs(property));
                }
            }
        }
        #endregion
    }
}
