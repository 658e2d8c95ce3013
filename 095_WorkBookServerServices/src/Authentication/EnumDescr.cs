/*
 * Holds one enumeration value row, keyed jointly by EnumHdrId and EnumVal, and turns it into
 * display text through ToString.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace WorkBook.Server.Services.Authentication
{
	public class EnumDescr
	{
		[Key]
		public int EnumHdrId { get; set; }
		[Key]
		public int EnumVal { get; set; }
		public string EnumDescr1 { get; set; }
		public int? SortIndex { get; set; }
		public string ValCd { get; set; }
		public int? ValNum { get; set; }
		public DateTime LastUpdated { get; set; }

		/// <summary>
		/// Negative SecurityEntityStatus values render as a single space. Data type, data type unit
		/// and field unit headers put the number first, so EnumVal 3 with description "Text" gives
		/// "3 - Text". Any other header returns EnumDescr1 alone, which can be null.
		/// </summary>
		public override string ToString()
		{
			if (EnumHdrId == (int) eEnum.SecurityEntityStatus && EnumVal < 0)
			{
				return " ";
			}
			if (EnumHdrId == (int) eEnum.DataType || 
				EnumHdrId == (int) eEnum.DataTypeUnit || 
				EnumHdrId == (int) eEnum.FieldUnit)
			{
				return string.Format("{0} - {1}", EnumVal, EnumDescr1);
			}
			return EnumDescr1;	
		}

	}
}
