/*
 * Delivers one webhook event to one subscriber over HTTP, with a limited number of attempts. Relay
 * builds a client for the subscription. The client's request filter adds event headers, custom
 * headers and basic auth, and its serialize hook signs the body. Relay may then replace the
 * payload with an RSA-wrapped AES envelope, and posts until it gets a response, a 4xx error or
 * reaches the attempt limit. Each final outcome becomes a WebhookEventResult holding the
 * unencrypted event data. The Retries property is set at the start of each Relay call and read by
 * HasNoMoreRetries.
 */
using System.Net;
using ServiceStack;
using WorkBook.RestEngine.Webhooks.Interface;
using WorkBook.Shared.ServiceModel.DTO.Webhooks;

namespace WorkBook.RestEngine.Webhooks
{
    public class EventClient : IEventClient
    {
        /// <summary>
        /// Used when the subscription config leaves Retries null; with 3, a failing endpoint is
        /// tried three times in total, not four.
        /// </summary>
        private const int DefaultRetries = 3;
        /// <summary>
        /// In seconds; applied when the config's TimeoutSeconds is null.
        /// </summary>
        private const int DefaultTimeout = 5;

        /// <summary>
        /// Overwritten from the subscription at the start of each Relay call, so it holds the limit
        /// of the most recent call.
        /// </summary>
        public int Retries { get; set; }
        public IEventServiceClientFactory ServiceClientFactory { get; set; }

        /// <summary>
        /// Trace with Retries = 3 and a server answering 503: attempt 1 fails and
        /// HasNoMoreRetries(1) is false, so the loop repeats; attempt 2 does the same; attempt 3
        /// gives 3 &gt;= 3 and returns the 503 result. A 404 on attempt 1 returns at once. Any
        /// response that PostAsync returns without throwing ends the loop on that attempt.
        /// </summary>
        public async Task<WebhookEventResult> Relay(SubscriptionRelayConfig subscription, WebhookEvent webhookEvent)
        {
            IServiceClient serviceClient = CreateServiceClient(subscription, webhookEvent);
            var attempts = 0;
            // The object sent is this one, or the encrypted envelope below, but every result
            // records webhookEvent.Data, never the envelope.
            object data = webhookEvent.Data;
            Retries = subscription.Config.Retries ?? DefaultRetries;

            // Encryption runs once before the loop, so every retry resends the same envelope under
            // the same AES key.
            if (!string.IsNullOrEmpty(subscription.Config.PublicKey))
                data = EncryptData(webhookEvent.Data.ToSafeJson(), subscription.Config.PublicKey);

            do
            {
                attempts++;
                try
                {
                    var url = subscription.Config.Url;
                    // Disposing the response releases it; only its status code and description are
                    // kept in the result.
                    using (HttpWebResponse response = await serviceClient.PostAsync(url, data))
                        return CreateDeliveryResult(
                            subscription.SubscriptionId
                            , subscription.WebhookId
                            , webhookEvent.Id
                            , webhookEvent.Name
                            , response.StatusCode
                            , response.StatusDescription
                            , webhookEvent.Data
                        );
                }
                catch (WebServiceException rex)
                {
                    // A client error ends delivery on its first occurrence, whatever attempts
                    // remain; other HTTP errors are retried until the limit.
                    if (HasNoMoreRetries(attempts) || rex.IsAny400())
                        return CreateDeliveryResult(
                            subscription.SubscriptionId
                            , subscription.WebhookId
                            , webhookEvent.Id
                            , webhookEvent.Name
                            , (HttpStatusCode)rex.StatusCode
                            , rex.StatusDescription
                            , webhookEvent.Data
                        );
                }
                catch (Exception ex)
                {
                    // Failures other than WebServiceException carry no HTTP status, so the last
                    // one is reported as 503, with a message naming the URL, the exception text
                    // and the attempt count.
                    if (HasNoMoreRetries(attempts))
                    {
                        var error = "[EventClient] [{0}] - {1}, attempts [{2}] ".Fmt(
                            subscription.Config.Url,
                            ex.Message,
                            attempts
                        );
                        return CreateDeliveryResult(
                            subscription.SubscriptionId
                            , subscription.WebhookId
                            , webhookEvent.Id
                            , webhookEvent.Name
                            , HttpStatusCode.ServiceUnavailable
                            , error
                            , webhookEvent.Data
                        );
                    }
                }
            } while (attempts <= Retries);

            // Not reached in practice: a failed attempt at or past Retries returns a result
            // before the loop condition is checked.
            return null;
        }

        private bool HasNoMoreRetries(int attempts)
        {
            // Fires once attempts reaches Retries, or on the first attempt when Retries is zero or
            // below.
            return attempts >= Retries;
        }

