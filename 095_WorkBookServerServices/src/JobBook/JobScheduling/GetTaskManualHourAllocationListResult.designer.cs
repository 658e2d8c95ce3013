namespace WorkBook.Server.Services.JobBook.JobScheduling {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;


	[global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(GetTaskManualHourAllocationListResult.GetTaskManualHourAllocationListResultMetadata))]
	public class GetTaskManualHourAllocationListResult {
		
		private int _TaskResId;
		
		private int _TaskId;
		
		private System.Nullable<int> _ResourceId;
		
		private string _ResourceName;
		
		private bool _ManualCalc;
		
		private System.Nullable<System.DateTime> _ViewFromDate;
		
		private System.Nullable<System.DateTime> _ViewToDate;
		
		private bool _Done;
		
		private System.Nullable<int> _BookingLevel;
		
		private string _BookingLevelDescr;
		
		private decimal _TotalHours;
		
		private System.Nullable<decimal> _TotalHrsCapFree;
		
		private System.Nullable<decimal> _D0;
		
		private System.Nullable<decimal> _F0;
		
		private System.Nullable<decimal> _D1;
		
		private System.Nullable<decimal> _F1;
		
		private System.Nullable<decimal> _D2;
		
		private System.Nullable<decimal> _F2;
		
		private System.Nullable<decimal> _D3;
		
		private System.Nullable<decimal> _F3;
		
		private System.Nullable<decimal> _D4;
		
		private System.Nullable<decimal> _F4;
		
		private System.Nullable<decimal> _D5;
		
		private System.Nullable<decimal> _F5;
		
		private System.Nullable<decimal> _D6;
		
		private System.Nullable<decimal> _F6;
		
		private System.Nullable<decimal> _D7;
		
		private System.Nullable<decimal> _F7;
		
		private System.Nullable<decimal> _D8;
		
		private System.Nullable<decimal> _F8;
		
		private System.Nullable<decimal> _D9;
		
		private System.Nullable<decimal> _F9;
		
		private System.Nullable<decimal> _D10;
		
		private System.Nullable<decimal> _F10;
		
		private System.Nullable<decimal> _D11;
		
		private System.Nullable<decimal> _F11;
		
		private System.Nullable<decimal> _D12;
		
		private System.Nullable<decimal> _F12;
		
		private System.Nullable<decimal> _D13;
		
		private System.Nullable<decimal> _F13;
		
		private System.Nullable<decimal> _D14;
		
		private System.Nullable<decimal> _F14;
		
		private System.Nullable<decimal> _D15;
		
		private System.Nullable<decimal> _F15;
		
		private System.Nullable<decimal> _D16;
		
		private System.Nullable<decimal> _F16;
		
		private System.Nullable<decimal> _D17;
		
		private System.Nullable<decimal> _F17;
		
		private System.Nullable<decimal> _D18;
		
		private System.Nullable<decimal> _F18;
		
		private System.Nullable<decimal> _D19;
		
		private System.Nullable<decimal> _F19;
		
		private System.Nullable<decimal> _D20;
		
		private System.Nullable<decimal> _F20;
		
		private System.Nullable<decimal> _D21;
		
		private System.Nullable<decimal> _F21;
		
		private System.Nullable<decimal> _D22;
		
		private System.Nullable<decimal> _F22;
		
		private System.Nullable<decimal> _D23;
		
		private System.Nullable<decimal> _F23;
		
		private System.Nullable<decimal> _D24;
		
		private System.Nullable<decimal> _F24;
		
		private System.Nullable<decimal> _D25;
		
		private System.Nullable<decimal> _F25;
		
		private System.Nullable<decimal> _D26;
		
		private System.Nullable<decimal> _F26;
		
		private System.Nullable<decimal> _D27;
		
		private System.Nullable<decimal> _F27;
		
		private System.Nullable<decimal> _D28;
		
		private System.Nullable<decimal> _F28;
		
		private System.Nullable<decimal> _D29;
		
		private System.Nullable<decimal> _F29;
		
		private System.Nullable<decimal> _D30;
		
		private System.Nullable<decimal> _F30;
		
		private System.Nullable<decimal> _D31;
		
		private System.Nullable<decimal> _F31;
		
		private System.Nullable<decimal> _D32;
		
		private System.Nullable<decimal> _F32;
		
		private System.Nullable<decimal> _D33;
		
		private System.Nullable<decimal> _F33;
		
		private System.Nullable<decimal> _D34;
		
		private System.Nullable<decimal> _F34;
		
		private System.Nullable<decimal> _D35;
		
		private System.Nullable<decimal> _F35;
		
		private System.Nullable<decimal> _D36;
		
		private System.Nullable<decimal> _F36;
		
		private System.Nullable<decimal> _D37;
		
		private System.Nullable<decimal> _F37;
		
		private System.Nullable<decimal> _D38;
		
		private System.Nullable<decimal> _F38;
		
		private System.Nullable<decimal> _D39;
		
		private System.Nullable<decimal> _F39;
		
		private System.Nullable<decimal> _D40;
		
		private System.Nullable<decimal> _F40;
		
		private System.Nullable<decimal> _D41;
		
		private System.Nullable<decimal> _F41;
		
		private System.Nullable<decimal> _D42;
		
		private System.Nullable<decimal> _F42;
		
		private System.Nullable<decimal> _D43;
		
		private System.Nullable<decimal> _F43;
		
		private System.Nullable<decimal> _D44;
		
		private System.Nullable<decimal> _F44;
		
		private System.Nullable<decimal> _D45;
		
		private System.Nullable<decimal> _F45;
		
		private System.Nullable<decimal> _D46;
		
		private System.Nullable<decimal> _F46;
		
		private System.Nullable<decimal> _D47;
		
		private System.Nullable<decimal> _F47;
		
		private System.Nullable<decimal> _D48;
		
		private System.Nullable<decimal> _F48;
		
		private System.Nullable<decimal> _D49;
		
		private System.Nullable<decimal> _F49;
		
		private System.Nullable<decimal> _D50;
		
		private System.Nullable<decimal> _F50;
		
		private System.Nullable<decimal> _D51;
		
		private System.Nullable<decimal> _F51;
		
		private System.Nullable<decimal> _D52;
		
		private System.Nullable<decimal> _F52;
		
		private System.Nullable<decimal> _D53;
		
		private System.Nullable<decimal> _F53;
		
		private System.Nullable<decimal> _D54;
		
		private System.Nullable<decimal> _F54;
		
		private System.Nullable<decimal> _D55;
		
		private System.Nullable<decimal> _F55;
		
		private System.Nullable<int> _M0;
		
		private System.Nullable<int> _M1;
		
		private System.Nullable<int> _M2;
		
		private System.Nullable<int> _M3;
		
		private System.Nullable<int> _M4;
		
		private System.Nullable<int> _M5;
		
		private System.Nullable<int> _M6;
		
		private System.Nullable<int> _M7;
		
		private System.Nullable<int> _M8;
		
		private System.Nullable<int> _M9;
		
		private System.Nullable<int> _M10;
		
		private System.Nullable<int> _M11;
		
		private System.Nullable<int> _M12;
		
		private System.Nullable<int> _M13;
		
		private System.Nullable<int> _M14;
		
		private System.Nullable<int> _M15;
		
		private System.Nullable<int> _M16;
		
		private System.Nullable<int> _M17;
		
		private System.Nullable<int> _M18;
		
		private System.Nullable<int> _M19;
		
		private System.Nullable<int> _M20;
		
		private System.Nullable<int> _M21;
		
		private System.Nullable<int> _M22;
		
		private System.Nullable<int> _M23;
		
		private System.Nullable<int> _M24;
		
		private System.Nullable<int> _M25;
		
		private System.Nullable<int> _M26;
		
		private System.Nullable<int> _M27;
		
		private System.Nullable<int> _M28;
		
		private System.Nullable<int> _M29;
		
		private System.Nullable<int> _M30;
		
		private System.Nullable<int> _M31;
		
		private System.Nullable<int> _M32;
		
		private System.Nullable<int> _M33;
		
		private System.Nullable<int> _M34;
		
		private System.Nullable<int> _M35;
		
		private System.Nullable<int> _M36;
		
		private System.Nullable<int> _M37;
		
		private System.Nullable<int> _M38;
		
		private System.Nullable<int> _M39;
		
		private System.Nullable<int> _M40;
		
		private System.Nullable<int> _M41;
		
		private System.Nullable<int> _M42;
		
		private System.Nullable<int> _M43;
		
		private System.Nullable<int> _M44;
		
		private System.Nullable<int> _M45;
		
		private System.Nullable<int> _M46;
		
		private System.Nullable<int> _M47;
		
		private System.Nullable<int> _M48;
		
		private System.Nullable<int> _M49;
		
		private System.Nullable<int> _M50;
		
		private System.Nullable<int> _M51;
		
		private System.Nullable<int> _M52;
		
		private System.Nullable<int> _M53;
		
		private System.Nullable<int> _M54;
		
		private System.Nullable<int> _M55;
		
		public GetTaskManualHourAllocationListResult() {
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskResId", DbType="Int NOT NULL")]
		public int TaskResId {
			get {
				return this._TaskResId;
			}
			set {
				if ((this._TaskResId != value)) {
					this._TaskResId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskId", DbType="Int NOT NULL")]
		public int TaskId {
			get {
				return this._TaskId;
			}
			set {
				if ((this._TaskId != value)) {
					this._TaskId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceId", DbType="Int")]
		public System.Nullable<int> ResourceId {
			get {
				return this._ResourceId;
			}
			set {
				if ((this._ResourceId != value)) {
					this._ResourceId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string ResourceName {
			get {
				return this._ResourceName;
			}
			set {
				if ((this._ResourceName != value)) {
					this._ResourceName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ManualCalc", DbType="Bit NOT NULL")]
		public bool ManualCalc {
			get {
				return this._ManualCalc;
			}
			set {
				if ((this._ManualCalc != value)) {
					this._ManualCalc = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ViewFromDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> ViewFromDate {
			get {
				return this._ViewFromDate;
			}
			set {
				if ((this._ViewFromDate != value)) {
					this._ViewFromDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ViewToDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> ViewToDate {
			get {
				return this._ViewToDate;
			}
			set {
				if ((this._ViewToDate != value)) {
					this._ViewToDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Done", DbType="Bit NOT NULL")]
		public bool Done {
			get {
				return this._Done;
			}
			set {
				if ((this._Done != value)) {
					this._Done = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BookingLevel", DbType="Int")]
		public System.Nullable<int> BookingLevel {
			get {
				return this._BookingLevel;
			}
			set {
				if ((this._BookingLevel != value)) {
					this._BookingLevel = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BookingLevelDescr", DbType="NVarChar(1000)")]
		public string BookingLevelDescr {
			get {
				return this._BookingLevelDescr;
			}
			set {
				if ((this._BookingLevelDescr != value)) {
					this._BookingLevelDescr = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalHours", DbType="Money NOT NULL")]
		public decimal TotalHours {
			get {
				return this._TotalHours;
			}
			set {
				if ((this._TotalHours != value)) {
					this._TotalHours = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalHrsCapFree", DbType="Decimal(38,2)")]
		public System.Nullable<decimal> TotalHrsCapFree {
			get {
				return this._TotalHrsCapFree;
			}
			set {
				if ((this._TotalHrsCapFree != value)) {
					this._TotalHrsCapFree = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D0", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> D0 {
			get {
				return this._D0;
			}
			set {
				if ((this._D0 != value)) {
					this._D0 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F0", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> F0 {
			get {
				return this._F0;
			}
			set {
				if ((this._F0 != value)) {
					this._F0 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D1", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> D1 {
			get {
				return this._D1;
			}
			set {
				if ((this._D1 != value)) {
					this._D1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F1", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> F1 {
			get {
				return this._F1;
			}
			set {
				if ((this._F1 != value)) {
					this._F1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D2", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> D2 {
			get {
				return this._D2;
			}
			set {
				if ((this._D2 != value)) {
					this._D2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F2", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> F2 {
			get {
				return this._F2;
			}
			set {
				if ((this._F2 != value)) {
					this._F2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D3", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> D3 {
			get {
				return this._D3;
			}
			set {
				if ((this._D3 != value)) {
					this._D3 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F3", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> F3 {
			get {
				return this._F3;
			}
			set {
				if ((this._F3 != value)) {
					this._F3 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D4", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> D4 {
			get {
				return this._D4;
			}
			set {
				if ((this._D4 != value)) {
					this._D4 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F4", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> F4 {
			get {
				return this._F4;
			}
			set {
				if ((this._F4 != value)) {
					this._F4 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D5", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> D5 {
			get {
				return this._D5;
			}
			set {
				if ((this._D5 != value)) {
					this._D5 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F5", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> F5 {
			get {
				return this._F5;
			}
			set {
				if ((this._F5 != value)) {
					this._F5 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D6", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> D6 {
			get {
				return this._D6;
			}
			set {
				if ((this._D6 != value)) {
					this._D6 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F6", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> F6 {
			get {
				return this._F6;
			}
			set {
				if ((this._F6 != value)) {
					this._F6 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D7", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> D7 {
			get {
				return this._D7;
			}
			set {
				if ((this._D7 != value)) {
					this._D7 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F7", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> F7 {
			get {
				return this._F7;
			}
			set {
				if ((this._F7 != value)) {
					this._F7 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D8", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> D8 {
			get {
				return this._D8;
			}
			set {
				if ((this._D8 != value)) {
					this._D8 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F8", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> F8 {
			get {
				return this._F8;
			}
			set {
				if ((this._F8 != value)) {
					this._F8 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D9", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> D9 {
			get {
				return this._D9;
			}
			set {
				if ((this._D9 != value)) {
					this._D9 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F9", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> F9 {
			get {
				return this._F9;
			}
			set {
				if ((this._F9 != value)) {
					this._F9 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D10", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> D10 {
			get {
				return this._D10;
			}
			set {
				if ((this._D10 != value)) {
					this._D10 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F10", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> F10 {
			get {
				return this._F10;
			}
			set {
				if ((this._F10 != value)) {
					this._F10 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D11", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> D11 {
			get {
				return this._D11;
			}
			set {
				if ((this._D11 != value)) {
					this._D11 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F11", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> F11 {
			get {
				return this._F11;
			}
			set {
				if ((this._F11 != value)) {
					this._F11 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D12", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> D12 {
			get {
				return this._D12;
			}
			set {
				if ((this._D12 != value)) {
					this._D12 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F12", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> F12 {
			get {
				return this._F12;
			}
			set {
				if ((this._F12 != value)) {
					this._F12 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D13", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> D13 {
			get {
				return this._D13;
			}
			set {
				if ((this._D13 != value)) {
					this._D13 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F13", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> F13 {
			get {
				return this._F13;
			}
			set {
				if ((this._F13 != value)) {
					this._F13 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D14", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> D14 {
			get {
				return this._D14;
			}
			set {
				if ((this._D14 != value)) {
					this._D14 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F14", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> F14 {
			get {
				return this._F14;
			}
			set {
				if ((this._F14 != value)) {
					this._F14 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D15", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> D15 {
			get {
				return this._D15;
			}
			set {
				if ((this._D15 != value)) {
					this._D15 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F15", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> F15 {
			get {
				return this._F15;
			}
			set {
				if ((this._F15 != value)) {
					this._F15 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D16", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> D16 {
			get {
				return this._D16;
			}
			set {
				if ((this._D16 != value)) {
					this._D16 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F16", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> F16 {
			get {
				return this._F16;
			}
			set {
				if ((this._F16 != value)) {
					this._F16 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D17", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> D17 {
			get {
				return this._D17;
			}
			set {
				if ((this._D17 != value)) {
					this._D17 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F17", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> F17 {
			get {
				return this._F17;
			}
			set {
				if ((this._F17 != value)) {
					this._F17 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D18", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> D18 {
			get {
				return this._D18;
			}
			set {
				if ((this._D18 != value)) {
					this._D18 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F18", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> F18 {
			get {
				return this._F18;
			}
			set {
				if ((this._F18 != value)) {
					this._F18 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D19", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> D19 {
			get {
				return this._D19;
			}
			set {
				if ((this._D19 != value)) {
					this._D19 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F19", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> F19 {
			get {
				return this._F19;
			}
			set {
				if ((this._F19 != value)) {
					this._F19 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D20", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> D20 {
			get {
				return this._D20;
			}
			set {
				if ((this._D20 != value)) {
					this._D20 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F20", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> F20 {
			get {
				return this._F20;
			}
			set {
				if ((this._F20 != value)) {
					this._F20 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D21", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> D21 {
			get {
				return this._D21;
			}
			set {
				if ((this._D21 != value)) {
					this._D21 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F21", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> F21 {
			get {
				return this._F21;
			}
			set {
				if ((this._F21 != value)) {
					this._F21 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D22", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> D22 {
			get {
				return this._D22;
			}
			set {
				if ((this._D22 != value)) {
					this._D22 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F22", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> F22 {
			get {
				return this._F22;
			}
			set {
				if ((this._F22 != value)) {
					this._F22 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D23", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> D23 {
			get {
				return this._D23;
			}
			set {
				if ((this._D23 != value)) {
					this._D23 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F23", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> F23 {
			get {
				return this._F23;
			}
			set {
				if ((this._F23 != value)) {
					this._F23 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D24", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> D24 {
			get {
				return this._D24;
			}
			set {
				if ((this._D24 != value)) {
					this._D24 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F24", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> F24 {
			get {
				return this._F24;
			}
			set {
				if ((this._F24 != value)) {
					this._F24 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D25", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> D25 {
			get {
				return this._D25;
			}
			set {
				if ((this._D25 != value)) {
					this._D25 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F25", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> F25 {
			get {
				return this._F25;
			}
			set {
				if ((this._F25 != value)) {
					this._F25 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D26", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> D26 {
			get {
				return this._D26;
			}
			set {
				if ((this._D26 != value)) {
					this._D26 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F26", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> F26 {
			get {
				return this._F26;
			}
			set {
				if ((this._F26 != value)) {
					this._F26 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D27", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> D27 {
			get {
				return this._D27;
			}
			set {
				if ((this._D27 != value)) {
					this._D27 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F27", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> F27 {
			get {
				return this._F27;
			}
			set {
				if ((this._F27 != value)) {
					this._F27 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D28", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> D28 {
			get {
				return this._D28;
			}
			set {
				if ((this._D28 != value)) {
					this._D28 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F28", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> F28 {
			get {
				return this._F28;
			}
			set {
				if ((this._F28 != value)) {
					this._F28 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D29", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> D29 {
			get {
				return this._D29;
			}
			set {
				if ((this._D29 != value)) {
					this._D29 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F29", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> F29 {
			get {
				return this._F29;
			}
			set {
				if ((this._F29 != value)) {
					this._F29 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D30", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> D30 {
			get {
				return this._D30;
			}
			set {
				if ((this._D30 != value)) {
					this._D30 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F30", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> F30 {
			get {
				return this._F30;
			}
			set {
				if ((this._F30 != value)) {
					this._F30 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D31", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> D31 {
			get {
				return this._D31;
			}
			set {
				if ((this._D31 != value)) {
					this._D31 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F31", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> F31 {
			get {
				return this._F31;
			}
			set {
				if ((this._F31 != value)) {
					this._F31 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D32", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> D32 {
			get {
				return this._D32;
			}
			set {
				if ((this._D32 != value)) {
					this._D32 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F32", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> F32 {
			get {
				return this._F32;
			}
			set {
				if ((this._F32 != value)) {
					this._F32 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D33", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> D33 {
			get {
				return this._D33;
			}
			set {
				if ((this._D33 != value)) {
					this._D33 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F33", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> F33 {
			get {
				return this._F33;
			}
			set {
				if ((this._F33 != value)) {
					this._F33 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D34", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> D34 {
			get {
				return this._D34;
			}
			set {
				if ((this._D34 != value)) {
					this._D34 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F34", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> F34 {
			get {
				return this._F34;
			}
			set {
				if ((this._F34 != value)) {
					this._F34 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D35", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> D35 {
			get {
				return this._D35;
			}
			set {
				if ((this._D35 != value)) {
					this._D35 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F35", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> F35 {
			get {
				return this._F35;
			}
			set {
				if ((this._F35 != value)) {
					this._F35 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D36", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> D36 {
			get {
				return this._D36;
			}
			set {
				if ((this._D36 != value)) {
					this._D36 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F36", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> F36 {
			get {
				return this._F36;
			}
			set {
				if ((this._F36 != value)) {
					this._F36 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D37", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> D37 {
			get {
				return this._D37;
			}
			set {
				if ((this._D37 != value)) {
					this._D37 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F37", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> F37 {
			get {
				return this._F37;
			}
			set {
				if ((this._F37 != value)) {
					this._F37 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D38", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> D38 {
			get {
				return this._D38;
			}
			set {
				if ((this._D38 != value)) {
					this._D38 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F38", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> F38 {
			get {
				return this._F38;
			}
			set {
				if ((this._F38 != value)) {
					this._F38 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D39", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> D39 {
			get {
				return this._D39;
			}
			set {
				if ((this._D39 != value)) {
					this._D39 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F39", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> F39 {
			get {
				return this._F39;
			}
			set {
				if ((this._F39 != value)) {
					this._F39 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D40", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> D40 {
			get {
				return this._D40;
			}
			set {
				if ((this._D40 != value)) {
					this._D40 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F40", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> F40 {
			get {
				return this._F40;
			}
			set {
				if ((this._F40 != value)) {
					this._F40 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D41", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> D41 {
			get {
				return this._D41;
			}
			set {
				if ((this._D41 != value)) {
					this._D41 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F41", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> F41 {
			get {
				return this._F41;
			}
			set {
				if ((this._F41 != value)) {
					this._F41 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D42", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> D42 {
			get {
				return this._D42;
			}
			set {
				if ((this._D42 != value)) {
					this._D42 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F42", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> F42 {
			get {
				return this._F42;
			}
			set {
				if ((this._F42 != value)) {
					this._F42 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D43", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> D43 {
			get {
				return this._D43;
			}
			set {
				if ((this._D43 != value)) {
					this._D43 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F43", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> F43 {
			get {
				return this._F43;
			}
			set {
				if ((this._F43 != value)) {
					this._F43 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D44", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> D44 {
			get {
				return this._D44;
			}
			set {
				if ((this._D44 != value)) {
					this._D44 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F44", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> F44 {
			get {
				return this._F44;
			}
			set {
				if ((this._F44 != value)) {
					this._F44 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D45", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> D45 {
			get {
				return this._D45;
			}
			set {
				if ((this._D45 != value)) {
					this._D45 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F45", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> F45 {
			get {
				return this._F45;
			}
			set {
				if ((this._F45 != value)) {
					this._F45 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D46", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> D46 {
			get {
				return this._D46;
			}
			set {
				if ((this._D46 != value)) {
					this._D46 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F46", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> F46 {
			get {
				return this._F46;
			}
			set {
				if ((this._F46 != value)) {
					this._F46 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D47", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> D47 {
			get {
				return this._D47;
			}
			set {
				if ((this._D47 != value)) {
					this._D47 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F47", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> F47 {
			get {
				return this._F47;
			}
			set {
				if ((this._F47 != value)) {
					this._F47 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D48", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> D48 {
			get {
				return this._D48;
			}
			set {
				if ((this._D48 != value)) {
					this._D48 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F48", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> F48 {
			get {
				return this._F48;
			}
			set {
				if ((this._F48 != value)) {
					this._F48 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D49", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> D49 {
			get {
				return this._D49;
			}
			set {
				if ((this._D49 != value)) {
					this._D49 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F49", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> F49 {
			get {
				return this._F49;
			}
			set {
				if ((this._F49 != value)) {
					this._F49 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D50", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> D50 {
			get {
				return this._D50;
			}
			set {
				if ((this._D50 != value)) {
					this._D50 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F50", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> F50 {
			get {
				return this._F50;
			}
			set {
				if ((this._F50 != value)) {
					this._F50 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D51", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> D51 {
			get {
				return this._D51;
			}
			set {
				if ((this._D51 != value)) {
					this._D51 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F51", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> F51 {
			get {
				return this._F51;
			}
			set {
				if ((this._F51 != value)) {
					this._F51 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D52", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> D52 {
			get {
				return this._D52;
			}
			set {
				if ((this._D52 != value)) {
					this._D52 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F52", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> F52 {
			get {
				return this._F52;
			}
			set {
				if ((this._F52 != value)) {
					this._F52 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D53", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> D53 {
			get {
				return this._D53;
			}
			set {
				if ((this._D53 != value)) {
					this._D53 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F53", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> F53 {
			get {
				return this._F53;
			}
			set {
				if ((this._F53 != value)) {
					this._F53 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D54", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> D54 {
			get {
				return this._D54;
			}
			set {
				if ((this._D54 != value)) {
					this._D54 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F54", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> F54 {
			get {
				return this._F54;
			}
			set {
				if ((this._F54 != value)) {
					this._F54 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D55", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> D55 {
			get {
				return this._D55;
			}
			set {
				if ((this._D55 != value)) {
					this._D55 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F55", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> F55 {
			get {
				return this._F55;
			}
			set {
				if ((this._F55 != value)) {
					this._F55 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M0", DbType="Int")]
		public System.Nullable<int> M0 {
			get {
				return this._M0;
			}
			set {
				if ((this._M0 != value)) {
					this._M0 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M1", DbType="Int")]
		public System.Nullable<int> M1 {
			get {
				return this._M1;
			}
			set {
				if ((this._M1 != value)) {
					this._M1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M2", DbType="Int")]
		public System.Nullable<int> M2 {
			get {
				return this._M2;
			}
			set {
				if ((this._M2 != value)) {
					this._M2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M3", DbType="Int")]
		public System.Nullable<int> M3 {
			get {
				return this._M3;
			}
			set {
				if ((this._M3 != value)) {
					this._M3 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M4", DbType="Int")]
		public System.Nullable<int> M4 {
			get {
				return this._M4;
			}
			set {
				if ((this._M4 != value)) {
					this._M4 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M5", DbType="Int")]
		public System.Nullable<int> M5 {
			get {
				return this._M5;
			}
			set {
				if ((this._M5 != value)) {
					this._M5 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M6", DbType="Int")]
		public System.Nullable<int> M6 {
			get {
				return this._M6;
			}
			set {
				if ((this._M6 != value)) {
					this._M6 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M7", DbType="Int")]
		public System.Nullable<int> M7 {
			get {
				return this._M7;
			}
			set {
				if ((this._M7 != value)) {
					this._M7 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M8", DbType="Int")]
		public System.Nullable<int> M8 {
			get {
				return this._M8;
			}
			set {
				if ((this._M8 != value)) {
					this._M8 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M9", DbType="Int")]
		public System.Nullable<int> M9 {
			get {
				return this._M9;
			}
			set {
				if ((this._M9 != value)) {
					this._M9 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M10", DbType="Int")]
		public System.Nullable<int> M10 {
			get {
				return this._M10;
			}
			set {
				if ((this._M10 != value)) {
					this._M10 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M11", DbType="Int")]
		public System.Nullable<int> M11 {
			get {
				return this._M11;
			}
			set {
				if ((this._M11 != value)) {
					this._M11 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M12", DbType="Int")]
		public System.Nullable<int> M12 {
			get {
				return this._M12;
			}
			set {
				if ((this._M12 != value)) {
					this._M12 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M13", DbType="Int")]
		public System.Nullable<int> M13 {
			get {
				return this._M13;
			}
			set {
				if ((this._M13 != value)) {
					this._M13 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M14", DbType="Int")]
		public System.Nullable<int> M14 {
			get {
				return this._M14;
			}
			set {
				if ((this._M14 != value)) {
					this._M14 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M15", DbType="Int")]
		public System.Nullable<int> M15 {
			get {
				return this._M15;
			}
			set {
				if ((this._M15 != value)) {
					this._M15 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M16", DbType="Int")]
		public System.Nullable<int> M16 {
			get {
				return this._M16;
			}
			set {
				if ((this._M16 != value)) {
					this._M16 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M17", DbType="Int")]
		public System.Nullable<int> M17 {
			get {
				return this._M17;
			}
			set {
				if ((this._M17 != value)) {
					this._M17 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M18", DbType="Int")]
		public System.Nullable<int> M18 {
			get {
				return this._M18;
			}
			set {
				if ((this._M18 != value)) {
					this._M18 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M19", DbType="Int")]
		public System.Nullable<int> M19 {
			get {
				return this._M19;
			}
			set {
				if ((this._M19 != value)) {
					this._M19 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M20", DbType="Int")]
		public System.Nullable<int> M20 {
			get {
				return this._M20;
			}
			set {
				if ((this._M20 != value)) {
					this._M20 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M21", DbType="Int")]
		public System.Nullable<int> M21 {
			get {
				return this._M21;
			}
			set {
				if ((this._M21 != value)) {
					this._M21 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M22", DbType="Int")]
		public System.Nullable<int> M22 {
			get {
				return this._M22;
			}
			set {
				if ((this._M22 != value)) {
					this._M22 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M23", DbType="Int")]
		public System.Nullable<int> M23 {
			get {
				return this._M23;
			}
			set {
				if ((this._M23 != value)) {
					this._M23 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M24", DbType="Int")]
		public System.Nullable<int> M24 {
			get {
				return this._M24;
			}
			set {
				if ((this._M24 != value)) {
					this._M24 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M25", DbType="Int")]
		public System.Nullable<int> M25 {
			get {
				return this._M25;
			}
			set {
				if ((this._M25 != value)) {
					this._M25 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M26", DbType="Int")]
		public System.Nullable<int> M26 {
			get {
				return this._M26;
			}
			set {
				if ((this._M26 != value)) {
					this._M26 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M27", DbType="Int")]
		public System.Nullable<int> M27 {
			get {
				return this._M27;
			}
			set {
				if ((this._M27 != value)) {
					this._M27 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M28", DbType="Int")]
		public System.Nullable<int> M28 {
			get {
				return this._M28;
			}
			set {
				if ((this._M28 != value)) {
					this._M28 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M29", DbType="Int")]
		public System.Nullable<int> M29 {
			get {
				return this._M29;
			}
			set {
				if ((this._M29 != value)) {
					this._M29 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M30", DbType="Int")]
		public System.Nullable<int> M30 {
			get {
				return this._M30;
			}
			set {
				if ((this._M30 != value)) {
					this._M30 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M31", DbType="Int")]
		public System.Nullable<int> M31 {
			get {
				return this._M31;
			}
			set {
				if ((this._M31 != value)) {
					this._M31 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M32", DbType="Int")]
		public System.Nullable<int> M32 {
			get {
				return this._M32;
			}
			set {
				if ((this._M32 != value)) {
					this._M32 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M33", DbType="Int")]
		public System.Nullable<int> M33 {
			get {
				return this._M33;
			}
			set {
				if ((this._M33 != value)) {
					this._M33 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M34", DbType="Int")]
		public System.Nullable<int> M34 {
			get {
				return this._M34;
			}
			set {
				if ((this._M34 != value)) {
					this._M34 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M35", DbType="Int")]
		public System.Nullable<int> M35 {
			get {
				return this._M35;
			}
			set {
				if ((this._M35 != value)) {
					this._M35 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M36", DbType="Int")]
		public System.Nullable<int> M36 {
			get {
				return this._M36;
			}
			set {
				if ((this._M36 != value)) {
					this._M36 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M37", DbType="Int")]
		public System.Nullable<int> M37 {
			get {
				return this._M37;
			}
			set {
				if ((this._M37 != value)) {
					this._M37 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M38", DbType="Int")]
		public System.Nullable<int> M38 {
			get {
				return this._M38;
			}
			set {
				if ((this._M38 != value)) {
					this._M38 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M39", DbType="Int")]
		public System.Nullable<int> M39 {
			get {
				return this._M39;
			}
			set {
				if ((this._M39 != value)) {
					this._M39 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M40", DbType="Int")]
		public System.Nullable<int> M40 {
			get {
				return this._M40;
			}
			set {
				if ((this._M40 != value)) {
					this._M40 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M41", DbType="Int")]
		public System.Nullable<int> M41 {
			get {
				return this._M41;
			}
			set {
				if ((this._M41 != value)) {
					this._M41 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M42", DbType="Int")]
		public System.Nullable<int> M42 {
			get {
				return this._M42;
			}
			set {
				if ((this._M42 != value)) {
					this._M42 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M43", DbType="Int")]
		public System.Nullable<int> M43 {
			get {
				return this._M43;
			}
			set {
				if ((this._M43 != value)) {
					this._M43 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M44", DbType="Int")]
		public System.Nullable<int> M44 {
			get {
				return this._M44;
			}
			set {
				if ((this._M44 != value)) {
					this._M44 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M45", DbType="Int")]
		public System.Nullable<int> M45 {
			get {
				return this._M45;
			}
			set {
				if ((this._M45 != value)) {
					this._M45 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M46", DbType="Int")]
		public System.Nullable<int> M46 {
			get {
				return this._M46;
			}
			set {
				if ((this._M46 != value)) {
					this._M46 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M47", DbType="Int")]
		public System.Nullable<int> M47 {
			get {
				return this._M47;
			}
			set {
				if ((this._M47 != value)) {
					this._M47 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M48", DbType="Int")]
		public System.Nullable<int> M48 {
			get {
				return this._M48;
			}
			set {
				if ((this._M48 != value)) {
					this._M48 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M49", DbType="Int")]
		public System.Nullable<int> M49 {
			get {
				return this._M49;
			}
			set {
				if ((this._M49 != value)) {
					this._M49 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M50", DbType="Int")]
		public System.Nullable<int> M50 {
			get {
				return this._M50;
			}
			set {
				if ((this._M50 != value)) {
					this._M50 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M51", DbType="Int")]
		public System.Nullable<int> M51 {
			get {
				return this._M51;
			}
			set {
				if ((this._M51 != value)) {
					this._M51 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M52", DbType="Int")]
		public System.Nullable<int> M52 {
			get {
				return this._M52;
			}
			set {
				if ((this._M52 != value)) {
					this._M52 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M53", DbType="Int")]
		public System.Nullable<int> M53 {
			get {
				return this._M53;
			}
			set {
				if ((this._M53 != value)) {
					this._M53 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M54", DbType="Int")]
		public System.Nullable<int> M54 {
			get {
				return this._M54;
			}
			set {
				if ((this._M54 != value)) {
					this._M54 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M55", DbType="Int")]
		public System.Nullable<int> M55 {
			get {
				return this._M55;
			}
			set {
				if ((this._M55 != value)) {
					this._M55 = value;
				}
			}
		}

		internal sealed class GetTaskManualHourAllocationListResultMetadata {
			[global::System.ComponentModel.DataAnnotations.Key()]
			public object TaskResId {
				get;
				set;
			}
		}
	}
}
#pragma warning restore 1591
