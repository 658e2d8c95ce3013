/*
 * Stores a translated Value per Key and Lcid pair, which together form the composite key.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace WorkBook.Server.Services
{
    public class WorkBookTranslation
    {
        [Key]
        public string Key { get; set; }
        [Key]
        public int Lcid { get; set; }
        public string Value { get; set; }
        public DateTime LastUpdated { get; set; }
    }
}
