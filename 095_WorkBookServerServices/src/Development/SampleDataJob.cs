/*
 * Maps a job row of dbo.SampleDataJob for LINQ to SQL, with an integer key and a name held in
 * JobNavn, and raises change notifications around every real value change. Its one association to
 * SampleDataFinPosting joins this JobID to the posting's JobId. Assigning a posting copies that
 * value into JobID and links the posting back, after which JobID cannot be set directly.
 */
namespace WorkBook.Server.Services.Development
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SampleDataJob")]
	public partial class SampleDataJob : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by all instances and passed on every PropertyChanging call, so it carries no
		/// property name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
		
		private System.Nullable<int> _JobID;
		
		private string _JobNavn;
		
		private EntityRef<SampleDataFinPosting> _SampleDataFinPosting;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnJobIDChanging(System.Nullable<int> value);
    partial void OnJobIDChanged();
    partial void OnJobNavnChanging(string value);
    partial void OnJobNavnChanged();
    partial void OnSampleDataFinPostingChanging(SampleDataFinPosting value);
    partial void OnSampleDataFinPostingChanged();
    #endregion
		public SampleDataJob()
		{
			this._SampleDataFinPosting = default(EntityRef<SampleDataFinPosting>);
			OnCreated();
		}
		
		/// <summary>
		/// Not marked database-generated, so the key stays null on a new object until it is set
		/// here or a posting is assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public System.Nullable<int> JobID
		{
			get
			{
				return this._JobID;
			}
			set
			{
				if ((this._JobID != value))
				{
					// Blocked once the posting reference is loaded or assigned, since JobID then
					// mirrors that posting's JobId.
					if (this._SampleDataFinPosting.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnJobIDChanging(value);
					this.SendPropertyChanging();
					this._JobID = value;
					this.SendPropertyChanged("JobID");
					this.OnJobIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobNavn", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string JobNavn
		{
			get
			{
				return this._JobNavn;
			}
			set
			{
				if ((this._JobNavn != value))
				{
					this.OnJobNavnChanging(value);
					this.SendPropertyChanging();
					this._JobNavn = value;
					this.SendPropertyChanged("JobNavn");
					this.OnJobNavnChanged();
				}
			}
		}

        /// <summary>
        /// The two key names differ only in case: this side's JobID member is matched to the
        /// posting's JobId member.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "SampleDataFinPosting_SampleDataJob", Storage = "_SampleDataFinPosting", ThisKey = "JobID", OtherKey = "JobId", IsForeignKey = true)]
        public SampleDataFinPosting SampleDataFinPosting
        {
            get
            {
                return this._SampleDataFinPosting.Entity;
            }
            set
            {
                SampleDataFinPosting previousValue = this._SampleDataFinPosting.Entity;
                // The second test lets the first assignment through even for an unchanged value
                // such as null, which marks the reference as assigned.
                if (((previousValue != value) 
                            || (this._SampleDataFinPosting.HasLoadedOrAssignedValue == false)))
                {
                    this.OnSampleDataFinPostingChanging(value);
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // Detaches the old posting on this side first, then clears its
                        // back-reference, before the new one is linked.
                        this._SampleDataFinPosting.Entity = null;
                        previousValue.SampleDataJob = null;
                    }
                    this._SampleDataFinPosting.Entity = value;
                    if ((value != null))
                    {
                        value.SampleDataJob = this;
                        // Copied into the field rather than through the JobID setter, so neither
                        // the guard nor a JobID event runs. For example, a posting with JobId 5
                        // gives 5, and null clears the key.
                        this._JobID = value.JobId;
                    }
                    else
                    {
                        this._JobID = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("SampleDataFinPosting");
                    this.OnSampleDataFinPostingChanged();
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
		/// Allocates fresh args carrying the property name on each call, and only when a handler is
		/// attached.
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
            return JobNavn.ToString();
        }

	}
}
