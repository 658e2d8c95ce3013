/*
 * Maps one row of the dbo.JobPriceActivity table to an object for LINQ to SQL and the domain
 * service layer. Each column property keeps its value in a private field, and on a real change it
 * runs the same steps in order: a Changing hook, PropertyChanging, the field write,
 * PropertyChanged, then a Changed hook. The two association properties link the row one-to-one to
 * a Ress and to a JobPricePhase, and they keep the other object's back-reference in step with this
 * one. A nested metadata class marks both associations to be sent along when activities leave
 * through the domain service.
 */
namespace WorkBook.Server.Services.JobBook.JobPrice {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	[global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(JobPriceActivity.JobPriceActivityMetaData))]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobPriceActivity")]
	public partial class JobPriceActivity : INotifyPropertyChanging, INotifyPropertyChanged {
		
		/// <summary>
		/// One instance is shared by every object and every property, so PropertyChanging is always
		/// raised with an empty property name. Listeners learn only that some value is about to
		/// change, and LINQ to SQL uses that notice to record original values before the first
		/// edit.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Holds zero on a new object until the database assigns the identity on insert.
		/// </summary>
		private int _RecId;
		
		/// <summary>
		/// Together with _PhaseNum, this forms the key that finds the related JobPricePhase row.
		/// </summary>
		private int _PriceId;
		
		private System.Nullable<int> _PhaseNum;
		
		private System.Nullable<int> _LineNum;
		
		private System.Nullable<int> _AId;
		
		private string _ActGrpCd;
		
		private string _ActivityText;
		
		/// <summary>
		/// Matched against RessID on Ress to find the related resource row.
		/// </summary>
		private System.Nullable<int> _ResId;
		
		private System.Nullable<decimal> _ResHrsSale;
		
		private System.Nullable<decimal> _TNum;
		
		private System.Nullable<decimal> _MatProfit;
		
		private System.Nullable<decimal> _ExtProfit;
		
		private System.Nullable<decimal> _TSaleCurr;
		
		private System.Nullable<decimal> _MatSaleCurr;
		
		private System.Nullable<decimal> _ExtCostCurr;
		
		private System.Nullable<decimal> _ExtraSaleCurr;
		
		private System.Nullable<int> _ActPageBreak;
		
		private string _TmpCd;
		
		private System.Nullable<int> _TmpId;
		
		private System.Nullable<decimal> _AmtNetCurr;
		
		/// <summary>
		/// Backed by a NOT NULL bit, so unlike most fields here it has no null state and starts as
		/// false.
		/// </summary>
		private bool _VAT;
		
		private System.Nullable<decimal> _TCostCurr;
		
		/// <summary>
		/// Holds the related Ress, either loaded by LINQ to SQL or assigned through the Ress
		/// property. The constructor leaves it with nothing loaded or assigned.
		/// </summary>
		private EntityRef<Ress> _Ress;
		
		private EntityRef<JobPricePhase> _JobPricePhase;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// These are optional hooks. If no other part of this partial class implements one, each call
    /// to it has no effect and its argument is not evaluated.
    /// </summary>
    partial void OnCreated();
    /// <summary>
    /// Receives the proposed value while the field still holds the old one. An implementation that
    /// throws stops the change before any event is raised.
    /// </summary>
    partial void OnRecIdChanging(int value);
    partial void OnRecIdChanged();
    partial void OnPriceIdChanging(int value);
    partial void OnPriceIdChanged();
    partial void OnPhaseNumChanging(System.Nullable<int> value);
    partial void OnPhaseNumChanged();
    partial void OnLineNumChanging(System.Nullable<int> value);
    partial void OnLineNumChanged();
    partial void OnAIdChanging(System.Nullable<int> value);
    partial void OnAIdChanged();
    partial void OnActGrpCdChanging(string value);
    partial void OnActGrpCdChanged();
    partial void OnActivityTextChanging(string value);
    partial void OnActivityTextChanged();
    partial void OnResIdChanging(System.Nullable<int> value);
    partial void OnResIdChanged();
    partial void OnResHrsSaleChanging(System.Nullable<decimal> value);
    partial void OnResHrsSaleChanged();
    partial void OnTNumChanging(System.Nullable<decimal> value);
    partial void OnTNumChanged();
    partial void OnMatProfitChanging(System.Nullable<decimal> value);
    partial void OnMatProfitChanged();
    partial void OnExtProfitChanging(System.Nullable<decimal> value);
    partial void OnExtProfitChanged();
    partial void OnTSaleCurrChanging(System.Nullable<decimal> value);
    partial void OnTSaleCurrChanged();
    partial void OnMatSaleCurrChanging(System.Nullable<decimal> value);
    partial void OnMatSaleCurrChanged();
    partial void OnExtCostCurrChanging(System.Nullable<decimal> value);
    partial void OnExtCostCurrChanged();
    partial void OnExtraSaleCurrChanging(System.Nullable<decimal> value);
    partial void OnExtraSaleCurrChanged();
    partial void OnActPageBreakChanging(System.Nullable<int> value);
    partial void OnActPageBreakChanged();
    partial void OnTmpCdChanging(string value);
    partial void OnTmpCdChanged();
    partial void OnTmpIdChanging(System.Nullable<int> value);
    partial void OnTmpIdChanged();
    partial void OnAmtNetCurrChanging(System.Nullable<decimal> value);
    partial void OnAmtNetCurrChanged();
    partial void OnVATChanging(bool value);
    partial void OnVATChanged();
    partial void OnTCostCurrChanging(System.Nullable<decimal> value);
    partial void OnTCostCurrChanged();
    #endregion
		
		/// <summary>
		/// Leaves both association references empty before calling OnCreated, so a hook
		/// implementation sees a fresh object with nothing related.
		/// </summary>
		public JobPriceActivity() {
			this._Ress = default(EntityRef<Ress>);
			this._JobPricePhase = default(EntityRef<JobPricePhase>);
			OnCreated();
		}
		
		/// <summary>
		/// The database generates this primary key, and AutoSync copies the new value back into
		/// this property after an insert is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RecId {
			get {
				return this._RecId;
			}
			set {
				// Reassigning the current value is a no-op: no hooks run and no events are raised.
				if ((this._RecId != value)) {
					this.OnRecIdChanging(value);
					// PropertyChanging goes out before the field is written, so a change tracker
					// can still read the old value.
					this.SendPropertyChanging();
					this._RecId = value;
					this.SendPropertyChanged("RecId");
					this.OnRecIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceId", DbType="Int NOT NULL")]
		public int PriceId {
			get {
				return this._PriceId;
			}
			set {
				if ((this._PriceId != value)) {
					this.OnPriceIdChanging(value);
					this.SendPropertyChanging();
					this._PriceId = value;
					this.SendPropertyChanged("PriceId");
					this.OnPriceIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhaseNum", DbType="Int")]
		public System.Nullable<int> PhaseNum {
			get {
				return this._PhaseNum;
			}
			set {
				// Nullable comparison treats two nulls as equal and null against a number as
				// different. Setting null over null does nothing, while setting 3 over null runs
				// both hooks and both events.
				if ((this._PhaseNum != value)) {
					this.OnPhaseNumChanging(value);
					this.SendPropertyChanging();
					this._PhaseNum = value;
					this.SendPropertyChanged("PhaseNum");
					this.OnPhaseNumChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LineNum", DbType="Int")]
		public System.Nullable<int> LineNum {
			get {
				return this._LineNum;
			}
			set {
				if ((this._LineNum != value)) {
					this.OnLineNumChanging(value);
					this.SendPropertyChanging();
					this._LineNum = value;
					this.SendPropertyChanged("LineNum");
					this.OnLineNumChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AId", DbType="Int")]
		public System.Nullable<int> AId {
			get {
				return this._AId;
			}
			set {
				if ((this._AId != value)) {
					this.OnAIdChanging(value);
					this.SendPropertyChanging();
					this._AId = value;
					this.SendPropertyChanged("AId");
					this.OnAIdChanged();
				}
			}
		}
		
		/// <summary>
		/// The column holds at most 8 characters, and the setter performs no length check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActGrpCd", DbType="NVarChar(8)")]
		public string ActGrpCd {
			get {
				return this._ActGrpCd;
			}
			set {
				// String inequality compares content, so null and an empty string count as
				// different values here.
				if ((this._ActGrpCd != value)) {
					this.OnActGrpCdChanging(value);
					this.SendPropertyChanging();
					this._ActGrpCd = value;
					this.SendPropertyChanged("ActGrpCd");
					this.OnActGrpCdChanged();
				}
			}
		}
		
		/// <summary>
		/// Holds up to 2000 characters in the database. As with the other strings, the setter
		/// passes any length through.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActivityText", DbType="NVarChar(2000)")]
		public string ActivityText {
			get {
				return this._ActivityText;
			}
			set {
				if ((this._ActivityText != value)) {
					this.OnActivityTextChanging(value);
					this.SendPropertyChanging();
					this._ActivityText = value;
					this.SendPropertyChanged("ActivityText");
					this.OnActivityTextChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResId", DbType="Int")]
		public System.Nullable<int> ResId {
			get {
				return this._ResId;
			}
			set {
				if ((this._ResId != value)) {
					this.OnResIdChanging(value);
					this.SendPropertyChanging();
					this._ResId = value;
					this.SendPropertyChanged("ResId");
					this.OnResIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Stored with two decimal places; the field keeps whatever scale the caller sets until the
		/// value reaches the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResHrsSale", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> ResHrsSale {
			get {
				return this._ResHrsSale;
			}
			set {
				if ((this._ResHrsSale != value)) {
					this.OnResHrsSaleChanging(value);
					this.SendPropertyChanging();
					this._ResHrsSale = value;
					this.SendPropertyChanged("ResHrsSale");
					this.OnResHrsSaleChanged();
				}
			}
		}
		
		/// <summary>
		/// Stored with 28 digits, 16 of them after the point, which is far finer than the Money and
		/// two-place columns in this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TNum", DbType="Decimal(28,16)")]
		public System.Nullable<decimal> TNum {
			get {
				return this._TNum;
			}
			set {
				if ((this._TNum != value)) {
					this.OnTNumChanging(value);
					this.SendPropertyChanging();
					this._TNum = value;
					this.SendPropertyChanged("TNum");
					this.OnTNumChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatProfit", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> MatProfit {
			get {
				return this._MatProfit;
			}
			set {
				if ((this._MatProfit != value)) {
					this.OnMatProfitChanging(value);
					this.SendPropertyChanging();
					this._MatProfit = value;
					this.SendPropertyChanged("MatProfit");
					this.OnMatProfitChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtProfit", DbType="Money")]
		public System.Nullable<decimal> ExtProfit {
			get {
				return this._ExtProfit;
			}
			set {
				if ((this._ExtProfit != value)) {
					this.OnExtProfitChanging(value);
					this.SendPropertyChanging();
					this._ExtProfit = value;
					this.SendPropertyChanged("ExtProfit");
					this.OnExtProfitChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TSaleCurr", DbType="Money")]
		public System.Nullable<decimal> TSaleCurr {
			get {
				return this._TSaleCurr;
			}
			set {
				if ((this._TSaleCurr != value)) {
					this.OnTSaleCurrChanging(value);
					this.SendPropertyChanging();
					this._TSaleCurr = value;
					this.SendPropertyChanged("TSaleCurr");
					this.OnTSaleCurrChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatSaleCurr", DbType="Money")]
		public System.Nullable<decimal> MatSaleCurr {
			get {
				return this._MatSaleCurr;
			}
			set {
				if ((this._MatSaleCurr != value)) {
					this.OnMatSaleCurrChanging(value);
					this.SendPropertyChanging();
					this._MatSaleCurr = value;
					this.SendPropertyChanged("MatSaleCurr");
					this.OnMatSaleCurrChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtCostCurr", DbType="Money")]
		public System.Nullable<decimal> ExtCostCurr {
			get {
				return this._ExtCostCurr;
			}
			set {
				if ((this._ExtCostCurr != value)) {
					this.OnExtCostCurrChanging(value);
					this.SendPropertyChanging();
					this._ExtCostCurr = value;
					this.SendPropertyChanged("ExtCostCurr");
					this.OnExtCostCurrChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtraSaleCurr", DbType="Money")]
		public System.Nullable<decimal> ExtraSaleCurr {
			get {
				return this._ExtraSaleCurr;
			}
			set {
				if ((this._ExtraSaleCurr != value)) {
					this.OnExtraSaleCurrChanging(value);
					this.SendPropertyChanging();
					this._ExtraSaleCurr = value;
					this.SendPropertyChanged("ExtraSaleCurr");
					this.OnExtraSaleCurrChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActPageBreak", DbType="Int")]
		public System.Nullable<int> ActPageBreak {
			get {
				return this._ActPageBreak;
			}
			set {
				if ((this._ActPageBreak != value)) {
					this.OnActPageBreakChanging(value);
					this.SendPropertyChanging();
					this._ActPageBreak = value;
					this.SendPropertyChanged("ActPageBreak");
					this.OnActPageBreakChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TmpCd", DbType="NVarChar(50)")]
		public string TmpCd {
			get {
				return this._TmpCd;
			}
			set {
				if ((this._TmpCd != value)) {
					this.OnTmpCdChanging(value);
					this.SendPropertyChanging();
					this._TmpCd = value;
					this.SendPropertyChanged("TmpCd");
					this.OnTmpCdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TmpId", DbType="Int")]
		public System.Nullable<int> TmpId {
			get {
				return this._TmpId;
			}
			set {
				if ((this._TmpId != value)) {
					this.OnTmpIdChanging(value);
					this.SendPropertyChanging();
					this._TmpId = value;
					this.SendPropertyChanged("TmpId");
					this.OnTmpIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtNetCurr", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> AmtNetCurr {
			get {
				return this._AmtNetCurr;
			}
			set {
				if ((this._AmtNetCurr != value)) {
					this.OnAmtNetCurrChanging(value);
					this.SendPropertyChanging();
					this._AmtNetCurr = value;
					this.SendPropertyChanged("AmtNetCurr");
					this.OnAmtNetCurrChanged();
				}
			}
		}
		
		/// <summary>
		/// This is a non-nullable bool, so the equality check here never meets a null case.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VAT", DbType="Bit NOT NULL")]
		public bool VAT {
			get {
				return this._VAT;
			}
			set {
				if ((this._VAT != value)) {
					this.OnVATChanging(value);
					this.SendPropertyChanging();
					this._VAT = value;
					this.SendPropertyChanged("VAT");
					this.OnVATChanged();
				}
			}
		}
		
		/// <summary>
		/// Unlike the Money columns, this is stored as a decimal with four places after the point.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TCostCurr", DbType="Decimal(18,4)")]
		public System.Nullable<decimal> TCostCurr {
			get {
				return this._TCostCurr;
			}
			set {
				if ((this._TCostCurr != value)) {
					this.OnTCostCurrChanging(value);
					this.SendPropertyChanging();
					this._TCostCurr = value;
					this.SendPropertyChanged("TCostCurr");
					this.OnTCostCurrChanged();
				}
			}
		}
		
		/// <summary>
		/// One-to-one link from ResId to RessID on Ress, and the mapping marks this side as not
		/// holding the foreign key. Assigning an object here does not write ResId, so the two are
		/// set independently.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="JobPriceActivity_Ress", Storage="_Ress", ThisKey="ResId", OtherKey="RessID", IsUnique=true, IsForeignKey=false)]
		public Ress Ress {
			get {
				return this._Ress.Entity;
			}
			set {
				Ress previousValue = this._Ress.Entity;
				// The setter runs when the value differs or when nothing has been loaded or
				// assigned yet. Assigning null to a fresh object therefore still raises both
				// events.
				if (((previousValue != value) 
							|| (this._Ress.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					// This side is cleared before the old partner's back-reference is nulled, so
					// this property already reads null if anything reacts to that change.
					if ((previousValue != null)) {
						this._Ress.Entity = null;
						previousValue.JobPriceActivity = null;
					}
					this._Ress.Entity = value;
					// The new partner gets this activity as its back-reference, so both objects
					// point at each other afterwards.
					if ((value != null)) {
						value.JobPriceActivity = this;
					}
					this.SendPropertyChanged("Ress");
				}
			}
		}
		
		/// <summary>
		/// Matches PriceId and PhaseNum together against the same-named keys on JobPricePhase, so
		/// both values must agree with a phase for that row to be found.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="JobPriceActivity_JobPricePhase", Storage="_JobPricePhase", ThisKey="PriceId,PhaseNum", OtherKey="PriceId,PhaseNum", IsUnique=true, IsForeignKey=false)]
		public JobPricePhase JobPricePhase {
			get {
				return this._JobPricePhase.Entity;
			}
			set {
				// Follows the same detach-then-attach sequence as Ress, keeping
				// JobPricePhase.JobPriceActivity in step with this reference.
				JobPricePhase previousValue = this._JobPricePhase.Entity;
				if (((previousValue != value) 
							|| (this._JobPricePhase.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._JobPricePhase.Entity = null;
						previousValue.JobPriceActivity = null;
					}
					this._JobPricePhase.Entity = value;
					if ((value != null)) {
						value.JobPriceActivity = this;
					}
					this.SendPropertyChanged("JobPricePhase");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Uses the shared empty-name arguments, and does nothing when there are no subscribers.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike SendPropertyChanging, this creates fresh arguments on each call, carrying the
		/// name of the changed property.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Exists only to carry attributes: the MetadataType attribute on the entity points here,
		/// and the private constructor keeps instances from being created.
		/// </summary>
		internal sealed class JobPriceActivityMetaData
		{
			private JobPriceActivityMetaData()
			{
			}
			/// <summary>
			/// Include makes the domain service send the related Ress and JobPricePhase along with
			/// each activity returned to the client.
			/// </summary>
			[global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
			public Ress Ress { get; set; }
			[global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
			public JobPricePhase JobPricePhase { get; set; }
		}
	}
}
