using System;

namespace WorkBook.RestEngine.Communication
{
    /// <summary>
    /// A system-wide notification kept in the cache until it expires (a day after it is sent when
    /// no expiry date is given).
    /// </summary>
    public class SystemNotification
    {
        public string Id { get; set; }

        public string Message { get; set; }

        public DateTime? ExpiryDate { get; set; }
    }
}
