/*
 * Holds one row of a reconciliations list read through LINQ to SQL, each column stored in a
 * private field behind a public property. The ColumnAttribute Storage names let LINQ to SQL assign
 * fields directly when rows are read; later property assignments go through setters. A setter acts
 * only on a changed value, calling a Changing partial method, storing the value and then calling a
 * Changed partial method. Through MetadataType, the nested metadata class marks ReconciliationId
 * as key, and gives eight columns a header resource key and a display index from 0 to 7.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Monthly
{
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    using System.ComponentModel.DataAnnotations;
    using WorkBook.Server.CustomAttributes;

    [ MetadataType ( typeof ( ABRGetReconciliationsListResultMetadata ) )]
    [ WorkBook.Server.CustomAttributes.GridDefaultVisibility ( false )]
    public partial class ABRGetReconciliationsListResult 
    {
    
        /// <summary>
        /// CompId and ReconciliationStatusId are the two Int NOT NULL columns with no entry in the
        /// metadata class.
        /// </summary>
        private int _CompId;
        
        private System.Nullable<System.DateTime> _CreatedDate;
        
        /// <summary>
        /// Declared NVarChar(255) NOT NULL; the C# string itself can still be null until assigned.
        /// </summary>
        private string _CreatedBy;
        
        /// <summary>
        /// fromBankAccNo and toBankAccNo keep their lower-case names across fields, properties,
        /// hooks and metadata. Because metadata matches by name, a rename has to change both
        /// places.
        /// </summary>
        private string _fromBankAccNo;
        
        private string _toBankAccNo;
        
        private System.Nullable<System.DateTime> _FromDate;
        
        /// <summary>
        /// Int NOT NULL here, so ReconciliationId is a plain int defaulting to 0, and it is the key
        /// in the metadata.
        /// </summary>
        private int _ReconciliationId;
        
        private System.Nullable<System.DateTime> _ToDate;
        
        /// <summary>
        /// ReconciliationStatus (NVarChar(1000)) and ReconciliationStatusId (int) are separate
        /// columns. No setter keeps them in step.
        /// </summary>
        private string _ReconciliationStatus;
        
        private int _ReconciliationStatusId;
        
        #region Extensibility Method Definitions
        /// <summary>
        /// Called once from the constructor. With no implementation in any part of the class, the
        /// call is removed by the language.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// Each Changing hook receives the new value while the property still returns the old one;
        /// the Changed hook runs after the store.
        /// </summary>
        partial void OnCompIdChanging(int value);
        partial void OnCompIdChanged();
        partial void OnCreatedDateChanging(System.Nullable<System.DateTime> value);
        partial void OnCreatedDateChanged();
        partial void OnCreatedByChanging(string value);
        partial void OnCreatedByChanged();
        partial void OnfromBankAccNoChanging(string value);
        partial void OnfromBankAccNoChanged();
        partial void OntoBankAccNoChanging(string value);
        partial void OntoBankAccNoChanged();
        partial void OnFromDateChanging(System.Nullable<System.DateTime> value);
        partial void OnFromDateChanged();
        partial void OnReconciliationIdChanging(int value);
        partial void OnReconciliationIdChanged();
        partial void OnToDateChanging(System.Nullable<System.DateTime> value);
        partial void OnToDateChanged();
        partial void OnReconciliationStatusChanging(string value);
        partial void OnReconciliationStatusChanged();
        partial void OnReconciliationStatusIdChanging(int value);
        partial void OnReconciliationStatusIdChanged();
        #endregion
        
        /// <summary>
        /// Only runs OnCreated, so a new instance holds 0 and null until filled.
        /// </summary>
        public ABRGetReconciliationsListResult()
        {
            OnCreated();
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int NOT NULL")]
        public int CompId
        {
            get
            {
                return this._CompId;
            }
            set
            {
                if ((this._CompId != value))
                {
                    this.OnCompIdChanging(value);
                    this._CompId = value;
                    this.OnCompIdChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> CreatedDate
        {
            get
            {
                return this._CreatedDate;
            }
            set
            {
                // Nullable DateTime comparison: null to a date, or a one-tick difference, counts
                // as a change.
                if ((this._CreatedDate != value))
                {
                    this.OnCreatedDateChanging(value);
                    this._CreatedDate = value;
                    this.OnCreatedDateChanged();
                }
            }
        }
        
        /// <summary>
        /// CanBeNull=false tells LINQ to SQL the column is not nullable. The setter below still
        /// accepts null without a check.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedBy", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
        public string CreatedBy
        {
            get
            {
                return this._CreatedBy;
            }
            set
            {
                // Ordinal string comparison: a change in letter case, or null to "", runs both
                // hooks.
                if ((this._CreatedBy != value))
                {
                    this.OnCreatedByChanging(value);
                    this._CreatedBy = value;
                    this.OnCreatedByChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fromBankAccNo", DbType="NVarChar(MAX)")]
        public string fromBankAccNo
        {
            get
            {
                return this._fromBankAccNo;
            }
            set
            {
                if ((this._fromBankAccNo != value))
                {
                    // The hook name follows the lower-case property name, OnfromBankAccNoChanging
                    // rather than a capitalized form.
                    this.OnfromBankAccNoChanging(value);
                    this._fromBankAccNo = value;
                    this.OnfromBankAccNoChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_toBankAccNo", DbType="NVarChar(MAX)")]
        public string toBankAccNo
        {
            get
            {
                return this._toBankAccNo;
            }
            set
            {
                if ((this._toBankAccNo != value))
                {
                    this.OntoBankAccNoChanging(value);
                    this._toBankAccNo = value;
                    this.OntoBankAccNoChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FromDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> FromDate
        {
            get
            {
                return this._FromDate;
            }
            set
            {
                if ((this._FromDate != value))
                {
                    this.OnFromDateChanging(value);
                    this._FromDate = value;
                    this.OnFromDateChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReconciliationId", DbType="Int NOT NULL")]
        public int ReconciliationId
        {
            get
            {
                return this._ReconciliationId;
            }
            set
            {
                // Setting an unchanged id, say 42 over 42, fires neither hook.
                if ((this._ReconciliationId != value))
                {
                    this.OnReconciliationIdChanging(value);
                    this._ReconciliationId = value;
                    this.OnReconciliationIdChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> ToDate
        {
            get
            {
                return this._ToDate;
            }
            set
            {
                if ((this._ToDate != value))
                {
                    this.OnToDateChanging(value);
                    this._ToDate = value;
                    this.OnToDateChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReconciliationStatus", DbType="NVarChar(1000)")]
        public string ReconciliationStatus
        {
            get
            {
                return this._ReconciliationStatus;
            }
            set
            {
                if ((this._ReconciliationStatus != value))
                {
                    this.OnReconciliationStatusChanging(value);
                    this._ReconciliationStatus = value;
                    this.OnReconciliationStatusChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReconciliationStatusId", DbType="Int NOT NULL")]
        public int ReconciliationStatusId
        {
            get
            {
                return this._ReconciliationStatusId;
            }
            set
            {
                // Only a different status id reaches the hooks; ReconciliationStatus is not
                // touched when this value changes.
                if ((this._ReconciliationStatusId != value))
                {
                    this.OnReconciliationStatusIdChanging(value);
                    this._ReconciliationStatusId = value;
                    this.OnReconciliationStatusIdChanged();
                }
            }
        }
        /// <summary>
        /// Holds attributes only. The private constructor prevents creating it, and the object
        /// property types are irrelevant because MetadataType matches by name.
        /// </summary>
        internal sealed class ABRGetReconciliationsListResultMetadata
        {
        
            private ABRGetReconciliationsListResultMetadata()
            {
            }

            /// <summary>
            /// The key is also the first indexed column, position 0, with its own header key.
            /// </summary>
            [ColumnHeader ( "IDS_COLUMNHEADER_ID" )]
            [ColumnDisplayIndex ( 0 )]
            [Key]
            public object ReconciliationId { get; set; }

            /// <summary>
            /// Position 1. The status text, not ReconciliationStatusId, gets a header and index.
            /// </summary>
            [ColumnDisplayIndex ( 1 )]
            [ColumnHeader ( "IDS_COLUMNHEADER_STATUS" )]
            public object ReconciliationStatus { get; set; }

            /// <summary>
            /// Positions 2 and 3 hold the nullable FromDate and ToDate.
            /// </summary>
            [ColumnDisplayIndex ( 2 )]
            [ColumnHeader ( "IDS_COLUMNHEADER_FROMDATE" )]
            public object FromDate { get; set; }

            [ColumnHeader ( "IDS_COLUMNHEADER_TODATE" )]
            [ColumnDisplayIndex ( 3 )]
            public object ToDate { get; set; }

            /// <summary>
            /// Position 4; the name must match the lower-case property exactly.
            /// </summary>
            [ColumnHeader ( "IDS_COLUMNHEADER_FROMBANKACC" )]
            [ColumnDisplayIndex ( 4 )]
            public object fromBankAccNo { get; set; }

            /// <summary>
            /// Position 5, the lower-case toBankAccNo.
            /// </summary>
            [ColumnDisplayIndex ( 5 )]
            [ColumnHeader ( "IDS_COLUMNHEADER_TOBANKACC" )]
            public object toBankAccNo { get; set; }

            /// <summary>
            /// Position 6, for the nullable creation date.
            /// </summary>
            [ColumnDisplayIndex ( 6 )]
            [ColumnHeader ( "IDS_COLUMNHEADER_CREATEDDATE" )]
            public object CreatedDate { get; set; }

            /// <summary>
            /// Position 7, the highest index here, for eight indexed columns from 0 to 7.
            /// </summary>
            [ColumnHeader ( "IDS_COLUMNHEADER_CREATEDBY" )]
            [ColumnDisplayIndex ( 7 )]
            public object CreatedBy { get; set; }
        }
    }
}
