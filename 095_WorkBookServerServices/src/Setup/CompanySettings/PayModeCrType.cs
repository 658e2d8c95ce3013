/*
 * Maps one row of dbo.PayModeCrType for LINQ to SQL, keyed on PayModeTypeId alone. The row holds a
 * pay mode number and name, a PayFileProcedure text, a flag for creating a definition file, an
 * optional check type, a default path and two default file names, and an optional build number.
 * Each setter compares the new value with its field. Only when they differ does it raise
 * PropertyChanging with shared empty arguments, write the field and raise PropertyChanged with the
 * property's name, letting a DataContext record the old state before the write.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Setup.CompanySettings
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PayModeCrType")]
	public class PayModeCrType : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One instance shared by all objects. Changing events name no property, so listeners
		/// cannot tell which column is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _PayModeTypeId;
		
		private string _PayModeNo;
		
		private string _PayModeName;
		
		private string _PayFileProcedure;
		
		private bool _DefinitionFileCreate;
		
		private int? _CheckType;
		
		private string _DefaultFilePath;
		
		private string _DefaultEntryFileName;
		
		private string _DefaultDefinitionFileName;		
			
		private int? _BuildNo;
		
		public PayModeCrType()
		{
		}
		

		/// <summary>
		/// PayModeTypeId is the sole primary key and is not marked database-generated, so the
		/// caller must supply it before insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayModeTypeId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int PayModeTypeId
		{
			get
			{
				return this._PayModeTypeId;
			}
			set
			{
				if ((this._PayModeTypeId != value))
				{
					this.SendPropertyChanging();
					this._PayModeTypeId = value;
					this.SendPropertyChanged("PayModeTypeId");
				}
			}
		}
		
		/// <summary>
		/// PayModeNo and PayModeName are NOT NULL with CanBeNull=false, yet their setters accept
		/// null. The rule is left to the mapping and the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayModeNo", DbType="nvarchar(20) NOT NULL", CanBeNull=false)]
		public string PayModeNo
		{
			get
			{
				return this._PayModeNo;
			}
			set
			{
				// String != compares contents, so an equal value, even as another instance, raises
				// nothing.
				if ((this._PayModeNo != value))
				{
					// The old value must still be in place when PropertyChanging fires, so the
					// write comes only after it.
					this.SendPropertyChanging();
					this._PayModeNo = value;
					this.SendPropertyChanged("PayModeNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayModeName", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
		public string PayModeName
		{
			get
			{
				return this._PayModeName;
			}
			set
			{
				if ((this._PayModeName != value))
				{
					this.SendPropertyChanging();
					this._PayModeName = value;
					this.SendPropertyChanged("PayModeName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayFileProcedure", DbType="nvarchar(255)")]
		public string PayFileProcedure
		{
			get
			{
				return this._PayFileProcedure;
			}
			set
			{
				if ((this._PayFileProcedure != value))
				{
					this.SendPropertyChanging();
					this._PayFileProcedure = value;
					this.SendPropertyChanged("PayFileProcedure");
				}
			}
		}
		
		/// <summary>
		/// A required bit, holding false on a new object until it is set or loaded.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefinitionFileCreate", DbType="Bit NOT NULL")]
		public bool DefinitionFileCreate
		{
			get
			{
				return this._DefinitionFileCreate;
			}
			set
			{
				if ((this._DefinitionFileCreate != value))
				{
					this.SendPropertyChanging();
					this._DefinitionFileCreate = value;
					this.SendPropertyChanged("DefinitionFileCreate");
				}
			}
		}
		
		/// <summary>
		/// CheckType and BuildNo are nullable ints where null is a database NULL. Changing from
		/// null to 0 counts as a change and raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CheckType", DbType="Int")]
		public int? CheckType
		{
			get
			{
				return this._CheckType;
			}
			set
			{
				if ((this._CheckType != value))
				{
					this.SendPropertyChanging();
					this._CheckType = value;
					this.SendPropertyChanged("CheckType");
				}
			}
		}
		
		/// <summary>
		/// The path and file-name columns are plain strings. Nothing here combines or validates
		/// them, and the setters do not check the 500 and 255 character limits.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultFilePath", DbType="nvarchar(500)")]
		public string DefaultFilePath
		{
			get
			{
				return this._DefaultFilePath;
			}
			set
			{
				if ((this._DefaultFilePath != value))
				{
					this.SendPropertyChanging();
					this._DefaultFilePath = value;
					this.SendPropertyChanged("DefaultFilePath");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultEntryFileName", DbType="nvarchar(255)")]
		public string DefaultEntryFileName
		{
			get
			{
				return this._DefaultEntryFileName;
			}
			set
			{
				if ((this._DefaultEntryFileName != value))
				{
					this.SendPropertyChanging();
					this._DefaultEntryFileName = value;
					this.SendPropertyChanged("DefaultEntryFileName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultDefinitionFileName", DbType="nvarchar(255)")]
		public string DefaultDefinitionFileName
		{
			get
			{
				return this._DefaultDefinitionFileName;
			}
			set
			{
				if ((this._DefaultDefinitionFileName != value))
				{
					this.SendPropertyChanging();
					this._DefaultDefinitionFileName = value;
					this.SendPropertyChanged("DefaultDefinitionFileName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BuildNo", DbType="Int")]
		public int? BuildNo
		{
			get
			{
				return this._BuildNo;
			}
			set
			{
				if ((this._BuildNo != value))
				{
					this.SendPropertyChanging();
					this._BuildNo = value;
					this.SendPropertyChanged("BuildNo");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Skips raising when no handler is attached. Protected virtual lets a subclass change how
		/// notifications go out.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds fresh arguments per call, since each carries the name of the property that
		/// changed.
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
