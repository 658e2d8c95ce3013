/*
 * Runs a fixed sequence of storage-provider operations against a directory the user types in, and
 * shows pass or fail for each one in a data grid. A static constructor builds one in-memory test
 * document and a table of asynchronous test delegates keyed by message number. The instance
 * constructor turns that table into grid rows whose titles come from those message numbers. When
 * the test button is clicked, the rows are reset and each delegate is awaited in turn with a
 * shared service client, the window's provider id and the typed directory. Any exception becomes
 * that row's error text. The tests build on one another: directories and files made by early steps
 * are listed, downloaded, copied, renamed and finally deleted by later ones.
 */
namespace WorkBook.Client.Views.Setup.Document
{
    using DevExpress.XtraRichEdit;
    using WorkBook.Client.Controls;
    using WorkBook.Client.Controls.CustomChildWindow;
    using WorkBook.Client.Helper;
    using WorkBook.Client.StorageProvider2WCF;
    using WorkBook.Server.Services;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.IO;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Windows;
    using System.Windows.Controls;


    public partial class TestStorageProviderChildWindow : WBChildWindow
    {
        /// <summary>
        /// Keeps the provider id for later runs and binds one row per entry of the shared test
        /// table. Each window gets its own row objects but shares the same delegates.
        /// </summary>
        public TestStorageProviderChildWindow(int storageProviderId) :
            base()
        {
            this.InitializeComponent();

            this.storageProviderId = storageProviderId;

            // ToList materializes the rows once, so the Success and ErrorMessage values set during
            // a run stay on the same objects the grid shows; a lazy Select would create new rows
            // each time it was enumerated.
            this.testResultDataGrid.ItemsSource = testMethods.Select(test => new DataGridTestResultRow()
                {
                    Title = EnumMessageBasicSettingHelper.GetMessage(test.Key),
                    TestMethod = test.Value,
                }).ToList();
        }

        /// <summary>
        /// One grid row per test. Title and TestMethod are set once when the row is built, while
        /// Success and ErrorMessage raise PropertyChanged so the grid updates as the run proceeds.
        /// </summary>
        public class DataGridTestResultRow : INotifyPropertyChanged
        {
            public event PropertyChangedEventHandler PropertyChanged;

            // Notify the UI of property changes.
            private void NotifyPropertyChanged(String propertyName)
            {
                // The event is null when nothing is bound, so it is raised only when a handler is
                // attached.
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
            }

            private bool success = false;
            public bool Success
            {
                get { return this.success; }
                set
                {
                    this.success = value;
                    this.NotifyPropertyChanged("Success");
                }
            }

            public string Title { get; set; }

            private string errorMessage;
            public string ErrorMessage
            {
                get { return this.errorMessage; }
                set
                {
                    this.errorMessage = value;
                    this.NotifyPropertyChanged("ErrorMessage");
                }
            }

            /// <summary>
            /// Takes the service client, provider id and test directory. A test counts as passed
            /// when the returned task completes without an exception.
            /// </summary>
            public Func<StorageProviderServiceClient, int, string, Task> TestMethod { get; set; }
        }

        /// <summary>
        /// Text written into the test document, and compared against the text read back after
        /// download.
        /// </summary>
        private const string testFileString = "This is a test file for WorkBook Storage Provider Testing";
        private const string testFileName = "TestFile.docx";
        private const string testFileCopyName = "TestFileCopy.docx";
        /// <summary>
        /// These names and the directory name below put symbols and non-ASCII letters into the
        /// paths sent to the provider.
        /// </summary>
        private const string testFileNameSpecial = "+=-#!øæå_TestFile.docx";
        private const string testFileNameSpecialCopy = "+=-#!øæå_TestFile_Copy.docx";
        private const string testDirectorySpecial = "+=-#!.øåæDirectory";
        /// <summary>
        /// Built once by the static constructor and shared by every window. The keys double as
        /// message numbers for the row titles.
        /// </summary>
        private static Dictionary<int, Func<StorageProviderServiceClient, int, string, Task>> testMethods;
        private int storageProviderId;

