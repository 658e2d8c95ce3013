// Stand-in for the Exchange Web Services client of the calendar sync (Independentsoft.Exchange; no registry serves
// it): the service that sends the EWS SOAP operations the calendar provider calls (FindFolder, FindItem, GetItem,
// CreateItem, UpdateItem, DeleteItem) to the configured server with the given credentials and reads their answers.
// An HTTP error (401, 404, ...) surfaces as the WebException of the request; an answer of class Error, or a SOAP
// fault, as a ServiceRequestException.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace Independentsoft.Exchange
{
    public class Service
    {
        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly XNamespace T = "http://schemas.microsoft.com/exchange/services/2006/types";
        private static readonly XNamespace M = "http://schemas.microsoft.com/exchange/services/2006/messages";

        public ICredentials Credentials { get; set; }

        /// <summary>The address of the server's Exchange.asmx.</summary>
        public string Url { get; set; }

        public RequestServerVersion RequestServerVersion { get; set; } = RequestServerVersion.Exchange2010SP2;

        /// <summary>Request time-out in milliseconds.</summary>
        public int Timeout { get; set; } = 100000;

        public Response FindFolder(StandardFolderId parentFolderId)
        {
            var answer = Send(new XElement(M + "FindFolder", new XAttribute("Traversal", "Shallow"),
                new XElement(M + "FolderShape", new XElement(T + "BaseShape", "IdOnly")),
                new XElement(M + "ParentFolderIds", FolderIdElement(parentFolderId))));
            return Check(answer.Single());
        }

        public FindItemResponse FindItem(StandardFolderId folderId, PropertyPath[] propertyPaths, CalendarView view)
        {
            var request = FindItemRequest(propertyPaths, new XElement(M + "CalendarView",
                new XAttribute("MaxEntriesReturned", view.MaxEntriesReturned),
                new XAttribute("StartDate", ToEws(view.StartTime)),
                new XAttribute("EndDate", ToEws(view.EndTime))), folderId);
            return ReadFindItem(Send(request).Single());
        }

        public FindItemResponse FindItem(StandardFolderId folderId, PropertyPath[] propertyPaths, IndexedPageView view)
        {
            var request = FindItemRequest(propertyPaths, new XElement(M + "IndexedPageItemView",
                new XAttribute("MaxEntriesReturned", view.MaxEntriesReturned),
                new XAttribute("Offset", view.Offset),
                new XAttribute("BasePoint", view.BasePoint.ToString())), folderId);
            return ReadFindItem(Send(request).Single());
        }

        public Item GetItem(string itemId) => GetItem(new ItemId(itemId));

        public Item GetItem(ItemId itemId)
        {
            var responses = GetItems(new ItemIdCollection { itemId }, new ItemShape { Type = ShapeType.AllProperties, BodyType = BodyType.Text });
            var response = responses.Single();
            if (response.ResponseClass == ResponseClass.Error)
            {
                throw new ServiceRequestException(response.Message, null);
            }

            return response.Items.Single();
        }

        public ItemInfoResponseCollection GetItems(ItemIdCollection itemIds, ItemShape itemShape)
        {
            var answer = Send(new XElement(M + "GetItem",
                new XElement(M + "ItemShape",
                    new XElement(T + "BaseShape", itemShape.Type.ToString()),
                    new XElement(T + "BodyType", itemShape.BodyType.ToString())),
                new XElement(M + "ItemIds", itemIds.Select(ItemIdElement))));

            var result = new ItemInfoResponseCollection();
            foreach (var message in answer)
            {
                var response = new ItemInfoResponse();
                Read(message, response);
                foreach (var item in message.Elements(M + "Items").Elements())
                {
                    response.Items.Add(ReadItem(item));
                }

                result.Add(response);
            }

            return result;
        }

        public ItemId CreateItem(Item item, StandardFolderId saveFolderId)
        {
            var answer = Check(Send(new XElement(M + "CreateItem", new XAttribute("SendMeetingInvitations", "SendToNone"),
                new XElement(M + "SavedItemFolderId", FolderIdElement(saveFolderId)),
                new XElement(M + "Items", ItemElement(item)))).Single());
            return answer.Items.Single().ItemId;
        }

        public ItemId UpdateItem(ItemId itemId, PropertyCollection properties)
        {
            var updates = properties.Select(p => new XElement(T + "SetItemField",
                new XElement(T + "FieldURI", new XAttribute("FieldURI", p.PropertyPath.FieldUri)),
                new XElement(T + "CalendarItem", ValueElement(p.PropertyPath.ElementName, p.Value))));
            var answer = Check(Send(new XElement(M + "UpdateItem",
                new XAttribute("ConflictResolution", "AlwaysOverwrite"),
                new XAttribute("SendMeetingInvitationsOrCancellations", "SendToNone"),
                new XElement(M + "ItemChanges", new XElement(T + "ItemChange", ItemIdElement(itemId), new XElement(T + "Updates", updates))))).Single());
            return answer.Items.Single().ItemId;
        }

        public Response DeleteItem(ItemId itemId) => DeleteItem(new ItemIdCollection { itemId }).Single();

        /// <summary>Moves the items to Deleted Items; one answer per item, errors included.</summary>
        public IList<Response> DeleteItem(ItemIdCollection itemIds)
        {
            return Send(new XElement(M + "DeleteItem",
                    new XAttribute("DeleteType", "MoveToDeletedItems"),
                    new XAttribute("SendMeetingCancellations", "SendToNone"),
                    new XElement(M + "ItemIds", itemIds.Select(ItemIdElement))))
                .Select(message =>
                {
                    var response = new Response();
                    Read(message, response);
                    return response;
                })
                .ToList();
        }

        private XElement FindItemRequest(PropertyPath[] propertyPaths, XElement view, StandardFolderId folderId)
        {
            var paths = (propertyPaths ?? new PropertyPath[0]).Where(p => p.FieldUri != null).Select(p => p.FieldUri).ToList();
            // The plain-text body (cut at 255 characters) is a FindItem property from Exchange 2013 on.
            if (RequestServerVersion >= RequestServerVersion.Exchange2013)
            {
                paths.Add("item:TextBody");
            }

            return new XElement(M + "FindItem", new XAttribute("Traversal", "Shallow"),
                new XElement(M + "ItemShape",
                    new XElement(T + "BaseShape", "AllProperties"),
                    paths.Count == 0 ? null : new XElement(T + "AdditionalProperties", paths.Distinct().Select(p => new XElement(T + "FieldURI", new XAttribute("FieldURI", p))))),
                view,
                new XElement(M + "ParentFolderIds", FolderIdElement(folderId)));
        }

        private FindItemResponse ReadFindItem(XElement message)
        {
            var response = new FindItemResponse();
            Read(message, response);
            if (response.ResponseClass == ResponseClass.Error)
            {
                throw new ServiceRequestException(response.Message, message.ToString());
            }

            var root = message.Element(M + "RootFolder");
            if (root != null)
            {
                response.TotalItemsInView = (int?)root.Attribute("TotalItemsInView") ?? 0;
                response.IndexedPagingOffset = (int?)root.Attribute("IndexedPagingOffset") ?? 0;
                foreach (var item in root.Elements(T + "Items").Elements())
                {
                    response.Items.Add(ReadItem(item));
                }
            }

            return response;
        }

        /// <summary>The answer of class Error thrown, else the answer with the items it carries.</summary>
        private ItemInfoResponse Check(XElement message)
        {
            var response = new ItemInfoResponse();
            Read(message, response);
            if (response.ResponseClass == ResponseClass.Error)
            {
                throw new ServiceRequestException(response.Message, message.ToString());
            }

            foreach (var item in message.Elements(M + "Items").Elements())
            {
                response.Items.Add(ReadItem(item));
            }

            return response;
        }

        private static void Read(XElement message, Response response)
        {
            response.ResponseClass = (ResponseClass)Enum.Parse(typeof(ResponseClass), (string)message.Attribute("ResponseClass") ?? "Success");
            response.ResponseCode = (string)message.Element(M + "ResponseCode");
            response.Message = (string)message.Element(M + "MessageText") ?? response.ResponseCode;
        }

        /// <summary>Posts one operation in a SOAP envelope; returns the response messages of its answer.</summary>
        private IEnumerable<XElement> Send(XElement operation)
        {
            var envelope = new XDocument(new XElement(Soap + "Envelope",
                new XAttribute(XNamespace.Xmlns + "soap", Soap),
                new XAttribute(XNamespace.Xmlns + "t", T),
                new XAttribute(XNamespace.Xmlns + "m", M),
                new XElement(Soap + "Header", new XElement(T + "RequestServerVersion", new XAttribute("Version", VersionName(RequestServerVersion)))),
                new XElement(Soap + "Body", operation)));

            var request = (HttpWebRequest)WebRequest.Create(Url);
            request.Method = "POST";
            request.ContentType = "text/xml; charset=utf-8";
            request.Accept = "text/xml";
            request.Credentials = Credentials;
            request.Timeout = Timeout;
            var body = Encoding.UTF8.GetBytes(envelope.ToString(SaveOptions.DisableFormatting));
            using (var stream = request.GetRequestStream())
            {
                stream.Write(body, 0, body.Length);
            }

            XDocument answer;
            try
            {
                using (var response = (HttpWebResponse)request.GetResponse())
                using (var stream = response.GetResponseStream())
                {
                    answer = XDocument.Load(stream);
                }
            }
            catch (WebException e) when (e.Response is HttpWebResponse error && error.StatusCode == HttpStatusCode.InternalServerError)
            {
                // A SOAP fault comes with status 500.
                string text;
                using (var reader = new StreamReader(error.GetResponseStream()))
                {
                    text = reader.ReadToEnd();
                }

                var fault = text.Length > 0 && text.TrimStart().StartsWith("<") ? XDocument.Parse(text).Descendants("faultstring").FirstOrDefault() : null;
                throw new ServiceRequestException(fault?.Value ?? e.Message, text);
            }

            var messages = answer.Descendants(M + "ResponseMessages").Elements().ToList();
            if (messages.Count == 0)
            {
                throw new ServiceRequestException("The answer holds no response message", answer.ToString());
            }

            return messages;
        }

        private static string VersionName(RequestServerVersion version)
        {
            switch (version)
            {
                case RequestServerVersion.Exchange2007SP1: return "Exchange2007_SP1";
                case RequestServerVersion.Exchange2010SP1: return "Exchange2010_SP1";
                case RequestServerVersion.Exchange2010SP2: return "Exchange2010_SP2";
                case RequestServerVersion.Exchange2013SP1: return "Exchange2013_SP1";
                default: return version.ToString();
            }
        }

        private static XElement FolderIdElement(StandardFolderId folderId)
        {
            var id = folderId.Id.ToString();
            return new XElement(T + "DistinguishedFolderId",
                new XAttribute("Id", char.ToLowerInvariant(id[0]) + id.Substring(1)),
                folderId.Mailbox == null ? null : new XElement(T + "Mailbox", new XElement(T + "EmailAddress", folderId.Mailbox.EmailAddress)));
        }

        private static XElement ItemIdElement(ItemId itemId) =>
            new XElement(T + "ItemId", new XAttribute("Id", itemId.Id), itemId.ChangeKey == null ? null : new XAttribute("ChangeKey", itemId.ChangeKey));

        /// <summary>An item to create, its elements in the schema's order.</summary>
        private static XElement ItemElement(Item item)
        {
            var appointment = item as Appointment;
            return new XElement(T + (appointment != null ? "CalendarItem" : "Item"),
                ValueElement("Subject", item.Subject),
                new XElement(T + "Sensitivity", item.Sensitivity.ToString()),
                item.Body == null ? null : ValueElement("Body", item.Body),
                item.Categories == null || item.Categories.Count == 0 ? null : new XElement(T + "Categories", item.Categories.Select(c => new XElement(T + "String", c))),
                new XElement(T + "ReminderIsSet", item.ReminderIsSet ? "true" : "false"),
                item.ReminderIsSet ? new XElement(T + "ReminderMinutesBeforeStart", item.ReminderMinutesBeforeStart) : null,
                appointment == null ? null : new object[]
                {
                    ValueElement("Start", appointment.StartTime),
                    ValueElement("End", appointment.EndTime),
                    appointment.IsAllDayEvent ? new XElement(T + "IsAllDayEvent", "true") : null,
                    new XElement(T + "LegacyFreeBusyStatus", appointment.LegacyFreeBusyStatus.ToString()),
                    appointment.Location == null ? null : ValueElement("Location", appointment.Location)
                });
        }

        private static XElement ValueElement(string name, object value)
        {
            switch (value)
            {
                case null:
                    return new XElement(T + name);
                case Body body:
                    return new XElement(T + name, new XAttribute("BodyType", body.Type == BodyType.Html ? "HTML" : "Text"), body.Text);
                case DateTime time:
                    return new XElement(T + name, ToEws(time));
                case bool flag:
                    return new XElement(T + name, flag ? "true" : "false");
                default:
                    return new XElement(T + name, value.ToString());
            }
        }

        /// <summary>A time as EWS takes it (UTC); a time of unspecified kind counts as local.</summary>
        private static string ToEws(DateTime time) =>
            (time.Kind == DateTimeKind.Utc ? time : DateTime.SpecifyKind(time, DateTimeKind.Local).ToUniversalTime()).ToString("yyyy'-'MM'-'dd'T'HH':'mm':'ss'Z'", CultureInfo.InvariantCulture);

        private static DateTime FromEws(XElement element) =>
            element == null ? default(DateTime) : DateTime.Parse(element.Value, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal).ToLocalTime();

        /// <summary>
        /// This stub reads only the fields below into an item or appointment; the library's own
        /// reader maps many more of the properties that EWS returns, such as an appointment's
        /// organizer and attendees.
        /// </summary>
        private static Item ReadItem(XElement element)
        {
            Item item;
            if (element.Name == T + "CalendarItem")
            {
                item = new Appointment
                {
                    StartTime = FromEws(element.Element(T + "Start")),
                    EndTime = FromEws(element.Element(T + "End")),
                    IsAllDayEvent = (bool?)element.Element(T + "IsAllDayEvent") ?? false,
                    Location = (string)element.Element(T + "Location"),
                    LegacyFreeBusyStatus = ParseEnum(element.Element(T + "LegacyFreeBusyStatus"), LegacyFreeBusy.Busy)
                };
            }
            else
            {
                item = new Item();
            }

            var id = element.Element(T + "ItemId");
            if (id != null)
            {
                item.ItemId = new ItemId((string)id.Attribute("Id"), (string)id.Attribute("ChangeKey"));
            }

            item.Subject = (string)element.Element(T + "Subject");
            var body = element.Element(T + "Body");
            if (body != null)
            {
                item.Body = new Body(body.Value, string.Equals((string)body.Attribute("BodyType"), "HTML", StringComparison.OrdinalIgnoreCase) ? BodyType.Html : BodyType.Text);
            }

            item.BodyPlainText = (string)element.Element(T + "TextBody") ?? (item.Body?.Type == BodyType.Text ? item.Body.Text : null);
            item.Categories = element.Elements(T + "Categories").Elements(T + "String").Select(x => x.Value).ToList();
            item.Sensitivity = ParseEnum(element.Element(T + "Sensitivity"), Sensitivity.Normal);
            item.ReminderIsSet = (bool?)element.Element(T + "ReminderIsSet") ?? false;
            item.ReminderMinutesBeforeStart = (int?)element.Element(T + "ReminderMinutesBeforeStart") ?? 0;
            item.LastModifiedTime = FromEws(element.Element(T + "LastModifiedTime"));
            return item;
        }

        private static TEnum ParseEnum<TEnum>(XElement element, TEnum otherwise) where TEnum : struct =>
            element != null && Enum.TryParse(element.Value, out TEnum value) ? value : otherwise;
    }
}
