/*
 * Carries one price's summary figures, keyed by PriceId: SumTNum, several decimal sums, the Pecent
 * values and a CurrencyCode. The class names no table, so it maps whatever query result LINQ to
 * SQL binds it to. Each setter compares the new value with the stored one and acts only when they
 * differ. It runs the changing hook, raises PropertyChanging, stores the value, raises
 * PropertyChanged with the property name, and runs the changed hook. A DataContext relies on this
 * order to see the old state before a change.
 */
namespace WorkBook.Server.Services.JobBook.JobPrice {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public partial class BottomSummationResult : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single args object with an empty name is reused for every PropertyChanging raise,
		/// which avoids one allocation per set.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _PriceId;
		
		/// <summary>
		/// Decimal fields start at 0 when the object is constructed. A value that was never set
		/// reads as 0, which cannot be told apart from a real zero total.
		/// </summary>
		private decimal _SumTNum;
		
		private string _CurrencyCode;
		
		private decimal _SumAmtGrsCurr;
		
		private decimal _SumAmtGrs;
		
		private decimal _SumAmtGP;
		
		/// <summary>
		/// PecentOfAmtGp and PecentOfAmtCM are stored as given. Nothing here derives them from the
		/// sums or checks their range, so they agree with SumAmtGP and SumAmtCM only if the source
		/// supplies matching values.
		/// </summary>
		private decimal _PecentOfAmtGp;
		
		private decimal _SumAmtCM;
		
		private decimal _PecentOfAmtCM;
		
		private decimal _SumAmtNetCurr;

		#region Extensibility Method Definitions
		/// <summary>
		/// Hook points for another part of this partial class. Calls to hooks that nothing
		/// implements do nothing.
		/// </summary>
		partial void OnCreated();
		partial void OnPriceIdChanging(int value);
		partial void OnPriceIdChanged();
		partial void OnSumTNumChanging(decimal value);
		partial void OnSumTNumChanged();
		partial void OnCurrencyCodeChanging(string value);
		partial void OnCurrencyCodeChanged();
		partial void OnSumAmtGrsCurrChanging(decimal value);
		partial void OnSumAmtGrsCurrChanged();
		partial void OnSumAmtGrsChanging(decimal value);
		partial void OnSumAmtGrsChanged();
		partial void OnSumAmtGPChanging(decimal value);
		partial void OnSumAmtGPChanged();
		partial void OnPecentOfAmtGpChanging(decimal value);
		partial void OnPecentOfAmtGpChanged();
		partial void OnSumAmtCMChanging(decimal value);
		partial void OnSumAmtCMChanged();
		partial void OnPecentOfAmtCMChanging(decimal value);
		partial void OnPecentOfAmtCMChanged();
		partial void OnSumAmtNetCurrChanging(decimal value);
		partial void OnSumAmtNetCurrChanged();
		#endregion		

		public BottomSummationResult()
		{
			OnCreated();
		}

