// Guards the file system storage's rules against losing files (FileSystemStorage): "copy as duplicate" writes
// "name - Copy.ext", then "name - Copy (2).ext", "name - Copy (3).ext", ... next to the original and never over an
// earlier copy; moving a file onto a name that is taken (without overwrite) keeps the file already there and moves
// the source under another name.
using System;
using System.IO;
using System.Linq;
using StorageProvider;
using Xunit;

namespace WorkBook.Tests.Net48.StorageProvider
{
    public sealed class FileSystemStorageTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "wb-fss-" + Guid.NewGuid().ToString("N"));

        public FileSystemStorageTests()
        {
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        [Fact]
        public void Duplicates_get_numbered_copy_names_and_never_replace_an_earlier_copy()
        {
            var original = Path.Combine(folder, "Offer.txt");
            File.WriteAllText(original, "v1");

            Assert.True(FileSystemStorage.CopyFile(original, "", true));
            Assert.True(FileSystemStorage.CopyFile(original, "", true));
            File.WriteAllText(original, "v3");
            Assert.True(FileSystemStorage.CopyFile(original, "", true));

            Assert.Equal("v1", File.ReadAllText(Path.Combine(folder, "Offer - Copy.txt")));
            Assert.Equal("v1", File.ReadAllText(Path.Combine(folder, "Offer - Copy (2).txt")));
            Assert.Equal("v3", File.ReadAllText(Path.Combine(folder, "Offer - Copy (3).txt")));
            Assert.Equal(4, Directory.GetFiles(folder).Length);
        }

        [Fact]
        public void A_file_without_extension_can_be_duplicated()
        {
            var original = Path.Combine(folder, "README");
            File.WriteAllText(original, "v1");

            Assert.True(FileSystemStorage.CopyFile(original, "", true));
            Assert.True(FileSystemStorage.CopyFile(original, "", true));

            Assert.Equal("v1", File.ReadAllText(Path.Combine(folder, "README - Copy")));
            Assert.Equal("v1", File.ReadAllText(Path.Combine(folder, "README - Copy (2)")));
        }

        [Fact]
        public void A_move_onto_a_taken_name_keeps_the_file_there()
        {
            var target = Path.Combine(folder, "archive");
            Directory.CreateDirectory(target);
            File.WriteAllText(Path.Combine(target, "Invoice.pdf"), "kept");
            var source = Path.Combine(folder, "Invoice.pdf");
            File.WriteAllText(source, "moved");

            Assert.True(FileSystemStorage.MoveFile(source, target, false));

            Assert.False(File.Exists(source));
            Assert.Equal("kept", File.ReadAllText(Path.Combine(target, "Invoice.pdf")));
            var files = Directory.GetFiles(target).Select(File.ReadAllText).OrderBy(x => x).ToArray();
            Assert.Equal(new[] { "kept", "moved" }, files);
        }
    }
}
