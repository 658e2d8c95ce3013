// Stand-in for the Exchange Web Services client of the calendar sync (Independentsoft.Exchange; no registry serves
// it): the items, ids, folders, views, property paths and enumerations the calendar provider uses, as EWS names them.
using System;
using System.Collections.Generic;

namespace Independentsoft.Exchange
{
    /// <summary>The id of an item in a mailbox (EWS ItemId: Id and ChangeKey).</summary>
    public class ItemId
    {
        public ItemId(string id, string changeKey = null)
        {
            Id = id;
            ChangeKey = changeKey;
        }

        public string Id { get; }

        public string ChangeKey { get; }
    }

    public class ItemIdCollection : List<ItemId>
    {
    }

    /// <summary>An item as the server returned it, or one to create.</summary>
    public class Item
    {
        public ItemId ItemId { get; set; }

        public string Subject { get; set; }

        public Body Body { get; set; }

        /// <summary>The body as plain text (EWS TextBody, which a FindItem answer cuts at 255 characters).</summary>
        public string BodyPlainText { get; set; }

        public IList<string> Categories { get; set; } = new List<string>();

        public Sensitivity Sensitivity { get; set; }

        public bool ReminderIsSet { get; set; }

        public int ReminderMinutesBeforeStart { get; set; }

        public DateTime LastModifiedTime { get; set; }
    }

    /// <summary>A calendar item.</summary>
    public class Appointment : Item
    {
        public DateTime StartTime { get; set; }

        public DateTime EndTime { get; set; }

        public bool IsAllDayEvent { get; set; }

        public string Location { get; set; }

        public LegacyFreeBusy LegacyFreeBusyStatus { get; set; }

        /// <summary>The free/busy status (the same EWS element as LegacyFreeBusyStatus).</summary>
        public BusyStatus BusyStatus => (BusyStatus)(int)LegacyFreeBusyStatus;

        public bool IsPrivate => Sensitivity == Sensitivity.Private;
    }

    public class Body
    {
        public Body(string text, BodyType type = BodyType.Text)
        {
            Text = text;
            Type = type;
        }

        public string Text { get; }

        public BodyType Type { get; }
    }

    /// <summary>An extended MAPI property of an item.</summary>
    public class ExtendedProperty
    {
        public PropertyPath PropertyPath { get; set; }

        public string Value { get; set; }
    }

    /// <summary>A property of an item as EWS addresses it (FieldURI), or a MAPI property tag.</summary>
    public class PropertyPath
    {
        public PropertyPath(string fieldUri, string elementName)
        {
            FieldUri = fieldUri;
            ElementName = elementName;
        }

        public string FieldUri { get; }

        /// <summary>The element that holds the property inside an item.</summary>
        public string ElementName { get; }
    }

    public class PropertyTag : PropertyPath
    {
        public PropertyTag(int tag, string propertyType)
            : base(null, null)
        {
            Tag = tag;
            PropertyType = propertyType;
        }

        public int Tag { get; }

        public string PropertyType { get; }
    }

    public static class MapiPropertyTag
    {
        public static readonly PropertyTag PR_STORE_ENTRYID = new PropertyTag(0x0FFB, "Binary");
    }

    public static class ItemPropertyPath
    {
        public static readonly PropertyPath Subject = new PropertyPath("item:Subject", "Subject");

        public static readonly PropertyPath Body = new PropertyPath("item:Body", "Body");

        public static readonly PropertyPath Categories = new PropertyPath("item:Categories", "Categories");

        public static readonly PropertyPath Sensitivity = new PropertyPath("item:Sensitivity", "Sensitivity");

        public static readonly PropertyPath LastModifiedTime = new PropertyPath("item:LastModifiedTime", "LastModifiedTime");
    }

    public static class AppointmentPropertyPath
    {
        public static readonly PropertyPath StartTime = new PropertyPath("calendar:Start", "Start");

        public static readonly PropertyPath EndTime = new PropertyPath("calendar:End", "End");

        public static readonly PropertyPath IsAllDayEvent = new PropertyPath("calendar:IsAllDayEvent", "IsAllDayEvent");

        public static readonly PropertyPath LegacyFreeBusyStatus = new PropertyPath("calendar:LegacyFreeBusyStatus", "LegacyFreeBusyStatus");

        public static readonly PropertyPath Location = new PropertyPath("calendar:Location", "Location");

        /// <summary>The properties of a calendar item that a FindItem answer may carry.</summary>
        public static readonly PropertyPath[] AllPropertyPaths =
        {
            ItemPropertyPath.Subject, ItemPropertyPath.Categories, ItemPropertyPath.Sensitivity, ItemPropertyPath.LastModifiedTime,
            StartTime, EndTime, IsAllDayEvent, LegacyFreeBusyStatus, Location
        };
    }

