using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Shapes;
using WorkBook.Client.StorageProvider2WCF;
using System.IO;
using WorkBook.Client.Helper;
using WorkBook.Server.Services;
using WorkBook.Client.FileWrapper;

namespace WorkBook.Client.Controls.CustomChildWindow
{
	public partial class UploadChildWindow : WBChildWindow
	{
		/// <summary>
		/// The upload size limit per request; the last chunk may be smaller.
		/// </summary>
		private const int BufferSize = 1048576; // 1 MB
		private StorageProviderServiceClient storageClient = StorageProviderHelper.GetStorageProviderServiceClient();
		private Stream fileStream = null;
		/// <summary>
		/// Set once the upload is cancelled. SaveFileCompleted then ignores any result that still
		/// arrives.
		/// </summary>
		private bool cancled = false;
    
    public string[] DisallowedFileTypes { get; set; }
    public string[] AllowedFileTypes { get; set; }
		public IBaseFile File { get; set; }
		public int ProviderId { get; set; }
		public string TargetDirectory { get; set; }

    private string fileName = null;
		public string FileName 
    { 
      get { return fileName; }
      set { fileName = value; } 
    }

    /// <summary>
    /// should the file be overwritten if it exists
    /// </summary>
    public bool Overwrite { get; set; }


    /// <summary>
    /// Constructor to upload a existing file
    /// </summary>
    /// <param name="fileInfo">The file to upload</param>
    /// <param name="providerId">The storage provider id (should be 1)</param>
    /// <param name="targetDirectory">The target directory relative to the storage root folder</param>
    /// <param name="fileName">The name the file should be saved in the storage, if not set the original filename will be used</param>
    public UploadChildWindow(IBaseFile fileInfo, int providerId, string targetDirectory, string fileName=null, bool overwriteExtension = false)
    {
      InitializeComponent();

      DisallowedFileTypes = new string[] { ".aspx", ".php" };

      this.Title = EnumMessageBasicSettingHelper.GetMessageStringFormat(64095, System.IO.Path.GetFileName(fileInfo.Name));
      this.File = fileInfo;

      // With overwriteExtension set, the given name is kept unchanged. Otherwise its extension is
      // replaced by the file's own, e.g. "report.txt" for a ".pdf" file becomes "report.pdf".
      if (fileName != null && overwriteExtension != false)
      {
        this.fileName = fileName ?? fileInfo.Name;
      }
      else if (fileName != null)
      {
        this.fileName = System.IO.Path.ChangeExtension(fileName, fileInfo.Extension);
      }
      else
      {
        this.fileName = fileInfo.Name;
      }
      this.ProviderId = providerId;
      this.TargetDirectory = targetDirectory ?? String.Empty;



      this.Closing += new EventHandler<System.ComponentModel.CancelEventArgs>(UploadChildWindow_Closing);
      storageClient.SaveFileCompleted += new EventHandler<SaveFileCompletedEventArgs>(storageClient_SaveFileCompleted);
    }

    /// <summary>
    /// Contructor to upload a existing stream
    /// </summary>
    /// <param name="stream">The source stream</param>
    /// <param name="providerId">The storage provider id (should be 1)</param>
    /// <param name="targetDirectory">The target directory relative to the storage root folder</param>
    /// <param name="fileName">The name the file should be saved in the storage</param>
    public UploadChildWindow(Stream stream, int providerId, string targetDirectory, string fileName)
		{
      InitializeComponent();

      DisallowedFileTypes = new string[] { ".aspx", ".php" };

      this.Title = EnumMessageBasicSettingHelper.GetMessageStringFormat(64095, System.IO.Path.GetFileName(fileName));
      this.fileStream = stream;
      this.FileName = fileName;
      this.ProviderId = providerId;
      // As in the file constructor, a null directory is replaced by an empty string;
      // UploadNextChunk trims it.
      this.TargetDirectory = targetDirectory ?? String.Empty;


      this.Closing += new EventHandler<System.ComponentModel.CancelEventArgs>(UploadChildWindow_Closing);
      storageClient.SaveFileCompleted += new EventHandler<SaveFileCompletedEventArgs>(storageClient_SaveFileCompleted);
		}



    /// <summary>
    /// Prompts the user to select a file and upload it
    /// </summary>
    /// <param name="providerId">The storage provider id (should be 1)</param>
    /// <param name="targetDirectory">The target directory relative to the storage root folder</param>
    /// <param name="filter">The filter used in the open file dialog</param>
    /// <param name="filename">The filename under which the file should be stored. If left empty the original filename will be used</param>
    /// <param name="overwrite">Should the file be overwritten in the storage? (if it exists)</param>
    /// <param name="callback">Is called after the upload returns successfully with the created UploadChildWindow as parameter, check for <value>c.DialogResult == true</value> for a really successfull upload</param>
    public static void PromptUserForFileUpload(int providerId, string targetDirectory, string filter = null, string filename = null, bool overwrite = false, Action<UploadChildWindow> callback = null)
    {
      // The callback runs right after the upload starts, not when it finishes. DialogResult
      // becomes true only later, on success. If no file is chosen, the callback gets null.
      IOHelper.OpenFile(filter, delegate(IBaseFile file)
      {
        if (file != null)
        {
          var c = new UploadChildWindow(file, providerId, targetDirectory, filename, false);
          c.Overwrite = overwrite;
          c.Show();
          c.Upload();
          if (callback != null)
            callback(c);
        }
        else
        {
          if (callback != null)
            callback((UploadChildWindow)null);
        }
      });
    }

    /// <summary>
    /// Shows the dialog and starts the upload
    /// </summary>
    public void ShowCustom()
    {
      this.Show();
      this.Upload();
    }

