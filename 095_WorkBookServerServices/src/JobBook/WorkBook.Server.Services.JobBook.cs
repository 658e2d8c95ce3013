/*
 * Maps invoice activity lines and three lookup row shapes onto database rows, using the LINQ to
 * SQL attributes for the mapping and RIA Services metadata classes to mark keys and included
 * associations. JobInvoiceAct is the tracked entity: each setter checks for a real change, then
 * calls a partial hook, raises PropertyChanging, writes the field, raises PropertyChanged and
 * calls a second hook, in that order. Its two associations keep both ends in step: SalesTaxCode is
 * matched on TaxCodeId, and JobFakturaPhase owns the PhaseNumber key. The three result classes
 * have plain setters with no notification, and each names a key and a display text through
 * ToString.
 */
namespace WorkBook.Server.Services.JobBook
{
	/// <summary>
	/// JobInvoiceActEntry 的物件實體對應表
	/// </summary>
	[global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(JobInvoiceAct.JobInvoiceActEntryMetaData))]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobFakturaAct")]
	public partial class JobInvoiceAct : global::System.ComponentModel.INotifyPropertyChanging, global::System.ComponentModel.INotifyPropertyChanged
	{
			
		/// <summary>
		/// One shared, empty-named argument object is passed with every PropertyChanging event from
		/// every instance, so listeners learn that the entity is about to change but not which
		/// property; the named property only arrives with PropertyChanged.
		/// </summary>
		private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(string.Empty);
		
		/// <summary>
		/// Identity key. It holds 0 on a new instance until the database assigns a value on insert.
		/// </summary>
		private int _ID;
		
		/// <summary>
		/// Backs InvoiceId, while the column keeps the name FakturaID; events and hooks use the
		/// property name, not the column name.
		/// </summary>
		private int _FakturaID;
		
		/// <summary>
		/// Key of the JobFakturaPhase association. It is written by the PhaseNumber setter and also
		/// directly by the JobFakturaPhase setter, and the direct write raises no PhaseNumber
		/// events.
		/// </summary>
		private global::System.Nullable<int> _PhsNo;
		
		private global::System.Nullable<int> _Lno;
		
		private global::System.Nullable<int> _AID;
		
		private string _ActGrpCd;
		
		private string _ATxt;
		
		private global::System.Nullable<decimal> _ExtProfit;
		
		private global::System.Nullable<decimal> _TNum;
		
		private bool _VAT;
		
		private global::System.Nullable<decimal> _TCostCurr;
		
		private global::System.Nullable<decimal> _TSaleCurr;
		
		private global::System.Nullable<decimal> _MatSaleCurr;
		
		private global::System.Nullable<decimal> _ExtCostCurr;
		
		private global::System.Nullable<decimal> _ExtraSaleCurr;
		
		private global::System.Nullable<decimal> _AmtNetCurr;
		
		private global::System.Nullable<decimal> _AmtVatCurr;
		
		private global::System.Nullable<decimal> _AmtTotCurr;
		
		private global::System.Nullable<int> _ActVatId;
		
		private global::System.Nullable<decimal> _VatRate;
		
		private global::System.Nullable<int> _ActPageBreak;
		
		private global::System.Nullable<int> _TaxCodeId;
		
		/// <summary>
		/// Holder for the deferred or assigned tax code; its HasLoadedOrAssignedValue flag is part
		/// of the SalesTaxCode setter's change test.
		/// </summary>
		private global::System.Data.Linq.EntityRef<SalesTaxCode> _SalesTaxCode;
		
		/// <summary>
		/// Holder for the owning phase; its HasLoadedOrAssignedValue flag is what makes the
		/// PhaseNumber setter refuse changes.
		/// </summary>
		private global::System.Data.Linq.EntityRef<JobFakturaPhase> _JobFakturaPhase;
		
		#region 建構函式
		/// <summary>
		/// Both association holders start as default, empty values. As a result, the first
		/// assignment to either association passes the setter's change test even when the value
		/// assigned is null.
		/// </summary>
		public JobInvoiceAct()
		{
			this._SalesTaxCode = default(global::System.Data.Linq.EntityRef<SalesTaxCode>);
			this._JobFakturaPhase = default(global::System.Data.Linq.EntityRef<JobFakturaPhase>);
		}

		#endregion

		#region 資料對應屬性定義

		/// <summary>
		/// AutoSync on insert copies the database-generated identity back into _ID after the row is
		/// inserted. Because the column is marked as database generated, a value set here on a new
		/// instance is not the one stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=global::System.Data.Linq.Mapping.AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				// An equal value returns at once with no hooks or events. Otherwise
				// PropertyChanging fires while the old value is still in the field, which lets
				// change tracking capture the original before the write.
				if ((this._ID != value))
				{
					this.OnIDChanging(value);
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}
		
		/// <summary>
		/// Required int column. The default of 0 is a value a new line carries until InvoiceId is
		/// set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="FakturaID", Storage="_FakturaID", DbType="Int NOT NULL")]
		public int InvoiceId
		{
			get
			{
				return this._FakturaID;
			}
			set
			{
				if ((this._FakturaID != value))
				{
					this.OnInvoiceIdChanging(value);
					this.SendPropertyChanging();
					this._FakturaID = value;
					this.SendPropertyChanged("InvoiceId");
					this.OnInvoiceIdChanged();
				}
			}
		}
		
		/// <summary>
		/// This is also the key behind JobFakturaPhase. Setting it here is refused once the phase
		/// reference is loaded or assigned, whereas assigning JobFakturaPhase rewrites this field.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PhsNo", Storage="_PhsNo", DbType="Int")]
		public global::System.Nullable<int> PhaseNumber
		{
			get
			{
				return this._PhsNo;
			}
			set
			{
				if ((this._PhsNo != value))
				{
					// The key check runs only after the inequality test and before any hook or
					// event. With a loaded phase whose PhaseNum is 3, setting 3 does nothing,
					// while setting 4 throws and leaves state and listeners untouched.
					if (this._JobFakturaPhase.HasLoadedOrAssignedValue)
					{
						throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnPhaseNumberChanging(value);
					this.SendPropertyChanging();
					this._PhsNo = value;
					this.SendPropertyChanged("PhaseNumber");
					this.OnPhaseNumberChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable int comparison treats null and a number as different, so going from null to 0
		/// raises events, but null to null does not.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Lno", Storage="_Lno", DbType="Int")]
		public global::System.Nullable<int> LineNumber
		{
			get
			{
				return this._Lno;
			}
			set
			{
				if ((this._Lno != value))
				{
					this.OnLineNumberChanging(value);
					this.SendPropertyChanging();
					this._Lno = value;
					this.SendPropertyChanged("LineNumber");
					this.OnLineNumberChanged();
				}
			}
		}
		
		/// <summary>
		/// Backs ActivityID, the column named AID. No association is declared for it here, so
		/// nothing checks it against an activity row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="AID", Storage="_AID", DbType="Int")]
		public global::System.Nullable<int> ActivityID
		{
			get
			{
				return this._AID;
			}
			set
			{
				if ((this._AID != value))
				{
					this.OnActivityIDChanging(value);
					this.SendPropertyChanging();
					this._AID = value;
					this.SendPropertyChanged("ActivityID");
					this.OnActivityIDChanged();
				}
			}
		}
		
		/// <summary>
		/// The string inequality compares content, so assigning an equal but separate string raises
		/// nothing. The NVarChar(8) limit is not checked in this setter and only applies when the
		/// row is written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActGrpCd", DbType="NVarChar(8)")]
		public string ActGrpCd
		{
			get
			{
				return this._ActGrpCd;
			}
			set
			{
				if ((this._ActGrpCd != value))
				{
					this.OnActGrpCdChanging(value);
					this.SendPropertyChanging();
					this._ActGrpCd = value;
					this.SendPropertyChanged("ActGrpCd");
					this.OnActGrpCdChanged();
				}
			}
		}
		
		/// <summary>
		/// Column ATxt, up to 2000 characters in the database; longer text is not rejected here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ATxt", Storage="_ATxt", DbType="nvarchar(2000)")]
		public string ActivityText
		{
			get
			{
				return this._ATxt;
			}
			set
			{
				if ((this._ATxt != value))
				{
					this.OnActivityTextChanging(value);
					this.SendPropertyChanging();
					this._ATxt = value;
					this.SendPropertyChanged("ActivityText");
					this.OnActivityTextChanged();
				}
			}
		}
		
		/// <summary>
		/// Column ExtProfit, stored as Decimal(18,8), so the database keeps eight decimal places of
		/// the factor.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ExtProfit", Storage="_ExtProfit", DbType="Decimal(18,8)")]
		public global::System.Nullable<decimal> ProfitFactor
		{
			get
			{
				return this._ExtProfit;
			}
			set
			{
				if ((this._ExtProfit != value))
				{
					this.OnProfitFactorChanging(value);
					this.SendPropertyChanging();
					this._ExtProfit = value;
					this.SendPropertyChanged("ProfitFactor");
					this.OnProfitFactorChanged();
				}
			}
		}
		
		/// <summary>
		/// Column TNum, stored as Decimal(28,16). Its scale is far finer than the Money columns
		/// below.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="TNum", Storage="_TNum", DbType="Decimal(28,16)")]
		public global::System.Nullable<decimal> NumberOfHours
		{
			get
			{
				return this._TNum;
			}
			set
			{
				if ((this._TNum != value))
				{
					this.OnNumberOfHoursChanging(value);
					this.SendPropertyChanging();
					this._TNum = value;
					this.SendPropertyChanged("NumberOfHours");
					this.OnNumberOfHoursChanged();
				}
			}
		}
		
		/// <summary>
		/// Required bit, unlike the nullable columns around it; a new line starts as false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VAT", DbType="Bit NOT NULL")]
		public bool VAT
		{
			get
			{
				return this._VAT;
			}
			set
			{
				if ((this._VAT != value))
				{
					this.OnVATChanging(value);
					this.SendPropertyChanging();
					this._VAT = value;
					this.SendPropertyChanged("VAT");
					this.OnVATChanged();
				}
			}
		}
		
		/// <summary>
		/// Money columns keep four decimal places in the database, while the decimal field here can
		/// hold more until the row is stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TCostCurr", DbType="Money")]
		public global::System.Nullable<decimal> TCostCurr
		{
			get
			{
				return this._TCostCurr;
			}
			set
			{
				if ((this._TCostCurr != value))
				{
					this.OnTCostCurrChanging(value);
					this.SendPropertyChanging();
					this._TCostCurr = value;
					this.SendPropertyChanged("TCostCurr");
					this.OnTCostCurrChanged();
				}
			}
		}
		
		/// <summary>
		/// Unlike the Money sibling columns, this one is Decimal(28,10), so sale amounts keep ten
		/// decimal places.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TSaleCurr", DbType="Decimal(28,10)")]
		public global::System.Nullable<decimal> TSaleCurr
		{
			get
			{
				return this._TSaleCurr;
			}
			set
			{
				if ((this._TSaleCurr != value))
				{
					this.OnTSaleCurrChanging(value);
					this.SendPropertyChanging();
					this._TSaleCurr = value;
					this.SendPropertyChanged("TSaleCurr");
					this.OnTSaleCurrChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatSaleCurr", DbType="Money")]
		public global::System.Nullable<decimal> MatSaleCurr
		{
			get
			{
				return this._MatSaleCurr;
			}
			set
			{
				if ((this._MatSaleCurr != value))
				{
					this.OnMatSaleCurrChanging(value);
					this.SendPropertyChanging();
					this._MatSaleCurr = value;
					this.SendPropertyChanged("MatSaleCurr");
					this.OnMatSaleCurrChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtCostCurr", DbType="Money")]
		public global::System.Nullable<decimal> ExtCostCurr
		{
			get
			{
				return this._ExtCostCurr;
			}
			set
			{
				if ((this._ExtCostCurr != value))
				{
					this.OnExtCostCurrChanging(value);
					this.SendPropertyChanging();
					this._ExtCostCurr = value;
					this.SendPropertyChanged("ExtCostCurr");
					this.OnExtCostCurrChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtraSaleCurr", DbType="Money")]
		public global::System.Nullable<decimal> ExtraSaleCurr
		{
			get
			{
				return this._ExtraSaleCurr;
			}
			set
			{
				if ((this._ExtraSaleCurr != value))
				{
					this.OnExtraSaleCurrChanging(value);
					this.SendPropertyChanging();
					this._ExtraSaleCurr = value;
					this.SendPropertyChanged("ExtraSaleCurr");
					this.OnExtraSaleCurrChanged();
				}
			}
		}
		
		/// <summary>
		/// The net, VAT and total amounts are stored separately; no setter here recalculates one
		/// from the others, so callers must keep them consistent.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtNetCurr", DbType="Money")]
		public global::System.Nullable<decimal> AmtNetCurr
		{
			get
			{
				return this._AmtNetCurr;
			}
			set
			{
				if ((this._AmtNetCurr != value))
				{
					this.OnAmtNetCurrChanging(value);
					this.SendPropertyChanging();
					this._AmtNetCurr = value;
					this.SendPropertyChanged("AmtNetCurr");
					this.OnAmtNetCurrChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtVatCurr", DbType="Money")]
		public global::System.Nullable<decimal> AmtVatCurr
		{
			get
			{
				return this._AmtVatCurr;
			}
			set
			{
				if ((this._AmtVatCurr != value))
				{
					this.OnAmtVatCurrChanging(value);
					this.SendPropertyChanging();
					this._AmtVatCurr = value;
					this.SendPropertyChanged("AmtVatCurr");
					this.OnAmtVatCurrChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtTotCurr", DbType="Money")]
		public global::System.Nullable<decimal> AmtTotCurr
		{
			get
			{
				return this._AmtTotCurr;
			}
			set
			{
				if ((this._AmtTotCurr != value))
				{
					this.OnAmtTotCurrChanging(value);
					this.SendPropertyChanging();
					this._AmtTotCurr = value;
					this.SendPropertyChanged("AmtTotCurr");
					this.OnAmtTotCurrChanged();
				}
			}
		}
		
		/// <summary>
		/// Plain nullable int with no association declared, so it is not tied to VatRate or
		/// TaxCodeId by this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActVatId", DbType="Int")]
		public global::System.Nullable<int> ActVatId
		{
			get
			{
				return this._ActVatId;
			}
			set
			{
				if ((this._ActVatId != value))
				{
					this.OnActVatIdChanging(value);
					this.SendPropertyChanging();
					this._ActVatId = value;
					this.SendPropertyChanged("ActVatId");
					this.OnActVatIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Stored as Decimal(18,10). Whether it holds a fraction or a percentage is not set by this
		/// class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VatRate", DbType="Decimal(18,10)")]
		public global::System.Nullable<decimal> VatRate
		{
			get
			{
				return this._VatRate;
			}
			set
			{
				if ((this._VatRate != value))
				{
					this.OnVatRateChanging(value);
					this.SendPropertyChanging();
					this._VatRate = value;
					this.SendPropertyChanged("VatRate");
					this.OnVatRateChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable int column with no logic attached here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActPageBreak", DbType="Int")]
		public global::System.Nullable<int> ActPageBreak
		{
			get
			{
				return this._ActPageBreak;
			}
			set
			{
				if ((this._ActPageBreak != value))
				{
					this.OnActPageBreakChanging(value);
					this.SendPropertyChanging();
					this._ActPageBreak = value;
					this.SendPropertyChanged("ActPageBreak");
					this.OnActPageBreakChanged();
				}
			}
		}
		
		/// <summary>
		/// Acts as both ThisKey and OtherKey of the SalesTaxCode association. Unlike PhaseNumber,
		/// it has no guard against a loaded reference, and assigning SalesTaxCode does not write
		/// this field.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxCodeId", DbType="Int")]
		public global::System.Nullable<int> TaxCodeId
		{
			get
			{
				return this._TaxCodeId;
			}
			set
			{
				if ((this._TaxCodeId != value))
				{
					this.OnTaxCodeIdChanging(value);
					this.SendPropertyChanging();
					this._TaxCodeId = value;
					this.SendPropertyChanged("TaxCodeId");
					this.OnTaxCodeIdChanged();
				}
			}
		}
		
		/// <summary>
		/// IsForeignKey is false and IsUnique is true, so this side is the parent of a one-to-one
		/// link: the tax code row is matched by an equal TaxCodeId and points back through its
		/// JobInvoiceAct property.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="JobInvoiceAct_SalesTaxCode", Storage="_SalesTaxCode", ThisKey="TaxCodeId", OtherKey="TaxCodeId", IsUnique=true, IsForeignKey=false)]
		public SalesTaxCode SalesTaxCode
		{
			get
			{
				return this._SalesTaxCode.Entity;
			}
			set
			{
				SalesTaxCode previousValue = this._SalesTaxCode.Entity;
				// The setter proceeds either when the reference really changes or when nothing has
				// been loaded or assigned yet. The second case lets a first assignment of null
				// still raise events and mark the holder as assigned.
				if (((previousValue != value) 
							|| (this._SalesTaxCode.HasLoadedOrAssignedValue == false)))
				{
					this.OnSalesTaxCodeChanging(value);
					this.SendPropertyChanging();
					// Clearing the old tax code's back-reference before linking the new one
					// ensures the previous row no longer claims this line.
					if ((previousValue != null))
					{
						this._SalesTaxCode.Entity = null;
						previousValue.JobInvoiceAct = null;
					}
					this._SalesTaxCode.Entity = value;
					if ((value != null))
					{
						// Sets the back-reference, so that navigation from either end gives the
						// same pair.
						value.JobInvoiceAct = this;
					}
					this.SendPropertyChanged("SalesTaxCode");
					this.OnSalesTaxCodeChanged();
				}
			}
		}
		
		/// <summary>
		/// Foreign key side of the link. PhaseNumber on this row matches PhaseNum on the phase, and
		/// the phase lists its lines in JobInvoiceActs.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="JobFakturaPhase_JobInvoiceAct", Storage="_JobFakturaPhase", ThisKey="PhaseNumber", OtherKey="PhaseNum", IsForeignKey=true)]
		public JobFakturaPhase JobFakturaPhase
		{
			get
			{
				return this._JobFakturaPhase.Entity;
			}
			set
			{
				JobFakturaPhase previousValue = this._JobFakturaPhase.Entity;
				// The test is the same as for SalesTaxCode: a real change, or a first assignment
				// into an empty holder.
				if (((previousValue != value) 
							|| (this._JobFakturaPhase.HasLoadedOrAssignedValue == false)))
				{
					this.OnJobFakturaPhaseChanging(value);
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._JobFakturaPhase.Entity = null;
						// Removes this line from the old phase's collection, so a line is never
						// listed under two phases after reassignment.
						previousValue.JobInvoiceActs.Remove(this);
					}
					this._JobFakturaPhase.Entity = value;
					if ((value != null))
					{
						// Adds the line to the new phase's collection and then copies the key
						// straight into the field. Going through PhaseNumber would throw here,
						// because the holder already has an assigned value.
						value.JobInvoiceActs.Add(this);
						// For example, assigning a phase whose PhaseNum is 7 leaves PhaseNumber at
						// 7, but only "JobFakturaPhase" is announced as changed.
						this._PhsNo = value.PhaseNum;
					}
					else
					{
						// Detaching from any phase also clears the key to null, keeping
						// PhaseNumber and the reference in agreement.
						this._PhsNo = default(global::System.Nullable<int>);
					}
					this.SendPropertyChanged("JobFakturaPhase");
					this.OnJobFakturaPhaseChanged();
				}
			}
		}

		#endregion

		#region INotifyPropertyChanging, INotifyPropertyChanged 相關事件、方法定義
		/// <summary>
		/// Raised before each real change, always with an empty property name.
		/// </summary>
		public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
        
		/// <summary>
		/// Raised after each real change with the public property name, not the column name.
		/// </summary>
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
	
		/// <summary>
		/// Does nothing when there are no subscribers; otherwise it reuses the shared empty
		/// argument object.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
        
		/// <summary>
		/// Builds a new argument object on each call, but only when someone is subscribed.
		/// </summary>
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}

		#endregion

		#region 修改事件的 Partial 方法定義

		/// <summary>
		/// These hooks are optional: a partial method left unimplemented is removed together with
		/// its calls. The Changing hook receives the new value while the field still holds the old
		/// one.
		/// </summary>
		partial void OnIDChanging(int value);

		partial void OnIDChanged();
        
		partial void OnInvoiceIdChanging(int value);

		partial void OnInvoiceIdChanged();
        
		partial void OnPhaseNumberChanging(global::System.Nullable<int> value);

		partial void OnPhaseNumberChanged();
        
		partial void OnLineNumberChanging(global::System.Nullable<int> value);

		partial void OnLineNumberChanged();
        
		partial void OnActivityIDChanging(global::System.Nullable<int> value);

		partial void OnActivityIDChanged();
        
		partial void OnActGrpCdChanging(string value);

		partial void OnActGrpCdChanged();

		partial void OnActivityTextChanging(string value);

		partial void OnActivityTextChanged();

		partial void OnProfitFactorChanging(global::System.Nullable<decimal> value);

		partial void OnProfitFactorChanged();

		partial void OnNumberOfHoursChanging(global::System.Nullable<decimal> value);

		partial void OnNumberOfHoursChanged();

		partial void OnVATChanging(bool value);

		partial void OnVATChanged();

		partial void OnTCostCurrChanging(global::System.Nullable<decimal> value);

		partial void OnTCostCurrChanged();

		partial void OnTSaleCurrChanging(global::System.Nullable<decimal> value);

		partial void OnTSaleCurrChanged();

		partial void OnMatSaleCurrChanging(global::System.Nullable<decimal> value);

		partial void OnMatSaleCurrChanged();

		partial void OnExtCostCurrChanging(global::System.Nullable<decimal> value);

		partial void OnExtCostCurrChanged();

		partial void OnExtraSaleCurrChanging(global::System.Nullable<decimal> value);

		partial void OnExtraSaleCurrChanged();

		partial void OnAmtNetCurrChanging(global::System.Nullable<decimal> value);

		partial void OnAmtNetCurrChanged();

		partial void OnAmtVatCurrChanging(global::System.Nullable<decimal> value);

		partial void OnAmtVatCurrChanged();

		partial void OnAmtTotCurrChanging(global::System.Nullable<decimal> value);

		partial void OnAmtTotCurrChanged();

		partial void OnActVatIdChanging(global::System.Nullable<int> value);

		partial void OnActVatIdChanged();

		partial void OnVatRateChanging(global::System.Nullable<decimal> value);

		partial void OnVatRateChanged();

		partial void OnActPageBreakChanging(global::System.Nullable<int> value);

		partial void OnActPageBreakChanged();

		partial void OnTaxCodeIdChanging(global::System.Nullable<int> value);

		partial void OnTaxCodeIdChanged();

		/// <summary>
		/// The association hooks take the new entity, which may be null, before either end has been
		/// unlinked.
		/// </summary>
		partial void OnSalesTaxCodeChanging(SalesTaxCode value);

		partial void OnSalesTaxCodeChanged();

		partial void OnJobFakturaPhaseChanging(JobFakturaPhase value);

		partial void OnJobFakturaPhaseChanged();
		#endregion
	
		/// <summary>
		/// 實體資料對應屬性定義
		/// </summary>
		internal sealed class JobInvoiceActEntryMetaData
		{
			/// <summary>
			/// The private constructor keeps this type from being created. Only its attributes
			/// matter, and they are read through MetadataType against the property of the same name
			/// on the entity.
			/// </summary>
			private JobInvoiceActEntryMetaData()
			{
			}

			/// <summary>
			/// Include makes RIA Services send the associated SalesTaxCode along with each
			/// JobInvoiceAct instead of leaving the reference out.
			/// </summary>
			[global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
			public SalesTaxCode SalesTaxCode
			{
				get;
				set;
			}
		}
	}

	/// <summary>
	/// GetConsolidatedInvoiceLineInsertionType 的物件實體對應表
	/// </summary>
	[global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(GetConsolidatedInvoiceLineInsertionTypeResult.GetConsolidatedInvoiceLineInsertionTypeResultMetaData))]
	public class GetConsolidatedInvoiceLineInsertionTypeResult
	{
		/// <summary>
		/// Row shape without change notification. The setters only skip equal values, so
		/// assignments raise no events and call no hooks.
		/// </summary>
		private int _TypeId;
		
		private string _TypeText;
		
		public GetConsolidatedInvoiceLineInsertionTypeResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeId", DbType="Int NOT NULL")]
		public int TypeId
		{
			get
			{
				return this._TypeId;
			}
			set
			{
				if ((this._TypeId != value))
				{
					this._TypeId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeText", DbType="NVarChar(200)")]
		public string TypeText
		{
			get
			{
				return this._TypeText;
			}
			set
			{
				if ((this._TypeText != value))
				{
					this._TypeText = value;
				}
			}
		}
		
		/// <summary>
		/// Dereferences TypeText with no null check, so the display text must be set before this is
		/// called.
		/// </summary>
		public override string ToString()
		{
			return this.TypeText.ToString();
		}
	
		/// <summary>
		/// 實體資料對應屬性定義
		/// </summary>
		internal sealed class GetConsolidatedInvoiceLineInsertionTypeResultMetaData
		{
			/// <summary>
			/// The metadata marks TypeId as the key, and the object type of that property is enough
			/// because only its attribute is read. Rows with equal TypeId count as the same entity
			/// on the client.
			/// </summary>
			private GetConsolidatedInvoiceLineInsertionTypeResultMetaData()
			{
			}

			/// <summary>
			/// 鍵值欄位
			/// </summary>
			[global::System.ComponentModel.DataAnnotations.KeyAttribute()]
			public object TypeId
			{
				get;
				set;
			}
		}
	}

	/// <summary>
	/// GetJobInvoiceActivitiList 的物件實體對應表
	/// </summary>
	[global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(GetJobInvoiceActivitiListResult.GetJobInvoiceActivitiListResultMetaData))]
	public class GetJobInvoiceActivitiListResult
	{
		
		/// <summary>
		/// Key of this row shape, as the metadata class below declares.
		/// </summary>
		private int _ActivityId;
		
		private string _ActivityText;
		
		public GetJobInvoiceActivitiListResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActivityId", DbType="Int NOT NULL")]
		public int ActivityId
		{
			get
			{
				return this._ActivityId;
			}
			set
			{
				if ((this._ActivityId != value))
				{
					this._ActivityId = value;
				}
			}
		}
		
		/// <summary>
		/// Up to 2000 characters, matching the ActivityText column on JobInvoiceAct.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActivityText", DbType="NVarChar(2000)")]
		public string ActivityText
		{
			get
			{
				return this._ActivityText;
			}
			set
			{
				if ((this._ActivityText != value))
				{
					this._ActivityText = value;
				}
			}
		}
		
		public override string ToString()
		{
			// Returns the activity text as the display value and assumes it is non-null.
			return this.ActivityText.ToString();
		}
	
		/// <summary>
		/// 實體資料對應屬性定義
		/// </summary>
		internal sealed class GetJobInvoiceActivitiListResultMetaData
		{
			/// <summary>
			/// The metadata declares ActivityId as the key, so two rows with the same ActivityId
			/// are treated as one.
			/// </summary>
			private GetJobInvoiceActivitiListResultMetaData()
			{
			}

			/// <summary>
			/// 鍵值欄位
			/// </summary>
			[global::System.ComponentModel.DataAnnotations.KeyAttribute()]
			public object ActivityId
			{
				get;
				set;
			}
		}
	}

	/// <summary>
	/// GetJobInvoiceAllDebtorList 的物件實體對應表
	/// </summary>
	[global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(GetJobInvoiceAllDebtorListResult.GetJobInvoiceAllDebtorListResultMetaData))]
	public class GetJobInvoiceAllDebtorListResult
	{
		
		/// <summary>
		/// Row shape for debtors. Most columns are nullable here except DebId and IsBlocked, which
		/// default to 0 and false.
		/// </summary>
		private global::System.Nullable<int> _CompId;
		
		private string _CompName;
		
		private global::System.Nullable<int> _CustId;
		
		private int _DebId;
		
		private string _DebNo;
		
		private string _DebName;
		
		private global::System.Nullable<bool> _IsPrimary;
		
		private bool _IsBlocked;
		
		private string _Sorting;
		
		private string _DebNameWithCountryCd;
		
		private global::System.Nullable<int> _CountryStateId;
		
		private global::System.Nullable<int> _CountryCountyId;
		
		private global::System.Nullable<int> _PayTermId;
		
		private global::System.Nullable<int> _DbPayModeId;
		
		private global::System.Nullable<bool> _DeliveryDebtorOnly;
		
		public GetJobInvoiceAllDebtorListResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int")]
		public global::System.Nullable<int> CompId
		{
			get
			{
				return this._CompId;
			}
			set
			{
				if ((this._CompId != value))
				{
					this._CompId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompName", DbType="NVarChar(250)")]
		public string CompName
		{
			get
			{
				return this._CompName;
			}
			set
			{
				if ((this._CompName != value))
				{
					this._CompName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustId", DbType="Int")]
		public global::System.Nullable<int> CustId
		{
			get
			{
				return this._CustId;
			}
			set
			{
				if ((this._CustId != value))
				{
					this._CustId = value;
				}
			}
		}
		
		/// <summary>
		/// The only required id in this shape and the declared key; each debtor row is identified
		/// by it alone.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DebId", DbType="Int NOT NULL")]
		public int DebId
		{
			get
			{
				return this._DebId;
			}
			set
			{
				if ((this._DebId != value))
				{
					this._DebId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DebNo", DbType="NVarChar(50)")]
		public string DebNo
		{
			get
			{
				return this._DebNo;
			}
			set
			{
				if ((this._DebNo != value))
				{
					this._DebNo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DebName", DbType="NVarChar(255)")]
		public string DebName
		{
			get
			{
				return this._DebName;
			}
			set
			{
				if ((this._DebName != value))
				{
					this._DebName = value;
				}
			}
		}
		
		/// <summary>
		/// IsPrimary is nullable and may be absent, while IsBlocked below always carries a value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsPrimary", DbType="Bit")]
		public global::System.Nullable<bool> IsPrimary
		{
			get
			{
				return this._IsPrimary;
			}
			set
			{
				if ((this._IsPrimary != value))
				{
					this._IsPrimary = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsBlocked", DbType="Bit NOT NULL")]
		public bool IsBlocked
		{
			get
			{
				return this._IsBlocked;
			}
			set
			{
				if ((this._IsBlocked != value))
				{
					this._IsBlocked = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sorting", DbType="NVarChar(258)")]
		public string Sorting
		{
			get
			{
				return this._Sorting;
			}
			set
			{
				if ((this._Sorting != value))
				{
					this._Sorting = value;
				}
			}
		}
		
		/// <summary>
		/// Serves as the display text through ToString.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DebNameWithCountryCd", DbType="NVarChar(270)")]
		public string DebNameWithCountryCd
		{
			get
			{
				return this._DebNameWithCountryCd;
			}
			set
			{
				if ((this._DebNameWithCountryCd != value))
				{
					this._DebNameWithCountryCd = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryStateId", DbType="Int")]
		public global::System.Nullable<int> CountryStateId
		{
			get
			{
				return this._CountryStateId;
			}
			set
			{
				if ((this._CountryStateId != value))
				{
					this._CountryStateId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryCountyId", DbType="Int")]
		public global::System.Nullable<int> CountryCountyId
		{
			get
			{
				return this._CountryCountyId;
			}
			set
			{
				if ((this._CountryCountyId != value))
				{
					this._CountryCountyId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayTermId", DbType="Int")]
		public global::System.Nullable<int> PayTermId
		{
			get
			{
				return this._PayTermId;
			}
			set
			{
				if ((this._PayTermId != value))
				{
					this._PayTermId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DbPayModeId", DbType="Int")]
		public global::System.Nullable<int> DbPayModeId
		{
			get
			{
				return this._DbPayModeId;
			}
			set
			{
				if ((this._DbPayModeId != value))
				{
					this._DbPayModeId = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable flag, so callers must handle three states: true, false and missing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeliveryDebtorOnly", DbType="Bit")]
		public global::System.Nullable<bool> DeliveryDebtorOnly
		{
			get
			{
				return this._DeliveryDebtorOnly;
			}
			set
			{
				if ((this._DeliveryDebtorOnly != value))
				{
					this._DeliveryDebtorOnly = value;
				}
			}
		}
		
		public override string ToString()
		{
			// Shows the debtor by DebNameWithCountryCd and assumes that column came back non-null.
			return this.DebNameWithCountryCd.ToString();
		}
	
		/// <summary>
		/// 實體資料對應屬性定義
		/// </summary>
		internal sealed class GetJobInvoiceAllDebtorListResultMetaData
		{
			/// <summary>
			/// The metadata declares DebId as the key, so rows repeating the same DebId collapse to
			/// one entity on the client.
			/// </summary>
			private GetJobInvoiceAllDebtorListResultMetaData()
			{
			}

			/// <summary>
			/// 鍵值欄位
			/// </summary>
			[global::System.ComponentModel.DataAnnotations.KeyAttribute()]
			public object DebId
			{
				get;
				set;
			}
		}
	}
}
