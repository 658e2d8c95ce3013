/*
 * Maps two LINQ to SQL tables, one for one-time tokens and one for language text lookups, and
 * serves DevExpress reports whose requested name is a token GUID. CreateReportByName finds the
 * type-2 token with that GUID. It marks the token used on the first request and deletes it on a
 * later one, then reads the parameter record whose id is stored in TokenValue1. With a complete
 * record it builds a WorkBookReport, puts hidden connection and user parameters in place, loads
 * layout and data, localizes it and returns it. A missing or incomplete record, or any exception,
 * returns a ReportNotFound report carrying a message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.Activation;
using System.Web;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.ComponentModel;


namespace WorkBook.Server.Report
{
    //
    // Table OneTimeTokens
    //
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.OneTimeToken")]
    public class OneTimeToken : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// One shared instance is passed on every PropertyChanging raise, so no allocation happens
        /// per setter; its empty property name means listeners are not told which property is about
        /// to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        /// <summary>
        /// Primary key; CreateReportByName compares it with the requested report name after parsing
        /// that name as a GUID.
        /// </summary>
        private System.Guid _TokenId;
        
        /// <summary>
        /// CreateReportByName only accepts tokens whose type is 2.
        /// </summary>
        private int _TokenType;
        
        /// <summary>
        /// Holds the RepParmData id as text, which CreateReportByName parses with int.Parse.
        /// </summary>
        private string _TokenValue1;

        /// <summary>
        /// Null while the token is unused; CreateReportByName sets it to "1" on first use and
        /// deletes the token when it is already set.
        /// </summary>
        private string _TokenValue2;

        private string _TokenValue3;

        public OneTimeToken()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TokenId", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
        public System.Guid TokenId
        {
            get
            {
                return this._TokenId;
            }
            set
            {
                // Every setter in these classes follows this order: raise PropertyChanging,
                // assign, then raise PropertyChanged with the property name. Assigning the value
                // already held raises nothing, so it is not seen as a change.
                if ((this._TokenId != value))
                {
                    this.SendPropertyChanging();
                    this._TokenId = value;
                    this.SendPropertyChanged("TokenId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TokenType", DbType="Int NOT NULL")]
        public int TokenType
        {
            get
            {
                return this._TokenType;
            }
            set
            {
                if ((this._TokenType != value))
                {
                    this.SendPropertyChanging();
                    this._TokenType = value;
                    this.SendPropertyChanged("TokenType");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TokenValue1", DbType="NVarChar(255)")]
        public string TokenValue1
        {
            get
            {
                return this._TokenValue1;
            }
            set
            {
                // For strings, != compares text, so assigning equal text is ignored, but null and
                // an empty string count as different.
                if ((this._TokenValue1 != value))
                {
                    this.SendPropertyChanging();
                    this._TokenValue1 = value;
                    this.SendPropertyChanged("TokenValue1");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TokenValue2", DbType = "NVarChar(255)")]
        public string TokenValue2
        {
            get
            {
                return this._TokenValue2;
            }
            set
            {
                if ((this._TokenValue2 != value))
                {
                    this.SendPropertyChanging();
                    this._TokenValue2 = value;
                    this.SendPropertyChanged("TokenValue2");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TokenValue3", DbType = "NVarChar(255)")]
        public string TokenValue3
        {
            get
            {
                return this._TokenValue3;
            }
            set
            {
                if ((this._TokenValue3 != value))
                {
                    this.SendPropertyChanging();
                    this._TokenValue3 = value;
                    this.SendPropertyChanged("TokenValue3");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Raised before the field is assigned, so a listener still sees the old value.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Unlike the changing event, a new args object is built per call so that it can carry the
        /// property name.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    //
    // Table LanguageLayerLookup
    //
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.LanguageLayerLookup")]
    public class LanguageLayerLookup : global::System.ComponentModel.INotifyPropertyChanging, global::System.ComponentModel.INotifyPropertyChanged
    {

        private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(String.Empty);

        private int _RecId;

        private int _ObjectType;

        private int _ObjectId;

        private int _TextType;

        private int _LangLayerId;

        private int _LCID;

        private string _LangText;

        private System.Nullable<System.DateTime> _LastUpdateDate;

        public LanguageLayerLookup()
        {
        }

        /// <summary>
        /// Identity column generated by the database: because of AutoSync.OnInsert, the value
        /// produced by the insert is written back into this property afterwards.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RecId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int RecId
        {
            get
            {
                return this._RecId;
            }
            set
            {
                if ((this._RecId != value))
                {
                    this.SendPropertyChanging();
                    this._RecId = value;
                    this.SendPropertyChanged("RecId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ObjectType", DbType = "Int NOT NULL")]
        public int ObjectType
        {
            get
            {
                return this._ObjectType;
            }
            set
            {
                if ((this._ObjectType != value))
                {
                    this.SendPropertyChanging();
                    this._ObjectType = value;
                    this.SendPropertyChanged("ObjectType");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ObjectId", DbType = "Int NOT NULL")]
        public int ObjectId
        {
            get
            {
                return this._ObjectId;
            }
            set
            {
                if ((this._ObjectId != value))
                {
                    this.SendPropertyChanging();
                    this._ObjectId = value;
                    this.SendPropertyChanged("ObjectId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TextType", DbType = "Int NOT NULL")]
        public int TextType
        {
            get
            {
                return this._TextType;
            }
            set
            {
                if ((this._TextType != value))
                {
                    this.SendPropertyChanging();
                    this._TextType = value;
                    this.SendPropertyChanged("TextType");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_LangLayerId", DbType = "Int NOT NULL")]
        public int LangLayerId
        {
            get
            {
                return this._LangLayerId;
            }
            set
            {
                if ((this._LangLayerId != value))
                {
                    this.SendPropertyChanging();
                    this._LangLayerId = value;
                    this.SendPropertyChanged("LangLayerId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_LCID", DbType = "Int NOT NULL")]
        public int LCID
        {
            get
            {
                return this._LCID;
            }
            set
            {
                if ((this._LCID != value))
                {
                    this.SendPropertyChanging();
                    this._LCID = value;
                    this.SendPropertyChanged("LCID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_LangText", DbType = "NVarChar(MAX)")]
        public string LangText
        {
            get
            {
                return this._LangText;
            }
            set
            {
                if ((this._LangText != value))
                {
                    this.SendPropertyChanging();
                    this._LangText = value;
                    this.SendPropertyChanged("LangText");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_LastUpdateDate", DbType = "DateTime")]
        public System.Nullable<System.DateTime> LastUpdateDate
        {
            get
            {
                return this._LastUpdateDate;
            }
            set
            {
                // Nullable comparison: null against a date is unequal and null against null is
                // equal, so clearing an already empty date raises no events.
                if ((this._LastUpdateDate != value))
                {
                    this.SendPropertyChanging();
                    this._LastUpdateDate = value;
                    this.SendPropertyChanged("LastUpdateDate");
                }
            }
        }

        public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    /// <summary>
    /// Summary description for ReportService
    /// </summary>
    [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
    public class ReportService : DevExpress.XtraReports.Service.ReportService, IReportService
    {
        /// <summary>
        /// One data context per service instance, opened on the connection string read in the
        /// constructor; token and parameter lookups and SubmitChanges all go through it.
        /// </summary>
        private ReportDataClassesDataContext dc;
        private string connectionString;

        public ReportService()
        {
            // Despite the variable name, the value is the connection string from
            // GetConnectionString(true, false).
            string username = WorkBook.Server.BusinessLogic.Utilities.GetConnectionString(true, false);
            connectionString = username;
            dc = new ReportDataClassesDataContext(connectionString);
        }

        protected override DevExpress.XtraReports.UI.XtraReport CreateReportByName(string reportName)
        {
            string hmm = "Ehmmmm this was a bugger";
            // A name that does not parse as a GUID, or a GUID with no matching type-2 token, leads
            // to an exception (tokenCode is null in the latter case), which the catch turns into
            // the fallback report.
            try
            {
                //Check the incomeing GUID and match it to
                OneTimeToken tokenCode = dc.OneTimeTokens.SingleOrDefault(x => x.TokenType == 2 && x.TokenId == Guid.Parse(reportName));

                //Set to one, checked on other side
                if (tokenCode.TokenValue2 == null)
                {
                    // A token therefore serves two requests: the first stores "1" and keeps it,
                    // the second deletes it, and a third finds no token and ends in the catch.
                    tokenCode.TokenValue2 = "1";//Allowed
                }
                else
                {
                    dc.OneTimeTokens.DeleteOnSubmit(tokenCode);
                }

                // TokenValue1 must hold digits; null or other text makes int.Parse throw before
                // SubmitChanges, so the token is then left unchanged.
                RepParmData parmData = dc.RepParmDatas
                                            .SingleOrDefault(x => x.RepParmDataId == int.Parse(tokenCode.TokenValue1));
                // Saves the mark or the deletion made above, even if the parameter record turns
                // out missing or incomplete, so the token counts as used whether or not a report
                // is built.
                dc.SubmitChanges();

                if (parmData != null)
                {
                    // LayoutId and LCID are nullable and checked here before their .Value is read
                    // below; UID and RepId must be nonzero.
                    if (parmData.LayoutId != null && parmData.LCID != null && parmData.UID != 0 && parmData.RepId != 0)
                    {
                        // This local shadows the field and is fetched again with the same
                        // arguments.
                        string connectionString = WorkBook.Server.BusinessLogic.Utilities.GetConnectionString(true, false);

                        WorkBookReport report = new WorkBookReport(new ServerReportDataAccess(connectionString), parmData.UID);

                        //For some reason these always exist and remove does not work, manipulating document before any user can see it then
                        //These stay for consistancy even if ugly.
                        if (report.Parameters["ConnectionString"] != null)
                        {
                            // Any existing parameters of these names are removed first, so the
                            // Adds below leave one of each.
                            report.Parameters.Remove(report.Parameters["ConnectionString"]);
                        }
                        if (report.Parameters["UserId"] != null)
                        {
                            report.Parameters.Remove(report.Parameters["UserId"]);
                        }

                        //!!!!!!Add these parameters in before you load the layout!!!!
                        DevExpress.XtraReports.Parameters.Parameter parmCon = new DevExpress.XtraReports.Parameters.Parameter();
                        parmCon.Name = "ConnectionString";
                        // Hidden from the viewer's parameter panel; the value comes from the
                        // server, not the caller.
                        parmCon.Visible = false;
                        parmCon.Type = typeof(System.String);
                        parmCon.Value = connectionString;
                        report.Parameters.Add(parmCon);

                        // The report's user id comes from the parameter record, not from the
                        // token.
                        DevExpress.XtraReports.Parameters.Parameter parmUID = new DevExpress.XtraReports.Parameters.Parameter();
                        parmUID.Name = "UserId";
                        parmUID.Type = typeof(System.Int32);
                        parmUID.Visible = false;
                        parmUID.Value = parmData.UID;
                        report.Parameters.Add(parmUID);

                        // Safe to read .Value here because of the null check above.
                        report.LoadLayout(parmData.LayoutId.Value);

                        // When no data loads, a separate fallback with a fixed message is
                        // returned; the token was already consumed by SubmitChanges.
                        if (report.LoadData(parmData.RepId) == false)
                        {
                            WorkBook.Server.Report.ReportNotFound errorReport = new ReportNotFound();
                            errorReport.errorMessageLable.Text = "No data was returned";
                            return errorReport;
                        }

                        // LCID was checked for null above, so .Value cannot throw here.
                        report.LocalizeAndInsertWatermark(parmData.LCID.Value);
                        // The display name comes from the parameter record; report.Name is cleaned
                        // separately below.
                        report.DisplayName = parmData.DisplayFilename;
                        
                        // Each disallowed character in the name is swapped for the replacement,
                        // e.g. with '/' disallowed and '_' as replacement, "A/B" becomes "A_B".
                        foreach (char dataToRemove in report.DataAccess.DisallowedCharetersInReportName)
                        {
                            report.Name = report.Name.Replace(dataToRemove, report.DataAccess.ReplaceWithInReportName);
                        }
                        
                        // The layout name is cleared on the report that is returned.
                        report.ReportLayoutName = string.Empty;
                        return report;
                    }
                }
                // Reached when the parameter record is missing or fails the field check; this text
                // becomes the fallback message.
                hmm = "LayoutId, RepId, LCID is 0 or null";
            }
            catch (Exception e)
            {
                // The exception text is shown to the viewer, for example the null reference raised
                // when no token matches.
                hmm = e.Message;
            }
            // Errors are returned as a report rather than thrown, so the caller always receives a
            // report object.
            ReportNotFound er = new ReportNotFound();
            er.errorMessageLable.Text = hmm;
            return er;
        }
    }
}
