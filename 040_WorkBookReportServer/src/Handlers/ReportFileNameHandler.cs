/*
 * Builds the download file name for a report before it loads. BeforeLoad first resolves the report
 * name from language text, then fills a per-report file-name mask if one exists, or else uses the
 * report name alone. Mask tokens are replaced with the date, the user, the company, and job,
 * invoice, price, account and purchase order values. Those records are found through the report's
 * INT parameters and read through ReportFileNameDataClassesDataContext, a LINQ to SQL context over
 * wbmaster. Invalid file-name characters and commas then become spaces, and the result is stored
 * in DisplayFilename.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Web;
using DevExpress.XtraReports.Native;
using DevExpress.XtraReports.UI;
using Microsoft.Data.SqlClient;
using WorkBook.Shared.ServiceModel.Static;

#pragma warning disable 1591

namespace WorkBook.Report.Server.Handlers
{
	using WorkBook.Report.Server.Handlers.FileNameEntities;
	/// <summary>
	/// The static AttributeMappingSource is shared by all instances of this context; the context
	/// exposes the tables the tokens read and a wrapper for dbo.GetErrorMessage.
	/// </summary>
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbmaster")]
	public class ReportFileNameDataClassesDataContext : System.Data.Linq.DataContext
	{
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
    	/// <summary>
    	/// The parameterless constructor uses a fixed connection string with integrated security,
    	/// whereas BeforeLoad uses the IDbConnection overload with the handler's ConnectionString.
    	/// </summary>
    	public ReportFileNameDataClassesDataContext() : 
    			base(@"Data source=dbserver.example;Initial Catalog=wbmaster;Persist Security Info=True;Integrated Security=true", mappingSource)
        {
        }
        
        public ReportFileNameDataClassesDataContext(string connection) : 
    			base(connection, mappingSource)
        {
        }

        public ReportFileNameDataClassesDataContext(System.Data.IDbConnection connection) : 
    			base(connection, mappingSource)
        {
        }

        public ReportFileNameDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
    			base(connection, mappingSource)
        {
        }

        public ReportFileNameDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
    			base(connection, mappingSource)
        {
        }

        public System.Data.Linq.Table<Job> Jobs
		{
			get
			{
				return this.GetTable<Job>();
			}
		}
		
		public System.Data.Linq.Table<JobInvoice> JobInvoices
		{
			get
			{
				return this.GetTable<JobInvoice>();
			}
		}
		
		public System.Data.Linq.Table<JobPrice> JobPrices
		{
			get
			{
				return this.GetTable<JobPrice>();
			}
		}
		
		public System.Data.Linq.Table<ArpAccount> ArpAccounts
		{
			get
			{
				return this.GetTable<ArpAccount>();
			}
		}
		
		public System.Data.Linq.Table<Ress> Resses
		{
			get
			{
				return this.GetTable<Ress>();
			}
		}
		
		public System.Data.Linq.Table<PurchaseOrder> PurchaseOrders
		{
			get
			{
				return this.GetTable<PurchaseOrder>();
			}
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetErrorMessage")]
		public int GetErrorMessage([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MessageID", DbType="Int")] System.Nullable<int> messageID, 
				[Parameter(Name="Message", DbType="NVarChar(MAX)")] ref string message, 
				[global::System.Data.Linq.Mapping.ParameterAttribute(Name="P1", DbType="NVarChar(MAX)")] string p1, 
				[global::System.Data.Linq.Mapping.ParameterAttribute(Name="P2", DbType="NVarChar(MAX)")] string p2, 
				[global::System.Data.Linq.Mapping.ParameterAttribute(Name="P3", DbType="NVarChar(MAX)")] string p3, 
				[global::System.Data.Linq.Mapping.ParameterAttribute(Name="P4", DbType="NVarChar(MAX)")] string p4, 
				[global::System.Data.Linq.Mapping.ParameterAttribute(Name="PrefixMessageID", DbType="Int")] System.Nullable<int> prefixMessageID)
		{
			// ExecuteMethodCall reads this method's Function and Parameter attributes through
			// GetCurrentMethod, so the arguments must follow the signature's order. The output
			// message comes back at parameter index 1 and the procedure's return value becomes the
			// int result.
			var result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), messageID, message, p1, p2, p3, p4, prefixMessageID);
			message = ((string)(result.GetParameterValue(1)));
			return ((int)(result.ReturnValue));
		}
	}

	#pragma warning restore 1591


    public sealed class ReportFileNameHandler : ReportHandler
    {
		/// <summary>
		/// All work is synchronous and a completed task is returned. Report metadata comes from the
		/// supplied dataContext, and token records come from a second context on a new connection
		/// with the handler's ConnectionString.
		/// </summary>
		public override Task BeforeLoad(RepParmData reportParameterData, ReportDataClassesDataContext dataContext, HttpContext httpContext)
		{
			using (var fnDataContext = new ReportFileNameDataClassesDataContext(new SqlConnection(this.ConnectionString)))
			{
				var filename = string.Empty;
				var reportId = reportParameterData.RepId;
				
				string reportName = null;
				// The report name falls back in three steps: text for the user's LCID, then for
				// LCID 1033 (en-US), then the report's RepCaption. SingleOrDefault throws if more
				// than one language row matches, and the last Single throws if the report row is
				// missing.
				var lanLayLookup = dataContext.LanguageLayerLookups.SingleOrDefault(x => x.LCID == reportParameterData.LCID && x.ObjectType == (int)LanguageLayerObjectType.Report && x.ObjectId == reportId);
				if (lanLayLookup != null)
				{
					reportName = lanLayLookup.LangText;
				}
				else
				{
					lanLayLookup = dataContext.LanguageLayerLookups.SingleOrDefault(x => x.LCID == 1033 && x.ObjectType == (int)LanguageLayerObjectType.Report && x.ObjectId == reportId);
					if (lanLayLookup != null)
					{
						reportName = lanLayLookup.LangText;
					}
					else
					{
						reportName = dataContext.Reps.Single(x => x.RepId == reportId).RepCaption;
					}
				}


                // Only a setting with a non-null mask counts, and more than one such row throws.
                // Tokens match ignoring case, so %ReportName% is replaced too.
                var repFileSetting = dataContext.RepFileSettings.SingleOrDefault(x => x.RepId == reportId && x.FileNameMask != null);
				if (repFileSetting != null)
				{
					filename = repFileSetting.FileNameMask;

					filename = Regex.Replace(filename, "%reportname%", reportName, RegexOptions.IgnoreCase);

					int position;
					// A %date token is replaced wherever it occurs, including at the very start
					// of the mask. Each pass replaces every copy of the
					// matched token. A token with no closing % throws: the Substring length is negative,
					// or zero at the very start of the mask, which Replace rejects.
					while ((position = filename.IndexOf("%date", 0, StringComparison.InvariantCultureIgnoreCase)) >= 0)
                    {
						// For example, in "Offer %date:yyyy-MM-dd%" datepattern is
						// "%date:yyyy-MM-dd%", which splits on ':' into two parts and gives the
						// trimmed format yyyy-MM-dd. A bare %date% has one part and uses the
						// culture's default date and time format; a format containing a colon,
						// such as HH:mm, splits into three parts and also uses the default.
						var datepattern = filename.Substring(position, filename.IndexOf('%', position+1) - position + 1);

						var parameters = datepattern.Split(':');
						if (parameters.Length == 2)
						{
							// The culture comes from the report's LCID, or 1033 when that is null.
							filename = filename.Replace(datepattern, System.DateTime.Now.ToString(parameters[1].Trim('%'), System.Globalization.CultureInfo.GetCultureInfo((int)reportParameterData.LCID.GetValueOrDefault(1033))));
						}
						else
                        {
							filename = filename.Replace(datepattern, System.DateTime.Now.ToString(System.Globalization.CultureInfo.GetCultureInfo((int)reportParameterData.LCID.GetValueOrDefault(1033))));
						}
					}

					// The user and the active company are both rows of Resses, and Single throws
					// if an id has no row. %userid% takes the raw id, while %username% and
					// %companyname% take the row's RessNavn.
					if (reportParameterData.UID != null)
                    {
						var ress = fnDataContext.Resses.Single(x => x.RessID == reportParameterData.UID.Value);
						filename = Regex.Replace(filename, "%userid%", reportParameterData.UID.ToString(), RegexOptions.IgnoreCase);
						filename = Regex.Replace(filename, "%username%", ress.RessNavn, RegexOptions.IgnoreCase);
					}

					if (reportParameterData.ActiveCompId != null)
                    {
						var ress = fnDataContext.Resses.Single(x => x.RessID == reportParameterData.ActiveCompId.Value);
						filename = Regex.Replace(filename, "%companyname%", ress.RessNavn, RegexOptions.IgnoreCase);
					}

					Job job = null;
					JobInvoice jobInvoice = null;
					JobPrice jobPrice = null;
					ArpAccount arpAccount = null;
					PurchaseOrder purchaseOrder = null;

					// CtlSource names the RepParmData property that holds the record id.
					// Reflection reads it and unboxes it to int, which throws if the property does
					// not exist or its value is null. Parameters are handled in query order, and
					// later ones overwrite earlier results: an ActiveJobId after an
					// ActiveJobInvoiceId replaces the invoice's job.
					foreach (var repParm in dataContext.RepParms.Where(repParm => repParm.RepId == reportId && repParm.DataType == "INT" && repParm.SilverlightParameterName != null))
					{
						int id = (int)typeof(RepParmData).GetProperty(repParm.CtlSource).GetValue(reportParameterData, null);

						switch (repParm.SilverlightParameterName)
						{
							case "ActiveJobId":
								job = fnDataContext.Jobs.Single(x => x.JobID == id);
								break;
							case "ActiveJobInvoiceId":
								// An invoice also supplies its job and account, so %jobname% and
								// %accountname% work without separate parameters.
								jobInvoice = fnDataContext.JobInvoices.Single(x => x.InvoiceId == id);
								job = jobInvoice.Job;
								arpAccount = jobInvoice.ArpAccount;
								break;
							case "ActiveJobPriceId":
								jobPrice = fnDataContext.JobPrices.Single(x => x.PriceId == id);
								job = jobPrice.Job;
								break;
							case "ActiveJobRequisitionId":
								purchaseOrder = fnDataContext.PurchaseOrders.Single(x => x.ReqId == id);
								job = purchaseOrder.Job;
								break;
							case "ActiveDebtorId":
							case "FinanceDebtorReminderDebtorId":
							case "ActiveCreditorId":
                                // A debtor or creditor id of 0 stops the load with the text of
                                // message 60896 returned by dbo.GetErrorMessage.
                                if (id == 0)
                                {
									string p = "";
									fnDataContext.GetErrorMessage(60896, ref p, null, null, null, null, null);
									throw new Exception(p);
								}
								arpAccount = fnDataContext.ArpAccounts.Single(x => x.ArpAccId == id);
								break;
						}
					}

					// Each token group is replaced only when its record was found; otherwise
					// tokens such as %jobname% stay in the name as literal text.
					if (job != null)
					{
						filename = Regex.Replace(filename, "%jobname%", job.JobNavn, RegexOptions.IgnoreCase);
						filename = Regex.Replace(filename, "%jobid%", job.JobID.ToString(), RegexOptions.IgnoreCase);
					}

					if (jobInvoice != null)
					{
						filename = Regex.Replace(filename, "%invoiceheadline%", jobInvoice.Headline, RegexOptions.IgnoreCase);
						filename = Regex.Replace(filename, "%invoiceid%", jobInvoice.InvoiceId.ToString(), RegexOptions.IgnoreCase);

						// A null invoice number leaves %invoicenumber% in place.
						if (jobInvoice.InvoiceNumber != null)
						{
							filename = Regex.Replace(filename, "%invoicenumber%", jobInvoice.InvoiceNumber, RegexOptions.IgnoreCase);
						}

						// Same search and token parsing as %date. The value is the current
						// date, not a date read from the invoice.
						while ((position = filename.IndexOf("%invoicedate", 0, StringComparison.InvariantCultureIgnoreCase)) >= 0)
						{
							var datepattern = filename.Substring(position, filename.IndexOf('%', position + 1) - position + 1);
                            var parameters = datepattern.Split(':');
                            if (parameters.Length == 2)
                            {
                                filename = filename.Replace(datepattern, System.DateTime.Now.ToString(parameters[1].Trim('%'), System.Globalization.CultureInfo.GetCultureInfo((int)reportParameterData.LCID.GetValueOrDefault(1033))));
                            }
                            else
                            {
                                // Unlike %date%, a bare %invoicedate% gives today's date in the
                                // short "d" pattern, with no time part.
                                filename = filename.Replace(datepattern, System.DateTime.Now.Date.ToString("d", System.Globalization.CultureInfo.GetCultureInfo((int)reportParameterData.LCID.GetValueOrDefault(1033))));
                            }
                        }
                    }

					if (jobPrice != null)
					{
						filename = Regex.Replace(filename, "%priceheadline%", jobPrice.Headline, RegexOptions.IgnoreCase);
						filename = Regex.Replace(filename, "%pricetitle%", jobPrice.PriceTitle, RegexOptions.IgnoreCase);
						filename = Regex.Replace(filename, "%priceid%", jobPrice.PriceId.ToString(), RegexOptions.IgnoreCase);
					}

					if (arpAccount != null)
					{
						filename = Regex.Replace(filename, "%accountid%", arpAccount.ArpAccId.ToString(), RegexOptions.IgnoreCase);
						filename = Regex.Replace(filename, "%accountno%", arpAccount.ArpAccNo, RegexOptions.IgnoreCase);
						filename = Regex.Replace(filename, "%accountname%", arpAccount.ArpAccName, RegexOptions.IgnoreCase);
					}

					if (purchaseOrder != null)
					{
						filename = Regex.Replace(filename, "%purchaseorderid%", purchaseOrder.ReqId.ToString(), RegexOptions.IgnoreCase);
						filename = Regex.Replace(filename, "%purchaseordertitle%", purchaseOrder.ReqTitle, RegexOptions.IgnoreCase);
					}
				}
                else
                {
                    filename = reportName;
                }

				// This also runs when there is no mask, so a plain report name is cleaned the same
				// way.
				foreach (var invalidChars in LocalFileSystemPath.GetInvalidFileNameChars().Concat(new char[] { ',' }))
				{
					filename = filename.Replace(invalidChars, ' ');
				}

                // Only leading whitespace is trimmed; trailing spaces from replaced characters
                // remain.
                reportParameterData.DisplayFilename = filename.TrimStart();

				return Task.CompletedTask;
			}
		}

    }

	

}
