/*
 * Describes an account choice as a LINQ to SQL mapped row keyed by the id: id, text, number and an
 * Automatic flag. All four setters follow one pattern, and a value equal to the stored one is
 * ignored. Otherwise the On…Changing hook runs and PropertyChanging fires while the old value is
 * still in place. Then the field is written, PropertyChanged fires with the property name and the
 * On…Changed hook runs. ToString returns the account text.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name = "")]
	public partial class VendInvDtlAccountList : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared args with an empty name for all PropertyChanging events.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _AccId;
		
		private string _AccText;
		
		private string _AccNo;
		
		private bool _Automatic;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnAccIdChanging(int value);
		partial void OnAccIdChanged();
		partial void OnAccTextChanging(string value);
		partial void OnAccTextChanged();
		partial void OnAccNoChanging(string value);
		partial void OnAccNoChanged();
		partial void OnAutomaticChanging(bool value);
		partial void OnAutomaticChanged();
		#endregion

        public VendInvDtlAccountList()
        {
            OnCreated();
        }
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccId", DbType="Int", IsPrimaryKey=true)]
		public int AccId
		{
			get
			{
				return this._AccId;
			}
			set
			{
				if ((this._AccId != value))
				{
					this.OnAccIdChanging(value);
					this.SendPropertyChanging();
					this._AccId = value;
					this.SendPropertyChanged("AccId");
					this.OnAccIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccText", DbType="NVARCHAR(MAX)", CanBeNull=false)]
		public string AccText
		{
			get
			{
				return this._AccText;
			}
			set
			{
				if ((this._AccText != value))
				{
					this.OnAccTextChanging(value);
					this.SendPropertyChanging();
					this._AccText = value;
					this.SendPropertyChanged("AccText");
					this.OnAccTextChanged();
				}
			}
		}
		
		/// <summary>
		/// No DbType is given here, unlike AccText; CanBeNull=false still marks the column as not
		/// null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccNo", CanBeNull=false)]
		public string AccNo
		{
			get
			{
				return this._AccNo;
			}
			set
			{
				if ((this._AccNo != value))
				{
					this.OnAccNoChanging(value);
					this.SendPropertyChanging();
					this._AccNo = value;
					this.SendPropertyChanged("AccNo");
					this.OnAccNoChanged();
				}
			}
		}
		
		/// <summary>
		/// Automatic has neither DbType nor CanBeNull, and as a bool field it starts false, so
		/// setting false on a new instance raises nothing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Automatic")]
		public bool Automatic
		{
			get
			{
				return this._Automatic;
			}
			set
			{
				if ((this._Automatic != value))
				{
					this.OnAutomaticChanging(value);
					this.SendPropertyChanging();
					this._Automatic = value;
					this.SendPropertyChanged("Automatic");
					this.OnAutomaticChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
				
		/// <summary>
		/// Raised before every field write so a change tracker can copy the original values first.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Called after the write with the property's own name, for example "AccNo" when the number
		/// changes.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
        public override string ToString()
        {
            return AccText.ToString();
        }
	}
}
