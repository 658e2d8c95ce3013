using System;

namespace WorkBook.Shared.ServiceModel.DTO.Authentication
{
    /// <summary>
    /// Represents a resource object.
    /// </summary>
    [DatabaseTable(isExisting: false)]
    public class CurrentSessionDto : CurrentSessionBaseDto
    {
        /// <summary>
        /// Create date for the user
        /// </summary>
        /// <remarks>
        /// This is shared with Resource.cs, but since CurrentUser.cs
        /// has a restriction of two-level hieracy on types, both types
        /// were shared on the same base class (CurrentSessionBaseDto)
        /// </remarks>
        public DateTime? CreateDate { get; set; }

        /// <summary>
        /// Update date for the user
        /// </summary>
        /// <remarks>
        /// This is shared with Resource.cs, but since CurrentUser.cs
        /// has a restriction of two-level hieracy on types, both types
        /// were shared on the same base class (CurrentSessionBaseDto)
        /// </remarks>
        public DateTime UpdateDate { get; set; }

        /// <summary>
        /// Address line 1 of given user
        /// </summary>
        /// <remarks>
        /// This is shared with Resource.cs, but since CurrentUser.cs
        /// has a restriction of two-level hieracy on types, both types
        /// were shared on the same base class (CurrentSessionBaseDto)
        /// </remarks>
        public string Address1 { get; set; }

        /// <summary>
        /// Address line 2 of given user
        /// </summary>
        /// <remarks>
        /// This is shared with Resource.cs, but since CurrentUser.cs
        /// has a restriction of two-level hieracy on types, both types
        /// were shared on the same base class (CurrentSessionBaseDto)
        /// </remarks>
        public string Address2 { get; set; }

        /// <summary>
        /// Zipcode of user
        /// </summary>
        /// <remarks>
        /// This is shared with Resource.cs, but since CurrentUser.cs
        /// has a restriction of two-level hieracy on types, both types
        /// were shared on the same base class (CurrentSessionBaseDto)
        /// </remarks>
        public string ZipCode { get; set; }

        /// <summary>
        /// City of user
        /// </summary>
        /// <remarks>
        /// This is shared with Resource.cs, but since CurrentUser.cs
        /// has a restriction of two-level hieracy on types, both types
        /// were shared on the same base class (CurrentSessionBaseDto)
        /// </remarks>
        public string City { get; set; }

        /// <summary>
        /// DEPR: This is merged to City
        /// </summary>
        /// <remarks>
        /// This is shared with Resource.cs, but since CurrentUser.cs
        /// has a restriction of two-level hieracy on types, both types
        /// were shared on the same base class (CurrentSessionBaseDto)
        /// </remarks>
        public string CountryCode { get; set; }

        /// <summary>
        /// Telephone 1 of user
        /// </summary>
        /// <remarks>
        /// This is shared with Resource.cs, but since CurrentUser.cs
        /// has a restriction of two-level hieracy on types, both types
        /// were shared on the same base class (CurrentSessionBaseDto)
        /// </remarks>
        public string Telephone1 { get; set; }

        /// <summary>
        /// Telephone 2 of user
        /// </summary>
        /// <remarks>
        /// This is shared with Resource.cs, but since CurrentUser.cs
        /// has a restriction of two-level hieracy on types, both types
        /// were shared on the same base class (CurrentSessionBaseDto)
        /// </remarks>
        public string Telephone2 { get; set; }

        /// <summary>
        /// Mobile phone of user
        /// </summary>
        /// <remarks>
        /// This is shared with Resource.cs, but since CurrentUser.cs
        /// has a restriction of two-level hieracy on types, both types
        /// were shared on the same base class (CurrentSessionBaseDto)
        /// </remarks>
        public string Mobile { get; set; }

        /// <summary>
        /// Gets or sets the Evroren sales force partner identitifcation number
        /// </summary>
        public string EvrorenSalesForceId { get; set; }
    }
}