        /// <summary>
        /// PriceId is the only key column, so a DataContext tracks at most one object per PriceId.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PriceId", IsPrimaryKey = true)]
		public int PriceId
		{
			get
			{
				return this._PriceId;
			}
			set
			{
				if ((this._PriceId != value))
				{
					this.OnPriceIdChanging(value);
					this.SendPropertyChanging();
					this._PriceId = value;
					this.SendPropertyChanged("PriceId");
					this.OnPriceIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SumTNum")]
		public decimal SumTNum
		{
			get
			{
				return this._SumTNum;
			}
			set
			{
				// The decimal != compares values, not scale. With 1.0m stored, assigning 1.00m
				// counts as no change, so the stored 1.0m is kept and no events fire. The same
				// holds for every decimal setter here.
				if ((this._SumTNum != value))
				{
					this.OnSumTNumChanging(value);
					this.SendPropertyChanging();
					this._SumTNum = value;
					this.SendPropertyChanged("SumTNum");
					this.OnSumTNumChanged();
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false marks the code as required for the mapping, but this setter stores null
		/// without complaint.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyCode", CanBeNull=false)]
		public string CurrencyCode
		{
			get
			{
				return this._CurrencyCode;
			}
			set
			{
				if ((this._CurrencyCode != value))
				{
					this.OnCurrencyCodeChanging(value);
					this.SendPropertyChanging();
					this._CurrencyCode = value;
					this.SendPropertyChanged("CurrencyCode");
					this.OnCurrencyCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SumAmtGrsCurr")]
		public decimal SumAmtGrsCurr
		{
			get
			{
				return this._SumAmtGrsCurr;
			}
			set
			{
				if ((this._SumAmtGrsCurr != value))
				{
					this.OnSumAmtGrsCurrChanging(value);
					this.SendPropertyChanging();
					this._SumAmtGrsCurr = value;
					this.SendPropertyChanged("SumAmtGrsCurr");
					this.OnSumAmtGrsCurrChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SumAmtGrs")]
		public decimal SumAmtGrs
		{
			get
			{
				return this._SumAmtGrs;
			}
			set
			{
				if ((this._SumAmtGrs != value))
				{
					this.OnSumAmtGrsChanging(value);
					this.SendPropertyChanging();
					this._SumAmtGrs = value;
					this.SendPropertyChanged("SumAmtGrs");
					this.OnSumAmtGrsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SumAmtGP")]
		public decimal SumAmtGP
		{
			get
			{
				return this._SumAmtGP;
			}
			set
			{
				if ((this._SumAmtGP != value))
				{
					this.OnSumAmtGPChanging(value);
					this.SendPropertyChanging();
					this._SumAmtGP = value;
					this.SendPropertyChanged("SumAmtGP");
					this.OnSumAmtGPChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PecentOfAmtGp")]
        public decimal PecentOfAmtGp
        {
            get
            {
                return this._PecentOfAmtGp;
            }
            set
            {
                if ((this._PecentOfAmtGp != value))
                {
                    this.OnPecentOfAmtGpChanging(value);
                    this.SendPropertyChanging();
                    this._PecentOfAmtGp = value;
                    this.SendPropertyChanged("PecentOfAmtGp");
                    this.OnPecentOfAmtGpChanged();
                }
            }
        }
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SumAmtCM")]
		public decimal SumAmtCM
		{
			get
			{
				return this._SumAmtCM;
			}
			set
			{
				if ((this._SumAmtCM != value))
				{
					this.OnSumAmtCMChanging(value);
					this.SendPropertyChanging();
					this._SumAmtCM = value;
					this.SendPropertyChanged("SumAmtCM");
					this.OnSumAmtCMChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PecentOfAmtCM")]
        public decimal PecentOfAmtCM
        {
            get
            {
                return this._PecentOfAmtCM;
            }
            set
            {
                if ((this._PecentOfAmtCM != value))
                {
                    this.OnPecentOfAmtCMChanging(value);
                    this.SendPropertyChanging();
                    this._PecentOfAmtCM = value;
                    this.SendPropertyChanged("PecentOfAmtCM");
                    this.OnPecentOfAmtCMChanged();
                }
            }
        }
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SumAmtNetCurr")]
		public decimal SumAmtNetCurr
		{
			get
			{
				return this._SumAmtNetCurr;
			}
			set
			{
				if ((this._SumAmtNetCurr != value))
				{
					this.OnSumAmtNetCurrChanging(value);
					this.SendPropertyChanging();
					this._SumAmtNetCurr = value;
					this.SendPropertyChanged("SumAmtNetCurr");
					this.OnSumAmtNetCurrChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// This is raised before the field is overwritten. A subscribed DataContext records
		/// original values at this point, so raising it after the assignment would lose the old
		/// state.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new args object is created on each call because each one carries its own property
		/// name, unlike the shared changing args.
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
