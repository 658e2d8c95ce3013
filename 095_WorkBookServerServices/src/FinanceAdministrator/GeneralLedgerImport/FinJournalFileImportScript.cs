/*
 * Maps each row of the dbo.FinJournalFileImportScript table to a LINQ to SQL entity that belongs
 * to one FinJournalFileImportSpec through ImportId. Every property setter first checks that the
 * value really changed. It then raises PropertyChanging, stores the value and raises
 * PropertyChanged, which is how the DataContext tracks edits. The ImportId key and the
 * FinJournalFileImportSpec reference are kept in step: assigning the reference copies the spec's
 * ImportId, and assigning ImportId directly is refused once the reference is loaded or assigned. A
 * nested metadata class repeats the column properties for data annotations.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.GeneralLedgerImport {
	using global::System;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;


    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FinJournalFileImportScript")]
    [global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(FinJournalFileImportScript.FinJournalFileImportScriptMetadata))]
	public class FinJournalFileImportScript : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty name is passed on every change, so PropertyChanging
		/// handlers are not told which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ScriptID;
		
		private int _ImportId;
		
		private int _CompId;
		
		private System.Nullable<int> _SeqNo;
		
		private int _ScriptType;
		
		private string _ScriptName;
		
		private System.Nullable<int> _FieldNo;
		
		private string _Parm;
		
		/// <summary>
		/// EntityRef holds the parent spec and loads it lazily on first access rather than with
		/// this row.
		/// </summary>
		private EntityRef<FinJournalFileImportSpec> _FinJournalFileImportSpec;
		
		public FinJournalFileImportScript()
		{
			this._FinJournalFileImportSpec = default(EntityRef<FinJournalFileImportSpec>);
		}
		
		/// <summary>
		/// The database generates the identity value, and AutoSync.OnInsert reads it back into
		/// _ScriptID after the insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ScriptID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ScriptID
		{
			get
			{
				return this._ScriptID;
			}
			set
			{
				// Assigning the current value raises no events, so the row is not marked as
				// changed.
				if ((this._ScriptID != value))
				{
					this.SendPropertyChanging();
					this._ScriptID = value;
					this.SendPropertyChanged("ScriptID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImportId", DbType="Int NOT NULL")]
		public int ImportId
		{
			get
			{
				return this._ImportId;
			}
			set
			{
				if ((this._ImportId != value))
				{
					// With the spec reference already loaded or assigned, a new key alone would
					// disagree with that reference, so callers must change the
					// FinJournalFileImportSpec property instead.
					if (this._FinJournalFileImportSpec.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ImportId = value;
					this.SendPropertyChanged("ImportId");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SeqNo", DbType="Int")]
		public System.Nullable<int> SeqNo
		{
			get
			{
				return this._SeqNo;
			}
			set
			{
				if ((this._SeqNo != value))
				{
					this.SendPropertyChanging();
					this._SeqNo = value;
					this.SendPropertyChanged("SeqNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ScriptType", DbType="Int NOT NULL")]
		public int ScriptType
		{
			get
			{
				return this._ScriptType;
			}
			set
			{
				if ((this._ScriptType != value))
				{
					this.SendPropertyChanging();
					this._ScriptType = value;
					this.SendPropertyChanged("ScriptType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ScriptName", DbType="VarChar(255) NOT NULL", CanBeNull=false)]
		public string ScriptName
		{
			get
			{
				return this._ScriptName;
			}
			set
			{
				if ((this._ScriptName != value))
				{
					this.SendPropertyChanging();
					this._ScriptName = value;
					this.SendPropertyChanged("ScriptName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FieldNo", DbType="Int")]
		public System.Nullable<int> FieldNo
		{
			get
			{
				return this._FieldNo;
			}
			set
			{
				if ((this._FieldNo != value))
				{
					this.SendPropertyChanging();
					this._FieldNo = value;
					this.SendPropertyChanged("FieldNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Parm", DbType="VarChar(50)")]
		public string Parm
		{
			get
			{
				return this._Parm;
			}
			set
			{
				if ((this._Parm != value))
				{
					this.SendPropertyChanging();
					this._Parm = value;
					this.SendPropertyChanged("Parm");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FinJournalFileImportSpec_FinJournalFileImportScript", Storage="_FinJournalFileImportSpec", ThisKey="ImportId", OtherKey="ImportId", IsForeignKey=true)]
		public FinJournalFileImportSpec FinJournalFileImportSpec
		{
			get
			{
				return this._FinJournalFileImportSpec.Entity;
			}
			set
			{
				FinJournalFileImportSpec previousValue = this._FinJournalFileImportSpec.Entity;
				// The HasLoadedOrAssignedValue test lets a first assignment of null still run and
				// mark the reference as assigned, even though Entity is already null.
				if (((previousValue != value) 
							|| (this._FinJournalFileImportSpec.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Entity is cleared before the removal, so if the removal leads back into
						// this setter it finds no previous spec to remove again.
						this._FinJournalFileImportSpec.Entity = null;
						previousValue.FinJournalFileImportScripts.Remove(this);
					}
					this._FinJournalFileImportSpec.Entity = value;
					if ((value != null))
					{
						value.FinJournalFileImportScripts.Add(this);
						// The field is written directly because the ImportId setter would throw
						// now that the reference holds an assigned value.
						this._ImportId = value.ImportId;
					}
					else
					{
						// Detaching zeroes the key, so a script taken from a spec with ImportId 7
						// ends up with ImportId 0.
						this._ImportId = default(int);
					}
					this.SendPropertyChanged("FinJournalFileImportSpec");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Calls go to handlers only when some are attached, and a subclass may override this
		/// method.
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
				// Unlike the changing event, each call builds fresh args that carry the property
				// name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

        /// <summary>
        /// Only lists the entity's column properties with matching types for data-annotation
        /// metadata. The private constructor means no instance of it is ever created.
        /// </summary>
        internal sealed class FinJournalFileImportScriptMetadata
        {

            private FinJournalFileImportScriptMetadata()
            {
            }
            public int CompId { get; set; }
            public Nullable<int> FieldNo{ get; set; }
            public int ImportId{ get; set; }
            public string Parm{ get; set; }
            public int ScriptID{ get; set; }
            public string ScriptName{ get; set; }
            public int ScriptType{ get; set; }
            public Nullable<int> SeqNo{ get; set; }
        }
	}
}
#pragma warning restore 1591
