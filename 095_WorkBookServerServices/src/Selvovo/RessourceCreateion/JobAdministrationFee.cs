/*
 * Maps a LINQ to SQL entity with key MatID, a required MatDesc, an IndexNo and an optional
 * CurrencyId. Setters skip unchanged values; otherwise they run a hook, raise PropertyChanging,
 * store the value, raise PropertyChanged and run a second hook. ToString supplies MatDesc for
 * display.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Selvovo.RessourceCreateion
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public partial class JobAdministrationFee : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _MatID;
		
		private string _MatDesc;
		
		private int _IndexNo;
		
		private System.Nullable<int> _CurrencyId;
      /// <summary>
      /// Returns MatDesc as the display text, since ToString on a string returns that same string.
      /// </summary>
      public override string ToString()
      {
          return MatDesc.ToString();
      }
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnMatIDChanging(int value);
		partial void OnMatIDChanged();
		partial void OnMatDescChanging(string value);
		partial void OnMatDescChanged();
		partial void OnIndexNoChanging(int value);
		partial void OnIndexNoChanged();
		partial void OnCurrencyIdChanging(System.Nullable<int> value);
		partial void OnCurrencyIdChanged();
		#endregion
		
		public JobAdministrationFee()
		{
			OnCreated();
		}
		
		/// <summary>
		/// MatID is the key and is not generated by the database, so each new fee needs its own
		/// MatID before insert. Two new objects left untouched would both carry key 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatID", IsPrimaryKey=true)]
		public int MatID
		{
			get
			{
				return this._MatID;
			}
			set
			{
				// The value is compared first so a repeated assignment neither raises events nor
				// marks the entity as changed for SubmitChanges.
				if ((this._MatID != value))
				{
					this.OnMatIDChanging(value);
					this.SendPropertyChanging();
					this._MatID = value;
					this.SendPropertyChanged("MatID");
					this.OnMatIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatDesc", CanBeNull=false)]
		public string MatDesc
		{
			get
			{
				return this._MatDesc;
			}
			set
			{
				if ((this._MatDesc != value))
				{
					this.OnMatDescChanging(value);
					this.SendPropertyChanging();
					this._MatDesc = value;
					this.SendPropertyChanged("MatDesc");
					this.OnMatDescChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IndexNo")]
		public int IndexNo
		{
			get
			{
				return this._IndexNo;
			}
			set
			{
				// IndexNo is a plain int, so it is never null and a new fee starts at 0. Setting 0
				// on a new object therefore raises no events.
				if ((this._IndexNo != value))
				{
					this.OnIndexNoChanging(value);
					this.SendPropertyChanging();
					this._IndexNo = value;
					this.SendPropertyChanged("IndexNo");
					this.OnIndexNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="", Storage="_CurrencyId")]
		public System.Nullable<int> CurrencyId
		{
			get
			{
				return this._CurrencyId;
			}
			set
			{
				if ((this._CurrencyId != value))
				{
					this.OnCurrencyIdChanging(value);
					this.SendPropertyChanging();
					this._CurrencyId = value;
					this.SendPropertyChanged("CurrencyId");
					this.OnCurrencyIdChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// The Changing event goes out with the shared empty-name args, before the setter stores
		/// the value, so a tracking DataContext can still copy the old values.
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
