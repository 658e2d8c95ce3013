/*
 * Maps dbo.RessProjekter rows, each pairing a RessID with a ProjektID, for LINQ to SQL. Both
 * setters check for a change, call the changing hook, and raise PropertyChanging. They then store
 * the value, raise PropertyChanged with the property name, and call the changed hook.
 */
namespace WorkBook.Server.Services.JobBook.JobPrice {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RessProjekter")]
	public partial class RessProjekter : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RessID;
		
		private int _ProjektID;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnRessIDChanging(int value);
		partial void OnRessIDChanged();
		partial void OnProjektIDChanging(int value);
		partial void OnProjektIDChanged();
		#endregion		

		public RessProjekter()
		{
			OnCreated();
		}
		
		/// <summary>
		/// RessID is not marked as key, so changing it on a tracked object is an ordinary column
		/// update of that row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessID", DbType="Int NOT NULL")]
		public int RessID
		{
			get
			{
				return this._RessID;
			}
			set
			{
				if ((this._RessID != value))
				{
					this.OnRessIDChanging(value);
					this.SendPropertyChanging();
					this._RessID = value;
					this.SendPropertyChanged("RessID");
					this.OnRessIDChanged();
				}
			}
		}

        /// <summary>
        /// ProjektID alone is marked as key, so within one DataContext these objects are identified
        /// by ProjektID only.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ProjektID", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int ProjektID
        {
            get
            {
                return this._ProjektID;
            }
            set
            {
                if ((this._ProjektID != value))
                {
                    this.OnProjektIDChanging(value);
                    this.SendPropertyChanging();
                    this._ProjektID = value;
                    this.SendPropertyChanged("ProjektID");
                    this.OnProjektIDChanged();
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
		
		/// <summary>
		/// The PropertyChanged args carry the changed property's name, unlike the nameless args
		/// sent before the change.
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
