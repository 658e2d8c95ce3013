/*
 * Exercises the storage provider base class through a minimal subclass, FolderStore, that only
 * records folder names in a static list and refuses a folder named Locked. Each test builds the
 * provider by its assembly-qualified class name through StorageManager, after first resetting the
 * list. The tests then check nested folder creation, how a thrown access error becomes the
 * result's error fields, and omit-list matching.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using WorkBook.StorageProvider;
using WorkBook.StorageProvider.Abstractions;
using Xunit;
using Base = WorkBook.StorageProvider.Base;

namespace WorkBook.Tests.StorageProvider
{
    /// <summary>
    /// The provider API with operation results that the application server (095) reaches through
    /// Utilities.GetStorageProvider: a provider made by class name and settings, its nested folder create, an
    /// operation's failure answered as the result's error instead of thrown, and its omit list's "*text*" pattern.
    /// </summary>
    public class BaseStorageProviderOperationTests
    {
        /// <summary>A store of folder names only; a folder named "Locked" refuses to be made.</summary>
        public class FolderStore : BaseStorageProvider
        {
            /// <summary>
            /// Static so the tests can seed and read it without holding the FolderStore instance.
            /// Provider() swaps in a fresh list before each test.
            /// </summary>
            public static List<string> Created = new List<string>();

            public override IFilePathModifier FilePathModifier => null;

            public override Task CreateDirectoryAsync(string directoryName)
            {
                // Only the last path segment is compared, so Jobs/Locked is refused while a deeper
                // path that merely passes through Locked is not.
                if (Path.GetFileName(directoryName) == "Locked")
                    throw new UnauthorizedAccessException("Access to Locked is denied");
                Created.Add(directoryName);
                return Task.CompletedTask;
            }

            /// <summary>
            /// A folder exists only if it was seeded or created. The first test seeds Jobs and
            /// expects it not to be created again.
            /// </summary>
            public override Task<bool> DirectoryExistAsync(string relativePath) => Task.FromResult(Created.Contains(relativePath));

            public override Task<WorkBook.StorageProvider.Abstractions.Directory> GetRootDirectoryAsync(bool includeSubDirectories = true, bool includeFiles = false, bool recursive = false) => throw new NotSupportedException();
            public override Task<WorkBook.StorageProvider.Abstractions.Directory> GetDirectoryAsync(string relativePath, bool includeSubDirectories = true, bool includeFiles = false, bool recursive = false) => throw new NotSupportedException();
            public override Task DeleteDirectoryAsync(string relativePath) => throw new NotSupportedException();
            public override Task MoveDirectoryAsync(string fullPath, string newFullPath) => throw new NotSupportedException();
            public override Task CopyDirectoryAsync(string fullPath, string newFullPath) => throw new NotSupportedException();
            public override Task<bool> FileExistAsync(string relativePath) => throw new NotSupportedException();
            public override Task<WorkBook.StorageProvider.Abstractions.FileInfo> GetFileAsync(string relativePath) => throw new NotSupportedException();
            public override Task MoveFileAsync(string relativePath, string newRelativePath) => throw new NotSupportedException();
            public override Task CopyFileAsync(string relativePath, string newRelativePath, bool awaitReturn = false) => throw new NotSupportedException();
            public override Task DeleteFileAsync(string relativePath) => throw new NotSupportedException();
            public override Task<Stream> LoadFileAsync(string relativePath) => throw new NotSupportedException();
            public override Task SaveFileAsync(Stream fileStream, string fileName, string contentType) => throw new NotSupportedException();
            public override Task SaveFileAsync(byte[] buffer, long index, long fileSize, string fileName, string contentType) => throw new NotSupportedException();
        }

        private static Base.BaseStorageProvider Provider()
        {
            FolderStore.Created = new List<string>();
            return StorageManager.CreateStorageProvider(typeof(FolderStore).AssemblyQualifiedName, new Dictionary<string, string>(), true);
        }

        /// <summary>
        /// Joins segments with the platform separator, the form in which FolderStore receives each
        /// level; for example, Jobs and 1042 become Jobs\1042 on Windows.
        /// </summary>
        private static string P(params string[] parts) => string.Join(Path.DirectorySeparatorChar.ToString(), parts);

        [Fact]
        public void A_folder_with_its_parents_is_made_level_by_level()
        {
            var provider = Provider();
            FolderStore.Created.Add("Jobs");

            // The leading and trailing slashes are dropped, and the path is built one parent at a
            // time: Jobs, then Jobs/1042, then Jobs/1042/Vouchers.
            var result = provider.CreateDirectory("/Jobs/1042/Vouchers/", true);

            Assert.False(result.HasError);
            Assert.True(result.Value);
            // Jobs appears only once because it was seeded and skipped, and the two new levels
            // follow it in creation order.
            Assert.Equal(new[] { "Jobs", P("Jobs", "1042"), P("Jobs", "1042", "Vouchers") }, FolderStore.Created);
        }

        [Fact]
        public void A_level_that_cannot_be_made_stops_the_create_and_answers_its_access_error()
        {
            // Jobs is made, then Locked throws UnauthorizedAccessException, which comes back as an
            // error result instead of propagating.
            var result = Provider().CreateDirectory("Jobs/Locked/Vouchers", true);

            Assert.True(result.HasError);
            Assert.Equal(Base.ErrorType.UnauthorizedAccessException, result.ErrorType);
            Assert.Equal("Access to Locked is denied", result.ErrorMessage);
            // Vouchers is never attempted once a level fails.
            Assert.Equal(new[] { "Jobs" }, FolderStore.Created);
        }

        [Fact]
        public void An_omit_pattern_with_a_star_at_both_ends_omits_only_the_names_that_hold_its_text()
        {
            var provider = Provider();
            provider.OmitList = "*draft*";

            // Matching ignores case, so DRAFT in the name matches the pattern's draft.
            Assert.True(provider.OmitFile("Offer DRAFT 2.docx"));
            Assert.False(provider.OmitFile("Offer.docx"));
        }
    }
}
