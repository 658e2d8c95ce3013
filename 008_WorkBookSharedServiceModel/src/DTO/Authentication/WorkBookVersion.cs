using System;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Authentication
{
    /// <summary>
    /// Represents a WorkBook version object.
    /// </summary>
    [Alias("wbversion")]
    public class WorkBookVersion
    {
        /// <summary>
        /// The WorkBook build number.
        /// </summary>
        [PrimaryKey]
        public int BuildNo { get; set; }

        /// <summary>
        /// The WorkBook update status.
        /// </summary>
        public bool UpdateStatus { get; set; }

        /// <summary>
        /// The WorkBook update date.
        /// </summary>
        public DateTime? UpdateDate { get; set; }

        /// <summary>
        /// The WorkBook patch number.
        /// </summary>
        public int? BuildPatch { get; set; }

        /// <summary>
        /// The WorkBook original update date.
        /// </summary>
        public DateTime? OriginalUpdateDate { get; set; }
    }
}
