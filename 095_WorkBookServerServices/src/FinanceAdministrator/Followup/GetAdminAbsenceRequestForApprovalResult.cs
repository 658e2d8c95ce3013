/*
 * Holds one row returned by the absence-requests-for-approval procedure, shaped so that RIA
 * Services can send it to clients as an entity. The first partial declaration attaches a metadata
 * class whose [Key] makes AbsenceRequestId the identity. The second maps each column to a private
 * field through a LINQ to SQL ColumnAttribute with a Storage name. Every property setter compares
 * the new value with the stored one and, only when they differ, calls the Changing hook, stores
 * the value and calls the Changed hook. The hooks and OnCreated are partial methods that other
 * declarations of the class may implement; without an implementation they and their calls are
 * removed.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.FinanceAdministrator.Followup
{
    [MetadataTypeAttribute(typeof(GetAdminAbsenceRequestForApprovalResult.GetAdminAbsenceRequestForApprovalResultMetaData))]
    public partial class GetAdminAbsenceRequestForApprovalResult
    {

        /// <summary>
        /// Only the key is declared here. The object type is enough because MetadataTypeAttribute
        /// matches members by name, so the attribute lands on the int property of the same name.
        /// </summary>
        internal sealed class GetAdminAbsenceRequestForApprovalResultMetaData
        {
            /// <summary>
            /// AbsenceRequestId is the only NOT NULL column. As the key, it makes two rows with the
            /// same id count as one entity on the client.
            /// </summary>
            [Key()]
            public object AbsenceRequestId { get; set; }
        }
    }

    public partial class GetAdminAbsenceRequestForApprovalResult
    {
        public GetAdminAbsenceRequestForApprovalResult()
        {
            // OnCreated runs on every construction, including when LINQ to SQL materializes a row,
            // and before any column value is set.
            this.OnCreated();
        }

        /// <summary>
        /// These backing fields hold the column values. LINQ to SQL writes them directly through
        /// Storage while reading, so no Changing or Changed hook fires for loaded rows.
        /// </summary>
        private int _AbsenceRequestId;

        private System.Nullable<int> _EmpId;

        private string _EmpName;

        private System.Nullable<int> _AbsenceId;

        private string _AbsenceName;

        private System.Nullable<System.DateTime> _StartDate;

        private System.Nullable<System.DateTime> _EndDate;

        private System.Nullable<decimal> _Hrs;

        private string _Comment;

        private string _HasApproved;

        private string _HasNotApproved;

        /// <summary>
        /// Int NOT NULL pairs with a non-nullable int, unlike the other columns, which are Nullable
        /// or string.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AbsenceRequestId", DbType="Int NOT NULL")]
        public int AbsenceRequestId
        {
            get
            {
                return this._AbsenceRequestId;
            }
            set
            {
                // Equal values skip both hooks: setting 42 over 42 does nothing, while setting 42
                // over 7 calls OnAbsenceRequestIdChanging(42), stores the value, then calls
                // OnAbsenceRequestIdChanged().
                if ((this._AbsenceRequestId != value))
                {
                    this.OnAbsenceRequestIdChanging(value);
                    this._AbsenceRequestId = value;
                    this.OnAbsenceRequestIdChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpId", DbType="Int")]
        public System.Nullable<int> EmpId
        {
            get
            {
                return this._EmpId;
            }
            set
            {
                // The lifted != on Nullable<int> treats two nulls as equal and null versus 5 as
                // different. Clearing or filling EmpId therefore raises the hooks, but writing
                // null over null does not.
                if ((this._EmpId != value))
                {
                    this.OnEmpIdChanging(value);
                    this._EmpId = value;
                    this.OnEmpIdChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpName", DbType="NVarChar(250)")]
        public string EmpName
        {
            get
            {
                return this._EmpName;
            }
            set
            {
                if ((this._EmpName != value))
                {
                    this.OnEmpNameChanging(value);
                    this._EmpName = value;
                    this.OnEmpNameChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AbsenceId", DbType="Int")]
        public System.Nullable<int> AbsenceId
        {
            get
            {
                return this._AbsenceId;
            }
            set
            {
                if ((this._AbsenceId != value))
                {
                    this.OnAbsenceIdChanging(value);
                    this._AbsenceId = value;
                    this.OnAbsenceIdChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AbsenceName", DbType="NVarChar(255)")]
        public string AbsenceName
        {
            get
            {
                return this._AbsenceName;
            }
            set
            {
                if ((this._AbsenceName != value))
                {
                    this.OnAbsenceNameChanging(value);
                    this._AbsenceName = value;
                    this.OnAbsenceNameChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> StartDate
        {
            get
            {
                return this._StartDate;
            }
            set
            {
                // A DateTime? compares by value down to the tick, so the same day at a different
                // time counts as a change.
                if ((this._StartDate != value))
                {
                    this.OnStartDateChanging(value);
                    this._StartDate = value;
                    this.OnStartDateChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> EndDate
        {
            get
            {
                return this._EndDate;
            }
            set
            {
                if ((this._EndDate != value))
                {
                    this.OnEndDateChanging(value);
                    this._EndDate = value;
                    this.OnEndDateChanged();
                }
            }
        }

        /// <summary>
        /// Money keeps four decimal places, so an Hrs of 7.5 reads back as 7.5000. The != here
        /// ignores scale, so 7.5 over 7.5000 is not treated as a change.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hrs", DbType="Money")]
        public System.Nullable<decimal> Hrs
        {
            get
            {
                return this._Hrs;
            }
            set
            {
                if ((this._Hrs != value))
                {
                    this.OnHrsChanging(value);
                    this._Hrs = value;
                    this.OnHrsChanged();
                }
            }
        }

        /// <summary>
        /// The 255 in DbType describes the column; the setter accepts longer strings.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="NVarChar(255)")]
        public string Comment
        {
            get
            {
                return this._Comment;
            }
            set
            {
                // String != compares contents, not references, so assigning an equal copy skips
                // the hooks.
                if ((this._Comment != value))
                {
                    this.OnCommentChanging(value);
                    this._Comment = value;
                    this.OnCommentChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HasApproved", DbType="NVarChar(255)")]
        public string HasApproved
        {
            get
            {
                return this._HasApproved;
            }
            set
            {
                if ((this._HasApproved != value))
                {
                    this.OnHasApprovedChanging(value);
                    this._HasApproved = value;
                    this.OnHasApprovedChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HasNotApproved", DbType="NVarChar(255)")]
        public string HasNotApproved
        {
            get
            {
                return this._HasNotApproved;
            }
            set
            {
                if ((this._HasNotApproved != value))
                {
                    this.OnHasNotApprovedChanging(value);
                    this._HasNotApproved = value;
                    this.OnHasNotApprovedChanged();
                }
            }
        }

        /// <summary>
        /// Each hook pair brackets one assignment: Changing receives the incoming value while the
        /// field still holds the old one, and Changed runs after the store.
        /// </summary>
        partial void OnCreated();
        partial void OnAbsenceRequestIdChanging(int value);
        partial void OnAbsenceRequestIdChanged();
        partial void OnEmpIdChanging(System.Nullable<int> value);
        partial void OnEmpIdChanged();
        partial void OnEmpNameChanging(string value);
        partial void OnEmpNameChanged();
        partial void OnAbsenceIdChanging(System.Nullable<int> value);
        partial void OnAbsenceIdChanged();
        partial void OnAbsenceNameChanging(string value);
        partial void OnAbsenceNameChanged();
        partial void OnStartDateChanging(System.Nullable<System.DateTime> value);
        partial void OnStartDateChanged();
        partial void OnEndDateChanging(System.Nullable<System.DateTime> value);
        partial void OnEndDateChanged();
        partial void OnHrsChanging(System.Nullable<decimal> value);
        partial void OnHrsChanged();
        partial void OnCommentChanging(string value);
        partial void OnCommentChanged();
        partial void OnHasApprovedChanging(string value);
        partial void OnHasApprovedChanged();
        partial void OnHasNotApprovedChanging(string value);
        partial void OnHasNotApprovedChanged();
    }
}
