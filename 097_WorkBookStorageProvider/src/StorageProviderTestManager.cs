/*
 * Runs a chosen set of self-tests against an asynchronous storage provider inside a test directory
 * and collects one result per reported test. Run creates the test directory first and stops there
 * if that fails. It then uploads a plain file and a file with a special-character name, and the
 * list, download, copy, move and delete tests each run only when the upload they rely on
 * succeeded. Every test goes through Test, which turns any exception into a failed result, and
 * Expect turns a false check into such an exception. The results list lives on the instance and is
 * never cleared, so a second call to Run also returns the first run's entries.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using WorkBook.StorageProvider.Abstractions.Tests;

namespace WorkBook.StorageProvider
{
    /// <summary>
    /// Runs the self-tests chosen in a StorageProviderTestCase against a storage provider, inside a
    /// test directory that must not exist yet, and reports one StorageProviderTestResult per test.
    /// The tests run on the asynchronous provider API (Abstractions.BaseStorageProvider); the type
    /// parameter names the provider type the caller works with.
    /// </summary>
    public class StorageProviderTestManager<TStorageProvider> where TStorageProvider : class
    {
        /// <summary>
        /// Names created inside the test directory; the move tests build their own names from
        /// these, so they never touch the files the other tests use.
        /// </summary>
        private const string TestFileName = "StorageProviderTest.txt";
        private const string TestSubDirectoryName = "Sub Directory";
        private const string MovedDirectoryName = "Moved Directory";
        // A name with characters that providers often treat specially (spaces, accents, &, #, %, +).
        private const string SpecialCharsName = "Æble & Ørn #1 %+ 'ü'";

        /// <summary>
        /// The exact bytes every upload writes and every download is compared against.
        /// </summary>
        private static readonly byte[] TestFileContent = Encoding.UTF8.GetBytes("Storage provider test file.");

        private readonly Abstractions.BaseStorageProvider provider;
        private readonly string testDirectory;
        private readonly StorageProviderTestCase testCase;
        private readonly List<StorageProviderTestResult> results = new List<StorageProviderTestResult>();

        public StorageProviderTestManager(TStorageProvider provider, string testDirectory, StorageProviderTestCase testCase)
        {
            // A provider not derived from the asynchronous base class fails here at construction,
            // so the tests never work with a null provider.
            this.provider = provider as Abstractions.BaseStorageProvider
                ?? throw new NotSupportedException("Self-tests run on providers of the asynchronous storage API (" + typeof(Abstractions.BaseStorageProvider).FullName + ").");
            this.testDirectory = testDirectory;
            // A missing test case is replaced by a default one, so Run can read its flags without
            // null checks.
            this.testCase = testCase ?? new StorageProviderTestCase();
        }

        /// <summary>
        /// The special name first passes through the provider's own replacement of disallowed
        /// characters, so only the characters the provider accepts are tested.
        /// </summary>
        private string SpecialCharsFileName => provider.FilePathModifier.ReplaceDisallowedFileNameCharacters(SpecialCharsName + ".txt");
        private string SpecialCharsDirectoryName => provider.FilePathModifier.ReplaceDisallowedFileNameCharacters(SpecialCharsName);

        /// <summary>
        /// Puts the test directory in front of the parts and joins them with the platform's
        /// separator, e.g. ("Sub Directory", "StorageProviderTest.txt") gives testDirectory +
        /// separator + "Sub Directory" + separator + "StorageProviderTest.txt".
        /// </summary>
        private string InTestDirectory(params string[] parts) => Path.Combine(new[] { testDirectory }.Concat(parts).ToArray());

        public async Task<StorageProviderTestResult[]> Run()
        {
            // With no directory needed, nothing runs and the (normally empty) results come back.
            if (!testCase.NeedsDirectory)
                return results.ToArray();

            // Everything else happens inside the test directory: without it nothing can run.
            if (!await Test("CreateDirectory", testCase.CreateDirectory, async () =>
            {
                await provider.CreateDirectoryAsync(testDirectory, true);
                await Expect(await provider.DirectoryExistAsync(testDirectory), "The test directory was not found after it was created.");
            }))
            {
                return results.ToArray();
            }

            await Test("CreateDirectorySpecialChars", testCase.CreateDirectorySpecialChars, async () =>
            {
                var path = InTestDirectory(SpecialCharsDirectoryName);
                await provider.CreateDirectoryAsync(path);
                await Expect(await provider.DirectoryExistAsync(path), "The directory was not found after it was created.");
            });

            var fileUploaded = false;
            if (testCase.NeedsFile)
            {
                // The upload runs whenever a later test needs the file, even when UploadFiles
                // itself was not requested; in that case only a failure is reported.
                fileUploaded = await Test("UploadFiles", testCase.UploadFiles, () => Upload(InTestDirectory(TestFileName)));
            }

            var specialFileUploaded = false;
            if (testCase.NeedsFileSpecialChars)
            {
                specialFileUploaded = await Test("UploadFileSpecialChars", testCase.UploadFileSpecialChars, () => Upload(InTestDirectory(SpecialCharsFileName)));
            }

            if (testCase.ListDirectory && fileUploaded)
            {
                // The flag was already checked above, so the test passes true and is always
                // reported.
                await Test("ListDirectory", true, async () =>
                {
                    var directory = await provider.GetDirectoryAsync(testDirectory, true, true, false);
                    // The listing must be present and contain the file, with its name matched
                    // ignoring case.
                    await Expect(directory?.Files != null && directory.Files.Any(f => string.Equals(f.Name, TestFileName, StringComparison.OrdinalIgnoreCase)),
                        "The uploaded file was not listed in the test directory.");
                });
            }

            if (testCase.DownloadFile && fileUploaded)
                await Test("DownloadFile", true, () => Download(InTestDirectory(TestFileName)));

            if (testCase.DownloadFileSpecialChars && specialFileUploaded)
                await Test("DownloadFileSpecialChars", true, () => Download(InTestDirectory(SpecialCharsFileName)));

            if (testCase.DownloadFileFromSubFolderWithForwardSlashSeparator || testCase.DownloadFileFromSubFolderWithBackwardSlashSeparator)
            {
                // A fixture for both separator tests: requested is false, so a success leaves no
                // result and only a failure is reported.
                var subFileUploaded = await Test("UploadFileToSubFolder", false, async () =>
                {
                    await provider.CreateDirectoryAsync(InTestDirectory(TestSubDirectoryName), true);
                    await Upload(InTestDirectory(TestSubDirectoryName, TestFileName));
                });
                if (subFileUploaded)
                {
                    await Test("DownloadFileFromSubFolderWithForwardSlashSeparator", testCase.DownloadFileFromSubFolderWithForwardSlashSeparator,
                        () => Download(testDirectory.TrimEnd('/', '\\') + "/" + TestSubDirectoryName + "/" + TestFileName));
                    await Test("DownloadFileFromSubFolderWithBackwardSlashSeparator", testCase.DownloadFileFromSubFolderWithBackwardSlashSeparator,
                        () => Download(testDirectory.TrimEnd('/', '\\') + "\\" + TestSubDirectoryName + "\\" + TestFileName));
                }
            }

            if (testCase.CopyFile && fileUploaded)
                await Test("CopyFile", true, () => Copy(InTestDirectory(TestFileName), InTestDirectory("Copy of " + TestFileName)));

            if (testCase.CopyFileSpecialChars && specialFileUploaded)
                await Test("CopyFileSpecialChars", true, () => Copy(InTestDirectory(SpecialCharsFileName), InTestDirectory("Copy of " + SpecialCharsFileName)));

            if (testCase.MoveFile && fileUploaded)
            {
                await Test("MoveFile", true, async () =>
                {
                    // The move test uploads and moves its own file, so TestFileName stays in place
                    // for the delete test that follows.
                    var from = InTestDirectory("Move " + TestFileName);
                    var to = InTestDirectory("Moved " + TestFileName);
                    await Upload(from);
                    await provider.MoveFileAsync(from, to);
                    await Expect(await provider.FileExistAsync(to), "The file was not found at its new place.");
                    await Expect(!await provider.FileExistAsync(from), "The file was still found at its old place.");
                });
            }

            if (testCase.MoveDirectory)
            {
                await Test("MoveDirectory", true, async () =>
                {
                    var from = InTestDirectory("Move " + TestSubDirectoryName);
                    var to = InTestDirectory(MovedDirectoryName);
                    // The directory to move is created here, so this test depends on no upload.
                    await provider.CreateDirectoryAsync(from, true);
                    await provider.MoveDirectoryAsync(from, to);
                    await Expect(await provider.DirectoryExistAsync(to), "The directory was not found at its new place.");
                    await Expect(!await provider.DirectoryExistAsync(from), "The directory was still found at its old place.");
                });
            }

            // The deletes come after download, copy and move, which all read the uploaded files.
            if (testCase.DeleteFile && fileUploaded)
                await Test("DeleteFile", true, () => Delete(InTestDirectory(TestFileName)));

            if (testCase.DeleteFileSpecialChars && specialFileUploaded)
                await Test("DeleteFileSpecialChars", true, () => Delete(InTestDirectory(SpecialCharsFileName)));

            if (testCase.DeleteDirectory)
            {
                await Test("DeleteDirectory", true, async () =>
                {
                    // Last, because this removes the test directory that every earlier test works
                    // in.
                    await provider.DeleteDirectoryAsync(testDirectory);
                    await Expect(!await provider.DirectoryExistAsync(testDirectory), "The test directory was still found after it was deleted.");
                });
            }

            return results.ToArray();
        }

        /// <summary>
        /// Runs one test. A test that was not asked for but runs as a fixture for others is only
        /// reported when it fails.
        /// </summary>
        private async Task<bool> Test(string name, bool requested, Func<Task> test)
        {
            try
            {
                // The message of whatever the test throws, whether from the provider or from
                // Expect, becomes the result's message.
                await test();
                if (requested)
                    results.Add(new StorageProviderTestResult { Name = name, Success = true });
                return true;
            }
            catch (Exception ex)
            {
                results.Add(new StorageProviderTestResult { Name = name, Error = true, Message = ex.Message });
                return false;
            }
        }

        /// <summary>
        /// Returns a completed task so it can be awaited in line with the provider calls.
        /// </summary>
        private static Task Expect(bool condition, string message)
        {
            if (!condition)
                throw new InvalidOperationException(message);
            return Task.CompletedTask;
        }

        private async Task Upload(string path)
        {
            // The stream is disposed right after saving, before the existence check.
            using (var stream = new MemoryStream(TestFileContent))
            {
                await provider.SaveFileAsync(stream, path, "text/plain");
            }
            await Expect(await provider.FileExistAsync(path), "The file was not found after it was uploaded.");
        }

        private async Task Download(string path)
        {
            using (var stream = await provider.LoadFileAsync(path))
            using (var copy = new MemoryStream())
            {
                await stream.CopyToAsync(copy);
                // The whole stream is copied first so the download can be compared byte for byte
                // with TestFileContent.
                await Expect(copy.ToArray().SequenceEqual(TestFileContent), "The downloaded file differs from the uploaded one.");
            }
        }

        private async Task Copy(string from, string to)
        {
            await provider.CopyFileAsync(from, to, true);
            await Expect(await provider.FileExistAsync(to), "The copy was not found.");
            // A copy must leave the original in place, which is what separates it from a move.
            await Expect(await provider.FileExistAsync(from), "The original was not found after the copy.");
        }

        private async Task Delete(string path)
        {
            await provider.DeleteFileAsync(path);
            // Success means the file can no longer be found after the delete.
            await Expect(!await provider.FileExistAsync(path), "The file was still found after it was deleted.");
        }
    }
}
