/*
 * Maps one row of the dbo.RepSetupGrp table to an entity that LINQ to SQL can load, track and
 * save, and that the domain services layer can expose. Each mapped column has a private backing
 * field and a property whose setter raises change notifications. The child RepSetupGrpDtl rows
 * hang off the group through an EntitySet whose attach and detach callbacks keep each detail's
 * back-reference to its group in step. A nested metadata class carries extra attributes for the
 * properties; it marks the detail collection with Include so the details go out with the group.
 */
#region Using Directives
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;




#endregion

namespace WorkBook.Server.Services.Setup.FinanceReports.ReportTypes.Report308{
	// The MetadataTypeAttribute identifies RepSetupGrpMetadata as the class
	// that carries additional metadata for the RepSetupGrp class.
	[MetadataTypeAttribute(typeof(RepSetupGrp.RepSetupGrpMetadata))]
	[Table(Name="dbo.RepSetupGrp")]
	public partial class RepSetupGrp : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is reused for every PropertyChanging
		/// event, so no allocation happens per set, but listeners are not told which property is
		/// about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RepSetupId;
		
		private int _GrpId;
		
		private System.Nullable<int> _GrpNum;
		
		private string _GrpName;
		
		private string _GrpDescr;
		
		private int _DtlType;
		
		private System.Nullable<int> _AmountFormat;
		
		private bool _FormatBold;
		
		private bool _FormatItalic;
		
		private System.Nullable<int> _FormatBackColor;
		
		private System.Nullable<int> _FormatIndent;
		
		private System.Data.Linq.Binary _FormatBackColorHex;
		
