/*
 * Tests three parts of the storage abstractions through their public members: a FilePathModifier
 * with separate disallowed sets for file names and paths, the depth-first walk of a Directory
 * tree, and the directory creation and omit-list matching that BaseStorageProvider gives its
 * subclasses. The provider tests use a subclass that keeps an in-memory set of existing
 * directories and records each creation. That lets the base class's path splitting and existence
 * checks be observed without any real storage.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.StorageProvider.Abstractions;
using Xunit;
using Directory = WorkBook.StorageProvider.Abstractions.Directory;
using FileInfo = WorkBook.StorageProvider.Abstractions.FileInfo;

namespace WorkBook.Tests.StorageProvider
{
    public class FilePathModifierTests
    {
        /// <summary>
        /// The first set applies to file names and includes the separators. The second applies to
        /// whole paths and leaves the separators out. Every disallowed character becomes '_'.
        /// </summary>
        private static readonly FilePathModifier Modifier =
            new FilePathModifier(new[] { ':', '*', '/', '\\' }, new[] { ':', '*' }, '_');

        [Fact]
        public void File_names_and_paths_are_checked_against_their_own_character_sets()
        {
            // '/' is disallowed in a file name but allowed in a path, so the same text fails one
            // check and passes the other.
            Assert.False(Modifier.ValidateFileName("a/b.txt"));
            Assert.True(Modifier.ValidatePath("a/b.txt"));
            // ':' appears twice in the input but only once in the result, and characters come back
            // in the order they first appear.
            Assert.Equal(new[] { ':', '*' }, Modifier.GetInvalidCharactersInFileName("x:y*z:"));
            // A null path counts as valid rather than throwing.
            Assert.True(Modifier.ValidatePath(null));
        }

        [Fact]
        public void Disallowed_characters_are_replaced_by_the_replacement_character()
        {
            Assert.Equal("a_b_c.txt", Modifier.ReplaceDisallowedFileNameCharacters("a:b*c.txt"));
            // Only ':' is replaced here; '/' stays because the path set does not contain it.
            Assert.Equal("dir/a_b.txt", Modifier.ReplaceDisallowedPathCharacters("dir/a:b.txt"));
        }

        [Fact]
        public void A_modifier_needs_a_replacement_character()
        {
            // A null replacement character is refused when the modifier is constructed, not when a
            // replacement is first made.
            Assert.Throws<InvalidOperationException>(() => new FilePathModifier(new[] { ':' }, new[] { ':' }, null));
        }
    }

    public class DirectoryTreeTests
    {
        [Fact]
        public void Walks_directories_depth_first_and_collects_their_files_treating_null_as_empty()
        {
            var leaf = new Directory { Name = "leaf", Files = new[] { new FileInfo { Name = "3.txt" } } };
            // sub has null Files, and neither leaf nor other sets any subdirectories.
            var sub = new Directory { Name = "sub", SubDirectories = new[] { leaf }, Files = null };
            var other = new Directory { Name = "other", Files = new[] { new FileInfo { Name = "2.txt" } } };
            var root = new Directory { Name = "root", SubDirectories = new[] { sub, other }, Files = new[] { new FileInfo { Name = "1.txt" } } };

            // The root comes first, then each subdirectory before its next sibling, so sub's child
            // leaf is listed before other.
            Assert.Equal(new[] { "root", "sub", "leaf", "other" }, root.GetAllDirectorys().Select(d => d.Name));
            // Files follow the same order, so leaf's 3.txt comes before other's 2.txt, and sub's
            // null Files adds nothing.
            Assert.Equal(new[] { "1.txt", "3.txt", "2.txt" }, root.GetAllFiles().Select(f => f.Name));
        }
    }

    public class BaseStorageProviderTests
    {
        [Fact]
        public async Task Creating_with_parents_creates_each_missing_level_and_skipLast_leaves_out_the_last()
        {
            // Only "a" exists beforehand, so only the levels below it should be created.
            var provider = new RecordingProvider(existing: "a");

            // Traced: the leading and trailing separators are dropped, leaving a, b and file.txt.
            // a already exists, a/b is missing and gets created, and skipLast leaves out file.txt.
            await provider.CreateDirectoryAsync("/a/b/file.txt/", includeParents: true, skipLast: true);

            // The created path is joined with the platform separator, so the expected text differs
            // between Windows and other systems.
            var sep = Path.DirectorySeparatorChar;
            Assert.Equal(new[] { $"a{sep}b" }, provider.Created);
        }

        [Fact]
        public void Omit_patterns_match_prefix_suffix_and_whole_name_case_insensitively()
        {
            // Patterns are separated by ';'. The trailing empty entry must not match every name,
            // as the false result for report.docx shows.
            var provider = new RecordingProvider { OmitList = "~$*;*.TMP;Thumbs.db;" };

            // "~$*" matches by prefix, "*.TMP" by suffix regardless of case, and "Thumbs.db" only
            // the whole name, also regardless of case.
            Assert.True(provider.Omits("~$Report.docx"));
            Assert.True(provider.Omits("a.tmp"));
            Assert.True(provider.Omits("thumbs.DB"));
            Assert.False(provider.Omits("report.docx"));
        }

        [Fact]
        public void An_omit_pattern_with_a_star_at_both_ends_omits_only_the_names_that_hold_its_text()
        {
            var provider = new RecordingProvider { OmitList = "*draft*" };

            // A star at both ends makes a contains match, and the upper-case "DRAFT" still
            // matches.
            Assert.True(provider.Omits("Offer DRAFT 2.docx"));
            Assert.False(provider.Omits("Offer.docx"));
        }

        /// <summary>Records the directories the base class asks it to create.</summary>
        private sealed class RecordingProvider : BaseStorageProvider
        {
            /// <summary>
            /// The relative paths this provider reports as present. CreateDirectoryAsync adds to
            /// this set, so later existence checks in the same call see directories created
            /// earlier.
            /// </summary>
            private readonly HashSet<string> existing = new HashSet<string>();
            public List<string> Created { get; } = new List<string>();

            public RecordingProvider(params string[] existing)
            {
                // The object-initializer uses in the omit tests pass no arguments, which leaves
                // the set empty.
                foreach (var e in existing) this.existing.Add(e);
            }

            /// <summary>
            /// Exposes the protected OmitFile to the tests.
            /// </summary>
            public bool Omits(string name) => OmitFile(name);

            public override IFilePathModifier FilePathModifier => null;
            public override Task<bool> DirectoryExistAsync(string relativePath) => Task.FromResult(existing.Contains(relativePath));
            public override Task CreateDirectoryAsync(string directoryName) { Created.Add(directoryName); existing.Add(directoryName); return Task.CompletedTask; }
            /// <summary>
            /// Members the tests do not exercise throw NotSupportedException, so a base-class path
            /// that reached one of them would fail the test.
            /// </summary>
            public override Task<Directory> GetRootDirectoryAsync(bool includeSubDirectories = true, bool includeFiles = false, bool recursive = false) => throw new NotSupportedException();
            public override Task<Directory> GetDirectoryAsync(string relativePath, bool includeSubDirectories = true, bool includeFiles = false, bool recursive = false) => throw new NotSupportedException();
            public override Task DeleteDirectoryAsync(string relativePath) => throw new NotSupportedException();
            public override Task MoveDirectoryAsync(string fullPath, string newFullPath) => throw new NotSupportedException();
            public override Task CopyDirectoryAsync(string fullPath, string newFullPath) => throw new NotSupportedException();
            public override Task<bool> FileExistAsync(string relativePath) => throw new NotSupportedException();
            public override Task<FileInfo> GetFileAsync(string relativePath) => throw new NotSupportedException();
            public override Task MoveFileAsync(string relativePath, string newRelativePath) => throw new NotSupportedException();
            public override Task CopyFileAsync(string relativePath, string newRelativePath, bool awaitReturn = false) => throw new NotSupportedException();
            public override Task DeleteFileAsync(string relativePath) => throw new NotSupportedException();
            public override Task<Stream> LoadFileAsync(string relativePath) => throw new NotSupportedException();
            public override Task SaveFileAsync(Stream fileStream, string fileName, string contentType) => throw new NotSupportedException();
            public override Task SaveFileAsync(byte[] buffer, long index, long fileSize, string fileName, string contentType) => throw new NotSupportedException();
        }
    }
}
