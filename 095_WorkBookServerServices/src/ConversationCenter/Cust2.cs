/*
 * Maps a row of dbo.Cust for LINQ to SQL and exposes it through a domain service. CustId is both
 * the primary key and the key of a single-entity association to RessProjekter2 held in an
 * EntityRef. The association setter writes that key directly, and the CustId setter refuses a
 * change once the reference is loaded or assigned, which keeps the key and the reference in step.
 */
using System;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;

namespace WorkBook.Server.Services.ConversationCenter
{
	[MetadataTypeAttribute(typeof(Cust2.Cust2Metadata))]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Cust")]
	public class Cust2 : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private int _CustId;
		
		private string _CustName;
		
		private EntityRef<RessProjekter2> _RessProjekter21;
		
		public Cust2()
		{
			this._RessProjekter21 = default(EntityRef<RessProjekter2>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int CustId
		{
			get
			{
				return this._CustId;
			}
			set
			{
				if ((this._CustId != value))
				{
					// Once the reference holds an entity, changing CustId here would leave the key
					// and the reference disagreeing, so the change must go through RessProjekter21
					// instead.
					if (this._RessProjekter21.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CustId = value;
					this.SendPropertyChanged("CustId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustName", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
		public string CustName
		{
			get
			{
				return this._CustName;
			}
			set
			{
				if ((this._CustName != value))
				{
					this.SendPropertyChanging();
					this._CustName = value;
					this.SendPropertyChanged("CustName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="RessProjekter2_Cust2", Storage="_RessProjekter21", ThisKey="CustId", OtherKey="RessID", IsForeignKey=true)]
		public RessProjekter2 RessProjekter21
		{
			get
			{
				return this._RessProjekter21.Entity;
			}
			set
			{
				RessProjekter2 previousValue = this._RessProjekter21.Entity;
				// The second condition lets a first assignment through even when it equals the
				// current null, so setting null on a new Cust2 still marks the reference assigned
				// and sets CustId to 0.
				if (((previousValue != value) 
							|| (this._RessProjekter21.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old entity's back-reference, so if
						// that entity's setter calls back into this one, it finds nothing left to
						// detach.
						this._RessProjekter21.Entity = null;
						previousValue.Cust2 = null;
					}
					this._RessProjekter21.Entity = value;
					if ((value != null))
					{
						value.Cust2 = this;
						// Writes the field rather than the CustId property, whose guard would
						// throw now that the reference is assigned; no separate CustId change
						// event is raised.
						this._CustId = value.RessID;
					}
					else
					{
						this._CustId = default(int);
					}
					this.SendPropertyChanged("RessProjekter21");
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

		internal sealed class Cust2Metadata
		{

			/// <summary>
			/// IncludeAttribute on this property, matched to Cust2 by name through
			/// MetadataTypeAttribute, makes the related RessProjekter2 be sent to the client along
			/// with the Cust2.
			/// </summary>
			[IncludeAttribute()]
			public RessProjekter2 RessProjekter21
			{
				get;
				set;
			}
		}

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}
}
