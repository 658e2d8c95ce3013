/*
 * Holds one price approval row as a client-side RIA Services entity, so the domain context can
 * track, validate and send back its changes. Every property except RowId uses one setter pattern:
 * compare the old and new value, and only on a real change raise DataMemberChanging, run
 * ValidateProperty, store the field and raise DataMemberChanged. That pattern is how the base
 * Entity learns a tracked value has changed. RowId is the key: its setter skips the changing event
 * and only raises PropertyChanged. GetIdentity hands that same key to the entity set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;

namespace WorkBook.Server.Services.JobBook.JobPrice.Approval
{
    /// <summary>
    /// The data contract namespace is part of the serialized type name, so it must match the one
    /// the service uses or the members will not bind on deserialization.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobPrice.Approval")]
    public sealed class PriceApproval : Entity
    {
        /// <summary>
        /// Backing fields for the properties below; writing them directly skips change
        /// notifications and validation, so other code should go through the setters.
        /// </summary>
        private decimal? _amountGrossProfit;
        private decimal? _amountNetProfit;
        private decimal? _amountSale;
        private DateTime? _approveDate;
        private string _currencyCode;
        private string _icon;
        /// <summary>
        /// Nullable flags keep three states, so null here stays apart from false through the
        /// setter's comparison.
        /// </summary>
        private bool? _isDeleted;
        private bool? _isRequered;
        /// <summary>
        /// Plain int, so an unset RecordID reads as 0 rather than null.
        /// </summary>
        private int _recordID;
        private string _rejectComment;
        private DateTime? _rejectDate;
        private string _rejectResourceName;
        private int? _resourceID;
        private string _resourceName;
        private string _roleDescr;
        private int? _roleID;
        /// <summary>
        /// Key value returned by GetIdentity; 0 until set.
        /// </summary>
        private int _rowId;

        public PriceApproval()
        {
        }

        [DataMember]
        public decimal? AmountGrossProfit
        {
            get
            {
                return this._amountGrossProfit;
            }
            set
            {
                decimal? nullable;
                decimal? nullable2;
                nullable = this._amountGrossProfit;
                nullable2 = value;
                // Counts as unchanged only when both underlying values match and both sides agree
                // on HasValue. Example: old null and new 0m both give 0 from GetValueOrDefault,
                // but HasValue differs (false vs true), so the setter fires.
                if (!((((decimal) nullable.GetValueOrDefault()) == ((decimal) nullable2.GetValueOrDefault())) && (nullable.HasValue == nullable2.HasValue)))
                {
                    // Raised before validation and assignment so the entity can record the state
                    // before the edit.
                    this.RaiseDataMemberChanging("AmountGrossProfit");
                    // Validation runs on the incoming value before the field is overwritten.
                    this.ValidateProperty("AmountGrossProfit", value);
                    this._amountGrossProfit = value;
                    // Raised only after the field holds the new value, so listeners read the
                    // updated amount.
                    this.RaiseDataMemberChanged("AmountGrossProfit");
                }
            }
        }

        [DataMember]
        public decimal? AmountNetProfit
        {
            get
            {
                return this._amountNetProfit;
            }
            set
            {
                decimal? nullable;
                decimal? nullable2;
                nullable = this._amountNetProfit;
                nullable2 = value;
                // Same null-aware check as AmountGrossProfit: setting 5m over 5m does nothing,
                // while null over 0m or 0m over null is treated as a change.
                if (!((((decimal) nullable.GetValueOrDefault()) == ((decimal) nullable2.GetValueOrDefault())) && (nullable.HasValue == nullable2.HasValue)))
                {
                    this.RaiseDataMemberChanging("AmountNetProfit");
                    this.ValidateProperty("AmountNetProfit", value);
                    this._amountNetProfit = value;
                    this.RaiseDataMemberChanged("AmountNetProfit");
                }
            }
        }

        [DataMember]
        public decimal? AmountSale
        {
            get
            {
                return this._amountSale;
            }
            set
            {
                decimal? nullable;
                decimal? nullable2;
                nullable = this._amountSale;
                nullable2 = value;
                // Same test as the other amounts, so setting an equal sale amount raises no events
                // and marks nothing changed.
                if (!((((decimal) nullable.GetValueOrDefault()) == ((decimal) nullable2.GetValueOrDefault())) && (nullable.HasValue == nullable2.HasValue)))
                {
                    this.RaiseDataMemberChanging("AmountSale");
                    this.ValidateProperty("AmountSale", value);
                    this._amountSale = value;
                    this.RaiseDataMemberChanged("AmountSale");
                }
            }
        }
		
		[DataMember]
        public DateTime? ApproveDate
        {
            get
            {
                return this._approveDate;
            }
            set
            {
                DateTime? nullable;
                DateTime? nullable2;
                nullable = this._approveDate;
                nullable2 = value;
                // Written as "differs" rather than "not equal": a change when exactly one side is
                // null, or both have values that differ. Two nulls, or two equal dates, leave the
                // entity untouched.
                if ((nullable.HasValue != nullable2.HasValue) || ((nullable.HasValue && nullable2.HasValue) && (nullable.GetValueOrDefault() != nullable2.GetValueOrDefault())))
                {
                    this.RaiseDataMemberChanging("ApproveDate");
                    this.ValidateProperty("ApproveDate", value);
                    this._approveDate = value;
                    this.RaiseDataMemberChanged("ApproveDate");
                }
            }
        }
		[DataMember]
        public string CurrencyCode
        {
            get
            {
                return this._currencyCode;
            }
            set
            {
                // String inequality compares by value, so the same text in a different instance is
                // no change, but null versus an empty string is.
                if (this._currencyCode != value)
                {
                    this.RaiseDataMemberChanging("CurrencyCode");
                    this.ValidateProperty("CurrencyCode", value);
                    this._currencyCode = value;
                    this.RaiseDataMemberChanged("CurrencyCode");
                }
            }
        }
		
		[DataMember]
        public string Icon
        {
            get
            {
                return this._icon;
            }
            set
            {
                // Same value check as CurrencyCode; an identical icon string raises no events.
                if (this._icon != value)
                {
                    this.RaiseDataMemberChanging("Icon");
                    this.ValidateProperty("Icon", value);
                    this._icon = value;
                    this.RaiseDataMemberChanged("Icon");
                }
            }
        }
        
		[DataMember]
        public bool? IsDeleted
        {
            get
            {
                return this._isDeleted;
            }
            set
            {
				bool? nullable;
				bool? nullable2;
                nullable = this._isDeleted;
                nullable2 = value;
                // bool? comparison keeps null apart from false: GetValueOrDefault gives false for
                // both, but HasValue differs, so going from null to false raises the events.
                if (!((nullable.GetValueOrDefault() == nullable2.GetValueOrDefault()) && (nullable.HasValue == nullable2.HasValue)))
                {
                    this.RaiseDataMemberChanging("IsDeleted");
                    this.ValidateProperty("IsDeleted", value);
                    this._isDeleted = value;
                    this.RaiseDataMemberChanged("IsDeleted");
                }
            }
        }
		
		[DataMember]
        public bool? IsRequered
        {
            get
            {
                return this._isRequered;
            }
            set
            {
				bool? nullable;
				bool? nullable2;
                nullable = this._isRequered;
                nullable2 = value;
                // Same three-state rule as IsDeleted; going from null to false or from false to
                // null is a change.
                if (!((nullable.GetValueOrDefault() == nullable2.GetValueOrDefault()) && (nullable.HasValue == nullable2.HasValue)))
                {
                    this.RaiseDataMemberChanging("IsRequered");
                    this.ValidateProperty("IsRequered", value);
                    this._isRequered = value;
                    this.RaiseDataMemberChanged("IsRequered");
                }
            }
        }
		[DataMember]
        public int RecordID
        {
            get
            {
                return this._recordID;
            }
            set
            {
                // Plain int comparison; setting the current value again does nothing.
                if (this._recordID != value)
                {
                    this.RaiseDataMemberChanging("RecordID");
                    this.ValidateProperty("RecordID", value);
                    this._recordID = value;
                    this.RaiseDataMemberChanged("RecordID");
                }
            }
        }
        [DataMember]
        public string RejectComment
        {
            get
            {
                return this._rejectComment;
            }
            set
            {
                // Reject fields change only on a real difference, so assigning the same comment
                // twice does not mark the entity modified.
                if (this._rejectComment != value)
                {
                    this.RaiseDataMemberChanging("RejectComment");
                    this.ValidateProperty("RejectComment", value);
                    this._rejectComment = value;
                    this.RaiseDataMemberChanged("RejectComment");
                }
            }
        }
		
		[DataMember]
        public DateTime? RejectDate
        {
            get
            {
                return this._rejectDate;
            }
            set
            {
                DateTime? nullable;
                DateTime? nullable2;
                nullable = this._rejectDate;
                nullable2 = value;
                // Same rule as ApproveDate: null to a date, a date to null, or one date to another
                // counts; equal values are skipped.
                if ((nullable.HasValue != nullable2.HasValue) || ((nullable.HasValue && nullable2.HasValue) && (nullable.GetValueOrDefault() != nullable2.GetValueOrDefault())))
                {
                    this.RaiseDataMemberChanging("RejectDate");
                    this.ValidateProperty("RejectDate", value);
                    this._rejectDate = value;
                    this.RaiseDataMemberChanged("RejectDate");
                }
            }
        }
		
		[DataMember]
        public string RejectResourceName
        {
            get
            {
                return this._rejectResourceName;
            }
            set
            {
                // Only a different string, null counted as different from empty, runs the notify,
                // validate and store sequence.
                if (this._rejectResourceName != value)
                {
                    this.RaiseDataMemberChanging("RejectResourceName");
                    this.ValidateProperty("RejectResourceName", value);
                    this._rejectResourceName = value;
                    this.RaiseDataMemberChanged("RejectResourceName");
                }
            }
        }

        [DataMember]
        public int? ResourceID
        {
            get
            {
                return this._resourceID;
            }
            set
            {
				int? nullable;
				int? nullable2;
                nullable = this._resourceID;
                nullable2 = value;
                // Null and 0 are kept apart: both give 0 from GetValueOrDefault, but HasValue
                // differs, so clearing a resource ID of 0 is a change.
                if (!((nullable.GetValueOrDefault() == nullable2.GetValueOrDefault()) && (nullable.HasValue == nullable2.HasValue)))
                {
                    this.RaiseDataMemberChanging("ResourceID");
                    this.ValidateProperty("ResourceID", value);
                    this._resourceID = value;
                    this.RaiseDataMemberChanged("ResourceID");
                }
            }
        }
		
		[DataMember]
        public string ResourceName
        {
            get
            {
                return this._resourceName;
            }
            set
            {
                // Value comparison of strings; same text leaves the entity unchanged.
                if (this._resourceName != value)
                {
                    this.RaiseDataMemberChanging("ResourceName");
                    this.ValidateProperty("ResourceName", value);
                    this._resourceName = value;
                    this.RaiseDataMemberChanged("ResourceName");
                }
            }
        }
		
		[DataMember]
        public string RoleDescr
        {
            get
            {
                return this._roleDescr;
            }
            set
            {
                // Follows the shared pattern; equal role text raises nothing.
                if (this._roleDescr != value)
                {
                    this.RaiseDataMemberChanging("RoleDescr");
                    this.ValidateProperty("RoleDescr", value);
                    this._roleDescr = value;
                    this.RaiseDataMemberChanged("RoleDescr");
                }
            }
        }
		
		[DataMember]
        public int? RoleID
        {
            get
            {
                return this._roleID;
            }
            set
            {
				int? nullable;
				int? nullable2;
                nullable = this._roleID;
                nullable2 = value;
                // Same null-aware int check as ResourceID.
                if (!((nullable.GetValueOrDefault() == nullable2.GetValueOrDefault()) && (nullable.HasValue == nullable2.HasValue)))
                {
                    this.RaiseDataMemberChanging("RoleID");
                    this.ValidateProperty("RoleID", value);
                    this._roleID = value;
                    this.RaiseDataMemberChanged("RoleID");
                }
            }
        }
		/// <summary>
		/// Key marks this as the entity identity, RoundtripOriginal sends the original value back
		/// with updates, and Editable(false, AllowInitialValue=true) allows only an initial value
		/// to be set.
		/// </summary>
		[Key, RoundtripOriginal, DataMember, Editable(false, AllowInitialValue=true)]
        public int RowId
        {
            get
            {
                return this._rowId;
            }
            set
            {
                if (this._rowId != value)
                {
                    // Unlike the other setters, no DataMemberChanging or DataMemberChanged is
                    // raised here, only a plain PropertyChanged after storing; validation still
                    // runs before the store.
                    this.ValidateProperty("RowId", value);
                    this._rowId = value;
                    this.RaisePropertyChanged("RowId");
                }
            }
        }
		
        /// <summary>
        /// Returns the boxed RowId, so two instances with equal RowId share one identity in an
        /// entity set; rows still at 0 would collide.
        /// </summary>
        public override object GetIdentity()
        {
            return this._rowId;
        }
    }
}