        /// <summary>
        /// Each call stamps a new GUID and the current UTC time, so every returned result gets its
        /// own id; the event data is stored as JSON text.
        /// </summary>
        private static WebhookEventResult CreateDeliveryResult(string subscriptionId, string webhookId, string messageId
            , string eventName
            , HttpStatusCode statusCode
            , string statusDescription
            , object data)
        {
            return new WebhookEventResult
            {
                Id = Guid.NewGuid().ToString("D"),
                AttemptedDateUtc = DateTime.UtcNow,
                SubscriptionId = subscriptionId,
                WebhookId = webhookId,
                StatusDescription = statusDescription,
                StatusCode = statusCode,
                EventId = messageId,
                EventData = data.ToSafeJson()
            };
        }

        /// <summary>
        /// Hybrid encryption: a fresh AES key and IV per call encrypt the JSON payload, and the key
        /// and IV, serialized together as JSON, are encrypted with the subscriber's RSA public key.
        /// The receiver must RSA-decrypt Key with its private key before it can AES-decrypt
        /// Message.
        /// </summary>
        private object EncryptData(string data, string publicKey)
        {
            var subscriptionKeys = new RsaKeyPair
            {
                PublicKey = publicKey
            };

            AesUtils.CreateKeyAndIv(out var key, out var iv);

            var aesKey = new AESKey
            {
                Key = key,
                Iv = iv
            };

            var encryptedMessage = AesUtils.Encrypt(data, aesKey.Key, aesKey.Iv);
            var encryptedKey = RsaUtils.Encrypt(aesKey.ToSafeJson(), subscriptionKeys.PublicKey);

            return new MessageDTO()
            {
                Key = encryptedKey,
                Message = encryptedMessage
            };
        }

        /// <summary>
        /// Both hooks capture relayConfig and webhookEvent, so they run with the same values on
        /// every attempt of one Relay call.
        /// </summary>
        private IServiceClient CreateServiceClient(SubscriptionRelayConfig relayConfig, WebhookEvent webhookEvent)
        {
            try
            {
                IServiceClient serviceClient = ServiceClientFactory.Create(relayConfig.Config.Url);
                serviceClient.Timeout =
                    TimeSpan.FromSeconds(relayConfig.Config.TimeoutSeconds ?? DefaultTimeout);

                serviceClient.RequestFilter = request =>
                {
                    // JSON is the default; a non-empty ContentType in the config replaces it.
                    request.ContentType = "application/json";
                    if (!string.IsNullOrEmpty(relayConfig.Config.ContentType))
                    {
                        request.ContentType = relayConfig.Config.ContentType;
                    }

                    request.Headers.Add("X-Webhook-Event", webhookEvent.Name);
                    request.Headers.Add("X-Webhook-Event-Id", webhookEvent.Id);
                    // The creation time is sent as .NET ticks, not as a formatted date.
                    request.Headers.Add("X-Webhook-EventCreatedDateUTC", webhookEvent.CreatedDateUtc.Ticks.ToString());
                    request.Headers.Add("X-Webhook-MyNameIs", Environment.MachineName);

                    if (relayConfig.Config.CustomHeaders != null)
                    {
                        foreach (var customHeader in relayConfig.Config.CustomHeaders)
                        {
                            // Added after the fixed X-Webhook headers.
                            request.Headers.Add(customHeader.Key, customHeader.Value);
                        }
                    }

                    if (relayConfig.Config.AuthorizationBasicHeader != null)
                    {
                        var basicHeader = relayConfig.Config.AuthorizationBasicHeader;
                        request.AddBasicAuth(basicHeader.Username, basicHeader.Password);
                    }
                };

                // Runs after serialization, so the HMAC covers the serialized body actually sent,
                // which is the encrypted envelope when a public key is set. Without a secret, no
                // signature header is added.
                serviceClient.OnSerializeRequest = (httpRequest, body, request) =>
                {
                    if (!string.IsNullOrEmpty(relayConfig.Config.Secret))
                    {
                        var hashSignature = HmacUtils.CreateHmacSignature(body, relayConfig.Config.Secret);
                        httpRequest.Headers.Add("X-Hub-Signature", hashSignature);
                    }
                };

                return serviceClient;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Shape that is serialized to JSON and RSA-encrypted to form the envelope's Key.
        /// </summary>
        private class AESKey
        {
            public byte[] Key { get; set; }

            public byte[] Iv { get; set; }
        }

        /// <summary>
        /// Envelope posted instead of the event data when a public key is set: Key is the
        /// RSA-encrypted AES key and IV, Message the AES ciphertext.
        /// </summary>
        private class MessageDTO
        {
            public string Key { get; set; }

            public string Message { get; set; }
        }
    }
}
