/*
 * Maps one row of dbo.GenerelFileExport to an object that LINQ to SQL can track. The row has an
 * identity key, two text columns of up to 250 characters, and a one-to-many set of
 * GenerelFileExportDetail rows joined on their GenerelFileExportId. Every setter raises
 * PropertyChanging before it writes the field and PropertyChanged after it, so the change tracker
 * sees the entity before the change. The detail set's attach and detach callbacks keep each
 * detail's back reference in step with whether it is in the set.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.Xml.Serialization;

namespace WorkBook.Agent.Logic.DefaultAgents.GeneralExport
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.GenerelFileExport")]
	public class GenerelFileExport : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance is reused for every PropertyChanging raise. Its empty property name
		/// tells listeners that the entity as a whole is about to change, not one named property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _ExportName;
		
		private string _Filename;
		
		private EntitySet<GenerelFileExportDetail> _GenerelFileExportDetails;

		public GenerelFileExport()
		{
			// The two callbacks run when a detail is added to or removed from the set. That is how
			// a detail's GenerelFileExport reference follows set membership without the caller
			// setting it.
			this._GenerelFileExportDetails = new EntitySet<GenerelFileExportDetail>(new Action<GenerelFileExportDetail>(this.attach_GenerelFileExportDetails), new Action<GenerelFileExportDetail>(this.detach_GenerelFileExportDetails));
		}
		
		/// <summary>
		/// The database assigns this key on insert, and AutoSync.OnInsert copies it back after the
		/// insert. On a new object that has not been submitted it reads 0, unless a caller set it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				// If the value is unchanged, the setter returns without raising either event, so
				// assigning the same ID again is not reported as a change.
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExportName", DbType="NVarChar(250)")]
		public string ExportName
		{
			get
			{
				return this._ExportName;
			}
			set
			{
				if ((this._ExportName != value))
				{
					this.SendPropertyChanging();
					this._ExportName = value;
					this.SendPropertyChanged("ExportName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Filename", DbType="NVarChar(250)")]
		public string Filename
		{
			get
			{
				return this._Filename;
			}
			set
			{
				if ((this._Filename != value))
				{
					this.SendPropertyChanging();
					this._Filename = value;
					this.SendPropertyChanged("Filename");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="GenerelFileExport_GenerelFileExportDetail", Storage="_GenerelFileExportDetails", ThisKey="ID", OtherKey="GenerelFileExportId")]
		public EntitySet<GenerelFileExportDetail> GenerelFileExportDetails
		{
			get
			{
				return this._GenerelFileExportDetails;
			}
			set
			{
				// Assign replaces the contents of the existing set instead of storing the passed
				// collection. The set built in the constructor, with its attach and detach
				// callbacks, stays in place.
				this._GenerelFileExportDetails.Assign(value);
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
		
		/// <summary>
		/// Called by the set when a detail is added. Raising PropertyChanging first lets the
		/// tracker record this parent before the child's reference is pointed at it.
		/// </summary>
		private void attach_GenerelFileExportDetails(GenerelFileExportDetail entity)
		{
			this.SendPropertyChanging();
			entity.GenerelFileExport = this;
		}
		
		/// <summary>
		/// Called by the set when a detail is removed. It sets the child's GenerelFileExport to
		/// null so the child no longer points at this parent.
		/// </summary>
		private void detach_GenerelFileExportDetails(GenerelFileExportDetail entity)
		{
			this.SendPropertyChanging();
			entity.GenerelFileExport = null;
		}
	}
}
