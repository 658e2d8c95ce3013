/*
 * Plain data record for one localized text entry, with a language, optional grouping and sort
 * position, and a heading with its text.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace WorkBook.Server.Services.Setup.CompanySettings
{
    public class ComponentText {

        /// <summary>
        /// RecId is the single key identifying each record.
        /// </summary>
        [Key()]
        public int RecId { get; set; }
        
        public int LCID { get; set; }

        public string LangName { get; set; }

        public string Descr { get; set; }

        public Nullable<int> GrpId { get; set; }

        public Nullable<int> SortIndex { get; set; }

        public string TextHeading { get; set; }

        public string TextValue { get; set; }
    }
}
