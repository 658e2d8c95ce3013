/*
 * Maps each row of the dbo.FinAccount table to a LINQ to SQL entity whose public properties match
 * its columns one for one. When LINQ to SQL loads a row it writes the private fields directly,
 * through each Column's Storage name, so loading raises no events. Code that edits an entity goes
 * through the setters. Each setter compares the new value with the stored one and, only when they
 * differ, raises PropertyChanging, stores the value, then raises PropertyChanged with the
 * property's name. A DataContext or a data binding that listens to these two events can thereby
 * learn which entities were edited.
 */
namespace WorkBook.Server.Services.Setup.CompanySettings.CreditorInvoiceApproval {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// The Table name binds the class to dbo.FinAccount, so queries and inserts on
	/// Table&lt;FinAccount&gt; run against that table.
	/// </summary>
	[Table(Name="dbo.FinAccount")]
	public class FinAccount : INotifyPropertyChanging, INotifyPropertyChanged {		
		/// <summary>
		/// One instance is shared by every FinAccount and every property, which avoids an
		/// allocation per change; its empty property name means PropertyChanging listeners cannot
		/// tell which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Each underscore field is the Storage target named in its Column attribute, so renaming a
		/// field without changing that Storage string breaks the mapping.
		/// </summary>
		private int _AccId;
		
		private int _CompId;
		
		private string _AccNo;
		
		private string _AccDesc;
		
		/// <summary>
		/// Nullable fields back the columns declared without NOT NULL and start as null, while int
		/// and bool fields start at 0 and false until a row is loaded or a setter runs.
		/// </summary>
		private System.Nullable<int> _RespEmpId;
		
		private bool _AllowVendInv;
		
		private string _ExtAccNo;
		
		private int _AccType;
		
		private System.Nullable<int> _SumFrom;
		
		private string _SumSpec;
		
		private bool _IsBlocked;
		
		private System.Nullable<int> _ActVatId;
		
		private bool _Automatic;
		
		private System.Nullable<int> _DimConfId;
		
		private System.Nullable<int> _TmpId;
		
		private bool _ReportPageBreak;
		
		private System.Nullable<int> _ReportIndentation;
		
		private System.Nullable<int> _ReportLineFeed;
		
		private System.Nullable<int> _LineStyle;
		
		private System.Nullable<int> _LineNum;
		
		private System.Nullable<int> _DefaultPostingType;
		
		private bool _BudgetAcc;
		
		private System.Nullable<long> _DimRequered;
		
		private System.Nullable<long> _DimNotAllowed;
		
		private string _Cd1;
		
		private string _Cd2;
		
		private string _Cd3;
		
		private string _Cd4;
		
		private string _Cd5;
		
		private System.Nullable<int> _UpdateResId;
		
		private System.Nullable<System.DateTime> _UpdateDate;
		
		private System.Nullable<int> _UpdateType;
		
		private string _Comment;
		
		private System.Nullable<int> _RepGrpId1;
		
		private System.Nullable<int> _RepGrpId2;
		
		private System.Nullable<int> _RepGrpId3;
		
		private System.Nullable<int> _RepGrpId4;
		
		private System.Nullable<int> _RepGrpId5;
		
		private bool _IsReportingGroup;

		/// <summary>
		/// LINQ to SQL needs a public parameterless constructor to create an instance for each row
		/// it reads before filling the fields.
		/// </summary>
		public FinAccount() {
		}
		
