/*
 * Maps a resource's mobile device registration, holding a Firebase token, an iOS token, device
 * info and a creation date, with a generated id.
 */
using System;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Mobile
{
    public class ResourceMobileToken
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        public int ResourceId { get; set; }

        public string FirebaseToken { get; set; }

        public string iOSToken { get; set; }

        public DateTime CreateDate { get; set; }

        public string DeviceInfo { get; set; }
    }
}