        /// <summary>
        /// Runs once, before the class is first used. It builds the bytes that the upload tests
        /// send and the download tests compare against, then registers the tests.
        /// </summary>
        static TestStorageProviderChildWindow() 
        {
            byte[] testFile;

            using (RichEditDocumentServer richEdit = new RichEditDocumentServer())
            {
                richEdit.CreateNewDocument();
                richEdit.Document.Text = testFileString;

                using (MemoryStream documentStream = new MemoryStream())
                {
                    richEdit.SaveDocument(documentStream, DocumentFormat.OpenDocument);
                    // ToArray copies the saved bytes, so the array stays usable after the stream
                    // is disposed.
                    testFile = documentStream.ToArray();
                }
            }

            testMethods = new Dictionary<int, Func<StorageProviderServiceClient, int, string, Task>>();

            // Creates the test directory itself; every later test works beneath it.
            testMethods.Add(64521, (storageProvider, storageProviderId, testDirectory) =>
                {
                    return Task<NewDirectoryResponse>.Factory.FromAsync(
                        storageProvider.Channel.BeginNewDirectory(
                            new NewDirectoryRequest(storageProviderId, testDirectory), null, null),
                        storageProvider.Channel.EndNewDirectory);
                });

            // Creates the special-character directory inside the test directory. Test 64537 later
            // lists it and expects it to be empty.
            testMethods.Add(64535, (storageProvider, storageProviderId, testDirectory) =>
                {
                    return Task<NewDirectoryResponse>.Factory.FromAsync(
                        storageProvider.Channel.BeginNewDirectory(
                            new NewDirectoryRequest(storageProviderId, StorageProviderHelper.PathCombine(testDirectory, testDirectorySpecial)), null, null),
                        storageProvider.Channel.EndNewDirectory);
                });

            // Together with the next test, this creates the nested SubDirectory/SubSubDirectory
            // pair that the listing test 64529 looks for.
            testMethods.Add(64871, (storageProvider, storageProviderId, testDirectory) =>
                {
                    return Task<NewDirectoryResponse>.Factory.FromAsync(
                        storageProvider.Channel.BeginNewDirectory(
                            new NewDirectoryRequest(storageProviderId, StorageProviderHelper.PathCombine(testDirectory, "SubDirectory")), null, null),
                        storageProvider.Channel.EndNewDirectory);
                });

            testMethods.Add(64872, (storageProvider, storageProviderId, testDirectory) =>
                {
                    return Task<NewDirectoryResponse>.Factory.FromAsync(
                        storageProvider.Channel.BeginNewDirectory(
                            new NewDirectoryRequest(storageProviderId, StorageProviderHelper.PathCombine(testDirectory, "SubDirectory", "SubSubDirectory")), null, null),
                        storageProvider.Channel.EndNewDirectory);
                });

            // Uploads the test bytes as TestFile.docx. The listing, download, copy, info, rename
            // and delete tests all use this file.
            testMethods.Add(64523, (storageProvider, storageProviderId, testDirectory) =>
                {
                    return Task<SaveFileResponse>.Factory.FromAsync(
                        storageProvider.Channel.BeginSaveFile(
                            new SaveFileRequest(storageProviderId, StorageProviderHelper.PathCombine(testDirectory, testFileName), 0, testFile, testFile.Length, null, true), null, null),
                        storageProvider.Channel.EndSaveFile);
                });

            // Lists the test directory and checks the file count, the subdirectory count and the
            // nesting under SubDirectory.
            testMethods.Add(64529, async (storageProvider, storageProviderId, testDirectory) =>
            {
                var response = await Task<GetDirectorieResponse>.Factory.FromAsync(
                    storageProvider.Channel.BeginGetDirectorie(
                        new GetDirectorieRequest(storageProviderId, testDirectory, true), null, null),
                    storageProvider.Channel.EndGetDirectorie);

                // At this point only TestFile.docx has been saved. The special-name file and the
                // copies come later, so exactly one file is expected.
                if (response.GetDirectorieResult.Files.Count != 1)
                {
                    throw new Exception("There should have been 1 file in the directory but none was found");
                }


                // By now the directory holds two subdirectories: the special-character one and
                // SubDirectory.
                if (response.GetDirectorieResult.SubDirectoris.Count == 0)
                {
                    throw new Exception("Could not list sub directories, there should be atleast 1 and at best 2. There was 0.");
                }

                // First throws InvalidOperationException when no entry named SubDirectory exists
                // (compared ignoring case), and that also fails this test.
                if (response.GetDirectorieResult.SubDirectoris.First(x => "SubDirectory".Equals(x.Name, StringComparison.CurrentCultureIgnoreCase)).SubDirectoris.Count == 0)
                {
                    throw new Exception("Could not list sub sub directory");
                }
            });

            testMethods.Add(64537, async (storageProvider, storageProviderId, testDirectory) =>
                {
                    var response = await Task<GetDirectorieResponse>.Factory.FromAsync(
                        storageProvider.Channel.BeginGetDirectorie(
                            new GetDirectorieRequest(storageProviderId, StorageProviderHelper.PathCombine(testDirectory, testDirectorySpecial), true), null, null),
                        storageProvider.Channel.EndGetDirectorie);

                    // Nothing is ever saved into the special-character directory, so any file
                    // found there fails the check.
                    if (response.GetDirectorieResult.Files.Count != 0)
                    {
                        throw new Exception("There should have been 0 file in the directory but there was some.");
                    }
                });

            // Uploads the same bytes under the special-character name directly in the test
            // directory, not inside the special-character directory.
            testMethods.Add(64532, (storageProvider, storageProviderId, testDirectory) =>
                {
                    return Task<SaveFileResponse>.Factory.FromAsync(
                        storageProvider.Channel.BeginSaveFile(
                            new SaveFileRequest(storageProviderId, StorageProviderHelper.PathCombine(testDirectory, testFileNameSpecial), 0, testFile, testFile.Length, null, true), null, null),
                        storageProvider.Channel.EndSaveFile);
                });

            // Downloads through the helper rather than the passed client. It compares the byte
            // length first, then reopens the bytes as a document and compares the text.
            testMethods.Add(64530, async (storageProvider, storageProviderId, testDirectory) =>
                {
                    Stream downloadStream = await StorageProviderHelper.DownloadStreamAsync(storageProviderId, StorageProviderHelper.PathCombine(testDirectory, testFileName));

                    using (downloadStream)
                    using (MemoryStream ms = new MemoryStream())
                    {
                        // Copying into a MemoryStream gives a known Length and a seekable stream
                        // for the reload.
                        await downloadStream.CopyToAsync(ms);

                        if (ms.Length != testFile.Length)
                        {
                            throw new Exception("File size does not match the uploaded file lenght");
                        }

                        using (RichEditDocumentServer richEdit = new RichEditDocumentServer())
                        {
                            // After CopyToAsync the position sits at the end, so loading without
                            // rewinding would start at the end of the stream.
                            ms.Seek(0, SeekOrigin.Begin);
                            // Loaded with the same format the static constructor used for saving.
                            richEdit.LoadDocument(ms, DocumentFormat.OpenDocument);

                            if (richEdit.Document.Text != testFileString)
                            {
                                throw new Exception("File content does not match uploaded content");
                            }
                        }
                    }
                });

            // Same check as 64530, for the special-character file.
            testMethods.Add(64533, async (storageProvider, storageProviderId, testDirectory) =>
                {
                    Stream downloadStream = await StorageProviderHelper.DownloadStreamAsync(storageProviderId, StorageProviderHelper.PathCombine(testDirectory, testFileNameSpecial));

                    using (downloadStream)
                    using (MemoryStream ms = new MemoryStream())
                    {
                        await downloadStream.CopyToAsync(ms);

                        if (ms.Length != testFile.Length)
                        {
                            throw new Exception("File size does not match the uploaded file lenght");
                        }

                        using (RichEditDocumentServer richEdit = new RichEditDocumentServer())
                        {
                            ms.Seek(0, SeekOrigin.Begin);
                            richEdit.LoadDocument(ms, DocumentFormat.OpenDocument);

                            if (richEdit.Document.Text != testFileString)
                            {
                                throw new Exception("File content does not match uploaded content");
                            }
                        }
                    }
                });

            // Copies TestFile.docx to TestFileCopy.docx, then requests the copy's file info. The
            // copy response itself is not inspected.
            testMethods.Add(64524, async (storageProvider, storageProviderId, testDirectory) =>
                {
                    var response = await Task<CopyFileResponse>.Factory.FromAsync(
                        storageProvider.Channel.BeginCopyFile(
                            new CopyFileRequest(
                                storageProviderId, 
                                StorageProviderHelper.PathCombine(testDirectory, testFileName), 
                                StorageProviderHelper.PathCombine(testDirectory, testFileCopyName)), null, null),
                        storageProvider.Channel.EndCopyFile);

                    var copyExistsResponse = await Task<GetFileInfoResponse>.Factory.FromAsync(
                        storageProvider.Channel.BeginGetFileInfo(
                            new GetFileInfoRequest(storageProviderId, StorageProviderHelper.PathCombine(testDirectory, testFileCopyName)), null, null),
                        storageProvider.Channel.EndGetFileInfo);

                    // A missing result or a null path counts as the copy not existing.
                    if (copyExistsResponse.GetFileInfoResult == null || copyExistsResponse.GetFileInfoResult.FullRelativePath == null)
                    {
                        throw new Exception("The copied file does not exist");
                    }
                });


            // Same as 64524, for the special-character file and its copy.
            testMethods.Add(64534, async (storageProvider, storageProviderId, testDirectory) =>
                {
                    var response = await Task<CopyFileResponse>.Factory.FromAsync(
                        storageProvider.Channel.BeginCopyFile(
                            new CopyFileRequest(
                                storageProviderId, 
                                StorageProviderHelper.PathCombine(testDirectory, testFileNameSpecial), 
                                StorageProviderHelper.PathCombine(testDirectory, testFileNameSpecialCopy)), null, null),
                        storageProvider.Channel.EndCopyFile);

                    var copyExistsResponse = await Task<GetFileInfoResponse>.Factory.FromAsync(
                        storageProvider.Channel.BeginGetFileInfo(
                            new GetFileInfoRequest(storageProviderId, StorageProviderHelper.PathCombine(testDirectory, testFileNameSpecialCopy)), null, null),
                        storageProvider.Channel.EndGetFileInfo);

                    if (copyExistsResponse.GetFileInfoResult == null || copyExistsResponse.GetFileInfoResult.FullRelativePath == null)
                    {
                        throw new Exception("The copied file does not exist");
                    }
                });


            testMethods.Add(64527, async (storageProvider, storageProviderId, testDirectory) =>
                {
                    // If GetFileInfoResult comes back null, the Size access throws and the test
                    // fails the same way as a size mismatch.
                    var response = await Task<GetFileInfoResponse>.Factory.FromAsync(
                        storageProvider.Channel.BeginGetFileInfo(
                            new GetFileInfoRequest(storageProviderId, StorageProviderHelper.PathCombine(testDirectory, testFileName)), null, null),
                        storageProvider.Channel.EndGetFileInfo);

                    // The size the server reports must equal the number of uploaded bytes,
                    // testFile.Length.
                    if (response.GetFileInfoResult.Size != testFile.Length)
                    {
                        throw new Exception("File size does not match the uploaded file lenght");
                    }
                });

            // Renames TestFile.docx to MoveFile.txt and then back again, so the delete test that
            // follows finds the file under its original name. Only a thrown exception fails this
            // test.
            testMethods.Add(64531, async (storageProvider, storageProviderId, testDirectory) =>
                {
                    var MoveFileResponse = await Task<RenameFileResponse>.Factory.FromAsync(
                        storageProvider.Channel.BeginRenameFile(
                            new RenameFileRequest(storageProviderId, StorageProviderHelper.PathCombine(testDirectory, testFileName), StorageProviderHelper.PathCombine(testDirectory, "MoveFile.txt")), null, null),
                        storageProvider.Channel.EndRenameFile);


                    var MoveBackFileResponse = await Task<RenameFileResponse>.Factory.FromAsync(
                        storageProvider.Channel.BeginRenameFile(
                            new RenameFileRequest(storageProviderId, StorageProviderHelper.PathCombine(testDirectory, "MoveFile.txt"), StorageProviderHelper.PathCombine(testDirectory, testFileName)), null, null),
                        storageProvider.Channel.EndRenameFile);
                });

            // Deletes TestFile.docx only. The copies and the special-name file stay until the
            // whole directory is deleted.
            testMethods.Add(64526, async (storageProvider, storageProviderId, testDirectory) =>
                {
                    var response = await Task<DeleteFileResponse>.Factory.FromAsync(
                        storageProvider.Channel.BeginDeleteFile(
                            new DeleteFileRequest(storageProviderId, StorageProviderHelper.PathCombine(testDirectory, testFileName)), null, null),
                        storageProvider.Channel.EndDeleteFile);
                });

            // Creates MoveTest and then moves it to MoveTestTarget. The test passes if neither
            // call throws.
            testMethods.Add(64528, async (storageProvider, storageProviderId, testDirectory) =>
                {
                    var newDirectoryResponse = await Task<NewDirectoryResponse>.Factory.FromAsync(
                        storageProvider.Channel.BeginNewDirectory(
                            new NewDirectoryRequest(storageProviderId, StorageProviderHelper.PathCombine(testDirectory, "MoveTest")), null, null),
                        storageProvider.Channel.EndNewDirectory);

                    var response = await Task<MoveDirectoryResponse>.Factory.FromAsync(
                        storageProvider.Channel.BeginMoveDirectory(
                            new MoveDirectoryRequest(storageProviderId, StorageProviderHelper.PathCombine(testDirectory, "MoveTest"), StorageProviderHelper.PathCombine(testDirectory, "MoveTestTarget")), null, null),
                        storageProvider.Channel.EndMoveDirectory);
                });


            // Deletes the test directory, which at this point still holds the special-name file,
            // both copies, the subdirectories and MoveTestTarget.
            testMethods.Add(64522, (storageProvider, storageProviderId, testDirectory) =>
                {
                    return Task<DeleteDirectoryResponse>.Factory.FromAsync(
                        storageProvider.Channel.BeginDeleteDirectory(
                            new DeleteDirectoryRequest(storageProviderId, testDirectory), null, null),
                        storageProvider.Channel.EndDeleteDirectory);  
                });
        }

