// Written for the calendar sync: the token store the Gmail provider seeds with the access token it has just refreshed
// (a StoredResponse) and hands to the Google authorization broker, which loads the token from it under the
// resource's key and stores the token back when it refreshes it. Kept in memory for the one run. No file declared it.
using System.Collections.Generic;
using System.Threading.Tasks;
using Google.Apis.Json;
using Google.Apis.Util.Store;

namespace WorkBook.Agent.Logic.DefaultAgents.CalendarSync.Provider
{
    public class SavedDataStore : IDataStore
    {
        private readonly StoredResponse storedResponse;

        private readonly Dictionary<string, string> stored = new Dictionary<string, string>();

        public SavedDataStore(StoredResponse storedResponse)
        {
            this.storedResponse = storedResponse;
        }

        public Task StoreAsync<T>(string key, T value)
        {
            this.stored[key] = NewtonsoftJsonSerializer.Instance.Serialize(value);
            return Task.CompletedTask;
        }

        public Task DeleteAsync<T>(string key)
        {
            this.stored.Remove(key);
            return Task.CompletedTask;
        }

        /// <summary>A token stored in this run under the key, else the seeded one (for any key).</summary>
        public Task<T> GetAsync<T>(string key)
        {
            if (this.stored.TryGetValue(key, out var json))
            {
                return Task.FromResult(NewtonsoftJsonSerializer.Instance.Deserialize<T>(json));
            }

            return Task.FromResult(this.storedResponse == null
                ? default(T)
                : NewtonsoftJsonSerializer.Instance.Deserialize<T>(Newtonsoft.Json.JsonConvert.SerializeObject(this.storedResponse)));
        }

        public Task ClearAsync()
        {
            this.stored.Clear();
            return Task.CompletedTask;
        }
    }
}
