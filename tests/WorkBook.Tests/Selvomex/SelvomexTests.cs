/*
 * Checks the Selvomex AI client setup: which values the config builder requires, the role strings
 * of MessageRole, and how AuthorizationTokenProvider asks for a token. The token test sends HTTP
 * through Factory, whose clients share one Handler. That Handler records each request and answers
 * with a fixed status and body, so no request leaves the process.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using ServiceStack.Caching;
using WorkBook.AI.Interfaces;
using WorkBook.AI.Selvomex;
using Xunit;

namespace WorkBook.Tests.AISelvomex;

public class SelvomexTests
{
    // Addresses come from settings; the handler below answers, nothing leaves the process.
    private static readonly Uri AuthBase = new Uri("https://auth.example.invalid/");

    [Fact]
    public void Config_needs_every_address_key_cache_and_user_agent()
    {
        var builder = new SelvomexAIConfig.SelvomexAIConfigBuilder()
            .WithOcrBaseUrl(new Uri("https://ocr.example.invalid/"))
            .WithChatBaseUrl(new Uri("https://chat.example.invalid/"))
            .WithAuthorizationBaseUrl(AuthBase)
            .WithApiKey("key")
            .WithCacheClient(new MemoryCacheClient())
            .WithUserAgent(new UserAgent("Db", "1.0"));
        // Every value but the OCR API key is set, and Build throws ArgumentNullException for that
        // gap.
        Assert.Throws<ArgumentNullException>(() => builder.Build());

        // Adding the OCR key lets Build succeed, and the built config keeps the values it was
        // given.
        var config = builder.WithOcrApiKey("ocr-key").Build();
        Assert.Equal(AuthBase, config.AuthorizationBaseUrl);
        Assert.Equal("ocr-key", config.OcrApiKey);

        Assert.Equal("user", MessageRole.User.ToRoleString());
        Assert.Equal("assistant", MessageRole.Assistant.ToRoleString());
        Assert.Equal("system", MessageRole.System.ToRoleString());
    }

    [Fact]
    public async Task Token_is_asked_for_per_customer_and_user_and_a_wrong_api_key_has_its_own_error()
    {
        var handler = new Handler(HttpStatusCode.OK, "{\"token\":\"abc\"}");
        var provider = new AuthorizationTokenProvider(new Factory(handler));
        // UserIdentifier.Create gets "17", "Db" and "7". The request path asserted below places
        // them as Db_7 and then 17.
        var auth = new Authentication(UserIdentifier.Create("17", "Db", "7"));

        Assert.Equal("abc", await provider.GetAuthorizationTokenAsync(auth));
        Assert.Equal(HttpMethod.Post, handler.Requests[0].Method);
        // The expected address rests on AuthBase, which Factory gives each client as its
        // BaseAddress.
        Assert.Equal(new Uri(AuthBase, "auth/v1/user_token/Db_7/17"), handler.Requests[0].RequestUri);

        // An Unauthorized answer with an empty body surfaces as IncorrectApiKeyException.
        var refused = new AuthorizationTokenProvider(new Factory(new Handler(HttpStatusCode.Unauthorized, "")));
        await Assert.ThrowsAsync<IncorrectApiKeyException>(() => refused.GetAuthorizationTokenAsync(auth));
    }

    private sealed class Factory(HttpMessageHandler handler) : IHttpClientFactory
    {
        /// <summary>
        /// disposeHandler false keeps the shared Handler, and the requests it recorded, alive after
        /// a client is disposed.
        /// </summary>
        public HttpClient CreateClient(string name) => new HttpClient(handler, disposeHandler: false) { BaseAddress = AuthBase };
    }

    private sealed class Handler(HttpStatusCode status, string body) : HttpMessageHandler
    {
        /// <summary>
        /// Requests are kept in arrival order, so Requests[0] is the first call made.
        /// </summary>
        public readonly List<HttpRequestMessage> Requests = new();
        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            Requests.Add(request);
            // Every call gets the same status and body, whatever the request.
            return Task.FromResult(new HttpResponseMessage(status) { Content = new StringContent(body) });
        }
    }
}
