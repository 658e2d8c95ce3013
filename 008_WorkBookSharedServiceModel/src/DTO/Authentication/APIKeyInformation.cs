/*
 * Holds the status, note, creator, and the expiry, creation and last-login dates of an API key.
 * None of its fields is a key or id of the key itself.
 */
using System;
using WorkBook.Shared.Constants;

namespace WorkBook.Shared.ServiceModel.DTO.Authentication
{
    [DatabaseTable(isExisting: false)]
    public class APIKeyInformation
    {
        public DateTime? ExpireDate { get; set; }

        public DateTime? CreateDate { get; set; }

        public APIKeyStatus Status { get; set; }

        public string Note { get; set; }

        public int CreatedBy { get; set; }

        public DateTime? LastLogin { get; set; }
    }
}