    /// <summary>
    /// Starts the upload
    /// </summary>
    /// <remarks>You need to call this manually, and show the window before you can start the upload</remarks>
    public void Upload()
    {
      // Closing and DialogResult act on a shown window, so the upload requires Show first.
      if (this.Visibility == Visibility.Collapsed)
        throw new Exception("Please show the dialog before starting a upload");

      this.cancled = false;

      // Throw unallowed files
      if (!CheckFileExtensions())
      {
        WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessageStringFormat(64094, System.IO.Path.GetExtension(FileName)),
          "WorkBook", MessageBoxButtons.OK, MessageBoxType.Error);
        this.DialogResult = false;
        return;
      }

      try
      {
        // A stream passed to the constructor is used as it is; otherwise the file is opened here.
        if(fileStream == null)
          this.fileStream = File.OpenRead();
      }
      catch
      {
        WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessageStringFormat(64096, FileName),
          "WorkBook", MessageBoxButtons.OK, MessageBoxType.Error);
        this.Close();
        return;
      }
      // Each chunk is read from the stream's current position, so a passed-in stream uploads from
      // that position onward.
      this.uploadProgress.Maximum = fileStream.Length;

      // Only the first chunk starts here; each completed save starts the next.
      this.UploadNextChunk();
    }

    /// <summary>
    /// Stops the upload and closes the window
    /// </summary>
    public void CancleUpload()
    {
      // Acts only while a stream is open. A second call, or a call after success, does nothing.
      if (this.fileStream != null)
      {
        cancled = true;

        this.fileStream.Dispose();
        this.fileStream = null;

        // Aborting the client stops pending requests; the cancled flag makes any completion event
        // that still arrives be ignored.
        this.storageClient.Abort();

        this.DialogResult = false;
      }
    }

    #region Helper functions
    /// <summary>
    /// Saves a file chunk to the server
    /// Re-calls UploadNextChunk() when done
    /// </summary>
    private void UploadNextChunk()
    {
      if (this.fileStream == null) throw new ArgumentNullException("fileStream");
      if (this.storageClient == null) throw new ArgumentNullException("storageClient");


      // The server offset of this chunk. It is the position before the read advances it. The int
      // cast assumes the stream fits in an int.
      int index = (int)fileStream.Position;

      byte[] buffer = null;

      // Chunk length is the smaller of 1 MB and what remains. For example, 2.5 MB is sent as 1 MB,
      // 1 MB and 0.5 MB.
      if (fileStream.Length - fileStream.Position > BufferSize)
        buffer = new byte[BufferSize];
      else
        buffer = new byte[fileStream.Length - fileStream.Position];

      fileStream.BeginRead(buffer, 0, buffer.Length, delegate(IAsyncResult ar)
      {
        // The stream is null if the upload was cancelled while the read was pending; the save is
        // then skipped.
        if (this.fileStream != null) {
          try{
          fileStream.EndRead(ar);
				} catch(Exception ex) {
          DialogResult = false;
          throw new WorkBookMessageException(EnumMessageBasicSettingHelper.GetMessage(64905), (int)ErrorMessage.CantReadIOStream, ex);
				}

          // Sends the total length with each chunk, so the server can tell how big the file is.
          storageClient.SaveFileAsync(new SaveFileRequest(ProviderId, StorageProviderHelper.PathCombine(new string[] { TargetDirectory.Trim('/', '\\'), fileName }), index, buffer, (int)fileStream.Length, null, Overwrite));
        }
      }, null);
    }

		/// <summary>
		/// Updates the Progressbar value
		/// </summary>
		private void UploadUIProgress()
		{
			this.uploadProgress.Value = this.fileStream.Position;
		}
    #endregion



    #region Events
    void storageClient_SaveFileCompleted(object sender, SaveFileCompletedEventArgs e)
    {
      if (!cancled)
      {
        if (StorageProviderHelper.CheckForStorageError(e.Error))
        {
          this.CancleUpload();
          return;
        }

        try
        {
          // The read has advanced the position, so a position below the length means chunks
          // remain.
          if (fileStream.Position < fileStream.Length)
          {
            UploadUIProgress();

            UploadNextChunk();
            return;
          }
        }
        catch (Exception ex)
        {
          StorageProviderHelper.CheckForStorageError(ex);
          this.CancleUpload();
          return;
        }

        // Reaching this point means the last chunk was saved; success is reported through
        // DialogResult.
        fileStream.Dispose();
        fileStream = null;

        this.DialogResult = true;
      }
    }

    private bool CheckFileExtensions()
    {
      // The extension is compared without its dot and case-insensitively. A name without an
      // extension gives an empty string.
      string extension = System.IO.Path.GetExtension(FileName).TrimStart('.').Trim();

      // Ensure a whitelist
      if (AllowedFileTypes != null && AllowedFileTypes.Any())
      {
        if (!AllowedFileTypes.Select(x => x.TrimStart('.').Trim()).Contains(extension, StringComparer.InvariantCultureIgnoreCase))
          return false;
      }

      // Cancel for certain blacklisted file-types
      if (DisallowedFileTypes != null && DisallowedFileTypes.Any())
      {
        if (DisallowedFileTypes.Select(x => x.TrimStart('.').Trim()).Contains(extension, StringComparer.InvariantCultureIgnoreCase))
          return false;
      }

      return true;
    }
    

    private void CancelButton_Click(object sender, RoutedEventArgs e)
    {
      this.CancleUpload();
      this.DialogResult = false;
    }

    /// <summary>
    /// Any way of closing the window cancels a running upload.
    /// </summary>
    void UploadChildWindow_Closing(object sender, System.ComponentModel.CancelEventArgs e)
    {
      this.CancleUpload();
    }
    #endregion
  }
}
