// Guards the file size shown for stored files (StorageProviderUtilities.ByteConverter): sizes are shown in the
// largest whole unit (KB, MB, GB) with at most two decimals; anything below one kilobyte but above zero shows as
// "1 KB", and an empty file as "0 KB".
using System.Globalization;
using System.Threading;
using StorageProvider;
using Xunit;

namespace WorkBook.Tests.Net48.StorageProvider
{
    public class ByteConverterTests
    {
        [Fact]
        public void File_sizes_are_shown_in_the_largest_unit_and_never_below_one_kilobyte()
        {
            var previous = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            try
            {
                Assert.Equal("0 KB", StorageProviderUtilities.ByteConverter(0));
                Assert.Equal("1 KB", StorageProviderUtilities.ByteConverter(10));
                Assert.Equal("1.5 KB", StorageProviderUtilities.ByteConverter(1536));
                Assert.Equal("2 MB", StorageProviderUtilities.ByteConverter(2 * 1024 * 1024));
                Assert.Equal("1.25 GB", StorageProviderUtilities.ByteConverter(1.25 * 1024 * 1024 * 1024));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = previous;
            }
        }
    }
}
