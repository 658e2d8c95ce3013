/*
 * Registers and removes push-notification device tokens for the signed-in user, and sends messages
 * to other users' devices through an Azure Notification Hub. Put and Delete each accept exactly
 * one token, either Firebase or iOS, and match rows in the ResourceMobileToken table by it. If
 * another user already holds the token, Put deletes that row and inserts a new one for the caller.
 * Post reads the hub settings, loads the receivers' stored tokens, builds one FCM payload and one
 * APNs payload, and sends to each token separately. A failed send is logged and does not stop the
 * loop.
 */
using ARSoft.Tools.Net;
using Microsoft.Azure.NotificationHubs;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.Mobile;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Requests.Mobile;
using WorkBook.Shared.ServiceModel.Responses;

namespace WorkBook.Core.Module.Services;

[Authenticate]
public partial class MobileService : WorkBookService
{
    private readonly ILogger<MobileService> _logger;

    public MobileService()
    {
        _logger = this.GetLogger<MobileService>();
    }

    /// <summary>
    /// Returns true whether a row is inserted or the caller already owns the token; invalid input
    /// throws. Example: if user 5 holds the token and user 7 calls Put, user 5's row is deleted and
    /// a new row is inserted for user 7.
    /// </summary>
    public async Task<bool> Put(InsertMobileTokenRequest request)
    {
        if (string.IsNullOrEmpty(request.FirebaseToken) && string.IsNullOrEmpty(request.iOSToken))
        {
            throw new Exception("Please provide a token");
        }
        else if (!string.IsNullOrEmpty(request.FirebaseToken) && !string.IsNullOrEmpty(request.iOSToken))
        {
            throw new Exception("Please only provide one token");
        }

        // The lookup filters by token only, not by user, so it also finds a token registered under
        // a different user.
        var query = Db.From<ResourceMobileToken>();

        if (!string.IsNullOrEmpty(request.FirebaseToken))
        {
            query.Where(x => x.FirebaseToken == request.FirebaseToken); 
        }

        if (!string.IsNullOrEmpty(request.iOSToken))
        {
            query.Where(x => x.iOSToken == request.iOSToken);
        }


        var result = await Db.SelectAsync(query);

        // The lookup runs before this point; only the delete and insert run inside the callback
        // passed to CreateTransactionAsync.
        return await CreateTransactionAsync(async () =>
        {
            if (result.Any())
            {
                // Only the first matching row is checked. When the caller already owns it, nothing
                // is written, so DeviceInfo is not refreshed either.
                if (result.First().ResourceId != UserSession.UserId)
                {
                    await Db.DeleteAsync(result.First());
                }
                else { 
                    return true; 
                }
            }
            await Db.InsertAsync(new ResourceMobileToken()
            {
                ResourceId = UserSession.UserId,
                FirebaseToken = request.FirebaseToken,
                iOSToken = request.iOSToken,
                DeviceInfo = request.DeviceInfo,
                CreateDate = DateTime.UtcNow
            });
            return true;
        });
    }

    /// <summary>
    /// Unlike Put, the query is limited to the caller's own rows, so only the caller's tokens can
    /// be removed. It returns true even when no row matched.
    /// </summary>
    public async Task<bool> Delete(DeleteMobileTokenRequest request)
    {
        if (string.IsNullOrEmpty(request.FirebaseToken) && string.IsNullOrEmpty(request.iOSToken))
        {
            throw new Exception("Please provide a token");
        }
        else if (!string.IsNullOrEmpty(request.FirebaseToken) && !string.IsNullOrEmpty(request.iOSToken))
        {
            throw new Exception("Please only provide one token");
        }

        var query = Db.From<ResourceMobileToken>().Where(x => x.ResourceId == UserSession.UserId);

        if (!string.IsNullOrEmpty(request.FirebaseToken))
        {
            query.Where(x => x.FirebaseToken == request.FirebaseToken);
        }

        if (!string.IsNullOrEmpty(request.iOSToken))
        {
            query.Where(x => x.iOSToken == request.iOSToken);
        }

        await Db.DeleteAsync(query);

        return true;
    }

