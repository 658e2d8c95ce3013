// Guards how the application server's error messages travel: an exception's message carries its message id as
// "###<id>$$$ <text>" (WorkBookMessageException), ParseServerMessage reads the id and text back and drops the SQL
// Server warnings (in any of its languages) that T-SQL errors drag along; a text without the markers keeps id -1.
using WorkBook.Server.Services;
using WorkBook.Server.Shared;
using Xunit;

namespace WorkBook.Tests.Net48.ServerServices
{
    public class ServerMessageTests
    {
        [Fact]
        public void A_server_message_gives_its_id_and_text_without_the_sql_warnings()
        {
            var english = "Warning: Null value is eliminated by an aggregate or other SET operation.###64200$$$ Saved by another user".ParseServerMessage();
            Assert.Equal(64200, english.Key);
            Assert.Equal("Saved by another user", english.Value);

            var danish = "Transaktionen sluttede i udløseren. Batchen er afbrudt.###64302$$$ Locked".ParseServerMessage();
            Assert.Equal(64302, danish.Key);
            Assert.Equal("Locked", danish.Value);

            var plain = "Plain failure".ParseServerMessage();
            Assert.Equal(-1, plain.Key);
            Assert.Equal("Plain failure", plain.Value);

            var thrown = new WorkBookMessageException("Period is closed", 64336).ParseServerMessage();
            Assert.Equal(64336, thrown.Key);
            Assert.Equal("Period is closed", thrown.Value);
        }
    }
}
