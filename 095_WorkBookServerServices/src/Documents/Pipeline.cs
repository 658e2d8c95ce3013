/*
 * Maps rows of dbo.Pipeline for LINQ to SQL and links each pipeline to two other entities: the
 * Ress row named by ResourceId, and the MailImport rows whose ArchivedRefId equals PipelineId.
 * Column setters raise PropertyChanging and PropertyChanged only when the value actually differs.
 * The Ress reference keeps ResourceId and that Ress's Pipelines collection in step, while
 * ResourceId itself is locked once the reference is loaded or assigned. The ArchivedMailImports
 * collection runs callbacks on add and remove that set or clear each MailImport's ArchivePipeline,
 * so the link stays consistent whichever side is edited.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.Documents
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Pipeline")]
	public class Pipeline : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A shared empty-name argument reused for every PropertyChanging event; listeners learn
		/// that something is changing, not what.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _PipelineId;
		
		private int _ResourceId;
		
		private string _Title;

        private bool _IsActive;
		
		private string _PipelineFileFolderName;
		
		/// <summary>
		/// Many side of the Pipeline_MailImport association, matched on ArchivedRefId.
		/// </summary>
		private EntitySet<MailImport> _ArchivedMailImports;
		
		private EntityRef<Ress> _Ress;

        public Pipeline()
		{
			// The collection has to exist before any MailImport is added, and its two callbacks
			// are what point each added or removed MailImport's ArchivePipeline at this pipeline
			// or at nothing.
			this._ArchivedMailImports = new EntitySet<MailImport>(new Action<MailImport>(this.attach_ArchivedMailImports), new Action<MailImport>(this.detach_ArchivedMailImports));
			this._Ress = default(EntityRef<Ress>);
		}

		/// <summary>
		/// Identity key filled in by the database and read back after insert; MailImports that are
		/// added before then take their ArchivedRefId from it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PipelineId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int PipelineId
		{
			get
			{
				return this._PipelineId;
			}
			set
			{
				if ((this._PipelineId != value))
				{
					this.SendPropertyChanging();
					this._PipelineId = value;
					this.SendPropertyChanged("PipelineId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceId", DbType="Int NOT NULL")]
		public int ResourceId
		{
			get
			{
				return this._ResourceId;
			}
			set
			{
				if ((this._ResourceId != value))
				{
					// Throws once Ress is loaded or assigned; from then on, change the resource by
					// assigning Ress instead.
					if (this._Ress.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ResourceId = value;
					this.SendPropertyChanged("ResourceId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Title", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string Title
		{
			get
			{
				return this._Title;
			}
			set
			{
				if ((this._Title != value))
				{
					this.SendPropertyChanging();
					this._Title = value;
					this.SendPropertyChanged("Title");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive", DbType="Bit NOT NULL")]
		public bool IsActive
		{
			get
			{
				return this._IsActive;
			}
			set
			{
				if ((this._IsActive != value))
				{
					this.SendPropertyChanging();
					this._IsActive = value;
					this.SendPropertyChanged("IsActive");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PipelineFileFolderName", DbType="nvarchar(MAX)")]
		public string PipelineFileFolderName
		{
			get
			{
				return this._PipelineFileFolderName;
			}
			set
			{
				if ((this._PipelineFileFolderName != value))
				{
					this.SendPropertyChanging();
					this._PipelineFileFolderName = value;
					this.SendPropertyChanged("PipelineFileFolderName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Pipeline_MailImport", Storage="_ArchivedMailImports", ThisKey="PipelineId", OtherKey="ArchivedRefId")]
		public EntitySet<MailImport> ArchivedMailImports
		{
			get
			{
				return this._ArchivedMailImports;
			}
			set
			{
				// Assign replaces the contents but keeps the same EntitySet instance, so the
				// attach and detach callbacks from the constructor stay wired.
				this._ArchivedMailImports.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Ress_Pipeline", Storage="_Ress", ThisKey="ResourceId", OtherKey="RessID", IsForeignKey=true)]
		public Ress Ress
		{
			get
			{
				return this._Ress.Entity;
			}
			set
			{
				Ress previousValue = this._Ress.Entity;
				// Runs on a real change or on the first assignment, including a first assignment
				// of null.
				if (((previousValue != value) 
							|| (this._Ress.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing before Remove means any reassignment triggered by the old
						// Ress's collection finds no previous value to remove again.
						this._Ress.Entity = null;
						previousValue.Pipelines.Remove(this);
					}
					this._Ress.Entity = value;
					if ((value != null))
					{
						value.Pipelines.Add(this);
						// For example, assigning a Ress with RessID 7 adds this pipeline to its
						// Pipelines and sets ResourceId to 7; assigning null sets ResourceId to 0.
						this._ResourceId = value.RessID;
					}
					else
					{
						this._ResourceId = default(int);
					}
					this.SendPropertyChanged("Ress");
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
		
		private void attach_ArchivedMailImports(MailImport entity)
		{
			// The pipeline reports a pending change before the MailImport's ArchivePipeline is
			// pointed at it.
			this.SendPropertyChanging();
			entity.ArchivePipeline = this;
		}
		
		private void detach_ArchivedMailImports(MailImport entity)
		{
			this.SendPropertyChanging();
			// Removing a MailImport from the collection only clears its ArchivePipeline here;
			// nothing else about the MailImport is touched.
			entity.ArchivePipeline = null;
		}
	}
}
#pragma warning restore 1591
