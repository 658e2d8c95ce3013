/*
 * Maps one row of the dbo.FinAccount table to a LINQ to SQL entity, and each property wraps a
 * private field named by the Storage setting of its column attribute. Every setter runs the same
 * sequence. It compares the incoming value with the field, and only when they differ does it raise
 * PropertyChanging, store the value and then raise PropertyChanged with the property's name. A
 * DataContext fills the fields directly through those Storage names when it loads rows, so loading
 * raises no events. Edits made later through the setters reach the change tracker and any bound
 * listeners through the two events. ToString joins the account number and description into one
 * display label.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.Services;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel;
using System.Data.Common;

namespace WorkBook.Server.Services.Setup.Tax
{
	/// <summary>
	/// The table name ties this class to the database table, and a DataContext builds its queries,
	/// inserts, updates and deletes for the entity from this name and the column attributes below.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FinAccount")]
	public class FinAccount : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One args instance is shared by every setter of every FinAccount, so PropertyChanging
		/// never says which property is about to change; a listener that needs the name has to wait
		/// for PropertyChanged.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// LINQ to SQL writes these backing fields directly during materialization, bypassing the
		/// setters. A new instance built in code starts with 0, false or null in each field until
		/// the caller assigns values.
		/// </summary>
		private int _AccId;
		
		private int _CompId;
		
		private string _AccNo;
		
		private string _AccDesc;
		
		/// <summary>
		/// Nullable fields map to columns that allow NULL. In the setters, null compared with null
		/// counts as equal, so assigning null again raises nothing, while null versus 3 counts as a
		/// change.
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

        #region To String
        /// <summary>
        /// Concatenation treats a null part as empty. AccNo "1000" with AccDesc "Cash" gives "1000
        /// - Cash", and a null AccNo gives " - Cash".
        /// </summary>
        public override string ToString()
        {
            return this.AccNo + " - " + this.AccDesc;
        }
		#endregion
    
    
		
		/// <summary>
		/// Both events stay null until something subscribes, and the Send methods below check for
		/// that before invoking.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before the field is overwritten, so any listener, including the change tracker,
		/// still sees the old value. An override that skips this call also removes the notification
		/// the tracker relies on.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Creates new args on each call carrying the exact property name string. Bindings keyed on
		/// that name update only if it matches the property's real name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Leaves every field at its default, so AccNo and AccDesc are null and AccType is 0 until
		/// they are set.
		/// </summary>
		public FinAccount()
		{
		}
		
		/// <summary>
		/// The database generates this identity value, and AutoSync.OnInsert reads it back into the
		/// field after an insert is submitted, so a new entity holds 0 before SubmitChanges. As the
		/// primary key it identifies the tracked object, and LINQ to SQL rejects a change to it
		/// once the entity is attached.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int AccId
		{
			get
			{
				return this._AccId;
			}
			set
			{
				// The inequality guard makes assigning the current value a no-op. For example,
				// setting AccId to 5 when it already holds 5 raises no events and marks nothing as
				// changed.
				if ((this._AccId != value))
				{
					this.SendPropertyChanging();
					this._AccId = value;
					this.SendPropertyChanged("AccId");
				}
			}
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
					this.SendPropertyChanging();
					this._CompId = value;
					this.SendPropertyChanged("CompId");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false marks the column as non-nullable, but the setter itself accepts null and
		/// any length. A null or a value longer than 50 characters shows up only when changes are
		/// submitted to the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccNo", DbType="nvarchar(50) NOT NULL", CanBeNull=false)]
		public string AccNo
		{
			get
			{
				return this._AccNo;
			}
			set
			{
				// For strings, != compares contents, so assigning an equal string held in another
				// instance raises no events.
				if ((this._AccNo != value))
				{
					this.SendPropertyChanging();
					this._AccNo = value;
					this.SendPropertyChanged("AccNo");
				}
			}
		}
		
		/// <summary>
		/// Limited to 200 characters by the column type. Together with AccNo it forms the ToString
		/// label.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccDesc", DbType="nvarchar(200) NOT NULL", CanBeNull=false)]
		public string AccDesc
		{
			get
			{
				return this._AccDesc;
			}
			set
			{
				if ((this._AccDesc != value))
				{
					this.SendPropertyChanging();
					this._AccDesc = value;
					this.SendPropertyChanged("AccDesc");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RespEmpId", DbType="Int")]
		public System.Nullable<int> RespEmpId
		{
			get
			{
				return this._RespEmpId;
			}
			set
			{
				if ((this._RespEmpId != value))
				{
					this.SendPropertyChanging();
					this._RespEmpId = value;
					this.SendPropertyChanged("RespEmpId");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL columns map to plain bool and can never be null, so a new entity submits
		/// false here unless the caller sets it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowVendInv", DbType="Bit NOT NULL")]
		public bool AllowVendInv
		{
			get
			{
				return this._AllowVendInv;
			}
			set
			{
				if ((this._AllowVendInv != value))
				{
					this.SendPropertyChanging();
					this._AllowVendInv = value;
					this.SendPropertyChanged("AllowVendInv");
				}
			}
		}
		
		/// <summary>
		/// This is the shortest text column here at 20 characters. Unlike AccNo, it allows NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtAccNo", DbType="nvarchar(20)")]
		public string ExtAccNo
		{
			get
			{
				return this._ExtAccNo;
			}
			set
			{
				if ((this._ExtAccNo != value))
				{
					this.SendPropertyChanging();
					this._ExtAccNo = value;
					this.SendPropertyChanged("ExtAccNo");
				}
			}
		}
		
		/// <summary>
		/// Non-nullable int, so an entity whose AccType was never set is submitted with 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccType", DbType="Int NOT NULL")]
		public int AccType
		{
			get
			{
				return this._AccType;
			}
			set
			{
				if ((this._AccType != value))
				{
					this.SendPropertyChanging();
					this._AccType = value;
					this.SendPropertyChanged("AccType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SumFrom", DbType="Int")]
		public System.Nullable<int> SumFrom
		{
			get
			{
				return this._SumFrom;
			}
			set
			{
				if ((this._SumFrom != value))
				{
					this.SendPropertyChanging();
					this._SumFrom = value;
					this.SendPropertyChanged("SumFrom");
				}
			}
		}
		
		/// <summary>
		/// Free text of up to 1024 characters. The setter does not parse or check its content.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SumSpec", DbType="nvarchar(1024)")]
		public string SumSpec
		{
			get
			{
				return this._SumSpec;
			}
			set
			{
				if ((this._SumSpec != value))
				{
					this.SendPropertyChanging();
					this._SumSpec = value;
					this.SendPropertyChanged("SumSpec");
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
					this.SendPropertyChanging();
					this._IsBlocked = value;
					this.SendPropertyChanged("IsBlocked");
				}
			}
		}
		
		/// <summary>
		/// Like the other nullable ints, this uses a lifted != comparison, so a change from null to
		/// a value or back raises both events.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Automatic", DbType="Bit NOT NULL")]
		public bool Automatic
		{
			get
			{
				return this._Automatic;
			}
			set
			{
				if ((this._Automatic != value))
				{
					this.SendPropertyChanging();
					this._Automatic = value;
					this.SendPropertyChanged("Automatic");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimConfId", DbType="Int")]
		public System.Nullable<int> DimConfId
		{
			get
			{
				return this._DimConfId;
			}
			set
			{
				if ((this._DimConfId != value))
				{
					this.SendPropertyChanging();
					this._DimConfId = value;
					this.SendPropertyChanged("DimConfId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TmpId", DbType="Int")]
		public System.Nullable<int> TmpId
		{
			get
			{
				return this._TmpId;
			}
			set
			{
				if ((this._TmpId != value))
				{
					this.SendPropertyChanging();
					this._TmpId = value;
					this.SendPropertyChanged("TmpId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReportPageBreak", DbType="Bit NOT NULL")]
		public bool ReportPageBreak
		{
			get
			{
				return this._ReportPageBreak;
			}
			set
			{
				if ((this._ReportPageBreak != value))
				{
					this.SendPropertyChanging();
					this._ReportPageBreak = value;
					this.SendPropertyChanged("ReportPageBreak");
				}
			}
		}
		
		/// <summary>
		/// Mapped as an ordinary nullable integer. No range is checked here, so any int, including
		/// a negative one, is stored as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReportIndentation", DbType="Int")]
		public System.Nullable<int> ReportIndentation
		{
			get
			{
				return this._ReportIndentation;
			}
			set
			{
				if ((this._ReportIndentation != value))
				{
					this.SendPropertyChanging();
					this._ReportIndentation = value;
					this.SendPropertyChanged("ReportIndentation");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReportLineFeed", DbType="Int")]
		public System.Nullable<int> ReportLineFeed
		{
			get
			{
				return this._ReportLineFeed;
			}
			set
			{
				if ((this._ReportLineFeed != value))
				{
					this.SendPropertyChanging();
					this._ReportLineFeed = value;
					this.SendPropertyChanged("ReportLineFeed");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LineStyle", DbType="Int")]
		public System.Nullable<int> LineStyle
		{
			get
			{
				return this._LineStyle;
			}
			set
			{
				if ((this._LineStyle != value))
				{
					this.SendPropertyChanging();
					this._LineStyle = value;
					this.SendPropertyChanged("LineStyle");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LineNum", DbType="Int")]
		public System.Nullable<int> LineNum
		{
			get
			{
				return this._LineNum;
			}
			set
			{
				if ((this._LineNum != value))
				{
					this.SendPropertyChanging();
					this._LineNum = value;
					this.SendPropertyChanged("LineNum");
				}
			}
		}
		
		/// <summary>
		/// Nullable like its neighbours, so a null here is written to the database as NULL rather
		/// than 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultPostingType", DbType="Int")]
		public System.Nullable<int> DefaultPostingType
		{
			get
			{
				return this._DefaultPostingType;
			}
			set
			{
				if ((this._DefaultPostingType != value))
				{
					this.SendPropertyChanging();
					this._DefaultPostingType = value;
					this.SendPropertyChanged("DefaultPostingType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BudgetAcc", DbType="Bit NOT NULL")]
		public bool BudgetAcc
		{
			get
			{
				return this._BudgetAcc;
			}
			set
			{
				if ((this._BudgetAcc != value))
				{
					this.SendPropertyChanging();
					this._BudgetAcc = value;
					this.SendPropertyChanged("BudgetAcc");
				}
			}
		}
		
		/// <summary>
		/// Mapped to BigInt, so the full 64-bit range of long passes to and from the column
		/// unchanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimRequered", DbType="BigInt")]
		public System.Nullable<long> DimRequered
		{
			get
			{
				return this._DimRequered;
			}
			set
			{
				if ((this._DimRequered != value))
				{
					this.SendPropertyChanging();
					this._DimRequered = value;
					this.SendPropertyChanged("DimRequered");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimNotAllowed", DbType="BigInt")]
		public System.Nullable<long> DimNotAllowed
		{
			get
			{
				return this._DimNotAllowed;
			}
			set
			{
				if ((this._DimNotAllowed != value))
				{
					this.SendPropertyChanging();
					this._DimNotAllowed = value;
					this.SendPropertyChanged("DimNotAllowed");
				}
			}
		}
		
		/// <summary>
		/// The five Cd columns share the same 50-character nullable shape, and each raises its own
		/// name in PropertyChanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd1", DbType="NVarChar(50)")]
		public string Cd1
		{
			get
			{
				return this._Cd1;
			}
			set
			{
				if ((this._Cd1 != value))
				{
					this.SendPropertyChanging();
					this._Cd1 = value;
					this.SendPropertyChanged("Cd1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd2", DbType="NVarChar(50)")]
		public string Cd2
		{
			get
			{
				return this._Cd2;
			}
			set
			{
				if ((this._Cd2 != value))
				{
					this.SendPropertyChanging();
					this._Cd2 = value;
					this.SendPropertyChanged("Cd2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd3", DbType="NVarChar(50)")]
		public string Cd3
		{
			get
			{
				return this._Cd3;
			}
			set
			{
				if ((this._Cd3 != value))
				{
					this.SendPropertyChanging();
					this._Cd3 = value;
					this.SendPropertyChanged("Cd3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd4", DbType="NVarChar(50)")]
		public string Cd4
		{
			get
			{
				return this._Cd4;
			}
			set
			{
				if ((this._Cd4 != value))
				{
					this.SendPropertyChanging();
					this._Cd4 = value;
					this.SendPropertyChanged("Cd4");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd5", DbType="NVarChar(50)")]
		public string Cd5
		{
			get
			{
				return this._Cd5;
			}
			set
			{
				if ((this._Cd5 != value))
				{
					this.SendPropertyChanging();
					this._Cd5 = value;
					this.SendPropertyChanged("Cd5");
				}
			}
		}
		
		/// <summary>
		/// This class never fills the Update columns itself. They hold whatever the caller or a
		/// loaded row supplies.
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
		/// SQL Server's datetime type cannot store dates before 1753, so an assigned
		/// DateTime.MinValue fails at submit time. A null is stored as NULL.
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
		/// NVarChar(MAX) puts no practical length limit on this column, unlike the other text
		/// fields.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="NVarChar(MAX)")]
		public string Comment
		{
			get
			{
				return this._Comment;
			}
			set
			{
				if ((this._Comment != value))
				{
					this.SendPropertyChanging();
					this._Comment = value;
					this.SendPropertyChanged("Comment");
				}
			}
		}
		
		/// <summary>
		/// The five RepGrpId columns are independent nullable ints. Setting one does not touch the
		/// others or IsReportingGroup.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepGrpId1", DbType="Int")]
		public System.Nullable<int> RepGrpId1
		{
			get
			{
				return this._RepGrpId1;
			}
			set
			{
				if ((this._RepGrpId1 != value))
				{
					this.SendPropertyChanging();
					this._RepGrpId1 = value;
					this.SendPropertyChanged("RepGrpId1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepGrpId2", DbType="Int")]
		public System.Nullable<int> RepGrpId2
		{
			get
			{
				return this._RepGrpId2;
			}
			set
			{
				if ((this._RepGrpId2 != value))
				{
					this.SendPropertyChanging();
					this._RepGrpId2 = value;
					this.SendPropertyChanged("RepGrpId2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepGrpId3", DbType="Int")]
		public System.Nullable<int> RepGrpId3
		{
			get
			{
				return this._RepGrpId3;
			}
			set
			{
				if ((this._RepGrpId3 != value))
				{
					this.SendPropertyChanging();
					this._RepGrpId3 = value;
					this.SendPropertyChanged("RepGrpId3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepGrpId4", DbType="Int")]
		public System.Nullable<int> RepGrpId4
		{
			get
			{
				return this._RepGrpId4;
			}
			set
			{
				if ((this._RepGrpId4 != value))
				{
					this.SendPropertyChanging();
					this._RepGrpId4 = value;
					this.SendPropertyChanged("RepGrpId4");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepGrpId5", DbType="Int")]
		public System.Nullable<int> RepGrpId5
		{
			get
			{
				return this._RepGrpId5;
			}
			set
			{
				if ((this._RepGrpId5 != value))
				{
					this.SendPropertyChanging();
					this._RepGrpId5 = value;
					this.SendPropertyChanged("RepGrpId5");
				}
			}
		}
		
		/// <summary>
		/// This last mapped column is a non-nullable bit, so it defaults to false on a new entity.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsReportingGroup", DbType="Bit NOT NULL")]
		public bool IsReportingGroup
		{
			get
			{
				return this._IsReportingGroup;
			}
			set
			{
				// The compare, PropertyChanging, store, PropertyChanged order is repeated here.
				// Any property added to this class has to keep the same order so the tracker sees
				// the prior value before it is replaced.
				if ((this._IsReportingGroup != value))
				{
					this.SendPropertyChanging();
					this._IsReportingGroup = value;
					this.SendPropertyChanged("IsReportingGroup");
				}
			}
		}
	}
}
