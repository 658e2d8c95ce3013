/*
 * Maps the HelpLink table, where each row holds a help title, a link, an update stamp and a build
 * number.
 */
using System;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Core.HelpAndError
{
    [Alias("HelpLink")]
    public class HelpLink
    {
        /// <summary>
        /// Auto-numbered key, stored in the HelpId column.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Alias("HelpId")]
        public int Id { get; set; }
        public string HelpTitle { get; set; }
        public string Link { get; set; }
        public int? UpdateResourceId { get; set; }
        public System.DateTime? UpdateDate { get; set; }
        public int? BuildNo { get; set; }
        public string Name { get; set; }
    }
}
