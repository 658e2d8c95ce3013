/*
 * Client-side entity for an enumeration value identified by the pair EnumHdrId and EnumVal, with
 * descriptive texts, optional numeric and text values, a sort index and an image name. Every data
 * member carries ConcurrencyCheck and RoundtripOriginal, so original values travel back with
 * updates and take part in the concurrency check. EnumVal also serves as the foreign key to a
 * JobReqRole's RoleId. The JobReqRole property resolves the related role through a lazily built
 * EntityRef whose filter compares those two numbers, and its setter keeps EnumVal, the reference
 * and the role's wbEnums collection in step.
 */
namespace WorkBook.Server.Services.PurchaseOrderApporval {
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.ServiceModel.DomainServices.Client;
	using System.Runtime.Serialization;

	/// <summary>
	/// The 'wbEnum' entity class.
	/// </summary>
	[DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PurchaseOrderApporval")]
	public sealed class wbEnum : Entity {
		private int? _buildNo;
		private bool _enumBit;
		private string _enumDesc;
		private int _enumHdrId;
		private string _enumHelp;
		private int _enumId;
		private string _enumInfo;
		private string _enumName;
		private int _enumVal;
		private string _imageName;
		/// <summary>
		/// Created on the first read of JobReqRole, not in the constructor, so it stays null until
		/// that property is used.
		/// </summary>
		private EntityRef<JobReqRole> _jobReqRole;
		private int? _sortIndex;
		private string _valCd;
		private int? _valNum;
		private string _valText;

		public wbEnum() {
		}

		[DataMember()]
		[ConcurrencyCheck()]
		[RoundtripOriginal()]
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
		public bool EnumBit {
			get {
				return this._enumBit;
			}
			set {
				if ((this._enumBit != value)) {
					this.RaiseDataMemberChanging("EnumBit");
					this.ValidateProperty("EnumBit", value);
					this._enumBit = value;
					this.RaiseDataMemberChanged("EnumBit");
				}
			}
		}

		[DataMember()]
		[ConcurrencyCheck()]
		[RoundtripOriginal()]
		[Required()]
		[StringLength(500)]
		public string EnumDesc {
			get {
				return this._enumDesc;
			}
			set {
				if ((this._enumDesc != value)) {
					this.RaiseDataMemberChanging("EnumDesc");
					this.ValidateProperty("EnumDesc", value);
					this._enumDesc = value;
					this.RaiseDataMemberChanged("EnumDesc");
				}
			}
		}

		/// <summary>
		/// First half of the composite key; GetIdentity pairs it with EnumVal.
		/// </summary>
		[DataMember()]
		[ConcurrencyCheck()]
		[RoundtripOriginal()]
		[Key()]
		public int EnumHdrId {
			get {
				return this._enumHdrId;
			}
			set {
				if ((this._enumHdrId != value)) {
					this.RaiseDataMemberChanging("EnumHdrId");
					this.ValidateProperty("EnumHdrId", value);
					this._enumHdrId = value;
					this.RaiseDataMemberChanged("EnumHdrId");
				}
			}
		}

		[DataMember()]
		[ConcurrencyCheck()]
		[RoundtripOriginal()]
		public string EnumHelp {
			get {
				return this._enumHelp;
			}
			set {
				if ((this._enumHelp != value)) {
					this.RaiseDataMemberChanging("EnumHelp");
					this.ValidateProperty("EnumHelp", value);
					this._enumHelp = value;
					this.RaiseDataMemberChanged("EnumHelp");
				}
			}
		}

		/// <summary>
		/// Marked as computed by the database, so the stored value comes from the server rather
		/// than from the client.
		/// </summary>
		[DataMember()]
		[ConcurrencyCheck()]
		[RoundtripOriginal()]
		[DatabaseGenerated(DatabaseGeneratedOption.Computed)]
		public int EnumId {
			get {
				return this._enumId;
			}
			set {
				if ((this._enumId != value)) {
					this.RaiseDataMemberChanging("EnumId");
					this.ValidateProperty("EnumId", value);
					this._enumId = value;
					this.RaiseDataMemberChanged("EnumId");
				}
			}
		}

		[DataMember()]
		[ConcurrencyCheck()]
		[RoundtripOriginal()]
		public string EnumInfo {
			get {
				return this._enumInfo;
			}
			set {
				if ((this._enumInfo != value)) {
					this.RaiseDataMemberChanging("EnumInfo");
					this.ValidateProperty("EnumInfo", value);
					this._enumInfo = value;
					this.RaiseDataMemberChanged("EnumInfo");
				}
			}
		}

		[DataMember()]
		[ConcurrencyCheck()]
		[RoundtripOriginal()]
		[Required()]
		[StringLength(255)]
		public string EnumName {
			get {
				return this._enumName;
			}
			set {
				if ((this._enumName != value)) {
					this.RaiseDataMemberChanging("EnumName");
					this.ValidateProperty("EnumName", value);
					this._enumName = value;
					this.RaiseDataMemberChanged("EnumName");
				}
			}
		}

		/// <summary>
		/// Second half of the composite key and also the foreign key of the JobReqRole association;
		/// it is rewritten whenever JobReqRole is assigned, so assigning a role changes this
		/// entity's identity.
		/// </summary>
		[DataMember()]
		[ConcurrencyCheck()]
		[RoundtripOriginal()]
		[Key()]
		public int EnumVal {
			get {
				return this._enumVal;
			}
			set {
				if ((this._enumVal != value)) {
					this.RaiseDataMemberChanging("EnumVal");
					this.ValidateProperty("EnumVal", value);
					this._enumVal = value;
					this.RaiseDataMemberChanged("EnumVal");
				}
			}
		}

		[DataMember()]
		[ConcurrencyCheck()]
		[RoundtripOriginal()]
		[StringLength(128)]
		public string ImageName {
			get {
				return this._imageName;
			}
			set {
				if ((this._imageName != value)) {
					this.RaiseDataMemberChanging("ImageName");
					this.ValidateProperty("ImageName", value);
					this._imageName = value;
					this.RaiseDataMemberChanged("ImageName");
				}
			}
		}

		[Association("JobReqRole_wbEnum", "EnumVal", "RoleId", IsForeignKey = true)]
		public JobReqRole JobReqRole {
			get {
				if ((this._jobReqRole == null)) {
					this._jobReqRole = new EntityRef<JobReqRole>(this, "JobReqRole", this.FilterJobReqRole);
				}
				return this._jobReqRole.Entity;
			}
			set {
				// Reading through the property rather than the field makes sure _jobReqRole exists
				// before its Entity is set below.
				JobReqRole previous = this.JobReqRole;
				if ((previous != value)) {
					this.ValidateProperty("JobReqRole", value);
					// Detaches from the old role first: the reference is cleared, then this entity
					// is taken out of the old role's wbEnums collection.
					if ((previous != null)) {
						this._jobReqRole.Entity = null;
						previous.wbEnums.Remove(this);
					}
					// EnumVal is updated before the reference is stored, so the EntityRef filter
					// (RoleId equal to EnumVal) matches the new role. For example, assigning a
					// role with RoleId 7 gives EnumVal 7 and identity (EnumHdrId, 7), while
					// assigning null resets EnumVal to 0.
					if ((value != null)) {
						this.EnumVal = value.RoleId;
					}
					else {
						this.EnumVal = default(int);
					}
					this._jobReqRole.Entity = value;
					// Adds this entity to the new role's wbEnums so both sides of the association
					// show the link.
					if ((value != null)) {
						value.wbEnums.Add(this);
					}
					this.RaisePropertyChanged("JobReqRole");
				}
			}
		}

		[DataMember()]
		[ConcurrencyCheck()]
		[RoundtripOriginal()]
		public int? SortIndex {
			get {
				return this._sortIndex;
			}
			set {
				if ((this._sortIndex != value)) {
					this.RaiseDataMemberChanging("SortIndex");
					this.ValidateProperty("SortIndex", value);
					this._sortIndex = value;
					this.RaiseDataMemberChanged("SortIndex");
				}
			}
		}

		[DataMember()]
		[ConcurrencyCheck()]
		[RoundtripOriginal()]
		[StringLength(200)]
		public string ValCd {
			get {
				return this._valCd;
			}
			set {
				if ((this._valCd != value)) {
					this.RaiseDataMemberChanging("ValCd");
					this.ValidateProperty("ValCd", value);
					this._valCd = value;
					this.RaiseDataMemberChanged("ValCd");
				}
			}
		}

		[DataMember()]
		[ConcurrencyCheck()]
		[RoundtripOriginal()]
		public int? ValNum {
			get {
				return this._valNum;
			}
			set {
				if ((this._valNum != value)) {
					this.RaiseDataMemberChanging("ValNum");
					this.ValidateProperty("ValNum", value);
					this._valNum = value;
					this.RaiseDataMemberChanged("ValNum");
				}
			}
		}

		[DataMember()]
		[ConcurrencyCheck()]
		[RoundtripOriginal()]
		public string ValText {
			get {
				return this._valText;
			}
			set {
				if ((this._valText != value)) {
					this.RaiseDataMemberChanging("ValText");
					this.ValidateProperty("ValText", value);
					this._valText = value;
					this.RaiseDataMemberChanged("ValText");
				}
			}
		}

		/// <summary>
		/// Filter handed to the EntityRef; a loaded JobReqRole counts as this entity's role only
		/// when its RoleId equals the current EnumVal.
		/// </summary>
		private bool FilterJobReqRole(JobReqRole entity) {
			return (entity.RoleId == this.EnumVal);
		}

		/// <summary>
		/// Returns the value of the 'wbEnum' key properties that uniquely identify it.
		/// </summary>
		/// <returns>The unique identity of the current 'wbEnum'.</returns>
		public override object GetIdentity() {
			// Builds a two-part key from the header id and the value, so two entries with the same
			// EnumVal under different headers stay distinct.
			return EntityKey.Create(this._enumHdrId, this._enumVal);
		}
	}
}
