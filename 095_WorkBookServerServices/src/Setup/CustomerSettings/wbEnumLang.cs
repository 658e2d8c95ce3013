/*
 * Maps dbo.wbEnumLang rows to change-tracked objects for LINQ to SQL, holding a required
 * description text and an optional integer LangHelp value. Rows are keyed by EnumHdrId and
 * EnumVal, the same two columns that form the key of wbEnum, so a wbEnumLang row can be matched to
 * a wbEnum row on both. The setters follow the shared pattern: compare, raise PropertyChanging,
 * assign, raise PropertyChanged.
 */
namespace WorkBook.Server.Services.Setup.CustomerSettings {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System;
	using System.Linq.Expressions;
	using System.ComponentModel;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.wbEnumLang")]
	public class wbEnumLang : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
		
		private int _EnumHdrId;
		
		private int _EnumVal;
		
		private System.Nullable<int> _LangId;
		
		private string _LangDesc;
		
		private System.Nullable<int> _LangHelp;
		
		public wbEnumLang()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnumHdrId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int EnumHdrId
		{
			get
			{
				return this._EnumHdrId;
			}
			set
			{
				if ((this._EnumHdrId != value))
				{
					this.SendPropertyChanging();
					this._EnumHdrId = value;
					this.SendPropertyChanged("EnumHdrId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnumVal", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int EnumVal
		{
			get
			{
				return this._EnumVal;
			}
			set
			{
				if ((this._EnumVal != value))
				{
					this.SendPropertyChanging();
					this._EnumVal = value;
					this.SendPropertyChanged("EnumVal");
				}
			}
		}
		
		/// <summary>
		/// LangId is nullable and outside the primary key, so it plays no part in how LINQ to SQL
		/// identifies or updates a row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LangId", DbType="Int")]
		public System.Nullable<int> LangId
		{
			get
			{
				return this._LangId;
			}
			set
			{
				if ((this._LangId != value))
				{
					this.SendPropertyChanging();
					this._LangId = value;
					this.SendPropertyChanged("LangId");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false marks this column as required. The setter itself still accepts null and
		/// records it as a change only when it differs from the stored text.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LangDesc", DbType="NVarChar(500) NOT NULL", CanBeNull=false)]
		public string LangDesc
		{
			get
			{
				return this._LangDesc;
			}
			set
			{
				if ((this._LangDesc != value))
				{
					this.SendPropertyChanging();
					this._LangDesc = value;
					this.SendPropertyChanged("LangDesc");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LangHelp", DbType="Int")]
		public System.Nullable<int> LangHelp
		{
			get
			{
				return this._LangHelp;
			}
			set
			{
				if ((this._LangHelp != value))
				{
					this.SendPropertyChanging();
					this._LangHelp = value;
					this.SendPropertyChanged("LangHelp");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Every setter calls this before assignment, so listeners see the object while it still
		/// holds the old value.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}	
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}		
	}
	
}
