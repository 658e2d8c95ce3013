// Stand-in for Microsoft.Azure.NotificationHubs' NotificationHubClient (no registry here serves that library).
// Sends a notification straight to one device handle through the hub's REST interface
// (POST {endpoint}/{hub}/messages/?direct), signed with a shared access signature made from the connection string.
using System;
using System.Globalization;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using Microsoft.Azure.NotificationHubs.Messaging;

namespace Microsoft.Azure.NotificationHubs
{
    public class NotificationHubClient
    {
        private const string ApiVersion = "2015-04";
        private static readonly HttpClient Http = new HttpClient();

        private readonly Uri _endpoint;
        private readonly string _hubPath;
        private readonly string _keyName;
        private readonly string _key;

        private NotificationHubClient(Uri endpoint, string hubPath, string keyName, string key)
        {
            _endpoint = endpoint;
            _hubPath = hubPath;
            _keyName = keyName;
            _key = key;
        }

        /// <summary>Reads Endpoint, SharedAccessKeyName and SharedAccessKey from the connection string.</summary>
        public static NotificationHubClient CreateClientFromConnectionString(string connectionString, string notificationHubPath)
        {
            if (string.IsNullOrEmpty(connectionString)) throw new ArgumentNullException(nameof(connectionString));
            if (string.IsNullOrEmpty(notificationHubPath)) throw new ArgumentNullException(nameof(notificationHubPath));

            string endpoint = null, keyName = null, key = null;
            foreach (var part in connectionString.Split(';', StringSplitOptions.RemoveEmptyEntries))
            {
                var eq = part.IndexOf('=');
                if (eq <= 0) continue;
                var name = part.Substring(0, eq).Trim();
                var value = part.Substring(eq + 1).Trim();
                if (name.Equals("Endpoint", StringComparison.OrdinalIgnoreCase)) endpoint = value;
                else if (name.Equals("SharedAccessKeyName", StringComparison.OrdinalIgnoreCase)) keyName = value;
                else if (name.Equals("SharedAccessKey", StringComparison.OrdinalIgnoreCase)) key = value;
            }
            if (endpoint == null || keyName == null || key == null)
                throw new ArgumentException("The connection string needs Endpoint, SharedAccessKeyName and SharedAccessKey.", nameof(connectionString));

            var builder = new UriBuilder(endpoint) { Scheme = Uri.UriSchemeHttps, Port = -1 };
            return new NotificationHubClient(builder.Uri, notificationHubPath, keyName, key);
        }

        public async Task<NotificationOutcome> SendDirectNotificationAsync(Notification notification, string deviceHandle)
        {
            if (notification == null) throw new ArgumentNullException(nameof(notification));
            if (string.IsNullOrEmpty(deviceHandle)) throw new ArgumentNullException(nameof(deviceHandle));

            var resource = new Uri(_endpoint, _hubPath + "/messages/");
            var uri = new Uri(resource + "?direct&api-version=" + ApiVersion);
            using var message = new HttpRequestMessage(HttpMethod.Post, uri);
            message.Headers.TryAddWithoutValidation("Authorization", CreateSasToken(resource.ToString(), TimeSpan.FromMinutes(10)));
            message.Headers.TryAddWithoutValidation("ServiceBusNotification-Format", notification.Format);
            message.Headers.TryAddWithoutValidation("ServiceBusNotification-DeviceHandle", deviceHandle);
            message.Content = new StringContent(notification.Body ?? string.Empty, Encoding.UTF8);
            message.Content.Headers.Remove("Content-Type");
            message.Content.Headers.TryAddWithoutValidation("Content-Type", notification.ContentType);

            using var response = await Http.SendAsync(message).ConfigureAwait(false);
            if (!response.IsSuccessStatusCode)
            {
                var text = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                // Every failing status gives a plain MessagingException carrying the code, reason
                // and response body. The library itself raises more specific exceptions derived
                // from MessagingException for some answers, such as a hub that does not exist.
                throw new MessagingException($"The notification hub answered {(int)response.StatusCode} {response.ReasonPhrase}: {text}");
            }

            var outcome = new NotificationOutcome();
            if (response.Headers.TryGetValues("TrackingId", out var tracking)) outcome.TrackingId = string.Join(",", tracking);
            if (response.Headers.Location != null) outcome.NotificationId = response.Headers.Location.Segments[^1];
            return outcome;
        }

        private string CreateSasToken(string resourceUri, TimeSpan validFor)
        {
            var encodedUri = Uri.EscapeDataString(resourceUri.ToLowerInvariant());
            var expiry = DateTimeOffset.UtcNow.Add(validFor).ToUnixTimeSeconds().ToString(CultureInfo.InvariantCulture);
            using var hmac = new HMACSHA256(Encoding.UTF8.GetBytes(_key));
            var signature = Convert.ToBase64String(hmac.ComputeHash(Encoding.UTF8.GetBytes(encodedUri + "\n" + expiry)));
            return $"SharedAccessSignature sr={encodedUri}&sig={Uri.EscapeDataString(signature)}&se={expiry}&skn={_keyName}";
        }
    }
}