		/// <summary>
		/// AccId is the identity primary key: the database assigns it on insert and
		/// AutoSync.OnInsert copies the generated number back into _AccId after SubmitChanges, so a
		/// new entity reads 0 until then.
		/// </summary>
		[Column(Storage="_AccId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int AccId {
			get {
				return this._AccId;
			}
			set {
				// Setting the same value again is a no-op with no events. Changing raises before
				// the store and Changed after it, so a Changing listener still sees the old value
				// and a Changed listener sees the new one.
				if ((this._AccId != value)) {
					this.SendPropertyChanging();
					this._AccId = value;
					this.SendPropertyChanged("AccId");
				}
			}
		}

		[Column(Storage="_CompId", DbType="Int NOT NULL")]
		public int CompId {
			get {
				return this._CompId;
			}
			set {
				if ((this._CompId != value)) {
					this.SendPropertyChanging();
					this._CompId = value;
					this.SendPropertyChanged("CompId");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false marks the column as required, but the setter itself accepts null without
		/// a check, so a null AccNo only fails once changes are submitted; the column holds at most
		/// 50 characters and the setter neither trims nor measures the string.
		/// </summary>
		[Column(Storage="_AccNo", DbType="nvarchar(50) NOT NULL", CanBeNull=false)]
		public string AccNo {
			get {
				return this._AccNo;
			}
			set {
				// String != compares contents, so assigning a different string instance with the
				// same characters raises no events.
				if ((this._AccNo != value)) {
					this.SendPropertyChanging();
					this._AccNo = value;
					this.SendPropertyChanged("AccNo");
				}
			}
		}
		
		/// <summary>
		/// AccDesc is required like AccNo but allows up to 200 characters.
		/// </summary>
		[Column(Storage="_AccDesc", DbType="nvarchar(200) NOT NULL", CanBeNull=false)]
		public string AccDesc {
			get {
				return this._AccDesc;
			}
			set {
				if ((this._AccDesc != value)) {
					this.SendPropertyChanging();
					this._AccDesc = value;
					this.SendPropertyChanged("AccDesc");
				}
			}
		}
		
		[Column(Storage="_RespEmpId", DbType="Int")]
		public System.Nullable<int> RespEmpId {
			get {
				return this._RespEmpId;
			}
			set {
				// Lifted comparison on Nullable<int>: null against null counts as equal and skips
				// the events, while null against 5 differs and raises both.
				if ((this._RespEmpId != value)) {
					this.SendPropertyChanging();
					this._RespEmpId = value;
					this.SendPropertyChanged("RespEmpId");
				}
			}
		}
		
		[Column(Storage="_AllowVendInv", DbType="Bit NOT NULL")]
		public bool AllowVendInv {
			get {
				return this._AllowVendInv;
			}
			set {
				if ((this._AllowVendInv != value)) {
					this.SendPropertyChanging();
					this._AllowVendInv = value;
					this.SendPropertyChanged("AllowVendInv");
				}
			}
		}
		
		/// <summary>
		/// ExtAccNo is optional and limited to 20 characters, shorter than AccNo's 50.
		/// </summary>
		[Column(Storage="_ExtAccNo", DbType="nvarchar(20)")]
		public string ExtAccNo {
			get {
				return this._ExtAccNo;
			}
			set {
				if ((this._ExtAccNo != value)) {
					this.SendPropertyChanging();
					this._ExtAccNo = value;
					this.SendPropertyChanged("ExtAccNo");
				}
			}
		}
		
		[Column(Storage="_AccType", DbType="Int NOT NULL")]
		public int AccType {
			get {
				return this._AccType;
			}
			set {
				if ((this._AccType != value)) {
					this.SendPropertyChanging();
					this._AccType = value;
					this.SendPropertyChanged("AccType");
				}
			}
		}
		
		[Column(Storage="_SumFrom", DbType="Int")]
		public System.Nullable<int> SumFrom {
			get {
				return this._SumFrom;
			}
			set {
				if ((this._SumFrom != value)) {
					this.SendPropertyChanging();
					this._SumFrom = value;
					this.SendPropertyChanged("SumFrom");
				}
			}
		}
		
		/// <summary>
		/// SumSpec is a free string of up to 1024 characters; nothing in this class parses or
		/// checks it.
		/// </summary>
		[Column(Storage="_SumSpec", DbType="nvarchar(1024)")]
		public string SumSpec {
			get {
				return this._SumSpec;
			}
			set {
				if ((this._SumSpec != value)) {
					this.SendPropertyChanging();
					this._SumSpec = value;
					this.SendPropertyChanged("SumSpec");
				}
			}
		}
		
		[Column(Storage="_IsBlocked", DbType="Bit NOT NULL")]
		public bool IsBlocked {
			get {
				return this._IsBlocked;
			}
			set {
				if ((this._IsBlocked != value)) {
					this.SendPropertyChanging();
					this._IsBlocked = value;
					this.SendPropertyChanged("IsBlocked");
				}
			}
		}
		
		[Column(Storage="_ActVatId", DbType="Int")]
		public System.Nullable<int> ActVatId {
			get {
				return this._ActVatId;
			}
			set {
				if ((this._ActVatId != value)) {
					this.SendPropertyChanging();
					this._ActVatId = value;
					this.SendPropertyChanged("ActVatId");
				}
			}
		}
		
		[Column(Storage="_Automatic", DbType="Bit NOT NULL")]
		public bool Automatic {
			get {
				return this._Automatic;
			}
			set {
				if ((this._Automatic != value)) {
					this.SendPropertyChanging();
					this._Automatic = value;
					this.SendPropertyChanged("Automatic");
				}
			}
		}
		
		[Column(Storage="_DimConfId", DbType="Int")]
		public System.Nullable<int> DimConfId {
			get {
				return this._DimConfId;
			}
			set {
				if ((this._DimConfId != value)) {
					this.SendPropertyChanging();
					this._DimConfId = value;
					this.SendPropertyChanged("DimConfId");
				}
			}
		}
		
		[Column(Storage="_TmpId", DbType="Int")]
		public System.Nullable<int> TmpId {
			get {
				return this._TmpId;
			}
			set {
				if ((this._TmpId != value)) {
					this.SendPropertyChanging();
					this._TmpId = value;
					this.SendPropertyChanged("TmpId");
				}
			}
		}
		
		[Column(Storage="_ReportPageBreak", DbType="Bit NOT NULL")]
		public bool ReportPageBreak {
			get {
				return this._ReportPageBreak;
			}
			set {
				if ((this._ReportPageBreak != value)) {
					this.SendPropertyChanging();
					this._ReportPageBreak = value;
					this.SendPropertyChanged("ReportPageBreak");
				}
			}
		}
		
		[Column(Storage="_ReportIndentation", DbType="Int")]
		public System.Nullable<int> ReportIndentation {
			get {
				return this._ReportIndentation;
			}
			set {
				if ((this._ReportIndentation != value)) {
					this.SendPropertyChanging();
					this._ReportIndentation = value;
					this.SendPropertyChanged("ReportIndentation");
				}
			}
		}
		
		[Column(Storage="_ReportLineFeed", DbType="Int")]
		public System.Nullable<int> ReportLineFeed {
			get {
				return this._ReportLineFeed;
			}
			set {
				if ((this._ReportLineFeed != value)) {
					this.SendPropertyChanging();
					this._ReportLineFeed = value;
					this.SendPropertyChanged("ReportLineFeed");
				}
			}
		}
		
		[Column(Storage="_LineStyle", DbType="Int")]
		public System.Nullable<int> LineStyle {
			get {
				return this._LineStyle;
			}
			set {
				if ((this._LineStyle != value)) {
					this.SendPropertyChanging();
					this._LineStyle = value;
					this.SendPropertyChanged("LineStyle");
				}
			}
		}
		
		[Column(Storage="_LineNum", DbType="Int")]
		public System.Nullable<int> LineNum {
			get {
				return this._LineNum;
			}
			set {
				if ((this._LineNum != value)) {
					this.SendPropertyChanging();
					this._LineNum = value;
					this.SendPropertyChanged("LineNum");
				}
			}
		}
		
		[Column(Storage="_DefaultPostingType", DbType="Int")]
		public System.Nullable<int> DefaultPostingType {
			get {
				return this._DefaultPostingType;
			}
			set {
				if ((this._DefaultPostingType != value)) {
					this.SendPropertyChanging();
					this._DefaultPostingType = value;
					this.SendPropertyChanged("DefaultPostingType");
				}
			}
		}
		
		[Column(Storage="_BudgetAcc", DbType="Bit NOT NULL")]
		public bool BudgetAcc {
			get {
				return this._BudgetAcc;
			}
			set {
				if ((this._BudgetAcc != value)) {
					this.SendPropertyChanging();
					this._BudgetAcc = value;
					this.SendPropertyChanged("BudgetAcc");
				}
			}
		}
		
		/// <summary>
		/// DimRequered and the next property map BigInt columns to nullable long, so any 64-bit
		/// value or null round-trips unchanged.
		/// </summary>
		[Column(Storage="_DimRequered", DbType="BigInt")]
		public System.Nullable<long> DimRequered {
			get {
				return this._DimRequered;
			}
			set {
				if ((this._DimRequered != value)) {
					this.SendPropertyChanging();
					this._DimRequered = value;
					this.SendPropertyChanged("DimRequered");
				}
			}
		}
		
		[Column(Storage="_DimNotAllowed", DbType="BigInt")]
		public System.Nullable<long> DimNotAllowed {
			get {
				return this._DimNotAllowed;
			}
			set {
				if ((this._DimNotAllowed != value)) {
					this.SendPropertyChanging();
					this._DimNotAllowed = value;
					this.SendPropertyChanged("DimNotAllowed");
				}
			}
		}
		
		/// <summary>
		/// Cd1 through Cd5 are five independent optional 50-character columns with identical setter
		/// behaviour.
		/// </summary>
		[Column(Storage="_Cd1", DbType="NVarChar(50)")]
		public string Cd1 {
			get {
				return this._Cd1;
			}
			set {
				if ((this._Cd1 != value)) {
					this.SendPropertyChanging();
					this._Cd1 = value;
					this.SendPropertyChanged("Cd1");
				}
			}
		}
		
		[Column(Storage="_Cd2", DbType="NVarChar(50)")]
		public string Cd2 {
			get {
				return this._Cd2;
			}
			set {
				if ((this._Cd2 != value)) {
					this.SendPropertyChanging();
					this._Cd2 = value;
					this.SendPropertyChanged("Cd2");
				}
			}
		}
		
		[Column(Storage="_Cd3", DbType="NVarChar(50)")]
		public string Cd3 {
			get {
				return this._Cd3;
			}
			set {
				if ((this._Cd3 != value)) {
					this.SendPropertyChanging();
					this._Cd3 = value;
					this.SendPropertyChanged("Cd3");
				}
			}
		}
		
		[Column(Storage="_Cd4", DbType="NVarChar(50)")]
		public string Cd4 {
			get {
				return this._Cd4;
			}
			set {
				if ((this._Cd4 != value)) {
					this.SendPropertyChanging();
					this._Cd4 = value;
					this.SendPropertyChanged("Cd4");
				}
			}
		}
		
		[Column(Storage="_Cd5", DbType="NVarChar(50)")]
		public string Cd5 {
			get {
				return this._Cd5;
			}
			set {
				if ((this._Cd5 != value)) {
					this.SendPropertyChanging();
					this._Cd5 = value;
					this.SendPropertyChanged("Cd5");
				}
			}
		}
		
		[Column(Storage="_UpdateResId", DbType="Int")]
		public System.Nullable<int> UpdateResId {
			get {
				return this._UpdateResId;
			}
			set {
				if ((this._UpdateResId != value)) {
					this.SendPropertyChanging();
					this._UpdateResId = value;
					this.SendPropertyChanged("UpdateResId");
				}
			}
		}
		
		/// <summary>
		/// DateTime equality compares ticks only, so assigning the same instant with a different
		/// Kind raises no events; SQL Server's DateTime type stores times to roughly 3 ms, so a
		/// value read back after saving can differ slightly from the one set.
		/// </summary>
		[Column(Storage="_UpdateDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> UpdateDate {
			get {
				return this._UpdateDate;
			}
			set {
				if ((this._UpdateDate != value)) {
					this.SendPropertyChanging();
					this._UpdateDate = value;
					this.SendPropertyChanged("UpdateDate");
				}
			}
		}
		
		[Column(Storage="_UpdateType", DbType="Int")]
		public System.Nullable<int> UpdateType {
			get {
				return this._UpdateType;
			}
			set {
				if ((this._UpdateType != value)) {
					this.SendPropertyChanging();
					this._UpdateType = value;
					this.SendPropertyChanged("UpdateType");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(MAX) puts no practical length limit on Comment, unlike the other string
		/// columns.
		/// </summary>
		[Column(Storage="_Comment", DbType="NVarChar(MAX)")]
		public string Comment {
			get {
				return this._Comment;
			}
			set {
				if ((this._Comment != value)) {
					this.SendPropertyChanging();
					this._Comment = value;
					this.SendPropertyChanged("Comment");
				}
			}
		}
		
		/// <summary>
		/// RepGrpId1 to RepGrpId5 are five separate optional int columns; nothing here ties their
		/// values to one another or to IsReportingGroup.
		/// </summary>
		[Column(Storage="_RepGrpId1", DbType="Int")]
		public System.Nullable<int> RepGrpId1 {
			get {
				return this._RepGrpId1;
			}
			set {
				if ((this._RepGrpId1 != value)) {
					this.SendPropertyChanging();
					this._RepGrpId1 = value;
					this.SendPropertyChanged("RepGrpId1");
				}
			}
		}
		
		[Column(Storage="_RepGrpId2", DbType="Int")]
		public System.Nullable<int> RepGrpId2 {
			get {
				return this._RepGrpId2;
			}
			set {
				if ((this._RepGrpId2 != value)) {
					this.SendPropertyChanging();
					this._RepGrpId2 = value;
					this.SendPropertyChanged("RepGrpId2");
				}
			}
		}
		
		[Column(Storage="_RepGrpId3", DbType="Int")]
		public System.Nullable<int> RepGrpId3 {
			get {
				return this._RepGrpId3;
			}
			set {
				if ((this._RepGrpId3 != value)) {
					this.SendPropertyChanging();
					this._RepGrpId3 = value;
					this.SendPropertyChanged("RepGrpId3");
				}
			}
		}
		
		[Column(Storage="_RepGrpId4", DbType="Int")]
		public System.Nullable<int> RepGrpId4 {
			get {
				return this._RepGrpId4;
			}
			set {
				if ((this._RepGrpId4 != value)) {
					this.SendPropertyChanging();
					this._RepGrpId4 = value;
					this.SendPropertyChanged("RepGrpId4");
				}
			}
		}
		
		[Column(Storage="_RepGrpId5", DbType="Int")]
		public System.Nullable<int> RepGrpId5 {
			get {
				return this._RepGrpId5;
			}
			set {
				if ((this._RepGrpId5 != value)) {
					this.SendPropertyChanging();
					this._RepGrpId5 = value;
					this.SendPropertyChanged("RepGrpId5");
				}
			}
		}
		
		[Column(Storage="_IsReportingGroup", DbType="Bit NOT NULL")]
		public bool IsReportingGroup {
			get {
				return this._IsReportingGroup;
			}
			set {
				if ((this._IsReportingGroup != value)) {
					this.SendPropertyChanging();
					this._IsReportingGroup = value;
					this.SendPropertyChanged("IsReportingGroup");
				}
			}
		}
		
		/// <summary>
		/// Setters raise this event before a field is overwritten; a listener must not rely on the
		/// event arguments to name the property, because they always carry an empty name.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after the field holds its new value, with the exact property name passed by the
		/// setter.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// The null check skips the call when nothing is subscribed, since invoking an empty event
		/// field would throw NullReferenceException; the method is virtual so a subclass can add
		/// its own handling.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new PropertyChangedEventArgs is built per call because, unlike the changing case, each
		/// one carries the specific property name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
