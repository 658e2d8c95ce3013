/*
 * Maps rows of dbo.Ress to a reduced view holding the database-generated RessID, the RessNavn text
 * and ParentResId, plus a link to the Ress whose ParentResId equals this row's RessID. RessID and
 * the Ress link are kept in step: the Ress setter copies that Ress's ParentResId into the RessID
 * field, and once the link is loaded or assigned, RessID can no longer be set directly. Every
 * column uses UpdateCheck.Never, so none of them is compared in optimistic concurrency checks when
 * updates are submitted.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.Setup.Portal
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Ress")]
	public partial class RessParent : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Nullable in the class although the column is Int NOT NULL IDENTITY, so a new object has
		/// RessID null until it is filled.
		/// </summary>
		private int? _RessID;
		
		private string _RessNavn;
		
		private int? _ParentResId;
		
		private EntityRef<Ress> _Ress;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnRessIDChanging(int? value);
    partial void OnRessIDChanged();
    partial void OnRessNavnChanging(string value);
    partial void OnRessNavnChanged();
    partial void OnParentResIdChanging(int? value);
    partial void OnParentResIdChanged();
    #endregion

		public RessParent()
		{
			this._Ress = default(EntityRef<Ress>);
			OnCreated();
		}
		
		/// <summary>
		/// AutoSync.OnInsert reads the identity back only after an insert, unlike the Always
		/// setting on RecId and RowId.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int? RessID
		{
			get
			{
				return this._RessID;
			}
			set
			{
				if ((this._RessID != value))
				{
                    // Throws ForeignKeyReferenceAlreadyHasValueException once the Ress link is
                    // loaded or assigned, because RessID then has to follow that Ress; set the
                    // Ress property instead.
                    if (this._Ress.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
					this.OnRessIDChanging(value);
					this.SendPropertyChanging();
					this._RessID = value;
					this.SendPropertyChanged("RessID");
					this.OnRessIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessNavn", DbType="NVarChar(255) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string RessNavn
		{
			get
			{
				return this._RessNavn;
			}
			set
			{
				if ((this._RessNavn != value))
				{
					this.OnRessNavnChanging(value);
					this.SendPropertyChanging();
					this._RessNavn = value;
					this.SendPropertyChanged("RessNavn");
					this.OnRessNavnChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParentResId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public int? ParentResId
		{
			get
			{
				return this._ParentResId;
			}
			set
			{
				if ((this._ParentResId != value))
				{
					this.OnParentResIdChanging(value);
					this.SendPropertyChanging();
					this._ParentResId = value;
					this.SendPropertyChanged("ParentResId");
					this.OnParentResIdChanged();
				}
			}
		}
		
		/// <summary>
		/// With ThisKey RessID and OtherKey ParentResId, the related Ress is the one whose
		/// ParentResId equals this object's RessID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Ress_RessParent", Storage="_Ress", ThisKey="RessID", OtherKey="ParentResId", IsForeignKey=true)]
		public Ress Ress
		{
			get
			{
				return this._Ress.Entity;
			}
			set
			{
				Ress previousValue = this._Ress.Entity;
				// Also proceeds when the reference was never loaded, so even assigning null marks
				// it as assigned and blocks later direct RessID changes.
				if (((previousValue != value) 
							|| (this._Ress.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ress.Entity = null;
						// Clears the old Ress's RessParent back-reference after this side has
						// already dropped it.
						previousValue.RessParent = null;
					}
					this._Ress.Entity = value;
					if ((value != null))
					{
						value.RessParent = this;
						// Copies the Ress's ParentResId straight into the field, bypassing the
						// RessID setter with its hooks, events and check. For example, a Ress with
						// ParentResId 40 leaves RessID at 40, and a Ress with no ParentResId
						// leaves it null.
						this._RessID = value.ParentResId;
					}
					else
					{
						// With no Ress, the key becomes null, not 0 as with the non-nullable JobID
						// in JobTeam.
						this._RessID = default(Nullable<int>);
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
	}
}
#pragma warning restore 1591
