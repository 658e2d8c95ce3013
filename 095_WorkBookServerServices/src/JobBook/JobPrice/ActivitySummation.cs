/*
 * Holds one row of PhaseName and SumAmtGrs, keyed by RecId, as an object a LINQ to SQL DataContext
 * can materialize and track. The TableAttribute gives no table name, so the class is not tied to a
 * named table. All three setters follow one path: skip an unchanged value, call the changing hook,
 * raise PropertyChanging, store the value, raise PropertyChanged, and call the changed hook.
 */
namespace WorkBook.Server.Services.JobBook.JobPrice {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public partial class ActivitySummation : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _PhaseName;
		
		/// <summary>
		/// SumAmtGrs is held as text, not as a number, and no arithmetic is done on it here.
		/// CanBeNull=false on its mapping marks null as not allowed, but the setter itself accepts
		/// null without a check.
		/// </summary>
		private string _SumAmtGrs;
		
		private int _RecId;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnPhaseNameChanging(string value);
		partial void OnPhaseNameChanged();
		partial void OnSumAmtGrsChanging(string value);
		partial void OnSumAmtGrsChanged();
		partial void OnRecIdChanging(int value);
		partial void OnRecIdChanged();
		#endregion		

		public ActivitySummation()
		{
			OnCreated();
		}
		
		/// <summary>
		/// No DbType is given, so the column's database type is inferred from the string property.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhaseName", CanBeNull=false)]
		public string PhaseName
		{
			get
			{
				return this._PhaseName;
			}
			set
			{
				if ((this._PhaseName != value))
				{
					this.OnPhaseNameChanging(value);
					this.SendPropertyChanging();
					this._PhaseName = value;
					this.SendPropertyChanged("PhaseName");
					this.OnPhaseNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SumAmtGrs", CanBeNull=false)]
		public string SumAmtGrs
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

        /// <summary>
        /// RecId alone is the key, so within one DataContext two rows with the same RecId resolve
        /// to one object.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RecId", IsPrimaryKey = true)]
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
                    this.OnRecIdChanging(value);
                    this.SendPropertyChanging();
                    this._RecId = value;
                    this.SendPropertyChanged("RecId");
                    this.OnRecIdChanged();
                }
            }
        }
        
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// The PropertyChanging args carry no property name, so subscribers cannot tell which
		/// column is about to change.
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
