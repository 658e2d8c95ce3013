/*
 * Covers three storage areas. The file system provider refuses relative paths that escape its
 * root, StorageManager lists provider classes with their display names and declared settings, and
 * the SAS Azure provider normalises and validates its settings in the property setters.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.StorageProvider;
using WorkBook.StorageProvider.Azure;
using WorkBook.StorageProvider.SystemIO;
using Xunit;

namespace WorkBook.Tests.StorageProvider
{
    /// <summary>The file system provider refuses paths that climb out of its RootDirectory.</summary>
    public class IOStorageProviderPathTests : IDisposable
    {
        /// <summary>
        /// A unique temp folder for each test instance, created in the constructor and deleted with
        /// its contents in Dispose, so tests never share a root.
        /// </summary>
        private readonly string root = Path.Combine(Path.GetTempPath(), "wb-storage-" + Guid.NewGuid().ToString("N"));

        public IOStorageProviderPathTests() => System.IO.Directory.CreateDirectory(root);

        public void Dispose() => System.IO.Directory.Delete(root, true);

        private IOStorageProvider Provider() => new IOStorageProvider(null) { RootDirectory = root };

        [Fact]
        public void Paths_that_climb_out_of_the_root_are_refused()
        {
            // a/../../etc/passwd steps into a, back to the root, then one level above it, so it is
            // refused even though it starts inside the root.
            Assert.Throws<UnauthorizedAccessException>(() => Provider().GetFullPath("a/../../etc/passwd"));
            Assert.Throws<UnauthorizedAccessException>(() => Provider().GetFullPath(".."));
        }
    }

    public class StorageManagerTests
    {
        [Fact]
        public void Lists_each_provider_class_by_its_display_name_with_its_declared_settings()
        {
            // The provider is looked up by its full type name, and Single also proves it is listed
            // exactly once.
            var io = StorageManager.GetStorageProviderInfos().Single(p => p.ClassName == typeof(IOStorageProvider).FullName);

            Assert.Equal("IO Storage Provider", io.Name);
            var rootSetting = io.ProviderSettings.Single(s => s.Name == "RootDirectory");
            Assert.True(rootSetting.IsRequired);
            Assert.Equal("String", rootSetting.Type);
        }
    }

    /// <summary>The SAS blob provider's settings: names as Azure accepts them.</summary>
    public class SasAzureStorageProviderSettingsTests
    {
        [Fact]
        public void Container_names_are_lower_cased_and_must_follow_the_container_name_rule()
        {
            var provider = new SASAzureStorageProvider { CustomerContainerName = "Customer-Docs" };

            // The setter lower-cases the value before storing it, so Customer-Docs reads back as
            // customer-docs.
            Assert.Equal("customer-docs", provider.CustomerContainerName);
            // ab is too short, bad_name holds an underscore, and -docs starts with a hyphen, so
            // each setter call throws.
            Assert.Throws<ArgumentException>(() => provider.CustomerContainerName = "ab");
            Assert.Throws<ArgumentException>(() => provider.CustomerContainerName = "bad_name");
            Assert.Throws<ArgumentException>(() => provider.CustomerContainerName = "-docs");
        }

        [Fact]
        public void Account_name_and_sas_are_trimmed_and_null_becomes_empty()
        {
            var provider = new SASAzureStorageProvider { AccountName = "  account ", SAS = null };

            Assert.Equal("account", provider.AccountName);
            Assert.Equal(string.Empty, provider.SAS);
        }
    }
}
