using System;
using System.Collections.Generic;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Databoards
{
	/// <inheritdoc />
	[Route("/Dataexport/{Id}/Export", "POST", Summary = "Exports the data from a dataexport SP")]
	[DisableTokenCheck]
	public class DataExportPrintRequest : IReturn<HttpResult>
	{
		/// <summary>
		/// Dataexport Id
		/// </summary>
		[ApiMember(Name = "Id", Description = "Id of the Data export", IsRequired = true)]
		public Int32 Id { get; set; }

		/// <summary>
		///     Parameters to update. Key is ControlName
		/// </summary>
		[ApiMember(Description = "Parameters to update. Key is ControlName", IsRequired = true)]
		public Dictionary<String, String> Parameters { get; set; }

		/// <summary>
		///     The company that the parameter values should be validates upon
		/// </summary>
		[ApiMember(Description = "Id of the company that the AutoComplete parameter values should be validated against, if applicable")]
		public Int32 CompanyId { get; set; }

		/// <summary>
		/// Format of export. Default is xlsx.
		/// </summary>
		[ApiMember(Name = "Format", Description = "Currently supported formats: xlsx (default), csv, pdf")]
		public string Format { get; set; }

		/// <summary>
		/// Seperator to use in CSV
		/// Defaults to semicolon if not set
		/// <para>Enter "VTAB" for vertical tab or "tab" or "\t" for tab-seperator.</para>
		/// </summary>
		[ApiMember(Name = "Seperator", Description = "Seperator for CSV")]
		public string Seperator { get; set; }

		/// <summary>
		/// Text encoding of the output export. 
		/// Defaults to UTF8 if not set
		/// <para>Put in encoding code name, e.g. "iso-8859-1" for Latin 1 / Western Europe. Use as reference: http://msdn.microsoft.com/en-us/library/system.text.encoding(v=vs.110).aspx#Anchor_5 </para>
		/// </summary>
		[ApiMember(Name = "TextEncoding", Description = "Output encoding for CSV")]
		public string TextEncoding { get; set; }

		/// <summary>
		/// Culture used when formatting values in CSV.
		/// Defaults to Danish ("da") culture if not set
		/// Culture names: http://msdn.microsoft.com/en-us/library/system.globalization.cultureinfo.getcultureinfo.aspx#Anchor_5
		/// </summary>
		[ApiMember(Name = "Culture", Description = "Culture used for formatting values in CSV")]
		public string Culture { get; set; }

		/// <summary>
		/// Include header row
		/// </summary>
		[ApiMember(Name = "IncludeHeaderRow", Description = "Include header row")]
		public bool? IncludeHeaderRow { get; set; }
	}
}
