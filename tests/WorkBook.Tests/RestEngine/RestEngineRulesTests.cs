/*
 * Unit tests of small rest-engine rules with no host: webhook HMAC signing, the intranet address
 * check, parsing saved extended filter strings, and the in-process flag of RunInProcessExecutor.
 * RequestProvider holds one fixed BasicRequest, so the test can read that request's flag after the
 * executor has finished.
 */
using System;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using WorkBook.RestEngine.Helpers;
using WorkBook.RestEngine.Webhooks;
using Xunit;

namespace WorkBook.Tests.RestEngine;

public class RestEngineRulesTests
{
    [Fact]
    public void Webhook_bodies_are_signed_with_hmac_sha1_of_the_subscription_secret()
    {
        var body = Encoding.UTF8.GetBytes("{\"id\":1}");
        using var hmac = new HMACSHA1(Encoding.UTF8.GetBytes("s3cret"));
        // The expected signature is built independently: "sha1=" followed by the lowercase hex of
        // HMAC-SHA1 over the raw body bytes, keyed with the UTF-8 bytes of the secret.
        var expected = "sha1=" + Convert.ToHexString(hmac.ComputeHash(body)).ToLowerInvariant();

        var signature = HmacUtils.CreateHmacSignature(body, "s3cret");

        Assert.Equal(expected, signature);
        Assert.True(HmacUtils.VerifySignature(body, signature, "s3cret"));
        // Verification must fail both for a different secret and for a changed body.
        Assert.False(HmacUtils.VerifySignature(body, signature, "other"));
        Assert.False(HmacUtils.VerifySignature(Encoding.UTF8.GetBytes("{\"id\":2}"), signature, "s3cret"));
    }

    [Fact]
    public void Loopback_and_private_ranges_are_intranet_and_public_addresses_are_not()
    {
        // Private ranges and loopback count as intranet.
        Assert.True(IPAddress.Parse("192.168.1.20").IsOnIntranet());
        Assert.True(IPAddress.Parse("10.1.2.3").IsOnIntranet());
        Assert.True(IPAddress.Loopback.IsOnIntranet());
        // The all-zeros address and a public address do not.
        Assert.False(IPAddress.Any.IsOnIntranet());
        Assert.False(IPAddress.Parse("203.0.113.7").IsOnIntranet());
    }

    [Fact]
    public void Saved_extended_filters_map_numeric_keys_to_filter_names()
    {
        // Entries are separated by commas, and each entry is a key, a semicolon and a value. A
        // repeated key gathers its values, so key 3 gets 12 and then 15 under the name Employees.
        // The unknown key 99 is dropped unless allowExtendedKeys is set, in which case it is kept
        // under "99".
        var filters = ExtendedDataHelper.GenerateExtendedData("3;12,3;15,99;4");
        var withExtended = ExtendedDataHelper.GenerateExtendedData("3;12,99;4", allowExtendedKeys: true);

        Assert.Equal(new[] { 12, 15 }, filters["Employees"]);
        Assert.False(filters.ContainsKey("99"));
        Assert.Equal(new[] { 4 }, withExtended["99"]);
        // Null input gives an empty map, while text that is not in key;value form throws.
        Assert.Empty(ExtendedDataHelper.GenerateExtendedData(null));
        Assert.ThrowsAny<Exception>(() => ExtendedDataHelper.GenerateExtendedData("not a filter"));
    }

    private sealed class RequestProvider : WorkBook.RestEngine.Shared.ServiceTools.IRequestProvider
    {
        /// <summary>
        /// One request object per provider, so the test checks the same instance the executor used.
        /// </summary>
        public ServiceStack.Web.IRequest Request { get; } = new ServiceStack.Host.BasicRequest(new object());
    }

    [Fact]
    public async System.Threading.Tasks.Task A_call_that_fails_in_process_leaves_the_request_no_longer_in_process()
    {
        var provider = new RequestProvider();
        var executor = new WorkBook.RestEngine.ServiceTools.RunInProcessExecutor(provider);

        // The delegate's own exception type comes out of the executor unchanged.
        await Assert.ThrowsAsync<InvalidOperationException>(() => executor.RunInProcessAsync<int>(() => throw new InvalidOperationException("failed")));

        // The in-process flag must be cleared even though the call threw.
        Assert.False(ServiceStack.RequestExtensions.IsInProcessRequest(provider.Request));
    }
}