    /// <summary>
    /// Returns without sending anything when either hub setting is missing or empty.
    /// </summary>
    public async Task Post(SendMobileNotificationsRequest request)
    {


        if (!TryGetNotificationHubSettings(out var notificationHub,
            out var notificationHubConnectionString))
        {
            return;
        }

        
        var resources = await Db.SelectAsync<Resource>();
        // The sender's display name comes from the Resource row whose Id equals the caller's user
        // id.
        var fromUser = resources.Where(x => x.Id == UserSession.UserId).Select(x => x.Name).FirstOrDefault();

        // Keeps the tokens of the requested receivers that have a non-empty Firebase or iOS token.
        // The filtering runs on the list already loaded from the table.
        var res = (await Db.SelectAsync<ResourceMobileToken>()).Where(x => Sql.In(x.ResourceId, request.ReceiverResourceIds) && ((x.FirebaseToken != null && !x.FirebaseToken.Equals("")) || (x.iOSToken != null && !x.iOSToken.Equals(""))));
        if (res.Any())
        {
            // The hub client is created only when at least one token remains to send to.
            var hub = NotificationHubClient.CreateClientFromConnectionString(notificationHubConnectionString, notificationHub);

            var firebaseTokens = res.Where(x => x.FirebaseToken != null && !x.FirebaseToken.Equals(""));
            var iOSTokens = res.Where(x => x.iOSToken != null && !x.iOSToken.Equals(""));
            
            if (firebaseTokens.Any())
            {
                // One data-only payload is serialized once and reused for every Firebase token.
                var FcmJson = JsonConvert.SerializeObject(new FcmObejct
                {
                    data = new FcmMessage
                    {
                        fromUser = fromUser.ToString(),
                        message = request.Message,
                        conversationId = request.ConversationId,
                        referenceId = request.ReferenceId,
                        referenceType = request.ReferenceType
                    }
                });
                var fcmMsg = new FcmNotification(FcmJson);

                foreach (var fcm in firebaseTokens)
                {
                    try
                    {
                        // Each send is awaited in turn. An exception for one device is logged and
                        // the loop moves on to the next token.
                        await hub.SendDirectNotificationAsync(fcmMsg, fcm.FirebaseToken);
                    }
                    catch (Exception e)
                    {
                        LogSendNotificationFailed(e, fcm.ResourceId, fcm.DeviceInfo);
                    }
                }
            }
            if (iOSTokens.Any())
            {
                // The APNs payload puts the sender's name in the alert subtitle and the message in
                // the body, and adds a sound. The conversation and reference fields sit beside aps
                // at the top level.
                var AspNJson = JsonConvert.SerializeObject(new ASPNObject
                {
                    aps = new Aps()
                    {
                        alert = new Alert()
                        {
                            subtitle = fromUser.ToString(),
                            body = request.Message
                        },
                        sound = "bingbong.aiff"
                    },
                    conversationId = request.ConversationId,
                    referenceId = request.ReferenceId,
                    referenceType = request.ReferenceType
                });
                var appleMsg = new AppleNotification(AspNJson);
                
                foreach (var apl in iOSTokens)
                {
                    try
                    {
                        await hub.SendDirectNotificationAsync(appleMsg, apl.iOSToken);
                    }
                    catch (Exception e)
                    {
                        LogSendNotificationFailed(e, apl.ResourceId, apl.DeviceInfo);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Succeeds only when both settings exist and are non-empty. Otherwise both out values are set
    /// back to null.
    /// </summary>
    private bool TryGetNotificationHubSettings(out string notificationHub, out string notificationHubConnectionString)
    {
        if (_applicationSettings.TryGet("NotificationHub", out notificationHub) && !string.IsNullOrEmpty(notificationHub) &&
            _applicationSettings.TryGet("NotificationHubConnectionString", out notificationHubConnectionString) &&
            !string.IsNullOrEmpty(notificationHubConnectionString))
        {
            return true;
        }

        notificationHub = null;
        notificationHubConnectionString = null;
        return false;
    }

    /// <summary>
    /// A Warning-level log entry that records the exception along with the receiver's user id and
    /// device info.
    /// </summary>
    [LoggerMessage(Level = LogLevel.Warning, Message = "WB UserId: {userId}, Device: {deviceInfo}")]
    private partial void LogSendNotificationFailed(Exception e, int userId, string deviceInfo);
}
