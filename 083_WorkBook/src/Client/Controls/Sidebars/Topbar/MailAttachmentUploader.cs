/*
 * Uploads a file stream to the server in chunks of at most 512 bytes, sending each chunk through
 * UploadFileBytes with the attachment id and its byte offset. The stream's position is the upload
 * cursor. Each chunk is read and sent, and the next one is requested only after the previous
 * operation completes, so chunks travel strictly in order. A completed operation either ends the
 * upload with its error or raises progress and continues. Creating the uploader starts the upload
 * at once.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Server.Services.Topbar;

namespace WorkBook.Client.Controls.Sidebars.Topbar
{
    public class MailAttachmentUploader : INotifyPropertyChanged 
    {
        public delegate void UploadProgressChangedHandler(int progress);
        /// <summary>
        /// Receives null once every chunk was sent, or the error of the first failed chunk.
        /// </summary>
        public delegate void UploadCompletedChangedHandler(Exception ex);

        const int bufferSize = 512;

        public int Progress
        {
            get
            { return progress; }
            set
            {
                progress = value;
                OnPropertyChanged("Progress");
            }
        }

        FileStream fileStream;
        int attachmentId;

        MailSiderbarDomainContext domainContext = new MailSiderbarDomainContext();

        /// <summary>
        /// For an empty stream, UploadCompleted fires inside the constructor, before any handler
        /// can be attached.
        /// </summary>
        public MailAttachmentUploader(int attachmentId, FileStream fileStream)
        {
            this.fileStream = fileStream;
            this.attachmentId = attachmentId;

            fileStream.Seek(0, SeekOrigin.Begin);

            UploadNextChunk();
        }

        /// <summary>
        /// For a 1200-byte file this sends 512 bytes at offset 0, 512 at offset 512 and 176 at
        /// offset 1024; then Position equals Length and completion is raised.
        /// </summary>
        void UploadNextChunk()
        {
            if (fileStream.Position == fileStream.Length)
            {
                OnUploadCompleted(null);
                return;
            }

            if (fileStream.Position + bufferSize > fileStream.Length)
            {
                buffer = new byte[fileStream.Length - fileStream.Position];
            }
            else
            {
                buffer = new byte[bufferSize];
            }

            fileStream.Read(buffer, 0, buffer.Length);

            // Position has already moved past the chunk, so subtracting the buffer length gives
            // the chunk's start offset.
            var operation = domainContext.UploadFileBytes(attachmentId, 
                (int)fileStream.Position - (int)buffer.Length, buffer);

            operation.Completed += new EventHandler(MailAttachmentUploader_Completed);
        }

        void MailAttachmentUploader_Completed(object sender, EventArgs e)
        {
            var completedOperation = sender as OperationBase;
            // An error stops the upload, and no further chunk is sent. Marking the error handled
            // keeps the domain context from throwing it as unhandled.
            if (completedOperation != null && completedOperation.HasError)
            {
                completedOperation.MarkErrorAsHandled();
                OnUploadCompleted(completedOperation.Error);
                return;
            }

            OnUploadProgressChanged();

            UploadNextChunk();
        }

        byte[] buffer;

        private int progress;

        //--Events
        public event UploadProgressChangedHandler UploadProgressChanged;

        /// <summary>
        /// After 1024 of 1200 bytes this gives 100.0 / 1200 * 1024 = 85.33, which is truncated to
        /// 85. Empty streams complete without sending, so Length is never zero here.
        /// </summary>
        protected void OnUploadProgressChanged()
        {
            // Calculate first upload progress
            Progress = (int)((100.0 / fileStream.Length) * fileStream.Position);

            if (UploadProgressChanged != null)
            {
                UploadProgressChanged(Progress);
            }
        }

        public event UploadCompletedChangedHandler UploadCompleted;
        
        protected void OnUploadCompleted(Exception ex)
        {
            if (UploadCompleted != null)
            {
                UploadCompleted(ex);
                new MailAttachment();
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void OnPropertyChanged(string property)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(property));
            }
        }
    }
}