        /// <summary>
        /// Each await resumes on the UI thread, so row property changes reach the grid as each test
        /// finishes.
        /// </summary>
        private async void Button_Test_Click(object sender, RoutedEventArgs e)
        {
            string testDirectory = this.testDirectoryTextBox.Text;

            // A blank directory is refused with message 64472 before the button is disabled or any
            // row is reset.
            if (string.IsNullOrWhiteSpace(testDirectory))
            {
                throw new WorkBookMessageException(EnumMessageBasicSettingHelper.GetMessage(64472), 64472);
            }

            ((Button)sender).IsEnabled = false;

            // Clears results from any earlier run, so rows from a previous pass don't still show
            // success.
            foreach(DataGridTestResultRow test in this.testResultDataGrid.ItemsSource)
            {
                test.Success = false;
                test.ErrorMessage = null;
            }

            // One client is shared by every test in the run.
            StorageProviderServiceClient storageProvider = StorageProviderHelper.GetStorageProviderServiceClient();

            foreach (DataGridTestResultRow test in this.testResultDataGrid.ItemsSource)
            {
                try
                {
                    // Exceptions from any test, including failed checks, are caught here so the
                    // remaining tests still run.
                    await test.TestMethod(storageProvider, this.storageProviderId, testDirectory);

                    test.ErrorMessage = null;
                    test.Success = true;
                }
                catch(Exception ex)
                {
                    // ToString keeps the exception type and stack trace in the row's message.
                    test.ErrorMessage = ex.ToString();
                    test.Success = false;
                }

                // Stops if the window was closed while a test was being awaited; in that case the
                // button is not re-enabled.
                if (!this.IsOpen)
                {
                    return;
                }
            }

            ((Button)sender).IsEnabled = true;
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // Reports a positive result to the caller; the test results are not passed on.
            this.DialogResult = true;
        }
    }
}
