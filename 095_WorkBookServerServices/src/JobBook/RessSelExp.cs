#pragma warning disable 1591

namespace WorkBook.Server.Services.JobBook
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Binds the class to dbo.RessSel for LINQ to SQL; because the class name and the table name
	/// differ, queries and writes find the table through this attribute and not through the class
	/// name. Implementing both notification interfaces lets a DataContext learn about changes from
	/// events. Without them it would have to keep a full copy of every loaded object to compare
	/// against on SubmitChanges.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RessSel")]
	public class RessSelExp : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One static instance with an empty property name is shared by every PropertyChanging
		/// call, so raising that event allocates nothing. The cost is that handlers cannot learn
		/// from these args which property is about to change, only that this object is. An empty
		/// name is the usual way to say "any or all properties".
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backs the primary key. A new instance starts at 0, and since the mapping does not mark
		/// the key as generated by the database, that 0 is what an INSERT sends unless the caller
		/// sets a value first.
		/// </summary>
		private int _SelID;
		
		/// <summary>
		/// Starts null on a new instance even though its column is NOT NULL, so it has to be
		/// assigned before the object is inserted.
		/// </summary>
		private string _SelNavn;
		
		/// <summary>
		/// Holds the image column's bytes as a Binary; null on a new instance, which writes as SQL
		/// NULL because this column allows nulls.
		/// </summary>
		private System.Data.Linq.Binary _SelLogoGrafik;
		
		private string _SelGrafikFolder;
		
		/// <summary>
		/// A nullable char standing in for a one-character VarChar column: null maps to SQL NULL,
		/// and any assigned value is exactly one character.
		/// </summary>
		private System.Nullable<char> _SelLogoTekst;
		
		private string _SelAdresseTekst;
		
		private string _RekvisitionInfoTekst;
		
		/// <summary>
		/// Like every non-nullable value-type field here, this starts at 0 on a new instance and is
		/// written as 0 into its NOT NULL column unless assigned.
		/// </summary>
		private int _SelAnsvarID;
		
		private System.Nullable<int> _SelFktIDPrimaer;
		
		/// <summary>
		/// Nullable shorts from SmallInt columns can hold -32768 to 32767 or null; this field and
		/// the next form a Max and Min pair.
		/// </summary>
		private System.Nullable<short> _SelFakMax;
		
		private System.Nullable<short> _SelFakMin;
		
		/// <summary>
		/// Nullable decimals from Money columns; null writes SQL NULL, and a set value is limited
		/// to the four decimal places the column keeps.
		/// </summary>
		private System.Nullable<decimal> _SelEomkMax;
		
		private System.Nullable<decimal> _SelIomkKostMax;
		
		private System.Nullable<decimal> _SelViaEomkFaktor;
		
		private System.Nullable<decimal> _SelViaIomkFaktor;
		
		private string _SelFilArkivBilag;
		
		private string _SelFilArkivBilagWeb;
		
		private string _SelIDExt;
		
		private string _FtpHostAdress;
		
		private string _FtpHostUserID;
		
		private string _FtpHostPW;
		
		private System.Nullable<short> _SelEbilagMaxDays;
		
		/// <summary>
		/// Non-nullable short, so a new instance holds 0 here rather than null, and the NOT NULL
		/// column receives 0 unless a value is set.
		/// </summary>
		private short _SelTimeregMaxDays;
		
		/// <summary>
		/// Nullable float from a Real column, single precision, so only about seven significant
		/// digits are carried.
		/// </summary>
		private System.Nullable<float> _SelTimeAntal;
		
		/// <summary>
		/// Bit NOT NULL columns map to plain bools; a new instance carries false for each until a
		/// setter runs.
		/// </summary>
		private bool _JobEomkInputAllow;
		
		/// <summary>
		/// This int and the next one are stored independently; nothing in the class compares them
		/// or keeps one below the other.
		/// </summary>
		private int _JobIDstart;
		
		private int _JobIDSlut;
		
		/// <summary>
		/// Nullable DateTime; null on a new instance, which writes SQL NULL.
		/// </summary>
		private System.Nullable<System.DateTime> _SelMonthCloseDate;
		
		private bool _FakCloseJobFlg;
		
		private bool _JobbogFaknrAllowFlg;
		
		private bool _DebitorEditAllowFlg;
		
		private bool _KreCloseJobFlg;
		
		/// <summary>
		/// Unlike the bool flags around it, this is a short from a SmallInt column, so it can hold
		/// values other than 0 and 1.
		/// </summary>
		private short _FaknrInsertJobbogAllow;
		
		private bool _KreditorEditAllowFlg;
		
		private bool _AktivFlg;
		
		private short _SelJobCloseDays;
		
		private bool _FakChange;
		
		private string _RefKey;
		
		private int _FakturanrStart;
		
		private bool _FaknrInsertJobbog;
		
		private bool _FaknrInsertJobbogAdmin;
		
		private bool _FaknrInsertJobbogAll;
		
		/// <summary>
		/// A VarChar(100) string; null unless assigned.
		/// </summary>
		private string _SelSettings;
		
		private System.Nullable<int> _FakturaGrafikID;
		
		private System.Nullable<int> _PrisGrafikID;
		
		private System.Nullable<int> _JobReqGraphicId;
		
		private System.Nullable<int> _InvoiceNoMin;
		
		private System.Nullable<int> _InvoiceNoMax;
		
		private System.Nullable<int> _JobAdministrationFeeMatID;
		
		private System.Nullable<int> _JobAdministrationFeeMatType;
		
		/// <summary>
		/// Non-nullable int for an Int NOT NULL column; 0 on a new instance.
		/// </summary>
		private int _CurrTblId;
		
		private System.Nullable<int> _AccId;
		
		private System.Nullable<int> _PayTermId;
		
		/// <summary>
		/// Holds at most six characters in its VarChar(6) column.
		/// </summary>
		private string _Initial;
		
		private string _EmailDomain;
		
		private string _VouchRegFolderPath;
		
		private System.Nullable<int> _ReimbCtlEmpId;
		
		private System.Nullable<decimal> _InvApprMaxConsWriteDown;
		
		private System.Nullable<decimal> _InvApprMaxConsWriteUp;
		
		/// <summary>
		/// Bool flag defaulting to false on a new instance, and written that way unless set.
		/// </summary>
		private bool _BalIsDirty;
		
		private System.Nullable<int> _ActVatId;
		
		private System.Nullable<int> _ArpJournHdrId;
		
		private System.Nullable<int> _CurrId;
		
		private System.Nullable<int> _WbeJournHdrId;
		
		private bool _ModuleProjectIsActive;
		
		private bool _ModuleFinanceIsActive;
		
		private System.Nullable<int> _ICDepId;
		
		private System.Nullable<int> _ArpPayJournHdrId;
		
		private System.Nullable<int> _PayCrNoteMethodId;
		
		private System.Nullable<int> _DebtorStandardArpVatId;
		
		private System.Nullable<int> _DebtorStandardPaymodeId;
		
		private System.Nullable<int> _FinanceIntegrationPostSummation;
		
		private System.Nullable<int> _DriveRegExpendturAccId;
		
		private System.Nullable<int> _DriveRegCreditorEqualizeAccId;
		
		/// <summary>
		/// This string and the next are mapped to VarChar(255) columns; both may be null.
		/// </summary>
		private string _DebtorInvoiceDraftArchiveUNC;
		
		private string _DebtorInvoiceFinalArchiveUNC;
		
		private System.Nullable<int> _DivisionId;
		
		private System.Nullable<int> _DepId;
		
		private System.Nullable<int> _ProductId;
		
		private System.Nullable<int> _PlatformId;
		
		/// <summary>
		/// Ten nullable int fields, _Dim1 through _Dim10, each backs its own Int column and
		/// property; none is reachable by index.
		/// </summary>
		private System.Nullable<int> _Dim1;
		
		private System.Nullable<int> _Dim2;
		
		private System.Nullable<int> _Dim3;
		
		private System.Nullable<int> _Dim4;
		
		private System.Nullable<int> _Dim5;
		
		private System.Nullable<int> _Dim6;
		
		private System.Nullable<int> _Dim7;
		
		private System.Nullable<int> _Dim8;
		
		private System.Nullable<int> _Dim9;
		
		private System.Nullable<int> _Dim10;
		
		private System.Nullable<int> _ProjPostFinSeqId;
		
		private System.Nullable<int> _ProjPostVendInvJournHdrId;
		
		private System.Nullable<int> _ProjPostTimeJournHdrId;
		
		private System.Nullable<int> _ProjPostMatJournHdrId;
		
		private System.Nullable<int> _ProjPostAdjustmentsJournHdrId;
		
		private System.Nullable<int> _ProjPostSaleInvJournHdrId;
		
		private System.Nullable<int> _ProjPostInterCompanyJournHdrId;
		
		private System.Nullable<int> _ProjPostJobCloseJournHdrId;
		
		private System.Nullable<int> _FinYearClosureJournalHdrId;
		
		private bool _AllowActivityPostingOnManualAccounts;
		
		private System.Nullable<int> _CountryId;
		
		private System.Nullable<int> _RegionId;
		
		private System.Nullable<int> _QualityLevelId;
		
		private System.Nullable<int> _JobTypeId;
		
		private System.Nullable<int> _EquityAccId;
		
		private System.Nullable<int> _OperatingAccId;
		
		/// <summary>
		/// Two nullable Money values; each is stored as given, with no check between them.
		/// </summary>
		private System.Nullable<decimal> _ReguUpManualNonJobResp;
		
		private System.Nullable<decimal> _ReguDownManualNonJobResp;
		
		private string _PublicRegNo;
		
		private string _EAN;
		
		/// <summary>
		/// Three strings from NVarChar(25) columns, so unlike most string fields here they are
		/// Unicode in the database.
		/// </summary>
		private string _AccMaskFinance;
		
		private string _AccMaskDebtor;
		
		private string _AccMaskCreditor;
		
		private System.Nullable<int> _BookJobClosureChkTimereg;
		
		private System.Nullable<int> _BookJobClosureChkMatreg;
		
		private System.Nullable<int> _BookJobClosureChkVouch;
		
		private System.Nullable<int> _UpdateResId;
		
		/// <summary>
		/// Nullable DateTime; nothing in this class fills it in when the object is saved, so it
		/// holds only what a caller assigns.
		/// </summary>
		private System.Nullable<System.DateTime> _UpdateDate;
		
		private System.Nullable<int> _UpdateType;
		
		private bool _InvoiceAllowEditTimeSale;
		
		private bool _InvoiceAllowEditExtExpFactor;
		
		private bool _QuoteAllowChangeTimeSale;
		
		private bool _QuoteAllowChangeExtExpFactor;
		
		/// <summary>
		/// Four nullable decimals from Money columns, including two that carry ratios; each keeps
		/// at most four decimal places once written.
		/// </summary>
		private System.Nullable<decimal> _QuoteMaxReguUpAmount;
		
		private System.Nullable<decimal> _QuoteMaxReguDownAmount;
		
		private System.Nullable<decimal> _QuoteMaxContributionRatio;
		
		private System.Nullable<decimal> _QuoteMinContributionRatio;
		
		/// <summary>
		/// NVarChar(200) string, Unicode in the database.
		/// </summary>
		private string _QuoteTitle;
		
		/// <summary>
		/// This field and the next come from NText columns that are excluded from concurrency
		/// checks.
		/// </summary>
		private string _QuoteIntroduction;
		
		private string _QuoteComment;
		
		private bool _QuoteBlockIfDeviation;
		
		/// <summary>
		/// This int and the next are NOT NULL, so a new instance sends 0 for each unless set.
		/// </summary>
		private int _QuoteCustAccountableApprType;
		
		private int _InvoiceCustAccountableApprType;
		
		private System.Nullable<int> _PartInvPostingMethod;
		
		private bool _AllowICTimeregDefault;
		
		private System.Nullable<int> _MoveJobVouchFinSeqId;
		
		private System.Nullable<int> _ReimbVouchFinSeqId;
		
		private System.Nullable<int> _DriveRegFinSeqId;
		
		private System.Nullable<int> _VendInvQuickRegAccId1;
		
		private System.Nullable<int> _VendInvQuickRegAccId2;
		
		private System.Nullable<int> _FinSeqIdVendInv;
		
		/// <summary>
		/// Nullable DateTime; null on a new instance.
		/// </summary>
		private System.Nullable<System.DateTime> _FlexStartDate;
		
		private System.Nullable<int> _ICFinSeqId;
		
		private System.Nullable<int> _ActVatIdFinance;
		
		private bool _VouchToolEnabled;
		
		/// <summary>
		/// The string fields from here on mostly use NVarChar(250) columns, so they are Unicode in
		/// the database.
		/// </summary>
		private string _VouchToolFolderPath;
		
		private bool _VouchToolSplitFiles;
		
		private string _VouchErrorMail;
		
		/// <summary>
		/// Non-nullable int; a new instance carries 0.
		/// </summary>
		private int _VouchMailServerType;
		
		private string _VouchMailServerName;
		
		private string _VouchMailAccount;
		
		private string _VouchMailPassword;
		
		private System.Nullable<int> _InterimAccIdCreditor;
		
		/// <summary>
		/// Last mapped field; nullable int, null on a new instance.
		/// </summary>
		private System.Nullable<int> _InterimAccIdDebtor;
		
    /// <summary>
    /// Leaves every field at its default: 0, false or null. No events fire, because nothing passes
    /// through the setters. LINQ to SQL needs this parameterless constructor when it materializes
    /// rows, and it then fills the fields through their Storage mappings.
    /// </summary>
    public RessSelExp()
		{
		}
		
		/// <summary>
		/// Marks the primary key. LINQ to SQL uses it to look this object up in its identity cache
		/// and to address the row in UPDATE and DELETE statements. With no IsDbGenerated, the value
		/// held here is the one inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SelID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int SelID
		{
			get
			{
				return this._SelID;
			}
			set
			{
				// Plain int comparison: assigning 7 when the field already holds 7 returns at
				// once, so neither event fires and a tracker sees no change.
				if ((this._SelID != value))
				{
					// Raised before the assignment so that a tracking DataContext can still read
					// the old value. If this call moved after the next line, the tracker would
					// take the new value as the original, and the change would not be detected.
					this.SendPropertyChanging();
					this._SelID = value;
					// The string literal has to match the property name exactly, because handlers
					// and bindings look the property up by this name; renaming the property
					// without changing the literal breaks them silently.
					this.SendPropertyChanged("SelID");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false and NOT NULL declare that the column rejects null, but the setter
		/// accepts null and stores it. A null left here surfaces only when the row is written.
		/// VarChar is not Unicode and this column holds up to 250 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SelNavn", DbType="VarChar(250) NOT NULL", CanBeNull=false)]
		public string SelNavn
		{
			get
			{
				return this._SelNavn;
			}
			set
			{
				// String != compares text by value, case-sensitively and ordinally. Assigning a
				// different string instance with the same characters fires nothing, while changing
				// "abc" to "ABC" fires both events.
				if ((this._SelNavn != value))
				{
					this.SendPropertyChanging();
					this._SelNavn = value;
					this.SendPropertyChanged("SelNavn");
				}
			}
		}
		
		/// <summary>
		/// Image columns cannot be compared with = in SQL Server, so UpdateCheck.Never leaves this
		/// column out of the optimistic-concurrency WHERE clause. A concurrent change to it by
		/// someone else does not cause a conflict, and the last write to it wins.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SelLogoGrafik", DbType="Image", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary SelLogoGrafik
		{
			get
			{
				return this._SelLogoGrafik;
			}
			set
			{
				// Binary has its own equality operators that compare the bytes, so assigning a new
				// Binary with the same content fires no events. Null compared with null also
				// counts as equal.
				if ((this._SelLogoGrafik != value))
				{
					this.SendPropertyChanging();
					this._SelLogoGrafik = value;
					this.SendPropertyChanged("SelLogoGrafik");
				}
			}
		}
		
		/// <summary>
		/// A nullable VarChar(250) column; null is a valid value here and writes SQL NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SelGrafikFolder", DbType="VarChar(250)")]
		public string SelGrafikFolder
		{
			get
			{
				return this._SelGrafikFolder;
			}
			set
			{
				if ((this._SelGrafikFolder != value))
				{
					this.SendPropertyChanging();
					this._SelGrafikFolder = value;
					this.SendPropertyChanged("SelGrafikFolder");
				}
			}
		}
		
		/// <summary>
		/// VarChar(1) maps to char?, so exactly one character fits. VarChar is not Unicode, so a
		/// character outside the database's code page cannot be stored unchanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SelLogoTekst", DbType="VarChar(1)")]
		public System.Nullable<char> SelLogoTekst
		{
			get
			{
				return this._SelLogoTekst;
			}
			set
			{
				// Lifted != on char?: a change from null to 'A' or from 'A' to null counts as a
				// change and fires both events; null to null does not.
				if ((this._SelLogoTekst != value))
				{
					this.SendPropertyChanging();
					this._SelLogoTekst = value;
					this.SendPropertyChanged("SelLogoTekst");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SelAdresseTekst", DbType="VarChar(250)")]
		public string SelAdresseTekst
		{
			get
			{
				return this._SelAdresseTekst;
			}
			set
			{
				if ((this._SelAdresseTekst != value))
				{
					this.SendPropertyChanging();
					this._SelAdresseTekst = value;
					this.SendPropertyChanged("SelAdresseTekst");
				}
			}
		}
		
		/// <summary>
		/// NText is another type SQL Server cannot compare with =, so this column is also kept out
		/// of concurrency checks with UpdateCheck.Never; a concurrent edit here is overwritten
		/// without a conflict.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RekvisitionInfoTekst", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string RekvisitionInfoTekst
		{
			get
			{
				return this._RekvisitionInfoTekst;
			}
			set
			{
				if ((this._RekvisitionInfoTekst != value))
				{
					this.SendPropertyChanging();
					this._RekvisitionInfoTekst = value;
					this.SendPropertyChanged("RekvisitionInfoTekst");
				}
			}
		}
		
		/// <summary>
		/// Int NOT NULL mapped to a plain int; a new instance sends 0 on insert unless this is
		/// assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SelAnsvarID", DbType="Int NOT NULL")]
		public int SelAnsvarID
		{
			get
			{
				return this._SelAnsvarID;
			}
			set
			{
				if ((this._SelAnsvarID != value))
				{
					this.SendPropertyChanging();
					this._SelAnsvarID = value;
					this.SendPropertyChanged("SelAnsvarID");
				}
			}
		}
		
		/// <summary>
		/// A nullable Int column; null is a distinct state from 0 and is written as SQL NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SelFktIDPrimaer", DbType="Int")]
		public System.Nullable<int> SelFktIDPrimaer
		{
			get
			{
				return this._SelFktIDPrimaer;
			}
			set
			{
				// Nullable int comparison: null→5, 5→null and 5→6 each fire both events, while 5→5
				// and null→null fire none.
				if ((this._SelFktIDPrimaer != value))
				{
					this.SendPropertyChanging();
					this._SelFktIDPrimaer = value;
					this.SendPropertyChanged("SelFktIDPrimaer");
				}
			}
		}
		
		/// <summary>
		/// SmallInt maps to short?, holding -32768 to 32767 or null. Nothing here relates this
		/// value to SelFakMin; either can be set above the other and both are stored as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SelFakMax", DbType="SmallInt")]
		public System.Nullable<short> SelFakMax
		{
			get
			{
				return this._SelFakMax;
			}
			set
			{
				// Lifted short comparison; going from null to 0 counts as a change even though 0
				// is the type's default.
				if ((this._SelFakMax != value))
				{
					this.SendPropertyChanging();
					this._SelFakMax = value;
					this.SendPropertyChanged("SelFakMax");
				}
			}
		}
		
		/// <summary>
		/// The lower half of the pair with SelFakMax; its setter does not look at that property.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SelFakMin", DbType="SmallInt")]
		public System.Nullable<short> SelFakMin
		{
			get
			{
				return this._SelFakMin;
			}
			set
			{
				if ((this._SelFakMin != value))
				{
					this.SendPropertyChanging();
					this._SelFakMin = value;
					this.SendPropertyChanged("SelFakMin");
				}
			}
		}
		
		/// <summary>
		/// Money keeps four decimal places, so a decimal with more digits than that does not come
		/// back unchanged after it is written and read again.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SelEomkMax", DbType="Money")]
		public System.Nullable<decimal> SelEomkMax
		{
			get
			{
				return this._SelEomkMax;
			}
			set
			{
				// Decimal equality ignores trailing zeros: changing 1.5m to 1.50m fires no events,
				// and the field keeps 1.5m with its original scale.
				if ((this._SelEomkMax != value))
				{
					this.SendPropertyChanging();
					this._SelEomkMax = value;
					this.SendPropertyChanged("SelEomkMax");
				}
			}
		}
		
		/// <summary>
		/// Another nullable Money column; null and 0m are different values here, and moving between
		/// them fires both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SelIomkKostMax", DbType="Money")]
		public System.Nullable<decimal> SelIomkKostMax
		{
			get
			{
				return this._SelIomkKostMax;
			}
			set
			{
				if ((this._SelIomkKostMax != value))
				{
					this.SendPropertyChanging();
					this._SelIomkKostMax = value;
					this.SendPropertyChanged("SelIomkKostMax");
				}
			}
		}
		
		/// <summary>
		/// Nullable Money column; despite the factor-like use it may hold, it is stored with four
		/// decimal places like any Money value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SelViaEomkFaktor", DbType="Money")]
		public System.Nullable<decimal> SelViaEomkFaktor
		{
			get
			{
				return this._SelViaEomkFaktor;
			}
			set
			{
				if ((this._SelViaEomkFaktor != value))
				{
					this.SendPropertyChanging();
					this._SelViaEomkFaktor = value;
					this.SendPropertyChanged("SelViaEomkFaktor");
				}
			}
		}
		
		/// <summary>
		/// Same Money mapping and four-place limit as the property above.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SelViaIomkFaktor", DbType="Money")]
		public System.Nullable<decimal> SelViaIomkFaktor
		{
			get
			{
				return this._SelViaIomkFaktor;
			}
			set
			{
				if ((this._SelViaIomkFaktor != value))
				{
					this.SendPropertyChanging();
					this._SelViaIomkFaktor = value;
					this.SendPropertyChanged("SelViaIomkFaktor");
				}
			}
		}
		
		/// <summary>
		/// VarChar(255): at most 255 non-Unicode characters; null is allowed.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SelFilArkivBilag", DbType="VarChar(255)")]
		public string SelFilArkivBilag
		{
			get
			{
				return this._SelFilArkivBilag;
			}
			set
			{
				if ((this._SelFilArkivBilag != value))
				{
					this.SendPropertyChanging();
					this._SelFilArkivBilag = value;
					this.SendPropertyChanged("SelFilArkivBilag");
				}
			}
		}
		
		/// <summary>
		/// Same VarChar(255) mapping as the property above and set independently of it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SelFilArkivBilagWeb", DbType="VarChar(255)")]
		public string SelFilArkivBilagWeb
		{
			get
			{
				return this._SelFilArkivBilagWeb;
			}
			set
			{
				if ((this._SelFilArkivBilagWeb != value))
				{
					this.SendPropertyChanging();
					this._SelFilArkivBilagWeb = value;
					this.SendPropertyChanged("SelFilArkivBilagWeb");
				}
			}
		}
		
		/// <summary>
		/// VarChar(50) string, up to 50 characters, nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SelIDExt", DbType="VarChar(50)")]
		public string SelIDExt
		{
			get
			{
				return this._SelIDExt;
			}
			set
			{
				if ((this._SelIDExt != value))
				{
					this.SendPropertyChanging();
					this._SelIDExt = value;
					this.SendPropertyChanged("SelIDExt");
				}
			}
		}
		
		/// <summary>
		/// VarChar(250) string; this property and the next two are mapped and notified like any
		/// other column, with no extra handling in this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FtpHostAdress", DbType="VarChar(250)")]
		public string FtpHostAdress
		{
			get
			{
				return this._FtpHostAdress;
			}
			set
			{
				// The comparison is case-sensitive, so a change in letter case alone fires both
				// events.
				if ((this._FtpHostAdress != value))
				{
					this.SendPropertyChanging();
					this._FtpHostAdress = value;
					this.SendPropertyChanged("FtpHostAdress");
				}
			}
		}
		
		/// <summary>
		/// VarChar(250), nullable, stored as assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FtpHostUserID", DbType="VarChar(250)")]
		public string FtpHostUserID
		{
			get
			{
				return this._FtpHostUserID;
			}
			set
			{
				if ((this._FtpHostUserID != value))
				{
					this.SendPropertyChanging();
					this._FtpHostUserID = value;
					this.SendPropertyChanged("FtpHostUserID");
				}
			}
		}
		
		/// <summary>
		/// VarChar(250), nullable; its value goes to the column and through PropertyChanged
		/// handlers exactly as any other string here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FtpHostPW", DbType="VarChar(250)")]
		public string FtpHostPW
		{
			get
			{
				return this._FtpHostPW;
			}
			set
			{
				if ((this._FtpHostPW != value))
				{
					this.SendPropertyChanging();
					this._FtpHostPW = value;
					this.SendPropertyChanged("FtpHostPW");
				}
			}
		}
		
		/// <summary>
		/// Nullable SmallInt; null, 0 and any positive or negative short are each distinct values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SelEbilagMaxDays", DbType="SmallInt")]
		public System.Nullable<short> SelEbilagMaxDays
		{
			get
			{
				return this._SelEbilagMaxDays;
			}
			set
			{
				if ((this._SelEbilagMaxDays != value))
				{
					this.SendPropertyChanging();
					this._SelEbilagMaxDays = value;
					this.SendPropertyChanged("SelEbilagMaxDays");
				}
			}
		}
		
		/// <summary>
		/// SmallInt NOT NULL maps to a plain short, so unlike the property above it cannot be null;
		/// a new instance holds 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SelTimeregMaxDays", DbType="SmallInt NOT NULL")]
		public short SelTimeregMaxDays
		{
			get
			{
				return this._SelTimeregMaxDays;
			}
			set
			{
				if ((this._SelTimeregMaxDays != value))
				{
					this.SendPropertyChanging();
					this._SelTimeregMaxDays = value;
					this.SendPropertyChanged("SelTimeregMaxDays");
				}
			}
		}
		
		/// <summary>
		/// Real is a single-precision float, so values with more than about seven significant
		/// digits are stored approximately.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SelTimeAntal", DbType="Real")]
		public System.Nullable<float> SelTimeAntal
		{
			get
			{
				return this._SelTimeAntal;
			}
			set
			{
				// For float?, NaN never equals itself, so assigning NaN when the field already
				// holds NaN still fires both events each time; null to null fires none.
				if ((this._SelTimeAntal != value))
				{
					this.SendPropertyChanging();
					this._SelTimeAntal = value;
					this.SendPropertyChanged("SelTimeAntal");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL mapped to bool; false on a new instance.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobEomkInputAllow", DbType="Bit NOT NULL")]
		public bool JobEomkInputAllow
		{
			get
			{
				return this._JobEomkInputAllow;
			}
			set
			{
				// Only a real flip between true and false gets past this check and fires events.
				if ((this._JobEomkInputAllow != value))
				{
					this.SendPropertyChanging();
					this._JobEomkInputAllow = value;
					this.SendPropertyChanged("JobEomkInputAllow");
				}
			}
		}
		
		/// <summary>
		/// Int NOT NULL, paired with JobIDSlut below; neither setter checks the other, so nothing
		/// here keeps this value at or below that one.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobIDstart", DbType="Int NOT NULL")]
		public int JobIDstart
		{
			get
			{
				return this._JobIDstart;
			}
			set
			{
				if ((this._JobIDstart != value))
				{
					this.SendPropertyChanging();
					this._JobIDstart = value;
					this.SendPropertyChanged("JobIDstart");
				}
			}
		}
		
		/// <summary>
		/// The upper end of the pair with JobIDstart; 0 on a new instance, like its partner.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobIDSlut", DbType="Int NOT NULL")]
		public int JobIDSlut
		{
			get
			{
				return this._JobIDSlut;
			}
			set
			{
				if ((this._JobIDSlut != value))
				{
					this.SendPropertyChanging();
					this._JobIDSlut = value;
					this.SendPropertyChanged("JobIDSlut");
				}
			}
		}
		
		/// <summary>
		/// SQL DateTime stores times in steps of about 3.33 ms and only from the year 1753, so a
		/// value may come back rounded after a round trip, and earlier dates cannot be stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SelMonthCloseDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> SelMonthCloseDate
		{
			get
			{
				return this._SelMonthCloseDate;
			}
			set
			{
				// Nullable DateTime comparison uses ticks only, so two values with equal ticks but
				// different Kind count as equal and fire nothing.
				if ((this._SelMonthCloseDate != value))
				{
					this.SendPropertyChanging();
					this._SelMonthCloseDate = value;
					this.SendPropertyChanged("SelMonthCloseDate");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL flag; false on a new instance.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FakCloseJobFlg", DbType="Bit NOT NULL")]
		public bool FakCloseJobFlg
		{
			get
			{
				return this._FakCloseJobFlg;
			}
			set
			{
				if ((this._FakCloseJobFlg != value))
				{
					this.SendPropertyChanging();
					this._FakCloseJobFlg = value;
					this.SendPropertyChanged("FakCloseJobFlg");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL flag, set independently of the flags around it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobbogFaknrAllowFlg", DbType="Bit NOT NULL")]
		public bool JobbogFaknrAllowFlg
		{
			get
			{
				return this._JobbogFaknrAllowFlg;
			}
			set
			{
				if ((this._JobbogFaknrAllowFlg != value))
				{
					this.SendPropertyChanging();
					this._JobbogFaknrAllowFlg = value;
					this.SendPropertyChanged("JobbogFaknrAllowFlg");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL; the setter does not consult any other flag.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DebitorEditAllowFlg", DbType="Bit NOT NULL")]
		public bool DebitorEditAllowFlg
		{
			get
			{
				return this._DebitorEditAllowFlg;
			}
			set
			{
				if ((this._DebitorEditAllowFlg != value))
				{
					this.SendPropertyChanging();
					this._DebitorEditAllowFlg = value;
					this.SendPropertyChanged("DebitorEditAllowFlg");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL; false until set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KreCloseJobFlg", DbType="Bit NOT NULL")]
		public bool KreCloseJobFlg
		{
			get
			{
				return this._KreCloseJobFlg;
			}
			set
			{
				if ((this._KreCloseJobFlg != value))
				{
					this.SendPropertyChanging();
					this._KreCloseJobFlg = value;
					this.SendPropertyChanged("KreCloseJobFlg");
				}
			}
		}
		
		/// <summary>
		/// Despite sitting among bit flags, this is SmallInt NOT NULL, so any short value is
		/// accepted and stored; 0 on a new instance.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FaknrInsertJobbogAllow", DbType="SmallInt NOT NULL")]
		public short FaknrInsertJobbogAllow
		{
			get
			{
				return this._FaknrInsertJobbogAllow;
			}
			set
			{
				if ((this._FaknrInsertJobbogAllow != value))
				{
					this.SendPropertyChanging();
					this._FaknrInsertJobbogAllow = value;
					this.SendPropertyChanged("FaknrInsertJobbogAllow");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL flag.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KreditorEditAllowFlg", DbType="Bit NOT NULL")]
		public bool KreditorEditAllowFlg
		{
			get
			{
				return this._KreditorEditAllowFlg;
			}
			set
			{
				if ((this._KreditorEditAllowFlg != value))
				{
					this.SendPropertyChanging();
					this._KreditorEditAllowFlg = value;
					this.SendPropertyChanged("KreditorEditAllowFlg");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL flag; false on a new instance, so a new object is written with this set to
		/// false unless a caller changes it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AktivFlg", DbType="Bit NOT NULL")]
		public bool AktivFlg
		{
			get
			{
				return this._AktivFlg;
			}
			set
			{
				if ((this._AktivFlg != value))
				{
					this.SendPropertyChanging();
					this._AktivFlg = value;
					this.SendPropertyChanged("AktivFlg");
				}
			}
		}
		
		/// <summary>
		/// SmallInt NOT NULL short; negative values are accepted here, since the setter compares
		/// only for equality.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SelJobCloseDays", DbType="SmallInt NOT NULL")]
		public short SelJobCloseDays
		{
			get
			{
				return this._SelJobCloseDays;
			}
			set
			{
				if ((this._SelJobCloseDays != value))
				{
					this.SendPropertyChanging();
					this._SelJobCloseDays = value;
					this.SendPropertyChanged("SelJobCloseDays");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL flag; setting it to its current value fires nothing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FakChange", DbType="Bit NOT NULL")]
		public bool FakChange
		{
			get
			{
				return this._FakChange;
			}
			set
			{
				if ((this._FakChange != value))
				{
					this.SendPropertyChanging();
					this._FakChange = value;
					this.SendPropertyChanged("FakChange");
				}
			}
		}
		
		/// <summary>
		/// VarChar(50), nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefKey", DbType="VarChar(50)")]
		public string RefKey
		{
			get
			{
				return this._RefKey;
			}
			set
			{
				if ((this._RefKey != value))
				{
					this.SendPropertyChanging();
					this._RefKey = value;
					this.SendPropertyChanged("RefKey");
				}
			}
		}
		
		/// <summary>
		/// Int NOT NULL; 0 on a new instance. It is stored without reference to InvoiceNoMin or
		/// InvoiceNoMax.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FakturanrStart", DbType="Int NOT NULL")]
		public int FakturanrStart
		{
			get
			{
				return this._FakturanrStart;
			}
			set
			{
				if ((this._FakturanrStart != value))
				{
					this.SendPropertyChanging();
					this._FakturanrStart = value;
					this.SendPropertyChanged("FakturanrStart");
				}
			}
		}
		
		/// <summary>
		/// This flag and the next two are separate Bit NOT NULL columns; none of the three setters
		/// reads the others.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FaknrInsertJobbog", DbType="Bit NOT NULL")]
		public bool FaknrInsertJobbog
		{
			get
			{
				return this._FaknrInsertJobbog;
			}
			set
			{
				if ((this._FaknrInsertJobbog != value))
				{
					this.SendPropertyChanging();
					this._FaknrInsertJobbog = value;
					this.SendPropertyChanged("FaknrInsertJobbog");
				}
			}
		}
		
		/// <summary>
		/// Second of the three flags; false until set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FaknrInsertJobbogAdmin", DbType="Bit NOT NULL")]
		public bool FaknrInsertJobbogAdmin
		{
			get
			{
				return this._FaknrInsertJobbogAdmin;
			}
			set
			{
				if ((this._FaknrInsertJobbogAdmin != value))
				{
					this.SendPropertyChanging();
					this._FaknrInsertJobbogAdmin = value;
					this.SendPropertyChanged("FaknrInsertJobbogAdmin");
				}
			}
		}
		
		/// <summary>
		/// Third of the three flags; false until set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FaknrInsertJobbogAll", DbType="Bit NOT NULL")]
		public bool FaknrInsertJobbogAll
		{
			get
			{
				return this._FaknrInsertJobbogAll;
			}
			set
			{
				if ((this._FaknrInsertJobbogAll != value))
				{
					this.SendPropertyChanging();
					this._FaknrInsertJobbogAll = value;
					this.SendPropertyChanged("FaknrInsertJobbogAll");
				}
			}
		}
		
		/// <summary>
		/// VarChar(100) string, nullable; longer text does not fit the column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SelSettings", DbType="VarChar(100)")]
		public string SelSettings
		{
			get
			{
				return this._SelSettings;
			}
			set
			{
				if ((this._SelSettings != value))
				{
					this.SendPropertyChanging();
					this._SelSettings = value;
					this.SendPropertyChanged("SelSettings");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int; null and 0 are different states.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FakturaGrafikID", DbType="Int")]
		public System.Nullable<int> FakturaGrafikID
		{
			get
			{
				return this._FakturaGrafikID;
			}
			set
			{
				if ((this._FakturaGrafikID != value))
				{
					this.SendPropertyChanging();
					this._FakturaGrafikID = value;
					this.SendPropertyChanged("FakturaGrafikID");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int, stored as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrisGrafikID", DbType="Int")]
		public System.Nullable<int> PrisGrafikID
		{
			get
			{
				return this._PrisGrafikID;
			}
			set
			{
				if ((this._PrisGrafikID != value))
				{
					this.SendPropertyChanging();
					this._PrisGrafikID = value;
					this.SendPropertyChanged("PrisGrafikID");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int, stored as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobReqGraphicId", DbType="Int")]
		public System.Nullable<int> JobReqGraphicId
		{
			get
			{
				return this._JobReqGraphicId;
			}
			set
			{
				if ((this._JobReqGraphicId != value))
				{
					this.SendPropertyChanging();
					this._JobReqGraphicId = value;
					this.SendPropertyChanged("JobReqGraphicId");
				}
			}
		}
		
		/// <summary>
		/// Nullable lower bound of the pair with InvoiceNoMax; neither setter compares the two, and
		/// either may stay null while the other is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceNoMin", DbType="Int")]
		public System.Nullable<int> InvoiceNoMin
		{
			get
			{
				return this._InvoiceNoMin;
			}
			set
			{
				if ((this._InvoiceNoMin != value))
				{
					this.SendPropertyChanging();
					this._InvoiceNoMin = value;
					this.SendPropertyChanged("InvoiceNoMin");
				}
			}
		}
		
		/// <summary>
		/// Nullable upper bound; a value below InvoiceNoMin is accepted here unchanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceNoMax", DbType="Int")]
		public System.Nullable<int> InvoiceNoMax
		{
			get
			{
				return this._InvoiceNoMax;
			}
			set
			{
				if ((this._InvoiceNoMax != value))
				{
					this.SendPropertyChanging();
					this._InvoiceNoMax = value;
					this.SendPropertyChanged("InvoiceNoMax");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int; this property and the next are set independently.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobAdministrationFeeMatID", DbType="Int")]
		public System.Nullable<int> JobAdministrationFeeMatID
		{
			get
			{
				return this._JobAdministrationFeeMatID;
			}
			set
			{
				if ((this._JobAdministrationFeeMatID != value))
				{
					this.SendPropertyChanging();
					this._JobAdministrationFeeMatID = value;
					this.SendPropertyChanged("JobAdministrationFeeMatID");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int, stored as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobAdministrationFeeMatType", DbType="Int")]
		public System.Nullable<int> JobAdministrationFeeMatType
		{
			get
			{
				return this._JobAdministrationFeeMatType;
			}
			set
			{
				if ((this._JobAdministrationFeeMatType != value))
				{
					this.SendPropertyChanging();
					this._JobAdministrationFeeMatType = value;
					this.SendPropertyChanged("JobAdministrationFeeMatType");
				}
			}
		}
		
		/// <summary>
		/// Int NOT NULL; a new instance sends 0 unless set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrTblId", DbType="Int NOT NULL")]
		public int CurrTblId
		{
			get
			{
				return this._CurrTblId;
			}
			set
			{
				if ((this._CurrTblId != value))
				{
					this.SendPropertyChanging();
					this._CurrTblId = value;
					this.SendPropertyChanged("CurrTblId");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccId", DbType="Int")]
		public System.Nullable<int> AccId
		{
			get
			{
				return this._AccId;
			}
			set
			{
				if ((this._AccId != value))
				{
					this.SendPropertyChanging();
					this._AccId = value;
					this.SendPropertyChanged("AccId");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayTermId", DbType="Int")]
		public System.Nullable<int> PayTermId
		{
			get
			{
				return this._PayTermId;
			}
			set
			{
				if ((this._PayTermId != value))
				{
					this.SendPropertyChanging();
					this._PayTermId = value;
					this.SendPropertyChanged("PayTermId");
				}
			}
		}
		
		/// <summary>
		/// VarChar(6): at most six characters; the setter accepts longer strings, but they do not
		/// fit the column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Initial", DbType="VarChar(6)")]
		public string Initial
		{
			get
			{
				return this._Initial;
			}
			set
			{
				if ((this._Initial != value))
				{
					this.SendPropertyChanging();
					this._Initial = value;
					this.SendPropertyChanged("Initial");
				}
			}
		}
		
		/// <summary>
		/// VarChar(200), nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmailDomain", DbType="VarChar(200)")]
		public string EmailDomain
		{
			get
			{
				return this._EmailDomain;
			}
			set
			{
				if ((this._EmailDomain != value))
				{
					this.SendPropertyChanging();
					this._EmailDomain = value;
					this.SendPropertyChanged("EmailDomain");
				}
			}
		}
		
		/// <summary>
		/// Text, like Image and NText, cannot be compared with = in SQL Server, so
		/// UpdateCheck.Never keeps it out of the concurrency WHERE clause.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchRegFolderPath", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string VouchRegFolderPath
		{
			get
			{
				return this._VouchRegFolderPath;
			}
			set
			{
				if ((this._VouchRegFolderPath != value))
				{
					this.SendPropertyChanging();
					this._VouchRegFolderPath = value;
					this.SendPropertyChanged("VouchRegFolderPath");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReimbCtlEmpId", DbType="Int")]
		public System.Nullable<int> ReimbCtlEmpId
		{
			get
			{
				return this._ReimbCtlEmpId;
			}
			set
			{
				if ((this._ReimbCtlEmpId != value))
				{
					this.SendPropertyChanging();
					this._ReimbCtlEmpId = value;
					this.SendPropertyChanged("ReimbCtlEmpId");
				}
			}
		}
		
		/// <summary>
		/// Nullable Money; this value and the next are independent and each keeps four decimal
		/// places.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvApprMaxConsWriteDown", DbType="Money")]
		public System.Nullable<decimal> InvApprMaxConsWriteDown
		{
			get
			{
				return this._InvApprMaxConsWriteDown;
			}
			set
			{
				if ((this._InvApprMaxConsWriteDown != value))
				{
					this.SendPropertyChanging();
					this._InvApprMaxConsWriteDown = value;
					this.SendPropertyChanged("InvApprMaxConsWriteDown");
				}
			}
		}
		
		/// <summary>
		/// Nullable Money, the other half of the pair above.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvApprMaxConsWriteUp", DbType="Money")]
		public System.Nullable<decimal> InvApprMaxConsWriteUp
		{
			get
			{
				return this._InvApprMaxConsWriteUp;
			}
			set
			{
				if ((this._InvApprMaxConsWriteUp != value))
				{
					this.SendPropertyChanging();
					this._InvApprMaxConsWriteUp = value;
					this.SendPropertyChanged("InvApprMaxConsWriteUp");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL; like every setter here it only stores the flag and notifies, without
		/// acting on it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BalIsDirty", DbType="Bit NOT NULL")]
		public bool BalIsDirty
		{
			get
			{
				return this._BalIsDirty;
			}
			set
			{
				if ((this._BalIsDirty != value))
				{
					this.SendPropertyChanging();
					this._BalIsDirty = value;
					this.SendPropertyChanged("BalIsDirty");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActVatId", DbType="Int")]
		public System.Nullable<int> ActVatId
		{
			get
			{
				return this._ActVatId;
			}
			set
			{
				if ((this._ActVatId != value))
				{
					this.SendPropertyChanging();
					this._ActVatId = value;
					this.SendPropertyChanged("ActVatId");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpJournHdrId", DbType="Int")]
		public System.Nullable<int> ArpJournHdrId
		{
			get
			{
				return this._ArpJournHdrId;
			}
			set
			{
				if ((this._ArpJournHdrId != value))
				{
					this.SendPropertyChanging();
					this._ArpJournHdrId = value;
					this.SendPropertyChanged("ArpJournHdrId");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int, separate from the non-nullable CurrTblId.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrId", DbType="Int")]
		public System.Nullable<int> CurrId
		{
			get
			{
				return this._CurrId;
			}
			set
			{
				if ((this._CurrId != value))
				{
					this.SendPropertyChanging();
					this._CurrId = value;
					this.SendPropertyChanged("CurrId");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WbeJournHdrId", DbType="Int")]
		public System.Nullable<int> WbeJournHdrId
		{
			get
			{
				return this._WbeJournHdrId;
			}
			set
			{
				if ((this._WbeJournHdrId != value))
				{
					this.SendPropertyChanging();
					this._WbeJournHdrId = value;
					this.SendPropertyChanged("WbeJournHdrId");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL; this flag and the next are independent columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModuleProjectIsActive", DbType="Bit NOT NULL")]
		public bool ModuleProjectIsActive
		{
			get
			{
				return this._ModuleProjectIsActive;
			}
			set
			{
				if ((this._ModuleProjectIsActive != value))
				{
					this.SendPropertyChanging();
					this._ModuleProjectIsActive = value;
					this.SendPropertyChanged("ModuleProjectIsActive");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL; false on a new instance.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModuleFinanceIsActive", DbType="Bit NOT NULL")]
		public bool ModuleFinanceIsActive
		{
			get
			{
				return this._ModuleFinanceIsActive;
			}
			set
			{
				if ((this._ModuleFinanceIsActive != value))
				{
					this.SendPropertyChanging();
					this._ModuleFinanceIsActive = value;
					this.SendPropertyChanged("ModuleFinanceIsActive");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ICDepId", DbType="Int")]
		public System.Nullable<int> ICDepId
		{
			get
			{
				return this._ICDepId;
			}
			set
			{
				if ((this._ICDepId != value))
				{
					this.SendPropertyChanging();
					this._ICDepId = value;
					this.SendPropertyChanged("ICDepId");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpPayJournHdrId", DbType="Int")]
		public System.Nullable<int> ArpPayJournHdrId
		{
			get
			{
				return this._ArpPayJournHdrId;
			}
			set
			{
				if ((this._ArpPayJournHdrId != value))
				{
					this.SendPropertyChanging();
					this._ArpPayJournHdrId = value;
					this.SendPropertyChanged("ArpPayJournHdrId");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayCrNoteMethodId", DbType="Int")]
		public System.Nullable<int> PayCrNoteMethodId
		{
			get
			{
				return this._PayCrNoteMethodId;
			}
			set
			{
				if ((this._PayCrNoteMethodId != value))
				{
					this.SendPropertyChanging();
					this._PayCrNoteMethodId = value;
					this.SendPropertyChanged("PayCrNoteMethodId");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DebtorStandardArpVatId", DbType="Int")]
		public System.Nullable<int> DebtorStandardArpVatId
		{
			get
			{
				return this._DebtorStandardArpVatId;
			}
			set
			{
				if ((this._DebtorStandardArpVatId != value))
				{
					this.SendPropertyChanging();
					this._DebtorStandardArpVatId = value;
					this.SendPropertyChanged("DebtorStandardArpVatId");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DebtorStandardPaymodeId", DbType="Int")]
		public System.Nullable<int> DebtorStandardPaymodeId
		{
			get
			{
				return this._DebtorStandardPaymodeId;
			}
			set
			{
				if ((this._DebtorStandardPaymodeId != value))
				{
					this.SendPropertyChanging();
					this._DebtorStandardPaymodeId = value;
					this.SendPropertyChanged("DebtorStandardPaymodeId");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FinanceIntegrationPostSummation", DbType="Int")]
		public System.Nullable<int> FinanceIntegrationPostSummation
		{
			get
			{
				return this._FinanceIntegrationPostSummation;
			}
			set
			{
				if ((this._FinanceIntegrationPostSummation != value))
				{
					this.SendPropertyChanging();
					this._FinanceIntegrationPostSummation = value;
					this.SendPropertyChanged("FinanceIntegrationPostSummation");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int; this property and the next are set independently.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DriveRegExpendturAccId", DbType="Int")]
		public System.Nullable<int> DriveRegExpendturAccId
		{
			get
			{
				return this._DriveRegExpendturAccId;
			}
			set
			{
				if ((this._DriveRegExpendturAccId != value))
				{
					this.SendPropertyChanging();
					this._DriveRegExpendturAccId = value;
					this.SendPropertyChanged("DriveRegExpendturAccId");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DriveRegCreditorEqualizeAccId", DbType="Int")]
		public System.Nullable<int> DriveRegCreditorEqualizeAccId
		{
			get
			{
				return this._DriveRegCreditorEqualizeAccId;
			}
			set
			{
				if ((this._DriveRegCreditorEqualizeAccId != value))
				{
					this.SendPropertyChanging();
					this._DriveRegCreditorEqualizeAccId = value;
					this.SendPropertyChanged("DriveRegCreditorEqualizeAccId");
				}
			}
		}
		
		/// <summary>
		/// VarChar(255) string; this and the next property are set independently, and the setter
		/// stores the text without checking its form.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DebtorInvoiceDraftArchiveUNC", DbType="VarChar(255)")]
		public string DebtorInvoiceDraftArchiveUNC
		{
			get
			{
				return this._DebtorInvoiceDraftArchiveUNC;
			}
			set
			{
				if ((this._DebtorInvoiceDraftArchiveUNC != value))
				{
					this.SendPropertyChanging();
					this._DebtorInvoiceDraftArchiveUNC = value;
					this.SendPropertyChanged("DebtorInvoiceDraftArchiveUNC");
				}
			}
		}
		
		/// <summary>
		/// VarChar(255), nullable, stored as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DebtorInvoiceFinalArchiveUNC", DbType="VarChar(255)")]
		public string DebtorInvoiceFinalArchiveUNC
		{
			get
			{
				return this._DebtorInvoiceFinalArchiveUNC;
			}
			set
			{
				if ((this._DebtorInvoiceFinalArchiveUNC != value))
				{
					this.SendPropertyChanging();
					this._DebtorInvoiceFinalArchiveUNC = value;
					this.SendPropertyChanged("DebtorInvoiceFinalArchiveUNC");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DivisionId", DbType="Int")]
		public System.Nullable<int> DivisionId
		{
			get
			{
				return this._DivisionId;
			}
			set
			{
				if ((this._DivisionId != value))
				{
					this.SendPropertyChanging();
					this._DivisionId = value;
					this.SendPropertyChanged("DivisionId");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DepId", DbType="Int")]
		public System.Nullable<int> DepId
		{
			get
			{
				return this._DepId;
			}
			set
			{
				if ((this._DepId != value))
				{
					this.SendPropertyChanging();
					this._DepId = value;
					this.SendPropertyChanged("DepId");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductId", DbType="Int")]
		public System.Nullable<int> ProductId
		{
			get
			{
				return this._ProductId;
			}
			set
			{
				if ((this._ProductId != value))
				{
					this.SendPropertyChanging();
					this._ProductId = value;
					this.SendPropertyChanged("ProductId");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlatformId", DbType="Int")]
		public System.Nullable<int> PlatformId
		{
			get
			{
				return this._PlatformId;
			}
			set
			{
				if ((this._PlatformId != value))
				{
					this.SendPropertyChanging();
					this._PlatformId = value;
					this.SendPropertyChanged("PlatformId");
				}
			}
		}
		
		/// <summary>
		/// Dim1 to Dim10 are ten separate nullable Int columns. Each has its own field, setter and
		/// event name, so code that handles all ten has to name each one.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim1", DbType="Int")]
		public System.Nullable<int> Dim1
		{
			get
			{
				return this._Dim1;
			}
			set
			{
				if ((this._Dim1 != value))
				{
					this.SendPropertyChanging();
					this._Dim1 = value;
					// Each of the ten passes its own literal name, such as "Dim1" here, so
					// handlers can tell them apart.
					this.SendPropertyChanged("Dim1");
				}
			}
		}
		
		/// <summary>
		/// Same pattern as Dim1.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim2", DbType="Int")]
		public System.Nullable<int> Dim2
		{
			get
			{
				return this._Dim2;
			}
			set
			{
				if ((this._Dim2 != value))
				{
					this.SendPropertyChanging();
					this._Dim2 = value;
					this.SendPropertyChanged("Dim2");
				}
			}
		}
		
		/// <summary>
		/// Same pattern as Dim1.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim3", DbType="Int")]
		public System.Nullable<int> Dim3
		{
			get
			{
				return this._Dim3;
			}
			set
			{
				if ((this._Dim3 != value))
				{
					this.SendPropertyChanging();
					this._Dim3 = value;
					this.SendPropertyChanged("Dim3");
				}
			}
		}
		
		/// <summary>
		/// Same pattern as Dim1.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim4", DbType="Int")]
		public System.Nullable<int> Dim4
		{
			get
			{
				return this._Dim4;
			}
			set
			{
				if ((this._Dim4 != value))
				{
					this.SendPropertyChanging();
					this._Dim4 = value;
					this.SendPropertyChanged("Dim4");
				}
			}
		}
		
		/// <summary>
		/// Same pattern as Dim1.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim5", DbType="Int")]
		public System.Nullable<int> Dim5
		{
			get
			{
				return this._Dim5;
			}
			set
			{
				if ((this._Dim5 != value))
				{
					this.SendPropertyChanging();
					this._Dim5 = value;
					this.SendPropertyChanged("Dim5");
				}
			}
		}
		
		/// <summary>
		/// Same pattern as Dim1.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim6", DbType="Int")]
		public System.Nullable<int> Dim6
		{
			get
			{
				return this._Dim6;
			}
			set
			{
				if ((this._Dim6 != value))
				{
					this.SendPropertyChanging();
					this._Dim6 = value;
					this.SendPropertyChanged("Dim6");
				}
			}
		}
		
		/// <summary>
		/// Same pattern as Dim1.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim7", DbType="Int")]
		public System.Nullable<int> Dim7
		{
			get
			{
				return this._Dim7;
			}
			set
			{
				if ((this._Dim7 != value))
				{
					this.SendPropertyChanging();
					this._Dim7 = value;
					this.SendPropertyChanged("Dim7");
				}
			}
		}
		
		/// <summary>
		/// Same pattern as Dim1.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim8", DbType="Int")]
		public System.Nullable<int> Dim8
		{
			get
			{
				return this._Dim8;
			}
			set
			{
				if ((this._Dim8 != value))
				{
					this.SendPropertyChanging();
					this._Dim8 = value;
					this.SendPropertyChanged("Dim8");
				}
			}
		}
		
		/// <summary>
		/// Same pattern as Dim1.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim9", DbType="Int")]
		public System.Nullable<int> Dim9
		{
			get
			{
				return this._Dim9;
			}
			set
			{
				if ((this._Dim9 != value))
				{
					this.SendPropertyChanging();
					this._Dim9 = value;
					this.SendPropertyChanged("Dim9");
				}
			}
		}
		
		/// <summary>
		/// Last of the ten; same pattern as Dim1.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim10", DbType="Int")]
		public System.Nullable<int> Dim10
		{
			get
			{
				return this._Dim10;
			}
			set
			{
				if ((this._Dim10 != value))
				{
					this.SendPropertyChanging();
					this._Dim10 = value;
					this.SendPropertyChanged("Dim10");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjPostFinSeqId", DbType="Int")]
		public System.Nullable<int> ProjPostFinSeqId
		{
			get
			{
				return this._ProjPostFinSeqId;
			}
			set
			{
				if ((this._ProjPostFinSeqId != value))
				{
					this.SendPropertyChanging();
					this._ProjPostFinSeqId = value;
					this.SendPropertyChanged("ProjPostFinSeqId");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int; this and the following JournHdrId properties are each stored
		/// independently.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjPostVendInvJournHdrId", DbType="Int")]
		public System.Nullable<int> ProjPostVendInvJournHdrId
		{
			get
			{
				return this._ProjPostVendInvJournHdrId;
			}
			set
			{
				if ((this._ProjPostVendInvJournHdrId != value))
				{
					this.SendPropertyChanging();
					this._ProjPostVendInvJournHdrId = value;
					this.SendPropertyChanged("ProjPostVendInvJournHdrId");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjPostTimeJournHdrId", DbType="Int")]
		public System.Nullable<int> ProjPostTimeJournHdrId
		{
			get
			{
				return this._ProjPostTimeJournHdrId;
			}
			set
			{
				if ((this._ProjPostTimeJournHdrId != value))
				{
					this.SendPropertyChanging();
					this._ProjPostTimeJournHdrId = value;
					this.SendPropertyChanged("ProjPostTimeJournHdrId");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjPostMatJournHdrId", DbType="Int")]
		public System.Nullable<int> ProjPostMatJournHdrId
		{
			get
			{
				return this._ProjPostMatJournHdrId;
			}
			set
			{
				if ((this._ProjPostMatJournHdrId != value))
				{
					this.SendPropertyChanging();
					this._ProjPostMatJournHdrId = value;
					this.SendPropertyChanged("ProjPostMatJournHdrId");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjPostAdjustmentsJournHdrId", DbType="Int")]
		public System.Nullable<int> ProjPostAdjustmentsJournHdrId
		{
			get
			{
				return this._ProjPostAdjustmentsJournHdrId;
			}
			set
			{
				if ((this._ProjPostAdjustmentsJournHdrId != value))
				{
					this.SendPropertyChanging();
					this._ProjPostAdjustmentsJournHdrId = value;
					this.SendPropertyChanged("ProjPostAdjustmentsJournHdrId");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjPostSaleInvJournHdrId", DbType="Int")]
		public System.Nullable<int> ProjPostSaleInvJournHdrId
		{
			get
			{
				return this._ProjPostSaleInvJournHdrId;
			}
			set
			{
				if ((this._ProjPostSaleInvJournHdrId != value))
				{
					this.SendPropertyChanging();
					this._ProjPostSaleInvJournHdrId = value;
					this.SendPropertyChanged("ProjPostSaleInvJournHdrId");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjPostInterCompanyJournHdrId", DbType="Int")]
		public System.Nullable<int> ProjPostInterCompanyJournHdrId
		{
			get
			{
				return this._ProjPostInterCompanyJournHdrId;
			}
			set
			{
				if ((this._ProjPostInterCompanyJournHdrId != value))
				{
					this.SendPropertyChanging();
					this._ProjPostInterCompanyJournHdrId = value;
					this.SendPropertyChanged("ProjPostInterCompanyJournHdrId");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjPostJobCloseJournHdrId", DbType="Int")]
		public System.Nullable<int> ProjPostJobCloseJournHdrId
		{
			get
			{
				return this._ProjPostJobCloseJournHdrId;
			}
			set
			{
				if ((this._ProjPostJobCloseJournHdrId != value))
				{
					this.SendPropertyChanging();
					this._ProjPostJobCloseJournHdrId = value;
					this.SendPropertyChanged("ProjPostJobCloseJournHdrId");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FinYearClosureJournalHdrId", DbType="Int")]
		public System.Nullable<int> FinYearClosureJournalHdrId
		{
			get
			{
				return this._FinYearClosureJournalHdrId;
			}
			set
			{
				if ((this._FinYearClosureJournalHdrId != value))
				{
					this.SendPropertyChanging();
					this._FinYearClosureJournalHdrId = value;
					this.SendPropertyChanged("FinYearClosureJournalHdrId");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL; false on a new instance.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowActivityPostingOnManualAccounts", DbType="Bit NOT NULL")]
		public bool AllowActivityPostingOnManualAccounts
		{
			get
			{
				return this._AllowActivityPostingOnManualAccounts;
			}
			set
			{
				if ((this._AllowActivityPostingOnManualAccounts != value))
				{
					this.SendPropertyChanging();
					this._AllowActivityPostingOnManualAccounts = value;
					this.SendPropertyChanged("AllowActivityPostingOnManualAccounts");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryId", DbType="Int")]
		public System.Nullable<int> CountryId
		{
			get
			{
				return this._CountryId;
			}
			set
			{
				if ((this._CountryId != value))
				{
					this.SendPropertyChanging();
					this._CountryId = value;
					this.SendPropertyChanged("CountryId");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegionId", DbType="Int")]
		public System.Nullable<int> RegionId
		{
			get
			{
				return this._RegionId;
			}
			set
			{
				if ((this._RegionId != value))
				{
					this.SendPropertyChanging();
					this._RegionId = value;
					this.SendPropertyChanged("RegionId");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QualityLevelId", DbType="Int")]
		public System.Nullable<int> QualityLevelId
		{
			get
			{
				return this._QualityLevelId;
			}
			set
			{
				if ((this._QualityLevelId != value))
				{
					this.SendPropertyChanging();
					this._QualityLevelId = value;
					this.SendPropertyChanged("QualityLevelId");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobTypeId", DbType="Int")]
		public System.Nullable<int> JobTypeId
		{
			get
			{
				return this._JobTypeId;
			}
			set
			{
				if ((this._JobTypeId != value))
				{
					this.SendPropertyChanging();
					this._JobTypeId = value;
					this.SendPropertyChanged("JobTypeId");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EquityAccId", DbType="Int")]
		public System.Nullable<int> EquityAccId
		{
			get
			{
				return this._EquityAccId;
			}
			set
			{
				if ((this._EquityAccId != value))
				{
					this.SendPropertyChanging();
					this._EquityAccId = value;
					this.SendPropertyChanged("EquityAccId");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OperatingAccId", DbType="Int")]
		public System.Nullable<int> OperatingAccId
		{
			get
			{
				return this._OperatingAccId;
			}
			set
			{
				if ((this._OperatingAccId != value))
				{
					this.SendPropertyChanging();
					this._OperatingAccId = value;
					this.SendPropertyChanged("OperatingAccId");
				}
			}
		}
		
		/// <summary>
		/// Nullable Money; this value and the next are not compared with each other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReguUpManualNonJobResp", DbType="Money")]
		public System.Nullable<decimal> ReguUpManualNonJobResp
		{
			get
			{
				return this._ReguUpManualNonJobResp;
			}
			set
			{
				if ((this._ReguUpManualNonJobResp != value))
				{
					this.SendPropertyChanging();
					this._ReguUpManualNonJobResp = value;
					this.SendPropertyChanged("ReguUpManualNonJobResp");
				}
			}
		}
		
		/// <summary>
		/// Nullable Money, stored as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReguDownManualNonJobResp", DbType="Money")]
		public System.Nullable<decimal> ReguDownManualNonJobResp
		{
			get
			{
				return this._ReguDownManualNonJobResp;
			}
			set
			{
				if ((this._ReguDownManualNonJobResp != value))
				{
					this.SendPropertyChanging();
					this._ReguDownManualNonJobResp = value;
					this.SendPropertyChanged("ReguDownManualNonJobResp");
				}
			}
		}
		
		/// <summary>
		/// VarChar(50) string, nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PublicRegNo", DbType="VarChar(50)")]
		public string PublicRegNo
		{
			get
			{
				return this._PublicRegNo;
			}
			set
			{
				if ((this._PublicRegNo != value))
				{
					this.SendPropertyChanging();
					this._PublicRegNo = value;
					this.SendPropertyChanged("PublicRegNo");
				}
			}
		}
		
		/// <summary>
		/// VarChar(50) string; the setter does not check its format or length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EAN", DbType="VarChar(50)")]
		public string EAN
		{
			get
			{
				return this._EAN;
			}
			set
			{
				if ((this._EAN != value))
				{
					this.SendPropertyChanging();
					this._EAN = value;
					this.SendPropertyChanged("EAN");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(25), Unicode, with at most 25 characters; this property and the next two share
		/// the same mapping.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccMaskFinance", DbType="NVarChar(25)")]
		public string AccMaskFinance
		{
			get
			{
				return this._AccMaskFinance;
			}
			set
			{
				if ((this._AccMaskFinance != value))
				{
					this.SendPropertyChanging();
					this._AccMaskFinance = value;
					this.SendPropertyChanged("AccMaskFinance");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(25), nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccMaskDebtor", DbType="NVarChar(25)")]
		public string AccMaskDebtor
		{
			get
			{
				return this._AccMaskDebtor;
			}
			set
			{
				if ((this._AccMaskDebtor != value))
				{
					this.SendPropertyChanging();
					this._AccMaskDebtor = value;
					this.SendPropertyChanged("AccMaskDebtor");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(25), nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccMaskCreditor", DbType="NVarChar(25)")]
		public string AccMaskCreditor
		{
			get
			{
				return this._AccMaskCreditor;
			}
			set
			{
				if ((this._AccMaskCreditor != value))
				{
					this.SendPropertyChanging();
					this._AccMaskCreditor = value;
					this.SendPropertyChanged("AccMaskCreditor");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int rather than a bit, so it can hold more than two states besides null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BookJobClosureChkTimereg", DbType="Int")]
		public System.Nullable<int> BookJobClosureChkTimereg
		{
			get
			{
				return this._BookJobClosureChkTimereg;
			}
			set
			{
				if ((this._BookJobClosureChkTimereg != value))
				{
					this.SendPropertyChanging();
					this._BookJobClosureChkTimereg = value;
					this.SendPropertyChanged("BookJobClosureChkTimereg");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int, mapped like the property above.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BookJobClosureChkMatreg", DbType="Int")]
		public System.Nullable<int> BookJobClosureChkMatreg
		{
			get
			{
				return this._BookJobClosureChkMatreg;
			}
			set
			{
				if ((this._BookJobClosureChkMatreg != value))
				{
					this.SendPropertyChanging();
					this._BookJobClosureChkMatreg = value;
					this.SendPropertyChanged("BookJobClosureChkMatreg");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int, mapped like the two above.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BookJobClosureChkVouch", DbType="Int")]
		public System.Nullable<int> BookJobClosureChkVouch
		{
			get
			{
				return this._BookJobClosureChkVouch;
			}
			set
			{
				if ((this._BookJobClosureChkVouch != value))
				{
					this.SendPropertyChanging();
					this._BookJobClosureChkVouch = value;
					this.SendPropertyChanged("BookJobClosureChkVouch");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int; it changes only when a caller assigns it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateResId", DbType="Int")]
		public System.Nullable<int> UpdateResId
		{
			get
			{
				return this._UpdateResId;
			}
			set
			{
				if ((this._UpdateResId != value))
				{
					this.SendPropertyChanging();
					this._UpdateResId = value;
					this.SendPropertyChanged("UpdateResId");
				}
			}
		}
		
		/// <summary>
		/// Nullable DateTime with the same SQL DateTime range and rounding as SelMonthCloseDate;
		/// nothing here stamps it automatically.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateDate", DbType="DateTime")]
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
					this.SendPropertyChanging();
					this._UpdateDate = value;
					this.SendPropertyChanged("UpdateDate");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateType", DbType="Int")]
		public System.Nullable<int> UpdateType
		{
			get
			{
				return this._UpdateType;
			}
			set
			{
				if ((this._UpdateType != value))
				{
					this.SendPropertyChanging();
					this._UpdateType = value;
					this.SendPropertyChanged("UpdateType");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL; this flag and the next are independent.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceAllowEditTimeSale", DbType="Bit NOT NULL")]
		public bool InvoiceAllowEditTimeSale
		{
			get
			{
				return this._InvoiceAllowEditTimeSale;
			}
			set
			{
				if ((this._InvoiceAllowEditTimeSale != value))
				{
					this.SendPropertyChanging();
					this._InvoiceAllowEditTimeSale = value;
					this.SendPropertyChanged("InvoiceAllowEditTimeSale");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceAllowEditExtExpFactor", DbType="Bit NOT NULL")]
		public bool InvoiceAllowEditExtExpFactor
		{
			get
			{
				return this._InvoiceAllowEditExtExpFactor;
			}
			set
			{
				if ((this._InvoiceAllowEditExtExpFactor != value))
				{
					this.SendPropertyChanging();
					this._InvoiceAllowEditExtExpFactor = value;
					this.SendPropertyChanged("InvoiceAllowEditExtExpFactor");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL; this flag and the next are independent.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteAllowChangeTimeSale", DbType="Bit NOT NULL")]
		public bool QuoteAllowChangeTimeSale
		{
			get
			{
				return this._QuoteAllowChangeTimeSale;
			}
			set
			{
				if ((this._QuoteAllowChangeTimeSale != value))
				{
					this.SendPropertyChanging();
					this._QuoteAllowChangeTimeSale = value;
					this.SendPropertyChanged("QuoteAllowChangeTimeSale");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteAllowChangeExtExpFactor", DbType="Bit NOT NULL")]
		public bool QuoteAllowChangeExtExpFactor
		{
			get
			{
				return this._QuoteAllowChangeExtExpFactor;
			}
			set
			{
				if ((this._QuoteAllowChangeExtExpFactor != value))
				{
					this.SendPropertyChanging();
					this._QuoteAllowChangeExtExpFactor = value;
					this.SendPropertyChanged("QuoteAllowChangeExtExpFactor");
				}
			}
		}
		
		/// <summary>
		/// Nullable Money; no check against the matching down amount.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteMaxReguUpAmount", DbType="Money")]
		public System.Nullable<decimal> QuoteMaxReguUpAmount
		{
			get
			{
				return this._QuoteMaxReguUpAmount;
			}
			set
			{
				if ((this._QuoteMaxReguUpAmount != value))
				{
					this.SendPropertyChanging();
					this._QuoteMaxReguUpAmount = value;
					this.SendPropertyChanged("QuoteMaxReguUpAmount");
				}
			}
		}
		
		/// <summary>
		/// Nullable Money.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteMaxReguDownAmount", DbType="Money")]
		public System.Nullable<decimal> QuoteMaxReguDownAmount
		{
			get
			{
				return this._QuoteMaxReguDownAmount;
			}
			set
			{
				if ((this._QuoteMaxReguDownAmount != value))
				{
					this.SendPropertyChanging();
					this._QuoteMaxReguDownAmount = value;
					this.SendPropertyChanged("QuoteMaxReguDownAmount");
				}
			}
		}
		
		/// <summary>
		/// Ratios stored as Money keep only four decimal places, so a value with a fifth digit,
		/// such as 0.12345m, does not read back unchanged. No check ties this to the minimum below.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteMaxContributionRatio", DbType="Money")]
		public System.Nullable<decimal> QuoteMaxContributionRatio
		{
			get
			{
				return this._QuoteMaxContributionRatio;
			}
			set
			{
				if ((this._QuoteMaxContributionRatio != value))
				{
					this.SendPropertyChanging();
					this._QuoteMaxContributionRatio = value;
					this.SendPropertyChanged("QuoteMaxContributionRatio");
				}
			}
		}
		
		/// <summary>
		/// Nullable Money; it may be set above the maximum, because neither setter compares them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteMinContributionRatio", DbType="Money")]
		public System.Nullable<decimal> QuoteMinContributionRatio
		{
			get
			{
				return this._QuoteMinContributionRatio;
			}
			set
			{
				if ((this._QuoteMinContributionRatio != value))
				{
					this.SendPropertyChanging();
					this._QuoteMinContributionRatio = value;
					this.SendPropertyChanged("QuoteMinContributionRatio");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(200), Unicode, nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteTitle", DbType="NVarChar(200)")]
		public string QuoteTitle
		{
			get
			{
				return this._QuoteTitle;
			}
			set
			{
				if ((this._QuoteTitle != value))
				{
					this.SendPropertyChanging();
					this._QuoteTitle = value;
					this.SendPropertyChanged("QuoteTitle");
				}
			}
		}
		
		/// <summary>
		/// NText, Unicode, left out of concurrency checks by UpdateCheck.Never.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteIntroduction", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string QuoteIntroduction
		{
			get
			{
				return this._QuoteIntroduction;
			}
			set
			{
				if ((this._QuoteIntroduction != value))
				{
					this.SendPropertyChanging();
					this._QuoteIntroduction = value;
					this.SendPropertyChanged("QuoteIntroduction");
				}
			}
		}
		
		/// <summary>
		/// NText with UpdateCheck.Never, like QuoteIntroduction; concurrent edits to it do not
		/// raise a conflict.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteComment", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string QuoteComment
		{
			get
			{
				return this._QuoteComment;
			}
			set
			{
				if ((this._QuoteComment != value))
				{
					this.SendPropertyChanging();
					this._QuoteComment = value;
					this.SendPropertyChanged("QuoteComment");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL flag.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteBlockIfDeviation", DbType="Bit NOT NULL")]
		public bool QuoteBlockIfDeviation
		{
			get
			{
				return this._QuoteBlockIfDeviation;
			}
			set
			{
				if ((this._QuoteBlockIfDeviation != value))
				{
					this.SendPropertyChanging();
					this._QuoteBlockIfDeviation = value;
					this.SendPropertyChanged("QuoteBlockIfDeviation");
				}
			}
		}
		
		/// <summary>
		/// Int NOT NULL; 0 on a new instance.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteCustAccountableApprType", DbType="Int NOT NULL")]
		public int QuoteCustAccountableApprType
		{
			get
			{
				return this._QuoteCustAccountableApprType;
			}
			set
			{
				if ((this._QuoteCustAccountableApprType != value))
				{
					this.SendPropertyChanging();
					this._QuoteCustAccountableApprType = value;
					this.SendPropertyChanged("QuoteCustAccountableApprType");
				}
			}
		}
		
		/// <summary>
		/// Int NOT NULL, set independently of the quote counterpart above.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceCustAccountableApprType", DbType="Int NOT NULL")]
		public int InvoiceCustAccountableApprType
		{
			get
			{
				return this._InvoiceCustAccountableApprType;
			}
			set
			{
				if ((this._InvoiceCustAccountableApprType != value))
				{
					this.SendPropertyChanging();
					this._InvoiceCustAccountableApprType = value;
					this.SendPropertyChanged("InvoiceCustAccountableApprType");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PartInvPostingMethod", DbType="Int")]
		public System.Nullable<int> PartInvPostingMethod
		{
			get
			{
				return this._PartInvPostingMethod;
			}
			set
			{
				if ((this._PartInvPostingMethod != value))
				{
					this.SendPropertyChanging();
					this._PartInvPostingMethod = value;
					this.SendPropertyChanged("PartInvPostingMethod");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL flag.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowICTimeregDefault", DbType="Bit NOT NULL")]
		public bool AllowICTimeregDefault
		{
			get
			{
				return this._AllowICTimeregDefault;
			}
			set
			{
				if ((this._AllowICTimeregDefault != value))
				{
					this.SendPropertyChanging();
					this._AllowICTimeregDefault = value;
					this.SendPropertyChanged("AllowICTimeregDefault");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MoveJobVouchFinSeqId", DbType="Int")]
		public System.Nullable<int> MoveJobVouchFinSeqId
		{
			get
			{
				return this._MoveJobVouchFinSeqId;
			}
			set
			{
				if ((this._MoveJobVouchFinSeqId != value))
				{
					this.SendPropertyChanging();
					this._MoveJobVouchFinSeqId = value;
					this.SendPropertyChanged("MoveJobVouchFinSeqId");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReimbVouchFinSeqId", DbType="Int")]
		public System.Nullable<int> ReimbVouchFinSeqId
		{
			get
			{
				return this._ReimbVouchFinSeqId;
			}
			set
			{
				if ((this._ReimbVouchFinSeqId != value))
				{
					this.SendPropertyChanging();
					this._ReimbVouchFinSeqId = value;
					this.SendPropertyChanged("ReimbVouchFinSeqId");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DriveRegFinSeqId", DbType="Int")]
		public System.Nullable<int> DriveRegFinSeqId
		{
			get
			{
				return this._DriveRegFinSeqId;
			}
			set
			{
				if ((this._DriveRegFinSeqId != value))
				{
					this.SendPropertyChanging();
					this._DriveRegFinSeqId = value;
					this.SendPropertyChanged("DriveRegFinSeqId");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int; this and the next are two separate columns with a numeric suffix.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VendInvQuickRegAccId1", DbType="Int")]
		public System.Nullable<int> VendInvQuickRegAccId1
		{
			get
			{
				return this._VendInvQuickRegAccId1;
			}
			set
			{
				if ((this._VendInvQuickRegAccId1 != value))
				{
					this.SendPropertyChanging();
					this._VendInvQuickRegAccId1 = value;
					this.SendPropertyChanged("VendInvQuickRegAccId1");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VendInvQuickRegAccId2", DbType="Int")]
		public System.Nullable<int> VendInvQuickRegAccId2
		{
			get
			{
				return this._VendInvQuickRegAccId2;
			}
			set
			{
				if ((this._VendInvQuickRegAccId2 != value))
				{
					this.SendPropertyChanging();
					this._VendInvQuickRegAccId2 = value;
					this.SendPropertyChanged("VendInvQuickRegAccId2");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FinSeqIdVendInv", DbType="Int")]
		public System.Nullable<int> FinSeqIdVendInv
		{
			get
			{
				return this._FinSeqIdVendInv;
			}
			set
			{
				if ((this._FinSeqIdVendInv != value))
				{
					this.SendPropertyChanging();
					this._FinSeqIdVendInv = value;
					this.SendPropertyChanged("FinSeqIdVendInv");
				}
			}
		}
		
		/// <summary>
		/// Nullable DateTime, subject to SQL DateTime's range and rounding.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FlexStartDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> FlexStartDate
		{
			get
			{
				return this._FlexStartDate;
			}
			set
			{
				if ((this._FlexStartDate != value))
				{
					this.SendPropertyChanging();
					this._FlexStartDate = value;
					this.SendPropertyChanged("FlexStartDate");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ICFinSeqId", DbType="Int")]
		public System.Nullable<int> ICFinSeqId
		{
			get
			{
				return this._ICFinSeqId;
			}
			set
			{
				if ((this._ICFinSeqId != value))
				{
					this.SendPropertyChanging();
					this._ICFinSeqId = value;
					this.SendPropertyChanged("ICFinSeqId");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int, separate from ActVatId.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActVatIdFinance", DbType="Int")]
		public System.Nullable<int> ActVatIdFinance
		{
			get
			{
				return this._ActVatIdFinance;
			}
			set
			{
				if ((this._ActVatIdFinance != value))
				{
					this.SendPropertyChanging();
					this._ActVatIdFinance = value;
					this.SendPropertyChanged("ActVatIdFinance");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL flag; the related folder path and mail settings below are stored whether or
		/// not this is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchToolEnabled", DbType="Bit NOT NULL")]
		public bool VouchToolEnabled
		{
			get
			{
				return this._VouchToolEnabled;
			}
			set
			{
				if ((this._VouchToolEnabled != value))
				{
					this.SendPropertyChanging();
					this._VouchToolEnabled = value;
					this.SendPropertyChanged("VouchToolEnabled");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(250), Unicode, nullable; the setter does not check the path.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchToolFolderPath", DbType="NVarChar(250)")]
		public string VouchToolFolderPath
		{
			get
			{
				return this._VouchToolFolderPath;
			}
			set
			{
				if ((this._VouchToolFolderPath != value))
				{
					this.SendPropertyChanging();
					this._VouchToolFolderPath = value;
					this.SendPropertyChanged("VouchToolFolderPath");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL flag.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchToolSplitFiles", DbType="Bit NOT NULL")]
		public bool VouchToolSplitFiles
		{
			get
			{
				return this._VouchToolSplitFiles;
			}
			set
			{
				if ((this._VouchToolSplitFiles != value))
				{
					this.SendPropertyChanging();
					this._VouchToolSplitFiles = value;
					this.SendPropertyChanged("VouchToolSplitFiles");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(250), nullable; the setter does not validate the text.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchErrorMail", DbType="NVarChar(250)")]
		public string VouchErrorMail
		{
			get
			{
				return this._VouchErrorMail;
			}
			set
			{
				if ((this._VouchErrorMail != value))
				{
					this.SendPropertyChanging();
					this._VouchErrorMail = value;
					this.SendPropertyChanged("VouchErrorMail");
				}
			}
		}
		
		/// <summary>
		/// Int NOT NULL rather than nullable, so a new instance sends 0 for it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchMailServerType", DbType="Int NOT NULL")]
		public int VouchMailServerType
		{
			get
			{
				return this._VouchMailServerType;
			}
			set
			{
				if ((this._VouchMailServerType != value))
				{
					this.SendPropertyChanging();
					this._VouchMailServerType = value;
					this.SendPropertyChanged("VouchMailServerType");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(250), nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchMailServerName", DbType="NVarChar(250)")]
		public string VouchMailServerName
		{
			get
			{
				return this._VouchMailServerName;
			}
			set
			{
				if ((this._VouchMailServerName != value))
				{
					this.SendPropertyChanging();
					this._VouchMailServerName = value;
					this.SendPropertyChanged("VouchMailServerName");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(250), nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchMailAccount", DbType="NVarChar(250)")]
		public string VouchMailAccount
		{
			get
			{
				return this._VouchMailAccount;
			}
			set
			{
				if ((this._VouchMailAccount != value))
				{
					this.SendPropertyChanging();
					this._VouchMailAccount = value;
					this.SendPropertyChanged("VouchMailAccount");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(250); stored and notified like every other string column in this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchMailPassword", DbType="NVarChar(250)")]
		public string VouchMailPassword
		{
			get
			{
				return this._VouchMailPassword;
			}
			set
			{
				if ((this._VouchMailPassword != value))
				{
					this.SendPropertyChanging();
					this._VouchMailPassword = value;
					this.SendPropertyChanged("VouchMailPassword");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int; this and the last property are set independently.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InterimAccIdCreditor", DbType="Int")]
		public System.Nullable<int> InterimAccIdCreditor
		{
			get
			{
				return this._InterimAccIdCreditor;
			}
			set
			{
				if ((this._InterimAccIdCreditor != value))
				{
					this.SendPropertyChanging();
					this._InterimAccIdCreditor = value;
					this.SendPropertyChanged("InterimAccIdCreditor");
				}
			}
		}
		
		/// <summary>
		/// Last mapped column; nullable Int, following the same compare, notify, assign pattern.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InterimAccIdDebtor", DbType="Int")]
		public System.Nullable<int> InterimAccIdDebtor
		{
			get
			{
				return this._InterimAccIdDebtor;
			}
			set
			{
				if ((this._InterimAccIdDebtor != value))
				{
					this.SendPropertyChanging();
					this._InterimAccIdDebtor = value;
					this.SendPropertyChanged("InterimAccIdDebtor");
				}
			}
		}
		
		/// <summary>
		/// Fired by SendPropertyChanging before a setter overwrites a field; from this class's
		/// setters it carries the shared empty-name args.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Fired by SendPropertyChanged after a setter has stored a new value, with that property's
		/// name.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual, so a subclass can extend or replace the notice sent before a change. When
		/// nothing has subscribed, the null check skips the call and the setter only assigns.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Reuses the static emptyChangingEventArgs, so no args object is allocated for
				// each change.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike SendPropertyChanging, this builds a new PropertyChangedEventArgs for each call,
		/// so handlers receive the exact name the setter passed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// The name comes from the setter's string literal; a typo there would reach
				// handlers unchanged, because nothing checks it against the real property.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
