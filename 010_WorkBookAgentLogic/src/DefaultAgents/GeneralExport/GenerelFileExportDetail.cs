/*
 * Maps one row of dbo.GenerelFileExportDetails for LINQ to SQL: a text Line with its line number,
 * a CrLf flag and an optional link to a parent GenerelFileExport. Every setter compares before
 * writing. On a real change it raises PropertyChanging before the write and PropertyChanged after
 * it. The parent reference and GenerelFileExportId stay consistent: assigning the parent updates
 * both parents' detail collections and the key. Writing the key directly is refused once the
 * parent is loaded or assigned.
 */
namespace WorkBook.Agent.Logic.DefaultAgents.GeneralExport {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Linq.Expressions;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.GenerelFileExportDetails")]
	public class GenerelFileExportDetail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging
		/// notification, so listeners aren't told which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RecId;
		
		private System.Nullable<int> _GenerelFileExportId;
		
		private string _Line;
		
		private System.Nullable<bool> _CrLf;
		
		private System.Nullable<int> _LineNo;
		
		private EntityRef<GenerelFileExport> _GenerelFileExport;
		
		public GenerelFileExportDetail()
		{
			this._GenerelFileExport = default(EntityRef<GenerelFileExport>);
		}
		
		/// <summary>
		/// RecId is an identity column generated by the database; AutoSync.OnInsert reads the
		/// generated value back into the entity after an insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RecId
		{
			get
			{
				return this._RecId;
			}
			set
			{
				if ((this._RecId != value))
				{
					this.SendPropertyChanging();
					this._RecId = value;
					this.SendPropertyChanged("RecId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GenerelFileExportId", DbType="Int")]
		public System.Nullable<int> GenerelFileExportId
		{
			get
			{
				return this._GenerelFileExportId;
			}
			set
			{
				if ((this._GenerelFileExportId != value))
				{
					// Throws once the parent reference holds a value, because from then on the key
					// is set only through that reference.
					if (this._GenerelFileExport.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._GenerelFileExportId = value;
					this.SendPropertyChanged("GenerelFileExportId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Line", DbType="NVarChar(MAX)")]
		public string Line
		{
			get
			{
				return this._Line;
			}
			set
			{
				if ((this._Line != value))
				{
					this.SendPropertyChanging();
					this._Line = value;
					this.SendPropertyChanged("Line");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CrLf", DbType="Bit")]
		public System.Nullable<bool> CrLf
		{
			get
			{
				return this._CrLf;
			}
			set
			{
				if ((this._CrLf != value))
				{
					this.SendPropertyChanging();
					this._CrLf = value;
					this.SendPropertyChanged("CrLf");
				}
			}
		}
		
		/// <summary>
		/// The column name is bracketed so SQL Server reads LineNo as an identifier rather than as
		/// a keyword.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[LineNo]", Storage="_LineNo", DbType="Int")]
		public System.Nullable<int> LineNo
		{
			get
			{
				return this._LineNo;
			}
			set
			{
				if ((this._LineNo != value))
				{
					this.SendPropertyChanging();
					this._LineNo = value;
					this.SendPropertyChanged("LineNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="GenerelFileExport_GenerelFileExportDetail", Storage="_GenerelFileExport", ThisKey="GenerelFileExportId", OtherKey="ID", IsForeignKey=true)]
		public GenerelFileExport GenerelFileExport
		{
			get
			{
				return this._GenerelFileExport.Entity;
			}
			set
			{
				GenerelFileExport previousValue = this._GenerelFileExport.Entity;
				// Also runs when the reference was never loaded, so assigning null or the same
				// parent still initializes it.
				if (((previousValue != value) 
							|| (this._GenerelFileExport.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The old link is cleared before the old parent's collection drops this
						// detail.
						this._GenerelFileExport.Entity = null;
						previousValue.GenerelFileExportDetails.Remove(this);
					}
					this._GenerelFileExport.Entity = value;
					if ((value != null))
					{
						value.GenerelFileExportDetails.Add(this);
						// The new parent's ID is written straight to the backing field, which
						// skips the key setter's check; assigning null resets the key to null.
						this._GenerelFileExportId = value.ID;
					}
					else
					{
						this._GenerelFileExportId = default(Nullable<int>);
					}
					this.SendPropertyChanged("GenerelFileExport");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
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
#pragma warning restore 1591
