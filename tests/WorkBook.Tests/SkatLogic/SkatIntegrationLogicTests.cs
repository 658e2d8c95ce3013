/*
 * Tests two parts of the Skat VAT integration. SkatValidationHandler turns answer codes into
 * advice text or exceptions, and SkatSvarStructureHelper splits a mixed answer list into advices
 * and failures. SubmitVatReturnsLogic is then run end to end with stubbed settings, a recording
 * client that replies with a canned SOAP envelope, and a helper that skips the signature check.
 * The test inspects both the posted envelope and the mapped reply.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;
using System.Xml;
using WorkBook.Integration.Skat.DataAccess.Models;
using WorkBook.Integration.Skat.Logic.Client;
using WorkBook.Integration.Skat.Logic.Settings;
using WorkBook.Integration.Skat.Logic.Shared;
using WorkBook.Integration.Skat.Logic.SubmitVatReturns;
using WorkBook.Integration.Skat.Logic.Types.Shared;
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Exceptions;
using Xunit;
using Response = WorkBook.Integration.Skat.Logic.Types.SubmitVatReturns.Response;

namespace WorkBook.Tests.IntegrationSkatLogic;

public class SkatValidationHandlerTests
{
    [Fact]
    public void Advices_become_lines_with_known_codes_in_local_words_and_any_failure_or_receipt_code_rejects()
    {
        // Messages answers every message id with the id's own enum name, so a known code shows up
        // as a name such as Skat_ReportExists in the advice text.
        var handler = new SkatValidationHandler(new Messages());

        // An empty advice list gives null, not an empty string.
        Assert.Null(handler.CheckAdvices(new List<SvarStructure>()));
        var advice = handler.CheckAdvices(new List<SvarStructure>
        {
            new SvarStructure { Id = "4803", Text = "their text" },
            new SvarStructure { Id = "9999", Text = "unknown code" },
        });
        // Each advice becomes "id - text" followed by a newline. Code 4803 is known, so its text
        // is replaced by the message for it, while unknown 9999 keeps the text it came with.
        Assert.Equal($"4803 - Skat_ReportExists{Environment.NewLine}9999 - unknown code{Environment.NewLine}", advice);

        // With no failures the call returns without throwing.
        handler.CheckFailures(new List<SvarStructure>());
        // A single failure of any id is enough to throw.
        Assert.Throws<WorkBookMessageException>(() => handler.CheckFailures(new List<SvarStructure> { new SvarStructure { Id = "1", Text = "bad" } }));
        // Receipt codes 4810-4813 reject even when they come as advices.
        Assert.Throws<WorkBookMessageException>(() => handler.CheckAdvices(new List<SvarStructure> { new SvarStructure { Id = "4812", Text = "no rights" } }));
    }

    [Fact]
    public void Answer_structure_is_split_into_advices_and_failures_in_order()
    {
        var items = new object[]
        {
            new Response.AdvisStrukturType { AdvisIdentifikator = "1", AdvisTekst = "a" },
            new Response.FejlStrukturType { FejlIdentifikator = "2", FejlTekst = "f" },
            new Response.AdvisStrukturType { AdvisIdentifikator = "3", AdvisTekst = "b" },
        };

        // Items are sorted by their runtime type into advices and failures, keeping input order.
        // Here ids 1 and 3 become advices and the one failure has text f.
        var (advices, failures) = SkatSvarStructureHelper.MapSvarStructure<Response.AdvisStrukturType, Response.FejlStrukturType>(items);

        Assert.Equal(new[] { "1", "3" }, advices.Select(a => a.Id));
        Assert.Equal("f", failures.Single().Text);
        // A null item array gives two empty lists, not null.
        var (noAdvices, noFailures) = SkatSvarStructureHelper.MapSvarStructure<Response.AdvisStrukturType, Response.FejlStrukturType>(null);
        Assert.Empty(noAdvices);
        Assert.Empty(noFailures);
    }

    /// <summary>
    /// A message provider stub that is also used by SubmitVatReturnsLogicTests. Messages come back
    /// as enum names, and MessageException carries that name and id.
    /// </summary>
    internal sealed class Messages : IMessageProvider
    {
        /// <summary>
        /// The LCID overload ignores the language and falls through to the plain overload.
        /// </summary>
        public string GetMessage(MessageEnum messageId, int? LCID, params string[] parms) => GetMessage(messageId, parms);
        public string GetMessage(MessageEnum messageId, params string[] parms) => messageId.ToString();
        public WorkBookMessageException MessageException(MessageEnum id, params string[] parms) => new WorkBookMessageException(id.ToString(), id);
        public TranslatedMessage Translate(TranslatableMessage message) => throw new NotSupportedException();
        public void Translate(WorkBookMessageException exception) { }
    }
}

public class SubmitVatReturnsLogicTests
{
    /// <summary>
    /// Namespace URIs used both to build the canned reply and to look elements up in the posted
    /// envelope.
    /// </summary>
    private const string Kontekst = "http://rep.oio.dk/skat.dk/basis/kontekst/xml/schemas/2006/09/01/";
    private const string Ws = "urn:oio:skat:nemvirksomhed:ws:1.0.0";
    private const string Nv = "urn:oio:skat:nemvirksomhed:1.0.0";

    [Fact]
    public async Task Vat_return_is_sent_as_whole_amounts_without_missing_ones_and_the_reply_is_mapped()
    {
        // A throwaway self-signed certificate, valid from a day ago to a day ahead, serves as both
        // the client and the service certificate.
        using var rsa = RSA.Create(2048);
        using var certificate = new CertificateRequest("CN=client", rsa, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1)
            .CreateSelfSigned(DateTimeOffset.UtcNow.AddDays(-1), DateTimeOffset.UtcNow.AddDays(1));
        var submitUri = new Uri("https://vat.example.invalid/submit");
        var settings = new Settings(new SkatSettings { SubmitVatReturnsUri = submitUri, ClientCertificate = certificate, ServiceCertificate = certificate });
        // The canned reply carries a service id S1, one advice with code 9999, the transaction id
        // SKAT-42 and a deep link. Each of these is checked in the mapped result below.
        var client = new RecordingClient(
            "<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\"><soapenv:Body>" +
            $"<ws:ModtagMomsangivelseForeloebig_O xmlns:ws=\"{Ws}\" xmlns:k=\"{Kontekst}\" xmlns:n=\"{Nv}\">" +
            "<k:HovedOplysningerSvar><k:ServiceIdentifikator>S1</k:ServiceIdentifikator><k:TransaktionIdentifikator>T-ours</k:TransaktionIdentifikator>" +
            "<k:SvarStruktur><k:AdvisStruktur><k:AdvisIdentifikator>9999</k:AdvisIdentifikator><k:AdvisTekst>note</k:AdvisTekst></k:AdvisStruktur></k:SvarStruktur>" +
            "</k:HovedOplysningerSvar><n:TransaktionIdentifier>SKAT-42</n:TransaktionIdentifier>" +
            "<ws:Dybtlink><n:UrlIndicator>deep-link-1</n:UrlIndicator></ws:Dybtlink></ws:ModtagMomsangivelseForeloebig_O>" +
            "</soapenv:Body></soapenv:Envelope>");
        // TrustingHelper skips the signature check, so the unsigned canned reply is accepted.
        var logic = new SubmitVatReturnsLogic(settings, client, new SkatValidationHandler(new SkatValidationHandlerTests.Messages()), new TrustingHelper());

        // All amounts are whole numbers, BoxC is set to 0, and the CO2 amount is left unset. The
        // envelope checks below rely on all three.
        var result = await logic.SubmitVat(new SkatVatReturnDTO
        {
            UserId = 5,
            CompanySENumber = "12345678",
            PeriodFrom = new DateTime(2026, 1, 1),
            PeriodTo = new DateTime(2026, 3, 31),
            OutputVat = 2500,
            InputVat = 1000,
            BoxC = 0,
            Total = 1500,
        });

        Assert.Equal(submitUri, client.Uri);
        // The log entry handed to the client names the action and carries the user id as its
        // resource id.
        Assert.Equal(nameof(SkatVatReturnAction.SubmitVatReturns), client.Log.Action);
        Assert.Equal(5, client.Log.ResourceId);
        var sent = new XmlDocument();
        sent.LoadXml(client.Envelope);
        // Amounts are written as whole numbers with no decimal part, for example 2500 rather than
        // 2500.00.
        Assert.Equal("2500", sent.GetElementsByTagName("MomsAngivelseSalgsMomsBeloeb", Nv)[0].InnerText);
        Assert.Equal("1000", sent.GetElementsByTagName("MomsAngivelseKoebsMomsBeloeb", Nv)[0].InnerText);
        Assert.Equal("0", sent.GetElementsByTagName("MomsAngivelseEksportOmsaetningBeloeb", Nv)[0].InnerText);
        Assert.Equal("1500", sent.GetElementsByTagName("MomsAngivelseAfgiftTilsvarBeloeb", Nv)[0].InnerText);
        // An amount left unset is left out of the envelope, while BoxC, set to 0, is still sent as
        // "0".
        Assert.Equal(0, sent.GetElementsByTagName("MomsAngivelseCO2AfgiftBeloeb", Nv).Count);
        // Dates are written as year-month-day with no time part.
        Assert.Equal("2026-01-01", sent.GetElementsByTagName("AngivelsePeriodeFraDato", Nv)[0].InnerText);
        // "*" finds this element in any namespace.
        Assert.Equal("12345678", sent.GetElementsByTagName("VirksomhedSENummerIdentifikator", "*")[0].InnerText);
        // The transaction id generated for the request is written into the envelope's header and
        // also returned in the result.
        Assert.Equal(result.TransactionId, sent.GetElementsByTagName("TransaktionIdentifikator", Kontekst)[0].InnerText);

        Assert.Equal("SKAT-42", result.Response.TransactionId);
        Assert.Equal("deep-link-1", result.Response.DeepLink);
        Assert.Equal("S1", result.Response.MainInformation.ServiceId);
        // The unknown advice code keeps the text from the reply.
        Assert.Equal($"9999 - note{Environment.NewLine}", result.Advice);
    }

    private sealed class Settings(SkatSettings settings) : ISkatSettingsLogic
    {
        public Task<SkatSettings> GetSkatSettings() => Task.FromResult(settings);
    }

    /// <summary>
    /// Keeps the URI, envelope and log entry of the last post and returns the same reply every
    /// time.
    /// </summary>
    private sealed class RecordingClient(string reply) : ISkatHttpClient
    {
        public Uri Uri;
        public string Envelope;
        public SkatVatReturnLogModel Log;
        public Task<string> PostRequest(Uri uri, string envelope, SkatVatReturnLogModel logEntry)
        {
            Uri = uri;
            Envelope = envelope;
            Log = logEntry;
            return Task.FromResult(reply);
        }
    }

    // The signature check has its own rules; this test is about the return's content.
    private sealed class TrustingHelper : ISkatClientHelper
    {
        public void CheckCertificateSignature(XmlDocument xmlDocument, X509Certificate2 serviceCertificate) { }
        /// <summary>
        /// Throws because the recording client only ever returns a reply string.
        /// </summary>
        public void HandleErrorResponse(HttpResponseMessage response, string responseEnvelope) => throw new NotSupportedException();
        /// <summary>
        /// Logging finishes at once and records nothing.
        /// </summary>
        public Task AddLog(SkatVatReturnLogModel logEntry, string request, string response, HttpStatusCode statusCode) => Task.CompletedTask;
    }
}
