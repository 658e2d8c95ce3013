#pragma warning disable 1591

namespace WorkBook.Server.Services.JobBook
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public partial class wbMatResult : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _MatID;

		private string _MatDesc;

		private System.Nullable<int> _IndexNo;

		private System.Nullable<int> _CurrencyId;

    #region Extensibility Method Definitions

    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnMatIDChanging(int value);
    partial void OnMatIDChanged();
    partial void OnMatDescChanging(string value);
    partial void OnMatDescChanged();
    partial void OnIndexNoChanging(System.Nullable<int> value);
    partial void OnIndexNoChanged();
    partial void OnCurrencyIdChanging(System.Nullable<int> value);
    partial void OnCurrencyIdChanged();
    #endregion
		
		public wbMatResult()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatID", IsPrimaryKey=true)]
		public int MatID
		{
			get
			{
				return this._MatID;
			}
			set
			{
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
		public System.Nullable<int> IndexNo
		{
			get
			{
				return this._IndexNo;
			}
			set
			{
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

    public override string ToString()
    {
        return this.MatDesc.ToString();
    }

	}

}
#pragma warning restore 1591
