/*
 * Maps two LINQ to SQL entities, an absence request and the absence code it points at (table
 * dbo.AbsenceCode), and makes both observable through INotifyPropertyChanging and
 * INotifyPropertyChanged. Every scalar setter follows one order, with an extra guard on Id: skip
 * if the value is equal, call the partial Changing hook, raise PropertyChanging, store the field,
 * raise PropertyChanged with the property name, then call the partial Changed hook. The two
 * classes share one one-to-one association that matches AbsenceRequest.AbsenceID against
 * AbsenceCodeTmp.Id. Each side's association setter also updates the other side's EntityRef, so
 * one assignment keeps both ends in agreement. Setting AbsenceCodeTmp.AbsenceRequest also copies
 * the request's AbsenceID into the code's Id field without raising any Id event.
 */
using System.Data.Linq.Mapping;
using System.Data.Objects.DataClasses;
using System.Data;
using System.ServiceModel.DomainServices.Server;
using System;
using System.Data.Objects;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using System.ComponentModel;
#pragma warning disable 1591

namespace WorkBook.Server.Services.TimeAndExpense
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.AbsenceRequest")]
	[MetadataTypeAttribute(typeof(AbsenceRequest.AbsenceRequestMetadata))]
	public partial class AbsenceRequest : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is raised for every PropertyChanging
		/// event, so listeners learn that this entity is about to change but not which property;
		/// PropertyChanged, by contrast, carries the name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// Each backing field is named in its ColumnAttribute's Storage, so LINQ to SQL writes
		/// loaded values straight into the field without running the setter, its hooks or its
		/// notifications.
		/// </summary>
		private int _AbsenceRequestId;
		
		private string _AbsenceName;
		
		private int _ResourceId;
		
		private System.DateTime _StartDate;
		
		/// <summary>
		/// Nullable so that a row with no end date maps to null rather than to DateTime.MinValue,
		/// unlike the NOT NULL StartDate above.
		/// </summary>
		private System.Nullable<System.DateTime> _EndDate;
		
		/// <summary>
		/// ThisKey of the association below; changing AbsenceID through its property does not touch
		/// an already loaded or assigned AbsenceCodeTmp.
		/// </summary>
		private int _AbsenceID;

        private int _ApprovalStatus;

        private System.Nullable<System.DateTime> _UpdateDate;

        private System.Nullable<int> _UpdateResourceId;

        private System.Nullable<System.DateTime> _RejectDate;

        private System.Nullable<int> _RejectResourceId;

        private string _RejectComment;

        private bool _IsDeleted;

        /// <summary>
        /// Mapped to a Money column, which holds four decimal places.
        /// </summary>
        private System.Nullable<decimal> _Hrs;

        private string _HasApproved;

        private string _HasNotApproved;

        /// <summary>
        /// Starts as default(EntityRef), whose HasLoadedOrAssignedValue is false until something is
        /// loaded or assigned; the association setter relies on that flag.
        /// </summary>
        private EntityRef<AbsenceCodeTmp> _AbsenceCodeTmp;

        /// <summary>
        /// Holds attributes only; MetadataTypeAttribute on AbsenceRequest makes DomainServices read
        /// them as if declared on the entity, matching properties by name, so this property's name
        /// and type must match AbsenceRequest.AbsenceCodeTmp.
        /// </summary>
        internal sealed class AbsenceRequestMetadata
        {
            /// <summary>
            /// IncludeAttribute makes the associated AbsenceCodeTmp travel with each AbsenceRequest
            /// that a domain service sends to a client, as long as the query loaded it.
            /// </summary>
            [IncludeAttribute()]
            public AbsenceCodeTmp AbsenceCodeTmp { get; set; }
        }

		#region Extensibility Method Definitions
		/// <summary>
		/// C# removes calls to partial methods that have no implementing declaration in another
		/// part of this class, so these hooks cost nothing unless implemented; each Changing hook
		/// gets the new value while the field still holds the old one.
		/// </summary>
		partial void OnLoaded();
		partial void OnValidate(ChangeAction action);
		partial void OnCreated();
		partial void OnAbsenceRequestIdChanging(int value);
		partial void OnAbsenceRequestIdChanged();
		partial void OnAbsenceNameChanging(string value);
		partial void OnAbsenceNameChanged();
		partial void OnResourceIdChanging(int value);
		partial void OnResourceIdChanged();
		partial void OnStartDateChanging(System.DateTime value);
		partial void OnStartDateChanged();
		partial void OnEndDateChanging(System.Nullable<System.DateTime> value);
		partial void OnEndDateChanged();
		partial void OnAbsenceIDChanging(int value);
		partial void OnAbsenceIDChanged();
        partial void OnApprovalStatusChanging(int value);
        partial void OnApprovalStatusChanged();
        partial void OnUpdateDateChanging(System.Nullable<System.DateTime> value);
        partial void OnUpdateDateChanged();
        partial void OnUpdateResourceIdChanging(System.Nullable<int> value);
        partial void OnUpdateResourceIdChanged();
        partial void OnRejectDateChanging(System.Nullable<System.DateTime> value);
        partial void OnRejectDateChanged();
        partial void OnRejectResourceIdChanging(System.Nullable<int> value);
        partial void OnRejectResourceIdChanged();
        partial void OnRejectCommentChanging(string value);
        partial void OnRejectCommentChanged();
        partial void OnIsDeletedChanging(bool value);
        partial void OnIsDeletedChanged();
        partial void OnHrsChanging(System.Nullable<decimal> value);
        partial void OnHrsChanged();
        partial void OnHasApprovedChanging(string value);
        partial void OnHasApprovedChanged();
        partial void OnHasNotApprovedChanging(string value);
        partial void OnHasNotApprovedChanged();
		#endregion
		
		/// <summary>
		/// Leaves the association unassigned and then runs the OnCreated hook, so an implementation
		/// of that hook sees default field values.
		/// </summary>
		public AbsenceRequest()
		{
			this._AbsenceCodeTmp = default(EntityRef<AbsenceCodeTmp>);
			OnCreated();
		}
		
		/// <summary>
		/// The database generates this identity; AutoSync.OnInsert makes LINQ to SQL read the new
		/// value back into _AbsenceRequestId after an insert, so a new unsaved entity reports 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AbsenceRequestId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int AbsenceRequestId
		{
			get
			{
				return this._AbsenceRequestId;
			}
			set
			{
				// Assigning the current value raises no events and runs no hooks; in the steps
				// below, the Changing hook and PropertyChanging listeners run while the field
				// still holds the old value.
				if ((this._AbsenceRequestId != value))
				{
					this.OnAbsenceRequestIdChanging(value);
					this.SendPropertyChanging();
					this._AbsenceRequestId = value;
					this.SendPropertyChanged("AbsenceRequestId");
					this.OnAbsenceRequestIdChanged();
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
				// String inequality compares content ordinally and case-sensitively, so "Sick"
				// over "sick" counts as a change, and null and the empty string differ.
				if ((this._AbsenceName != value))
				{
					this.OnAbsenceNameChanging(value);
					this.SendPropertyChanging();
					this._AbsenceName = value;
					this.SendPropertyChanged("AbsenceName");
					this.OnAbsenceNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceId", DbType="Int NOT NULL")]
		public int ResourceId
		{
			get
			{
				return this._ResourceId;
			}
			set
			{
				if ((this._ResourceId != value))
				{
					this.OnResourceIdChanging(value);
					this.SendPropertyChanging();
					this._ResourceId = value;
					this.SendPropertyChanged("ResourceId");
					this.OnResourceIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartDate", DbType="DateTime NOT NULL")]
		public System.DateTime StartDate
		{
			get
			{
				return this._StartDate;
			}
			set
			{
				// DateTime equality compares ticks only, so assigning the same instant with a
				// different Kind is not a change and is not stored.
				if ((this._StartDate != value))
				{
					this.OnStartDateChanging(value);
					this.SendPropertyChanging();
					this._StartDate = value;
					this.SendPropertyChanged("StartDate");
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
				// Lifted inequality on a nullable DateTime: null over null is no change, null over
				// a value or a value over null is, and two values compare as DateTime does.
				if ((this._EndDate != value))
				{
					this.OnEndDateChanging(value);
					this.SendPropertyChanging();
					this._EndDate = value;
					this.SendPropertyChanged("EndDate");
					this.OnEndDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AbsenceID", DbType="Int NOT NULL")]
		public int AbsenceID
		{
			get
			{
				return this._AbsenceID;
			}
			set
			{
				if ((this._AbsenceID != value))
				{
					this.OnAbsenceIDChanging(value);
					this.SendPropertyChanging();
					this._AbsenceID = value;
					this.SendPropertyChanged("AbsenceID");
					this.OnAbsenceIDChanged();
				}
			}
		}

        /// <summary>
        /// No range check: any int is stored and later written to the NOT NULL column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ApprovalStatus", DbType = "Int NOT NULL")]
        public int ApprovalStatus
        {
            get
            {
                return this._ApprovalStatus;
            }
            set
            {
                if ((this._ApprovalStatus != value))
                {
                    this.OnApprovalStatusChanging(value);
                    this.SendPropertyChanging();
                    this._ApprovalStatus = value;
                    this.SendPropertyChanged("ApprovalStatus");
                    this.OnApprovalStatusChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_UpdateDate", DbType = "DateTime")]
        public System.Nullable<System.DateTime> UpdateDate
        {
            get
            {
                return this._UpdateDate;
            }
            set
            {
                if ((this._UpdateDate != value))
                {
                    this.OnUpdateDateChanging(value);
                    this.SendPropertyChanging();
                    this._UpdateDate = value;
                    this.SendPropertyChanged("UpdateDate");
                    this.OnUpdateDateChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_UpdateResourceId", DbType = "Int")]
        public System.Nullable<int> UpdateResourceId
        {
            get
            {
                return this._UpdateResourceId;
            }
            set
            {
                if ((this._UpdateResourceId != value))
                {
                    this.OnUpdateResourceIdChanging(value);
                    this.SendPropertyChanging();
                    this._UpdateResourceId = value;
                    this.SendPropertyChanged("UpdateResourceId");
                    this.OnUpdateResourceIdChanged();
                }
            }
        }

        /// <summary>
        /// RejectDate, RejectResourceId and RejectComment are independent columns; no setter in
        /// this class keeps them consistent with each other or with ApprovalStatus.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RejectDate", DbType = "DateTime")]
        public System.Nullable<System.DateTime> RejectDate
        {
            get
            {
                return this._RejectDate;
            }
            set
            {
                if ((this._RejectDate != value))
                {
                    this.OnRejectDateChanging(value);
                    this.SendPropertyChanging();
                    this._RejectDate = value;
                    this.SendPropertyChanged("RejectDate");
                    this.OnRejectDateChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RejectResourceId", DbType = "Int")]
        public System.Nullable<int> RejectResourceId
        {
            get
            {
                return this._RejectResourceId;
            }
            set
            {
                if ((this._RejectResourceId != value))
                {
                    this.OnRejectResourceIdChanging(value);
                    this.SendPropertyChanging();
                    this._RejectResourceId = value;
                    this.SendPropertyChanged("RejectResourceId");
                    this.OnRejectResourceIdChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RejectComment", DbType = "NVarChar(255)")]
        public string RejectComment
        {
            get
            {
                return this._RejectComment;
            }
            set
            {
                if ((this._RejectComment != value))
                {
                    this.OnRejectCommentChanging(value);
                    this.SendPropertyChanging();
                    this._RejectComment = value;
                    this.SendPropertyChanged("RejectComment");
                    this.OnRejectCommentChanged();
                }
            }
        }

        /// <summary>
        /// Setting IsDeleted only changes this column; nothing in this class removes the row or
        /// clears the association.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsDeleted", DbType = "Bit NOT NULL")]
        public bool IsDeleted
        {
            get
            {
                return this._IsDeleted;
            }
            set
            {
                if ((this._IsDeleted != value))
                {
                    this.OnIsDeletedChanging(value);
                    this.SendPropertyChanging();
                    this._IsDeleted = value;
                    this.SendPropertyChanged("IsDeleted");
                    this.OnIsDeletedChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Hrs", DbType = "Money")]
        public System.Nullable<decimal> Hrs
        {
            get
            {
                return this._Hrs;
            }
            set
            {
                // Decimal equality ignores scale, so assigning 8.00 when 8.0 is stored is no
                // change, and the stored 8.0 stays as it is.
                if ((this._Hrs != value))
                {
                    this.OnHrsChanging(value);
                    this.SendPropertyChanging();
                    this._Hrs = value;
                    this.SendPropertyChanged("Hrs");
                    this.OnHrsChanged();
                }
            }
        }

        /// <summary>
        /// HasApproved and HasNotApproved are plain text columns of up to 255 characters; the
        /// setters neither trim nor check length.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_HasApproved", DbType = "NVarChar(255)")]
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
                    this.SendPropertyChanging();
                    this._HasApproved = value;
                    this.SendPropertyChanged("HasApproved");
                    this.OnHasApprovedChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_HasNotApproved", DbType = "NVarChar(255)")]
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
                    this.SendPropertyChanging();
                    this._HasNotApproved = value;
                    this.SendPropertyChanged("HasNotApproved");
                    this.OnHasNotApprovedChanged();
                }
            }
        }

        /// <summary>
        /// IsForeignKey = false and IsUnique = true make this the one-to-one side whose AbsenceID
        /// is matched against AbsenceCodeTmp.Id, so the property holds a single entity rather than
        /// a set.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "AbsenceRequest_AbsenceCodeTmp", Storage = "_AbsenceCodeTmp", ThisKey = "AbsenceID", OtherKey = "Id", IsUnique = true, IsForeignKey = false)]
        public AbsenceCodeTmp AbsenceCodeTmp
        {
            get
            {
                // On an EntityRef that is still deferred, reading Entity can load the related code
                // from the database the first time, if this request is attached to a DataContext.
                return this._AbsenceCodeTmp.Entity;
            }
            set
            {
                AbsenceCodeTmp previousValue = this._AbsenceCodeTmp.Entity;
                // Also enters when the value is equal but nothing was loaded or assigned yet, so a
                // first assignment of null still marks the reference as assigned.
                if (((previousValue != value)
                            || (this._AbsenceCodeTmp.HasLoadedOrAssignedValue == false)))
                {
                    // Association changes raise PropertyChanging before either side changes, but
                    // they run no partial hooks.
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // Clearing this side before detaching the old code stops the calls from
                        // looping: when the old code's setter calls back here with null,
                        // previousValue is already null and the reference counts as assigned, so
                        // this setter returns at once.
                        this._AbsenceCodeTmp.Entity = null;
                        previousValue.AbsenceRequest = null;
                    }
                    // Storing the new code before calling value.AbsenceRequest ends the mutual
                    // recursion the same way: the code's setter assigns this request back, finds
                    // it already stored, and returns.
                    this._AbsenceCodeTmp.Entity = value;
                    if ((value != null))
                    {
                        // Through AbsenceCodeTmp.AbsenceRequest this also copies AbsenceID into
                        // the code's Id field; with AbsenceID 7, the code's Id becomes 7 and no Id
                        // event is raised.
                        value.AbsenceRequest = this;
                    }
                    this.SendPropertyChanged("AbsenceCodeTmp");
                }
            }
        }

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Every setter in this class announces through these two methods, and derived classes can
		/// override them; with no subscriber nothing is raised, but the setter still stores the
		/// value.
		/// </summary>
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
				// A new args object for each call carries the property name, e.g. "Hrs" after an
				// Hrs change or "AbsenceCodeTmp" after an association change.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.AbsenceCode")]
    public partial class AbsenceCodeTmp : INotifyPropertyChanging, INotifyPropertyChanged
    {

        /// <summary>
        /// One shared empty-name instance, as in AbsenceRequest: PropertyChanging never tells
        /// listeners which property of this code changes.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _CompId;

        private int _DayTypeId;

        private string _Descr;

        private string _ExtCode;

        /// <summary>
        /// Serves both as the identity primary key of dbo.AbsenceCode and as the key matched
        /// against AbsenceRequest.AbsenceID, so the association setter below writes it directly.
        /// </summary>
        private int _Id;

        private System.Nullable<int> _JobId;

        private bool _Blocked;

        private System.Nullable<System.DateTime> _ValidFrom;

        private System.Nullable<System.DateTime> _ValidThru;

        private System.Nullable<int> _VacationTypeId;

        private bool _EnableApproval;

        /// <summary>
        /// Starts with HasLoadedOrAssignedValue false; once it is loaded or assigned, the Id setter
        /// refuses direct changes.
        /// </summary>
        private EntityRef<AbsenceRequest> _AbsenceRequest;

        #region Extensibility Method Definitions
        partial void OnLoaded();
        partial void OnValidate(ChangeAction action);
        partial void OnCreated();
        partial void OnCompIdChanging(int value);
        partial void OnCompIdChanged();
        partial void OnDayTypeIdChanging(int value);
        partial void OnDayTypeIdChanged();
        partial void OnDescrChanging(string value);
        partial void OnDescrChanged();
        partial void OnExtCodeChanging(string value);
        partial void OnExtCodeChanged();
        partial void OnIdChanging(int value);
        partial void OnIdChanged();
        partial void OnJobIdChanging(System.Nullable<int> value);
        partial void OnJobIdChanged();
        partial void OnBlockedChanging(bool value);
        partial void OnBlockedChanged();
        partial void OnValidFromChanging(System.Nullable<System.DateTime> value);
        partial void OnValidFromChanged();
        partial void OnValidThruChanging(System.Nullable<System.DateTime> value);
        partial void OnValidThruChanged();
        partial void OnVacationTypeIdChanging(System.Nullable<int> value);
        partial void OnVacationTypeIdChanged();
        partial void OnEnableApprovalChanging(bool value);
        partial void OnEnableApprovalChanged();
        #endregion

        /// <summary>
        /// Leaves the association unassigned, which keeps Id writable, and then runs the OnCreated
        /// hook.
        /// </summary>
        public AbsenceCodeTmp()
        {
            this._AbsenceRequest = default(EntityRef<AbsenceRequest>);
            OnCreated();
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CompId", DbType = "Int NOT NULL")]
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
                    this.SendPropertyChanging();
                    this._CompId = value;
                    this.SendPropertyChanged("CompId");
                    this.OnCompIdChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DayTypeId", DbType = "Int NOT NULL")]
        public int DayTypeId
        {
            get
            {
                return this._DayTypeId;
            }
            set
            {
                if ((this._DayTypeId != value))
                {
                    this.OnDayTypeIdChanging(value);
                    this.SendPropertyChanging();
                    this._DayTypeId = value;
                    this.SendPropertyChanged("DayTypeId");
                    this.OnDayTypeIdChanged();
                }
            }
        }

        /// <summary>
        /// CanBeNull = false tells LINQ to SQL that the column holds no nulls; the setter itself
        /// still accepts null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Descr", DbType = "nvarchar(250) NOT NULL", CanBeNull = false)]
        public string Descr
        {
            get
            {
                return this._Descr;
            }
            set
            {
                if ((this._Descr != value))
                {
                    this.OnDescrChanging(value);
                    this.SendPropertyChanging();
                    this._Descr = value;
                    this.SendPropertyChanged("Descr");
                    this.OnDescrChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ExtCode", DbType = "nvarchar(50)")]
        public string ExtCode
        {
            get
            {
                return this._ExtCode;
            }
            set
            {
                if ((this._ExtCode != value))
                {
                    this.OnExtCodeChanging(value);
                    this.SendPropertyChanging();
                    this._ExtCode = value;
                    this.SendPropertyChanged("ExtCode");
                    this.OnExtCodeChanged();
                }
            }
        }

        /// <summary>
        /// Identity column, read back after an insert because of AutoSync.OnInsert, but also
        /// overwritten by the AbsenceRequest association setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Id", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                if ((this._Id != value))
                {
                    // Once the association has been loaded or assigned, Id belongs to it, and
                    // direct assignment throws ForeignKeyReferenceAlreadyHasValueException, so
                    // change AbsenceRequest instead; assigning the value Id already holds never
                    // throws, because the equality check comes first.
                    if (this._AbsenceRequest.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.OnIdChanging(value);
                    this.SendPropertyChanging();
                    this._Id = value;
                    this.SendPropertyChanged("Id");
                    this.OnIdChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_JobId", DbType = "Int")]
        public System.Nullable<int> JobId
        {
            get
            {
                return this._JobId;
            }
            set
            {
                if ((this._JobId != value))
                {
                    this.OnJobIdChanging(value);
                    this.SendPropertyChanging();
                    this._JobId = value;
                    this.SendPropertyChanged("JobId");
                    this.OnJobIdChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Blocked", DbType = "Bit NOT NULL")]
        public bool Blocked
        {
            get
            {
                return this._Blocked;
            }
            set
            {
                if ((this._Blocked != value))
                {
                    this.OnBlockedChanging(value);
                    this.SendPropertyChanging();
                    this._Blocked = value;
                    this.SendPropertyChanged("Blocked");
                    this.OnBlockedChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ValidFrom", DbType = "DateTime")]
        public System.Nullable<System.DateTime> ValidFrom
        {
            get
            {
                return this._ValidFrom;
            }
            set
            {
                if ((this._ValidFrom != value))
                {
                    this.OnValidFromChanging(value);
                    this.SendPropertyChanging();
                    this._ValidFrom = value;
                    this.SendPropertyChanged("ValidFrom");
                    this.OnValidFromChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ValidThru", DbType = "DateTime")]
        public System.Nullable<System.DateTime> ValidThru
        {
            get
            {
                return this._ValidThru;
            }
            set
            {
                if ((this._ValidThru != value))
                {
                    this.OnValidThruChanging(value);
                    this.SendPropertyChanging();
                    this._ValidThru = value;
                    this.SendPropertyChanged("ValidThru");
                    this.OnValidThruChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_VacationTypeId", DbType = "Int")]
        public System.Nullable<int> VacationTypeId
        {
            get
            {
                return this._VacationTypeId;
            }
            set
            {
                if ((this._VacationTypeId != value))
                {
                    this.OnVacationTypeIdChanging(value);
                    this.SendPropertyChanging();
                    this._VacationTypeId = value;
                    this.SendPropertyChanged("VacationTypeId");
                    this.OnVacationTypeIdChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EnableApproval", DbType = "Bit NOT NULL")]
        public bool EnableApproval
        {
            get
            {
                return this._EnableApproval;
            }
            set
            {
                if ((this._EnableApproval != value))
                {
                    this.OnEnableApprovalChanging(value);
                    this.SendPropertyChanging();
                    this._EnableApproval = value;
                    this.SendPropertyChanged("EnableApproval");
                    this.OnEnableApprovalChanged();
                }
            }
        }

        /// <summary>
        /// IsForeignKey = true makes this code's Id the foreign-key end, matched against
        /// AbsenceRequest.AbsenceID; the same association name ties it to
        /// AbsenceRequest.AbsenceCodeTmp.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "AbsenceRequest_AbsenceCodeTmp", Storage = "_AbsenceRequest", ThisKey = "Id", OtherKey = "AbsenceID", IsForeignKey = true)]
        public AbsenceRequest AbsenceRequest
        {
            get
            {
                return this._AbsenceRequest.Entity;
            }
            set
            {
                AbsenceRequest previousValue = this._AbsenceRequest.Entity;
                // Also enters when the value is equal but nothing has been loaded or assigned, so
                // a first null assignment marks the reference and resets Id.
                if (((previousValue != value)
                            || (this._AbsenceRequest.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // Clearing this side first means that, when the old request's setter calls
                        // back here with null, previousValue is already null and the call returns
                        // at once.
                        this._AbsenceRequest.Entity = null;
                        previousValue.AbsenceCodeTmp = null;
                    }
                    this._AbsenceRequest.Entity = value;
                    if ((value != null))
                    {
                        // Makes the request point back here; its setter in turn calls this setter,
                        // which stops at the equality check because value was stored just above.
                        value.AbsenceCodeTmp = this;
                        // Written straight to the field, so the Id hooks, the Id PropertyChanged
                        // event and the foreign-key guard in the Id setter are all skipped; a
                        // request with AbsenceID 12 leaves this code with Id 12.
                        this._Id = value.AbsenceID;
                    }
                    else
                    {
                        // Removing the request resets Id to 0, the int default, also without any
                        // Id event.
                        this._Id = default(int);
                    }
                    // Only the name AbsenceRequest is announced, even when Id changed as well, so
                    // listeners bound to Id are not told.
                    this.SendPropertyChanged("AbsenceRequest");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Every setter in this class announces through these two methods, and derived classes can
        /// override them; with no subscriber nothing is raised.
        /// </summary>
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
                // A new args object for each call carries the property name, e.g. "Blocked" or
                // "AbsenceRequest".
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
#pragma warning restore 1591
