// Stand-in for the Pagero client (see Pagero.csproj): the documents it is sent are kept in memory, one store per
// configured address, and file parts and status are answered from that store.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;
using WorkBook.Integration.Pagero.Logic.Client.DTO;

namespace WorkBook.Integration.Pagero.Logic.Client.PageroClient
{
    public interface IPageroClient : IDisposable
    {
        bool HasAccessToCompany(int companyId);
        Task<HttpResponseMessage> PostInvoice(string invoice, int companyId);
        Task<HttpResponseMessage> PostApplicationResponse(string applicationResponse, int companyId);
        Task<T> ParseContentAsync<T>(HttpContent content);
        Task<IReadOnlyList<PageroFilePart>> GetFileParts(PageroStatus[] statuses);
        Task<IReadOnlyList<PageroFilePart>> GetFileParts(string fileId);
        Task CancelMultiple(string[] filePartIds);
    }

    public class PageroClient : IPageroClient
    {
        private static readonly ConcurrentDictionary<string, ConcurrentDictionary<string, PageroFilePart>> _stores = new(StringComparer.OrdinalIgnoreCase);

        private readonly ConcurrentDictionary<string, PageroFilePart> _store;
        private readonly string _accessToken;

        public PageroClient(string apiUrl, string accessToken)
        {
            _store = _stores.GetOrAdd(apiUrl, _ => new ConcurrentDictionary<string, PageroFilePart>());
            _accessToken = accessToken;
        }

        public bool HasAccessToCompany(int companyId) => !string.IsNullOrEmpty(_accessToken);

        public Task<HttpResponseMessage> PostInvoice(string invoice, int companyId) => Post(invoice);

        public Task<HttpResponseMessage> PostApplicationResponse(string applicationResponse, int companyId) => Post(applicationResponse);

        private Task<HttpResponseMessage> Post(string document)
        {
            if (string.IsNullOrWhiteSpace(document))
            {
                return Task.FromResult(new HttpResponseMessage(HttpStatusCode.BadRequest) { Content = new StringContent(string.Empty) });
            }
            var file = new PageroFile { Id = Guid.NewGuid().ToString() };
            _store[file.Id] = new PageroFilePart { Id = file.Id, File = file, Status = PageroStatus.Received.ToString(), ProcessingStatus = string.Empty };
            return Task.FromResult(new HttpResponseMessage(HttpStatusCode.Created)
            {
                Content = new StringContent(JsonSerializer.Serialize(file), Encoding.UTF8, "application/json")
            });
        }

        public async Task<T> ParseContentAsync<T>(HttpContent content)
        {
            return JsonSerializer.Deserialize<T>(await content.ReadAsStringAsync());
        }

        public Task<IReadOnlyList<PageroFilePart>> GetFileParts(PageroStatus[] statuses)
        {
            var names = statuses.Select(s => s.ToString()).ToHashSet();
            return Task.FromResult<IReadOnlyList<PageroFilePart>>(_store.Values.Where(p => names.Contains(p.Status)).ToList());
        }

        public Task<IReadOnlyList<PageroFilePart>> GetFileParts(string fileId)
        {
            return Task.FromResult<IReadOnlyList<PageroFilePart>>(_store.Values.Where(p => p.File.Id == fileId).ToList());
        }

        public Task CancelMultiple(string[] filePartIds)
        {
            foreach (var id in filePartIds)
            {
                if (_store.TryGetValue(id, out var part) && part.PossibleActions.Contains(PageroActionType.Cancel.ToString()))
                {
                    part.Status = PageroStatus.Cancelled.ToString();
                    part.PossibleActions = new List<string>();
                }
            }
            return Task.CompletedTask;
        }

        public void Dispose()
        {
        }
    }
}
