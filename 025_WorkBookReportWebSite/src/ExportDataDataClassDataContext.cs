/*
 * Maps the ReportColumnScheme table of the wbMaster database for LINQ to SQL, giving Export the
 * column layout for each report. The context exposes the table through ReportColumnSchemes, and
 * each row is keyed by RepId and ColName together. Every property setter on a row follows one
 * pattern: an equal value does nothing. Otherwise it calls the matching partial Changing hook,
 * raises PropertyChanging, stores the value, raises PropertyChanged with the property name and
 * calls the partial Changed hook. This lets the context track edits before they are submitted.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Configuration;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Data;

namespace WorkBook.Report.WebSite
{
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
	public partial class ExportDataDataClassDataContext : System.Data.Linq.DataContext
	{
		/// <summary>
		/// Static and shared by every constructor that takes no mapping source argument.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		#region Extensibility Method Definitions
		/// <summary>
		/// Partial hook run at the end of each constructor; another part of this partial class may
		/// implement it, otherwise the call does nothing.
		/// </summary>
		partial void OnCreated();
		#endregion

		#region Constructors
		/// <summary>
		/// Reads the connection string named ConnectionString from the application configuration.
		/// </summary>
		public ExportDataDataClassDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		public ExportDataDataClassDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// Export uses this form with a new SqlConnection built from the request's connection
		/// string.
		/// </summary>
		public ExportDataDataClassDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}

		/// <summary>
		/// This constructor and the next take their own mapping source instead of the shared static
		/// one.
		/// </summary>
		public ExportDataDataClassDataContext(string connection, MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public ExportDataDataClassDataContext(IDbConnection connection, MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		#endregion

		/// <summary>
		/// Returns the context's table for ReportColumnScheme; queries on it, such as Export's
		/// filter on RepId, run against dbo.ReportColumnScheme.
		/// </summary>
		public System.Data.Linq.Table<ReportColumnScheme> ReportColumnSchemes
		{
			get
			{
				return this.GetTable<ReportColumnScheme>();
			}
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ReportColumnScheme")]
	public partial class ReportColumnScheme : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One args object with an empty property name is reused for every PropertyChanging event,
		/// so handlers cannot learn from it which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// First part of the composite key; Export selects a report's rows by it.
		/// </summary>
		private int _RepId;
		
		/// <summary>
		/// Second key part; it must match a column name in the report's data table for Export to
		/// output the column, and it is the header text when FriendlyName is null.
		/// </summary>
		private string _ColName;
		
		private System.Nullable<int> _ColId;
		
		/// <summary>
		/// Export compares it without case: image, decimal and money get their own handling, and
		/// any other text gets the default handling.
		/// </summary>
		private string _ColType;
		
		private string _FriendlyName;
		
		private string _Explanation;
		
		/// <summary>
		/// Export sorts the kept columns by this value to set their output positions.
		/// </summary>
		private int _ColOrder;
		
		/// <summary>
		/// In Export, 2 means right and 3 means centre; any other value or null gives left.
		/// </summary>
		private System.Nullable<int> _ColAlign;
		
		private System.Nullable<int> _ColFormat;
		
		/// <summary>
		/// Digits after the decimal point for decimal values in Export; values below 2 leave the
		/// default number format.
		/// </summary>
		private System.Nullable<int> _Decimals;
		
		/// <summary>
		/// Column width in points in Export; null gives 110.
		/// </summary>
		private System.Nullable<int> _ColWidth;
		
		/// <summary>
		/// True leaves the column out of the export.
		/// </summary>
		private bool _HideCol;
		
		private System.Nullable<System.DateTime> _UpdateDate;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnRepIdChanging(int value);
		partial void OnRepIdChanged();
		partial void OnColNameChanging(string value);
		partial void OnColNameChanged();
		partial void OnColIdChanging(System.Nullable<int> value);
		partial void OnColIdChanged();
		partial void OnColTypeChanging(string value);
		partial void OnColTypeChanged();
		partial void OnFriendlyNameChanging(string value);
		partial void OnFriendlyNameChanged();
		partial void OnExplanationChanging(string value);
		partial void OnExplanationChanged();
		partial void OnColOrderChanging(int value);
		partial void OnColOrderChanged();
		partial void OnColAlignChanging(System.Nullable<int> value);
		partial void OnColAlignChanged();
		partial void OnColFormatChanging(System.Nullable<int> value);
		partial void OnColFormatChanged();
		partial void OnDecimalsChanging(System.Nullable<int> value);
		partial void OnDecimalsChanged();
		partial void OnColWidthChanging(System.Nullable<int> value);
		partial void OnColWidthChanged();
		partial void OnHideColChanging(bool value);
		partial void OnHideColChanged();
		partial void OnUpdateDateChanging(System.Nullable<System.DateTime> value);
		partial void OnUpdateDateChanged();
		#endregion

		#region Constructors
		public ReportColumnScheme()
		{
			OnCreated();
		}
		#endregion

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int RepId
		{
			get
			{
				return this._RepId;
			}
			set
			{
				// Equal values return early, so an assignment that changes nothing fires no hooks
				// or events.
				if ((this._RepId != value))
				{
					this.OnRepIdChanging(value);
					this.SendPropertyChanging();
					this._RepId = value;
					this.SendPropertyChanged("RepId");
					this.OnRepIdChanged();
				}
			}
		}

		/// <summary>
		/// IsPrimaryKey here and on RepId form a composite key, so a report can have many rows, one
		/// per column name.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ColName", DbType="NVarChar(250) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string ColName
		{
			get
			{
				return this._ColName;
			}
			set
			{
				// Strings are compared by value, so assigning an equal string raises no events.
				if ((this._ColName != value))
				{
					this.OnColNameChanging(value);
					this.SendPropertyChanging();
					this._ColName = value;
					this.SendPropertyChanged("ColName");
					this.OnColNameChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ColId", DbType="Int")]
		public System.Nullable<int> ColId
		{
			get
			{
				return this._ColId;
			}
			set
			{
				if ((this._ColId != value))
				{
					this.OnColIdChanging(value);
					this.SendPropertyChanging();
					this._ColId = value;
					this.SendPropertyChanged("ColId");
					this.OnColIdChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ColType", DbType="NVarChar(128) NOT NULL", CanBeNull=false)]
		public string ColType
		{
			get
			{
				return this._ColType;
			}
			set
			{
				if ((this._ColType != value))
				{
					this.OnColTypeChanging(value);
					this.SendPropertyChanging();
					this._ColType = value;
					this.SendPropertyChanged("ColType");
					this.OnColTypeChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FriendlyName", DbType="NVarChar(250)")]
		public string FriendlyName
		{
			get
			{
				return this._FriendlyName;
			}
			set
			{
				if ((this._FriendlyName != value))
				{
					this.OnFriendlyNameChanging(value);
					this.SendPropertyChanging();
					this._FriendlyName = value;
					this.SendPropertyChanged("FriendlyName");
					this.OnFriendlyNameChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Explanation", DbType="NVarChar(MAX)")]
		public string Explanation
		{
			get
			{
				return this._Explanation;
			}
			set
			{
				if ((this._Explanation != value))
				{
					this.OnExplanationChanging(value);
					this.SendPropertyChanging();
					this._Explanation = value;
					this.SendPropertyChanged("Explanation");
					this.OnExplanationChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ColOrder", DbType="Int NOT NULL")]
		public int ColOrder
		{
			get
			{
				return this._ColOrder;
			}
			set
			{
				if ((this._ColOrder != value))
				{
					this.OnColOrderChanging(value);
					this.SendPropertyChanging();
					this._ColOrder = value;
					this.SendPropertyChanged("ColOrder");
					this.OnColOrderChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ColAlign", DbType="Int")]
		public System.Nullable<int> ColAlign
		{
			get
			{
				return this._ColAlign;
			}
			set
			{
				if ((this._ColAlign != value))
				{
					this.OnColAlignChanging(value);
					this.SendPropertyChanging();
					this._ColAlign = value;
					this.SendPropertyChanged("ColAlign");
					this.OnColAlignChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ColFormat", DbType="Int")]
		public System.Nullable<int> ColFormat
		{
			get
			{
				return this._ColFormat;
			}
			set
			{
				if ((this._ColFormat != value))
				{
					this.OnColFormatChanging(value);
					this.SendPropertyChanging();
					this._ColFormat = value;
					this.SendPropertyChanged("ColFormat");
					this.OnColFormatChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Decimals", DbType="Int")]
		public System.Nullable<int> Decimals
		{
			get
			{
				return this._Decimals;
			}
			set
			{
				if ((this._Decimals != value))
				{
					this.OnDecimalsChanging(value);
					this.SendPropertyChanging();
					this._Decimals = value;
					this.SendPropertyChanged("Decimals");
					this.OnDecimalsChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ColWidth", DbType="Int")]
		public System.Nullable<int> ColWidth
		{
			get
			{
				return this._ColWidth;
			}
			set
			{
				if ((this._ColWidth != value))
				{
					this.OnColWidthChanging(value);
					this.SendPropertyChanging();
					this._ColWidth = value;
					this.SendPropertyChanged("ColWidth");
					this.OnColWidthChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HideCol", DbType="Bit NOT NULL")]
		public bool HideCol
		{
			get
			{
				return this._HideCol;
			}
			set
			{
				if ((this._HideCol != value))
				{
					this.OnHideColChanging(value);
					this.SendPropertyChanging();
					this._HideCol = value;
					this.SendPropertyChanged("HideCol");
					this.OnHideColChanged();
				}
			}
		}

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
					this.OnUpdateDateChanging(value);
					this.SendPropertyChanging();
					this._UpdateDate = value;
					this.SendPropertyChanged("UpdateDate");
					this.OnUpdateDateChanged();
				}
			}
		}
		
		/// <summary>
		/// LINQ to SQL listens to this event to snapshot a row attached to a context before its
		/// first change.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before the field is written; the null check skips the call when nothing is
		/// subscribed.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Raised after the field is written, carrying the property's name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
