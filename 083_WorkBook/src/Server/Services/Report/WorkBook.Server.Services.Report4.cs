/*
 * Client-side entity for a saved report layout. It holds a database-generated layout id, a
 * required name, the report id it belongs to, a Uid value, an optional CompId and build number,
 * active, default and read-only flags, and the time of its last edit. Every member carries
 * ConcurrencyCheck and RoundtripOriginal, so each original value goes back to the server with an
 * update. Editable setters follow the same sequence of equality check, changing notification,
 * validation, assignment and changed notification, while the key uses a plain property-changed
 * event instead. The layout id is the identity and the layout name the display text.
 */
namespace WorkBook.Server.Services.Report {
	using System;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.ServiceModel.DomainServices.Client;
	using System.Runtime.Serialization;
	
	
	/// <summary>
	/// The 'RepLayout' entity class.
	/// </summary>
	[DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Report")]
	public sealed class RepLayout : Entity {
		private int? _buildNo;
		private int? _compId;
		private bool _isActive;
		private bool _isDefault;
		/// <summary>
		/// A non-nullable DateTime, so until it is set it holds DateTime.MinValue, and that value
		/// is what gets round-tripped.
		/// </summary>
		private System.DateTime _lastEditDate;
		private int _layoutId;
		private string _layoutName;
		private int _repId;
		private bool _repIsReadOnly;
		private int _uid;
		
		public RepLayout() {
		}
		
		[RoundtripOriginal()]
		[DataMember()]
		[ConcurrencyCheck()]
		public int? BuildNo {
			get {
				return this._buildNo;
			}
			set {
				if ((this._buildNo != value)) {
					this.RaiseDataMemberChanging("BuildNo");
					this.ValidateProperty("BuildNo", value);
					this._buildNo = value;
					this.RaiseDataMemberChanged("BuildNo");
				}
			}
		}
		
		[DataMember()]
		[ConcurrencyCheck()]
		[RoundtripOriginal()]
		public int? CompId {
			get {
				return this._compId;
			}
			set {
				if ((this._compId != value)) {
					this.RaiseDataMemberChanging("CompId");
					this.ValidateProperty("CompId", value);
					this._compId = value;
					this.RaiseDataMemberChanged("CompId");
				}
			}
		}
		
		[DataMember()]
		[ConcurrencyCheck()]
		[RoundtripOriginal()]
		public bool IsActive {
			get {
				return this._isActive;
			}
			set {
				if ((this._isActive != value)) {
					this.RaiseDataMemberChanging("IsActive");
					this.ValidateProperty("IsActive", value);
					this._isActive = value;
					this.RaiseDataMemberChanged("IsActive");
				}
			}
		}
		
		[RoundtripOriginal()]
		[DataMember()]
		[ConcurrencyCheck()]
		public bool IsDefault {
			get {
				return this._isDefault;
			}
			set {
				if ((this._isDefault != value)) {
					this.RaiseDataMemberChanging("IsDefault");
					this.ValidateProperty("IsDefault", value);
					this._isDefault = value;
					this.RaiseDataMemberChanged("IsDefault");
				}
			}
		}
		
		/// <summary>
		/// The setter compares with != on DateTime, which looks at ticks only, so a new value
		/// differing only in its Kind does not count as a change and is not stored.
		/// </summary>
		[DataMember()]
		[ConcurrencyCheck()]
		[RoundtripOriginal()]
		public System.DateTime LastEditDate {
			get {
				return this._lastEditDate;
			}
			set {
				if ((this._lastEditDate != value)) {
					this.RaiseDataMemberChanging("LastEditDate");
					this.ValidateProperty("LastEditDate", value);
					this._lastEditDate = value;
					this.RaiseDataMemberChanged("LastEditDate");
				}
			}
		}
		
		/// <summary>
		/// Identity key produced by the database; it accepts an initial value only, and its setter
		/// skips the data-member changing notification.
		/// </summary>
		[DataMember()]
		[RoundtripOriginal()]
		[Key()]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[EditableAttribute(false, AllowInitialValue=true)]
		[ConcurrencyCheck()]
		public int LayoutId {
			get {
				return this._layoutId;
			}
			set {
				if ((this._layoutId != value)) {
					this.ValidateProperty("LayoutId", value);
					this._layoutId = value;
					this.RaisePropertyChanged("LayoutId");
				}
			}
		}
		
		/// <summary>
		/// Required, with at most 255 characters; the setter runs this check before the field is
		/// stored.
		/// </summary>
		[Required()]
		[DataMember()]
		[ConcurrencyCheck()]
		[RoundtripOriginal()]
		[StringLength(255)]
		public string LayoutName {
			get {
				return this._layoutName;
			}
			set {
				if ((this._layoutName != value)) {
					this.RaiseDataMemberChanging("LayoutName");
					this.ValidateProperty("LayoutName", value);
					this._layoutName = value;
					this.RaiseDataMemberChanged("LayoutName");
				}
			}
		}
		
		[DataMember()]
		[ConcurrencyCheck()]
		[RoundtripOriginal()]
		public int RepId {
			get {
				return this._repId;
			}
			set {
				if ((this._repId != value)) {
					this.RaiseDataMemberChanging("RepId");
					this.ValidateProperty("RepId", value);
					this._repId = value;
					this.RaiseDataMemberChanged("RepId");
				}
			}
		}
		
		[DataMember()]
		[ConcurrencyCheck()]
		[RoundtripOriginal()]
		public bool RepIsReadOnly {
			get {
				return this._repIsReadOnly;
			}
			set {
				if ((this._repIsReadOnly != value)) {
					this.RaiseDataMemberChanging("RepIsReadOnly");
					this.ValidateProperty("RepIsReadOnly", value);
					this._repIsReadOnly = value;
					this.RaiseDataMemberChanged("RepIsReadOnly");
				}
			}
		}
		
		[DataMember()]
		[ConcurrencyCheck()]
		[RoundtripOriginal()]
		public int Uid {
			get {
				return this._uid;
			}
			set {
				if ((this._uid != value)) {
					this.RaiseDataMemberChanging("Uid");
					this.ValidateProperty("Uid", value);
					this._uid = value;
					this.RaiseDataMemberChanged("Uid");
				}
			}
		}
		
		/// <summary>
		/// Returns the value of the 'RepLayout' entity's key property that uniquely identifies it.
		/// </summary>
		/// <returns>The unique identity of the current 'RepLayout'.</returns>
		public override object GetIdentity() {
			// Returns the boxed layout id, which is 0 for a layout that has not yet been saved and
			// given its generated id.
			return this._layoutId;
		}
		
		/// <summary>
		/// Returns a string representation of the RepLayout instance.
		/// </summary>
		public override string ToString() {
			// Shows LayoutName, which is null on an instance whose name was never set.
			return this.LayoutName;
		}
	}
}