    /// <summary>A new value of one property (UpdateItem).</summary>
    public class Property
    {
        public Property(PropertyPath propertyPath, object value)
        {
            PropertyPath = propertyPath;
            Value = value;
        }

        public PropertyPath PropertyPath { get; }

        public object Value { get; }
    }

    public class PropertyCollection : List<Property>
    {
    }

    /// <summary>A mailbox (its SMTP address).</summary>
    public class Mailbox
    {
        public Mailbox(string emailAddress)
        {
            EmailAddress = emailAddress;
        }

        public string EmailAddress { get; }
    }

    /// <summary>A well-known folder of the signed-in user's mailbox, or of another mailbox.</summary>
    public class StandardFolderId
    {
        public StandardFolderId(StandardFolder folder, Mailbox mailbox = null)
        {
            Id = folder;
            Mailbox = mailbox;
        }

        public StandardFolder Id { get; }

        public Mailbox Mailbox { get; }
    }

    /// <summary>The calendar items whose time falls in a range (EWS CalendarView, occurrences expanded).</summary>
    public class CalendarView
    {
        public CalendarView(DateTime startTime, DateTime endTime, int maxEntriesReturned)
        {
            StartTime = startTime;
            EndTime = endTime;
            MaxEntriesReturned = maxEntriesReturned;
        }

        public DateTime StartTime { get; }

        public DateTime EndTime { get; }

        public int MaxEntriesReturned { get; }
    }

    /// <summary>One page of a folder's items (EWS IndexedPageItemView).</summary>
    public class IndexedPageView
    {
        public IndexedPageView(int offset, IndexBasePoint basePoint, int maxEntriesReturned)
        {
            Offset = offset;
            BasePoint = basePoint;
            MaxEntriesReturned = maxEntriesReturned;
        }

        public int Offset { get; }

        public IndexBasePoint BasePoint { get; }

        public int MaxEntriesReturned { get; }
    }

    public class ItemShape
    {
        public ShapeType Type { get; set; } = ShapeType.Default;

        public BodyType BodyType { get; set; } = BodyType.Best;
    }

    /// <summary>The answer to one operation on one item.</summary>
    public class Response
    {
        public ResponseClass ResponseClass { get; set; }

        public string ResponseCode { get; set; }

        public string Message { get; set; }
    }

    public class FindItemResponse : Response
    {
        public IList<Item> Items { get; } = new List<Item>();

        public int TotalItemsInView { get; set; }

        public int IndexedPagingOffset { get; set; }
    }

    public class ItemInfoResponse : Response
    {
        public IList<Item> Items { get; } = new List<Item>();
    }

    public class ItemInfoResponseCollection : List<ItemInfoResponse>
    {
    }

    /// <summary>The server answered a request with an error.</summary>
    public class ServiceRequestException : Exception
    {
        public ServiceRequestException(string message, string xmlMessage)
            : base(message)
        {
            XmlMessage = xmlMessage;
        }

        /// <summary>The answer as the server sent it.</summary>
        public string XmlMessage { get; }
    }

    public enum StandardFolder
    {
        Calendar,
        Inbox,
        Contacts,
        Tasks,
        DeletedItems
    }

    public enum IndexBasePoint
    {
        Beginning,
        End
    }

    public enum ShapeType
    {
        IdOnly,
        Default,
        AllProperties
    }

    public enum BodyType
    {
        Best,
        Html,
        Text
    }

    public enum Sensitivity
    {
        Normal,
        Personal,
        Private,
        Confidential
    }

    /// <summary>EWS LegacyFreeBusyType, in its schema order.</summary>
    public enum LegacyFreeBusy
    {
        Free,
        Tentative,
        Busy,
        OOF,
        WorkingElsewhere,
        NoData
    }

    /// <summary>The free/busy status in the order of LegacyFreeBusy.</summary>
    public enum BusyStatus
    {
        Free,
        Tentative,
        Busy,
        OutOfOffice,
        WorkingElsewhere,
        NoData
    }

    public enum ResponseClass
    {
        Success,
        Warning,
        Error
    }

    /// <summary>The schema version a request asks for (the RequestServerVersion header).</summary>
    public enum RequestServerVersion
    {
        Exchange2007,
        Exchange2007SP1,
        Exchange2010,
        Exchange2010SP1,
        Exchange2010SP2,
        Exchange2013,
        Exchange2013SP1,
        Exchange2016
    }
}
