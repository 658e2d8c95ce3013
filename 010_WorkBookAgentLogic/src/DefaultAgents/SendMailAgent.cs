/*
 * Sends queued e-mails stored as rows of dbo.MailsToSend and saves each row's outcome back to the
 * database. Run opens a data context on connectionString and calls BeforeMailSend. It then takes
 * every row that is neither sent nor marked with an error and passes it to SendMail along with the
 * agent's parameter dictionary. After each attempt it saves that row, and after the loop it calls
 * AfterMailSend. MailsToSend is the mapped row type, and its setters raise change notifications
 * only when a value really differs, which the data context's change tracking relies on.
 */
#pragma warning disable

using System;
using System.Collections.Generic;
using System.Configuration;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Linq.Expressions;
using WorkBook.Agent.Interface;
using ServiceStack.OrmLite;
using WorkBook.Utility;
using Microsoft.Data.SqlClient;
using System.Net.Http;
using MailBee.SmtpMail;
using MailBee.Mime;

namespace WorkBook.Agent.Logic.DefaultAgents
{
    [AgentDescription(
        AgentName = "Send Mail",
        AgentFamily = "Mail",
        Version = "0.3",
        UniqueId = "F3F5431F-9279-4E1F-8E1D-E4F063070DF3"
    )]
    partial class SendMailAgent : AgentAuthentication, IAgent
    {
        /// <summary>
        /// Processes the whole pending queue in one pass. The parameters dictionary is not read
        /// here; it is forwarded unchanged to SendMail for every row.
        /// </summary>
        public void Run(int agentId, Dictionary<int, string> parameters, int maxExecutionTime)
        {
            // One context serves the query and every SubmitChanges call, so the rows that are
            // enumerated are the same tracked objects whose edits get saved.
            using (var dc = new SendMailDataClassesDataContext(new SqlConnection(connectionString)))
            {
                // BeforeMailSend runs before the pending query executes, because the query is
                // deferred until the foreach. Anything it writes to the table is therefore already
                // in place when rows are selected.
                dc.BeforeMailSend();

                // Kiküldetlen levelek kiküldése
                var mailsToSend = dc.MailsToSends.Where(x => !x.IsSend && x.ErrorDescription == null);

                // The deferred query runs here. A row qualifies only while IsSend is false and
                // ErrorDescription is null, so a row that has failed once is skipped by this agent
                // until that column is cleared.
                foreach (var mailToSend in mailsToSend)
                {
                    // A refused-recipient exception is swallowed without touching the row, which
                    // leaves it pending (IsSend false, ErrorDescription null), so the next run
                    // tries it again. Any other exception lands in ErrorDescription instead.
                    try
                    {
                        SendMail(mailToSend, connectionString, parameters);
                        // Set only after SendMail returns normally, so a send that throws never
                        // marks the row as sent.
                        mailToSend.IsSend = true;
                    }
                    catch (MailBeeSmtpRefusedRecipientException) { }
                    catch (Exception ex)
                    {
                        // Storing the message removes the row from the pending filter for good.
                        // For example, a row whose send throws with the message "timeout" is saved
                        // with ErrorDescription "timeout" and is skipped by every later run.
                        mailToSend.ErrorDescription = ex.Message;
                    }
                    // Saving after each row, rather than once after the loop, makes rows that were
                    // already sent stay recorded as sent even if a later save throws and ends the
                    // run early.
                    dc.SubmitChanges();
                }

                // Reached only when the loop finishes; an exception escaping the loop, for
                // instance from SubmitChanges, skips it.
                dc.AfterMailSend();
            }
        }

        /// <summary>
        /// Reads the named appSettings entry from the application configuration.
        /// ConfigurationManager returns null when the key is absent.
        /// </summary>
        private string GetAppSetting(string settingName)
        {
            return ConfigurationManager.AppSettings[settingName];
        }

        #region IAgent Members

        // Paraméterek megadása
        public Parameter[] GetParameters()
        {
            // Declares a single ANSI-string parameter, number 1, the web address. Run never reads
            // it itself and only passes the dictionary on to SendMail.
            Parameter[] parameters =
            {
                new Parameter{ParameterNo = 1, ParameterDescription = @"WorkBook Web Address. (""http://webaddress.example"")", ParameterDataType = DataType.AnsiString}
            };

            return parameters;
        }
        #endregion
    }

    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.MailsToSend")]
    public partial class MailsToSend : INotifyPropertyChanging, INotifyPropertyChanged
    {

