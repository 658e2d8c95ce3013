/*
 * Exercises the Result type and its OnSuccess chains, and the UTC handling of TokenData expiries.
 */
using System;
using System.Threading.Tasks;
using WorkBook.Utility.Abstractions;
using WorkBook.Utility.Abstractions.OAuth;
using Xunit;

namespace WorkBook.Tests.UtilityAbstractions;

public class ResultTests
{
    [Fact]
    public void ErrorWithMessageIdIsAnErrorAndKeepsTheId()
    {
        var result = Result.Error<int>(4711, "failed");

        Assert.True(result.IsError);
        Assert.True(result.MessageExceptionIdExists());
        Assert.Equal(4711, result.MessageExceptionId);
    }

    [Fact]
    public void CombineErrorsKeepsHighestIdAndAllDetailsInOrder()
    {
        // The error without an id loses to id 4; ErrorDetails keeps "a", "b" and "c" in order, and
        // ErrorDetailsPlain joins them with ";\n".
        var combined = Result.CombineErrors<string>(Result.Error<int>("a"), Result.Error<int>(4, "b", "c"));

        Assert.True(combined.IsError);
        Assert.Equal(4, combined.MessageExceptionId);
        Assert.Equal(new[] { "a", "b", "c" }, combined.ErrorDetails);
        Assert.Equal("a;\nb;\nc", combined.ErrorDetailsPlain);
    }

    [Fact]
    public async Task OnSuccessChainStopsAtFirstErrorAndCarriesItOn()
    {
        var calls = 0;
        // An errored task result skips the continuation, so calls stays 0, and the error's id and
        // details pass unchanged into the new Result<string>.
        var result = await Task.FromResult(Result.Error<int>(12, "boom"))
            .OnSuccess(x => { calls++; return Task.FromResult(Result.Success(x.ToString())); });

        Assert.Equal(0, calls);
        Assert.True(result.IsError);
        Assert.Equal(12, result.MessageExceptionId);
        Assert.Equal(new[] { "boom" }, result.ErrorDetails);

        // A continuation that returns a plain value is wrapped into a success, so 20 becomes 21.
        var ok = await Result.Success(20).OnSuccess(x => Task.FromResult(x + 1));
        Assert.True(ok.IsSuccess);
        Assert.Equal(21, ok.Value);
    }

    [Fact]
    public async Task ConditionalOnSuccessRunsActionOnlyWhenPredicateHolds()
    {
        var seen = 0;
        // With the predicate false the action is skipped, and the original value 5 still flows on.
        var passed = await Task.FromResult(Result.Success(5)).OnSuccess(() => false, x => { seen = x; return Task.CompletedTask; });
        Assert.Equal(0, seen);
        Assert.Equal(5, passed.Value);

        await Task.FromResult(Result.Success(5)).OnSuccess(() => true, x => { seen = x; return Task.CompletedTask; });
        Assert.Equal(5, seen);
    }

    [Fact]
    public void TokenDataStoresRefreshExpiryInUtc()
    {
        // 12:00 at an offset of +02:00 is 10:00 UTC, which the refresh expiry must hold with Kind
        // Utc; the access expiry is kept exactly as passed.
        var refreshExpiry = new DateTimeOffset(2025, 1, 1, 12, 0, 0, TimeSpan.FromHours(2));

        var token = TokenData.Create("a", "r", new DateTime(2025, 1, 1, 9, 0, 0), refreshExpiry);

        Assert.Equal(new DateTime(2025, 1, 1, 10, 0, 0), token.RefreshToken.TokenExpirationDate);
        Assert.Equal(DateTimeKind.Utc, token.RefreshToken.TokenExpirationDate.Kind);
        Assert.Equal(new DateTime(2025, 1, 1, 9, 0, 0), token.AccessToken.TokenExpirationDate);
    }
}