		/// <summary>
		/// Created once in the constructor and never replaced; the property setter only swaps its
		/// contents, so the attach and detach callbacks stay wired for the entity's whole life.
		/// </summary>
		private EntitySet<RepSetupGrpDtl> _RepSetupGrpDtls;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnRepSetupIdChanging(int value);
    partial void OnRepSetupIdChanged();
    partial void OnGrpIdChanging(int value);
    partial void OnGrpIdChanged();
    partial void OnGrpNumChanging(System.Nullable<int> value);
    partial void OnGrpNumChanged();
    partial void OnGrpNameChanging(string value);
    partial void OnGrpNameChanged();
    partial void OnGrpDescrChanging(string value);
    partial void OnGrpDescrChanged();
    partial void OnDtlTypeChanging(int value);
    partial void OnDtlTypeChanged();
    partial void OnAmountFormatChanging(System.Nullable<int> value);
    partial void OnAmountFormatChanged();
    partial void OnFormatBoldChanging(bool value);
    partial void OnFormatBoldChanged();
    partial void OnFormatItalicChanging(bool value);
    partial void OnFormatItalicChanged();
    partial void OnFormatBackColorChanging(System.Nullable<int> value);
    partial void OnFormatBackColorChanged();
    partial void OnFormatIndentChanging(System.Nullable<int> value);
    partial void OnFormatIndentChanged();
    partial void OnFormatBackColorHexChanging(System.Data.Linq.Binary value);
    partial void OnFormatBackColorHexChanged();
    #endregion

		
		public RepSetupGrp()
		{
			// The set must exist before OnCreated runs, so any partial OnCreated code already sees
			// a usable detail collection.
			this._RepSetupGrpDtls = new EntitySet<RepSetupGrpDtl>(new Action<RepSetupGrpDtl>(this.attach_RepSetupGrpDtls), new Action<RepSetupGrpDtl>(this.detach_RepSetupGrpDtls));
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepSetupId", DbType="Int NOT NULL")]
		public int RepSetupId
		{
			get
			{
				return this._RepSetupId;
			}
			set
			{
				// The setter only acts when the value really differs, so assigning the current
				// value raises no events and marks nothing as changed. Otherwise the order is
				// partial Changing hook, PropertyChanging, store, PropertyChanged, then partial
				// Changed hook.
				if ((this._RepSetupId != value))
				{
					this.OnRepSetupIdChanging(value);
					this.SendPropertyChanging();
					this._RepSetupId = value;
					this.SendPropertyChanged("RepSetupId");
					this.OnRepSetupIdChanged();
				}
			}
		}
		
		/// <summary>
		/// The database assigns this identity key, and AutoSync.OnInsert reads the generated value
		/// back into the field after an insert. A new entity therefore holds the int default of 0
		/// until it is saved. The detail association below also joins on this value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GrpId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int GrpId
		{
			get
			{
				return this._GrpId;
			}
			set
			{
				if ((this._GrpId != value))
				{
					this.OnGrpIdChanging(value);
					this.SendPropertyChanging();
					this._GrpId = value;
					this.SendPropertyChanged("GrpId");
					this.OnGrpIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GrpNum", DbType="Int")]
		public System.Nullable<int> GrpNum
		{
			get
			{
				return this._GrpNum;
			}
			set
			{
				// Lifted nullable comparison: null against 5 counts as a change, while null
				// against null is equal and raises nothing.
				if ((this._GrpNum != value))
				{
					this.OnGrpNumChanging(value);
					this.SendPropertyChanging();
					this._GrpNum = value;
					this.SendPropertyChanged("GrpNum");
					this.OnGrpNumChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GrpName", DbType="NVarChar(128)")]
		public string GrpName
		{
			get
			{
				return this._GrpName;
			}
			set
			{
				// String inequality compares contents, so assigning an equal but separate string
				// is not treated as a change.
				if ((this._GrpName != value))
				{
					this.OnGrpNameChanging(value);
					this.SendPropertyChanging();
					this._GrpName = value;
					this.SendPropertyChanged("GrpName");
					this.OnGrpNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GrpDescr", DbType="NVarChar(500)")]
		public string GrpDescr
		{
			get
			{
				return this._GrpDescr;
			}
			set
			{
				if ((this._GrpDescr != value))
				{
					this.OnGrpDescrChanging(value);
					this.SendPropertyChanging();
					this._GrpDescr = value;
					this.SendPropertyChanged("GrpDescr");
					this.OnGrpDescrChanged();
				}
			}
		}
		
		/// <summary>
		/// NOT NULL in the database, so this int has no null state, unlike GrpNum and AmountFormat.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DtlType", DbType="Int NOT NULL")]
		public int DtlType
		{
			get
			{
				return this._DtlType;
			}
			set
			{
				if ((this._DtlType != value))
				{
					this.OnDtlTypeChanging(value);
					this.SendPropertyChanging();
					this._DtlType = value;
					this.SendPropertyChanged("DtlType");
					this.OnDtlTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmountFormat", DbType="Int")]
		public System.Nullable<int> AmountFormat
		{
			get
			{
				return this._AmountFormat;
			}
			set
			{
				if ((this._AmountFormat != value))
				{
					this.OnAmountFormatChanging(value);
					this.SendPropertyChanging();
					this._AmountFormat = value;
					this.SendPropertyChanged("AmountFormat");
					this.OnAmountFormatChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FormatBold", DbType="Bit NOT NULL")]
		public bool FormatBold
		{
			get
			{
				return this._FormatBold;
			}
			set
			{
				if ((this._FormatBold != value))
				{
					this.OnFormatBoldChanging(value);
					this.SendPropertyChanging();
					this._FormatBold = value;
					this.SendPropertyChanged("FormatBold");
					this.OnFormatBoldChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FormatItalic", DbType="Bit NOT NULL")]
		public bool FormatItalic
		{
			get
			{
				return this._FormatItalic;
			}
			set
			{
				if ((this._FormatItalic != value))
				{
					this.OnFormatItalicChanging(value);
					this.SendPropertyChanging();
					this._FormatItalic = value;
					this.SendPropertyChanged("FormatItalic");
					this.OnFormatItalicChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FormatBackColor", DbType="Int")]
		public System.Nullable<int> FormatBackColor
		{
			get
			{
				return this._FormatBackColor;
			}
			set
			{
				if ((this._FormatBackColor != value))
				{
					this.OnFormatBackColorChanging(value);
					this.SendPropertyChanging();
					this._FormatBackColor = value;
					this.SendPropertyChanged("FormatBackColor");
					this.OnFormatBackColorChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FormatIndent", DbType="Int")]
		public System.Nullable<int> FormatIndent
		{
			get
			{
				return this._FormatIndent;
			}
			set
			{
				if ((this._FormatIndent != value))
				{
					this.OnFormatIndentChanging(value);
					this.SendPropertyChanging();
					this._FormatIndent = value;
					this.SendPropertyChanged("FormatIndent");
					this.OnFormatIndentChanged();
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never keeps this Binary(4) column out of the optimistic concurrency check
		/// when an update is written, so a change made by someone else to this column alone does
		/// not cause a conflict.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FormatBackColorHex", DbType="Binary(4)", CanBeNull=true, UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary FormatBackColorHex
		{
			get
			{
				return this._FormatBackColorHex;
			}
			set
			{
				if ((this._FormatBackColorHex != value))
				{
					this.OnFormatBackColorHexChanging(value);
					this.SendPropertyChanging();
					this._FormatBackColorHex = value;
					this.SendPropertyChanged("FormatBackColorHex");
					this.OnFormatBackColorHexChanged();
				}
			}
		}
		
		/// <summary>
		/// Joins this group's GrpId to the GrpId column of the detail rows, giving one group many
		/// details.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="RepSetupGrp_RepSetupGrpDtl", Storage="_RepSetupGrpDtls", ThisKey="GrpId", OtherKey="GrpId")]
		public EntitySet<RepSetupGrpDtl> RepSetupGrpDtls
		{
			get
			{
				return this._RepSetupGrpDtls;
			}
			set
			{
				// Assign replaces the contents of the existing set rather than the set object, so
				// the callbacks given in the constructor still apply to the incoming details.
				this._RepSetupGrpDtls.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Does nothing when no one has subscribed. Otherwise it sends the shared empty-name
		/// arguments, so a tracker hears only that this object is about to change.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, this one allocates fresh arguments that name the property,
		/// for example "GrpName" after that setter stores a new value.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Runs when a detail is added to RepSetupGrpDtls. It first announces that this group is
		/// changing, then points the detail's RepSetupGrp at this group so both sides of the link
		/// agree.
		/// </summary>
		private void attach_RepSetupGrpDtls(RepSetupGrpDtl entity)
		{
			this.SendPropertyChanging();
			entity.RepSetupGrp = this;
		}
		
		/// <summary>
		/// Runs when a detail is removed from the set. It clears the detail's back-reference to
		/// null after announcing a change on this group.
		/// </summary>
		private void detach_RepSetupGrpDtls(RepSetupGrpDtl entity)
		{
			this.SendPropertyChanging();
			entity.RepSetupGrp = null;
		}

	#region "Metadata"

		// This class allows you to attach custom attributes to properties
		// of the RepSetupGrp class.
		//
		// For example, the following marks the Xyz property as a
		// required property and specifies the format for valid values:
		//    [Required]
		//    [RegularExpression("[A-Z][A-Za-z0-9]*")]
		//    [StringLength(32)]
		//    public string Xyz { get; set; }
		internal sealed class RepSetupGrpMetadata
		{
			
			/// <summary>
			/// The private constructor means the class is never instantiated; it is only read for
			/// attributes through the MetadataTypeAttribute on RepSetupGrp.
			/// </summary>
			private RepSetupGrpMetadata()
			{
			}
			
			public System.Nullable<int> AmountFormat { get; set; }
			
			public int DtlType { get; set; }
			
			public System.Nullable<int> FormatBackColor { get; set; }
			
			public System.Data.Linq.Binary FormatBackColorHex { get; set; }
			
			public bool FormatBold { get; set; }
			
			public System.Nullable<int> FormatIndent { get; set; }
			
			public bool FormatItalic { get; set; }
			
			public string GrpDescr { get; set; }
			
			public int GrpId { get; set; }
			
			public string GrpName { get; set; }
			
			public System.Nullable<int> GrpNum { get; set; }

			/// <summary>
			/// Include tells the domain service to send the loaded detail rows to the client along
			/// with the group. Without it the association would not be exposed.
			/// </summary>
			[Include]
			public EntitySet<RepSetupGrpDtl> RepSetupGrpDtls { get; set; }
			
			public int RepSetupId { get; set; }
		}
	#endregion
	}
}
#pragma warning restore 1591