        /// <summary>
        /// Each private field is the Storage named by a ColumnAttribute below, so the data context
        /// writes these fields directly when it loads a row, bypassing the setters and their
        /// notifications.
        /// </summary>
        private int _RecId;

        private System.Nullable<int> _RefKey;

        private System.Nullable<int> _RefType;

        private string _MailTo;

        private string _MailCC;

        private string _MailFrom;

        private string _ReplyTo;

        private string _Subject;

        private string _Body;

        private bool _BodyIsHtml;

        private string _Reports;

        /// <summary>
        /// Together with _ErrorDescription this field decides whether Run picks the row up: only
        /// IsSend false with ErrorDescription null qualifies.
        /// </summary>
        private bool _IsSend;

        private System.Nullable<System.DateTime> _CreateDate;

        private string _ErrorDescription;


        /// <summary>
        /// The data context needs a parameterless constructor to create row objects when it
        /// materializes query results.
        /// </summary>
        public MailsToSend() { }

        /// <summary>
        /// Identity key generated by the database. AutoSync.OnInsert copies the generated value
        /// back into RecId after an insert, so a new row holds 0 until it is submitted.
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
                // The inequality check means assigning the current value raises nothing and calls
                // no hooks. Every mapped property follows this same order: Changing hook,
                // PropertyChanging, store, PropertyChanged, Changed hook.
                if ((this._RecId != value))
                {
                    this.OnRecIdChanging(value);
                    // PropertyChanging fires before the field is overwritten, so change tracking
                    // can still capture the original value.
                    this.SendPropertyChanging();
                    this._RecId = value;
                    this.SendPropertyChanged("RecId");
                    this.OnRecIdChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RefKey", DbType = "Int")]
        public System.Nullable<int> RefKey
        {
            get
            {
                return this._RefKey;
            }
            set
            {
                // Lifted != treats null versus a value as different and two nulls as equal. Going
                // from null to 5 raises events, while assigning null over null does not.
                if ((this._RefKey != value))
                {
                    this.OnRefKeyChanging(value);
                    this.SendPropertyChanging();
                    this._RefKey = value;
                    this.SendPropertyChanged("RefKey");
                    this.OnRefKeyChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RefType", DbType = "Int")]
        public System.Nullable<int> RefType
        {
            get
            {
                return this._RefType;
            }
            set
            {
                if ((this._RefType != value))
                {
                    this.OnRefTypeChanging(value);
                    this.SendPropertyChanging();
                    this._RefType = value;
                    this.SendPropertyChanged("RefType");
                    this.OnRefTypeChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MailTo", DbType = "NVarChar(255)")]
        public string MailTo
        {
            get
            {
                return this._MailTo;
            }
            set
            {
                // String != compares contents, so assigning an equal string that is a different
                // instance does not mark the row changed.
                if ((this._MailTo != value))
                {
                    this.OnMailToChanging(value);
                    this.SendPropertyChanging();
                    this._MailTo = value;
                    this.SendPropertyChanged("MailTo");
                    this.OnMailToChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MailCC", DbType = "NVarChar(MAX)")]
        public string MailCC
        {
            get
            {
                return this._MailCC;
            }
            set
            {
                if ((this._MailCC != value))
                {
                    this.OnMailCCChanging(value);
                    this.SendPropertyChanging();
                    this._MailCC = value;
                    this.SendPropertyChanged("MailCC");
                    this.OnMailCCChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MailFrom", DbType = "NVarChar(255)")]
        public string MailFrom
        {
            get
            {
                return this._MailFrom;
            }
            set
            {
                if ((this._MailFrom != value))
                {
                    this.OnMailFromChanging(value);
                    this.SendPropertyChanging();
                    this._MailFrom = value;
                    this.SendPropertyChanged("MailFrom");
                    this.OnMailFromChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ReplyTo", DbType = "NVarChar(255)")]
        public string ReplyTo
        {
            get
            {
                return this._ReplyTo;
            }
            set
            {
                if ((this._ReplyTo != value))
                {
                    this.OnReplyToChanging(value);
                    this.SendPropertyChanging();
                    this._ReplyTo = value;
                    this.SendPropertyChanged("ReplyTo");
                    this.OnReplyToChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Subject", DbType = "NVarChar(500)")]
        public string Subject
        {
            get
            {
                return this._Subject;
            }
            set
            {
                if ((this._Subject != value))
                {
                    this.OnSubjectChanging(value);
                    this.SendPropertyChanging();
                    this._Subject = value;
                    this.SendPropertyChanged("Subject");
                    this.OnSubjectChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Body", DbType = "NVarChar(MAX)")]
        public string Body
        {
            get
            {
                return this._Body;
            }
            set
            {
                if ((this._Body != value))
                {
                    this.OnBodyChanging(value);
                    this.SendPropertyChanging();
                    this._Body = value;
                    this.SendPropertyChanged("Body");
                    this.OnBodyChanged();
                }
            }
        }

        /// <summary>
        /// Bit NOT NULL maps to a non-nullable bool, so this column always reads as true or false.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BodyIsHtml", DbType = "Bit NOT NULL")]
        public bool BodyIsHtml
        {
            get
            {
                return this._BodyIsHtml;
            }
            set
            {
                if ((this._BodyIsHtml != value))
                {
                    this.OnBodyIsHtmlChanging(value);
                    this.SendPropertyChanging();
                    this._BodyIsHtml = value;
                    this.SendPropertyChanged("BodyIsHtml");
                    this.OnBodyIsHtmlChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Reports", DbType = "NVarChar(255)")]
        public string Reports
        {
            get
            {
                return this._Reports;
            }
            set
            {
                if ((this._Reports != value))
                {
                    this.OnReportsChanging(value);
                    this.SendPropertyChanging();
                    this._Reports = value;
                    this.SendPropertyChanged("Reports");
                    this.OnReportsChanged();
                }
            }
        }

        /// <summary>
        /// Run sets this to true only after SendMail succeeds.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsSend", DbType = "Bit NOT NULL")]
        public bool IsSend
        {
            get
            {
                return this._IsSend;
            }
            set
            {
                if ((this._IsSend != value))
                {
                    this.OnIsSendChanging(value);
                    this.SendPropertyChanging();
                    this._IsSend = value;
                    this.SendPropertyChanged("IsSend");
                    this.OnIsSendChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CreateDate", DbType = "DateTime")]
        public System.Nullable<System.DateTime> CreateDate
        {
            get
            {
                return this._CreateDate;
            }
            set
            {
                if ((this._CreateDate != value))
                {
                    this.OnCreateDateChanging(value);
                    this.SendPropertyChanging();
                    this._CreateDate = value;
                    this.SendPropertyChanged("CreateDate");
                    this.OnCreateDateChanged();
                }
            }
        }

        /// <summary>
        /// Run fills this with the exception message when a send fails for any reason other than a
        /// refused recipient.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ErrorDescription", DbType = "NVarChar(MAX)")]
        public string ErrorDescription
        {
            get
            {
                return this._ErrorDescription;
            }
            set
            {
                if ((this._ErrorDescription != value))
                {
                    this.OnErrorDescriptionChanging(value);
                    this.SendPropertyChanging();
                    this._ErrorDescription = value;
                    this.SendPropertyChanged("ErrorDescription");
                    this.OnErrorDescriptionChanged();
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Reuses the shared empty-name args, so listeners learn that this row is about to change
        /// but not which property.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            // With no subscribers the event is null and nothing is raised.
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// A new args object is created on each call so that it can carry the changed property's
        /// name.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #region Extensibility Method Definitions

        /// <summary>
        /// Partial hooks with no body in another part of the class do nothing, and their calls,
        /// including argument evaluation, are omitted.
        /// </summary>
        partial void OnRecIdChanging(int value);
        partial void OnRecIdChanged();
        partial void OnRefKeyChanging(System.Nullable<int> value);
        partial void OnRefKeyChanged();
        partial void OnRefTypeChanging(System.Nullable<int> value);
        partial void OnRefTypeChanged();
        partial void OnMailToChanging(string value);
        partial void OnMailToChanged();
        partial void OnMailCCChanging(string value);
        partial void OnMailCCChanged();
        partial void OnMailFromChanging(string value);
        partial void OnMailFromChanged();
        partial void OnReplyToChanging(string value);
        partial void OnReplyToChanged();
        partial void OnSubjectChanging(string value);
        partial void OnSubjectChanged();
        partial void OnBodyChanging(string value);
        partial void OnBodyChanged();
        partial void OnBodyIsHtmlChanging(bool value);
        partial void OnBodyIsHtmlChanged();
        partial void OnReportsChanging(string value);
        partial void OnReportsChanged();
        partial void OnIsSendChanging(bool value);
        partial void OnIsSendChanged();
        partial void OnCreateDateChanging(System.Nullable<System.DateTime> value);
        partial void OnCreateDateChanged();
        partial void OnErrorDescriptionChanging(string value);
        partial void OnErrorDescriptionChanged();
        #endregion
        /// <summary>
        /// A single shared instance serves every PropertyChanging notification of every row, which
        /// avoids an allocation per change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    }
}
