// Package: ServiceStack.Text 10.5.0 (JsonObject)
using System;
using ServiceStack.Text;
using WorkBook.Utility.Oauth2Connection.Impl;
using Xunit;

namespace WorkBook.Tests.Utility
{
    public class ResultTests
    {
        [Fact]
        public void Combined_errors_keep_every_detail_in_order_and_the_highest_message_id()
        {
            // The first error has no message id and the second has 64726, so the combined result
            // takes 64726; results of different value types can be combined into one.
            var combined = WorkBook.Utility.Result.CombineErrors<int>(
                WorkBook.Utility.Result.Error<int>("first"),
                WorkBook.Utility.Result.Error<string>(64726, "second", "third"));

            Assert.True(combined.IsError);
            Assert.Equal(64726, combined.MessageExceptionId);
            // Details are joined in argument order with ";\n".
            Assert.Equal("first;\nsecond;\nthird", combined.ErrorDetailsPlain);
        }

        [Fact]
        public void A_success_has_no_error_text()
        {
            var success = WorkBook.Utility.Result.Success(42);

            Assert.True(success.IsSuccess);
            Assert.Equal(42, success.Value);
            Assert.Equal(string.Empty, success.ErrorDetailsPlain);
            // A success reports -1 as its message id.
            Assert.Equal(-1, success.MessageExceptionId);
        }
    }

    /// <summary>Reading a server message marked "###id$$$ text".</summary>
    public class ServerMessageTests
    {
        [Fact]
        public void A_marked_message_that_ends_at_the_end_marker_gives_its_id_and_no_text()
        {
            // With nothing after the $$$ end marker, the text comes back empty rather than null.
            var parsed = WorkBook.Utility.ExceptionExtensions.ParseServerMessage("###64200$$$");

            Assert.Equal(64200, parsed.Key);
            Assert.Equal(string.Empty, parsed.Value);
        }
    }

    /// <summary>Reading the token endpoint's answer into token data.</summary>
    public class TokenDataUtilsTests
    {
        private static readonly DateTimeOffset RefreshExpiry = new DateTimeOffset(2030, 1, 1, 0, 0, 0, TimeSpan.Zero);

        [Fact]
        public void A_complete_answer_gives_tokens_that_expire_expires_in_seconds_from_now()
        {
            // The exact moment of creation is unknown, so the access expiry is checked to lie
            // between before plus 3600 seconds and the time after the call plus 3600 seconds.
            var before = DateTime.UtcNow;
            // expires_in arrives as a JSON string and is read as a number of seconds.
            var result = TokenDataUtils.TryCreate(JsonObject.Parse("{\"access_token\":\"a\",\"refresh_token\":\"r\",\"expires_in\":\"3600\"}"), RefreshExpiry);

            Assert.True(result.IsSuccess);
            Assert.Equal("a", result.Value.AccessToken.Value);
            Assert.Equal("r", result.Value.RefreshToken.Value);
            Assert.InRange(result.Value.AccessToken.TokenExpirationDate, before.AddSeconds(3600), DateTime.UtcNow.AddSeconds(3600));
            // The refresh token takes the given expiry unchanged, as a UTC DateTime.
            Assert.Equal(RefreshExpiry.UtcDateTime, result.Value.RefreshToken.TokenExpirationDate);
        }

        [Fact]
        public void An_answer_without_token_or_with_an_unreadable_expiry_is_an_error()
        {
            // The first answer lacks access_token; the second has one, but "soon" cannot be read
            // as a number of seconds.
            Assert.True(TokenDataUtils.TryCreate(JsonObject.Parse("{\"expires_in\":\"3600\"}"), RefreshExpiry).IsError);
            Assert.True(TokenDataUtils.TryCreate(JsonObject.Parse("{\"access_token\":\"a\",\"expires_in\":\"soon\"}"), RefreshExpiry).IsError);
        }
    }
}
