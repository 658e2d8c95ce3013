/*
 * Serves the follow-up lists of an authenticated employee: purchase orders awaiting settlement, a
 * summary of follow-up counts, the requisitions for settlement and a status change for a
 * requisition. JobRequisitionForSettlement1 is a LINQ to SQL entity with change notification, read
 * through the data context and filtered to the signed-in user. GetFollowUpItemList builds its
 * count by calling GetPurchaseOrdersForSettlement, so each summary request also runs the full
 * purchase order query. JobReqSetStat hands a nonzero return code from its procedure to
 * ThrowExceptionFromErrorID.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
namespace WorkBook.Server.Services.Todo
{
	#region LinqToSql Classes
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobRequisitionForSettlement")]
	public class JobRequisitionForSettlement1 : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared argument object serves every PropertyChanging event of all instances, so no
		/// argument object is allocated per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ReqId;
		
		private int _RespEmpId;
		
		private string _CustName;
		
		private int _JobID;
		
		private string _JobNavn;
		
		private string _ReqResponsibleName;
		
		private string _VendorName;
		
		private string _IsoCode;
		
		private decimal _ReqCost;
		
		private decimal _ReqSale;
		
		private System.Nullable<System.DateTime> _DeliveryDate;
		
		public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
		
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		public JobRequisitionForSettlement1()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReqId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ReqId
		{
			get
			{
				return this._ReqId;
			}
			set
			{
				// The setter raises nothing when the value is unchanged. PropertyChanging fires
				// before the field is written, so LINQ to SQL can record the original row before
				// it is modified, and PropertyChanged fires after.
				if ((this._ReqId != value))
				{
					this.SendPropertyChanging();
					this._ReqId = value;
					this.SendPropertyChanged("ReqId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RespEmpId", DbType="Int NOT NULL")]
		public int RespEmpId
		{
			get
			{
				return this._RespEmpId;
			}
			set
			{
				if ((this._RespEmpId != value))
				{
					this.SendPropertyChanging();
					this._RespEmpId = value;
					this.SendPropertyChanged("RespEmpId");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false marks the column as not nullable for LINQ to SQL, even though the string
		/// type itself could hold null.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobID", DbType="Int NOT NULL")]
		public int JobID
		{
			get
			{
				return this._JobID;
			}
			set
			{
				if ((this._JobID != value))
				{
					this.SendPropertyChanging();
					this._JobID = value;
					this.SendPropertyChanged("JobID");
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
					this.SendPropertyChanging();
					this._JobNavn = value;
					this.SendPropertyChanged("JobNavn");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReqResponsibleName", DbType="NVarChar(255)")]
		public string ReqResponsibleName
		{
			get
			{
				return this._ReqResponsibleName;
			}
			set
			{
				if ((this._ReqResponsibleName != value))
				{
					this.SendPropertyChanging();
					this._ReqResponsibleName = value;
					this.SendPropertyChanged("ReqResponsibleName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VendorName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string VendorName
		{
			get
			{
				return this._VendorName;
			}
			set
			{
				if ((this._VendorName != value))
				{
					this.SendPropertyChanging();
					this._VendorName = value;
					this.SendPropertyChanged("VendorName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsoCode", DbType="NVarChar(10)")]
		public string IsoCode
		{
			get
			{
				return this._IsoCode;
			}
			set
			{
				if ((this._IsoCode != value))
				{
					this.SendPropertyChanging();
					this._IsoCode = value;
					this.SendPropertyChanged("IsoCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReqCost", DbType="Money NOT NULL")]
		public decimal ReqCost
		{
			get
			{
				return this._ReqCost;
			}
			set
			{
				if ((this._ReqCost != value))
				{
					this.SendPropertyChanging();
					this._ReqCost = value;
					this.SendPropertyChanged("ReqCost");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReqSale", DbType="Money NOT NULL")]
		public decimal ReqSale
		{
			get
			{
				return this._ReqSale;
			}
			set
			{
				if ((this._ReqSale != value))
				{
					this.SendPropertyChanging();
					this._ReqSale = value;
					this.SendPropertyChanged("ReqSale");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeliveryDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> DeliveryDate
		{
			get
			{
				return this._DeliveryDate;
			}
			set
			{
				if ((this._DeliveryDate != value))
				{
					this.SendPropertyChanging();
					this._DeliveryDate = value;
					this.SendPropertyChanged("DeliveryDate");
				}
			}
		}
		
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
	#endregion
	
	[EnableClientAccess()]
	[RequiresRole("Employee")]
	[RequiresAuthentication()]
	public partial class FollowUpDomainService : WorkBookDomainService<FollowUpDataClassesDataContext>
	{
		/// <summary>
		/// Reads the purchase orders whose ReqStat is 80 and whose responsible employee is empId,
		/// ordered by customer name, job id and order id. The Select to an anonymous type limits
		/// the SQL to the nine columns needed. The query runs only when the foreach enumerates it,
		/// and the rows are then copied into PurchaseOrder objects in that order. If nothing
		/// matches, the result is an empty list.
		/// </summary>
		public List<PurchaseOrder> GetPurchaseOrdersForSettlement(int empId)
		{
			var purchaseOrders = DataContext.JobReqLists.Where(p => p.ReqStat == 80 && p.RespEmpId == empId).OrderBy(p=>p.CustName).ThenBy(p=>p.JobId).ThenBy(p=>p.ReqId)
				.Select(p => new
					{
						Customer = p.CustName,
						Date = p.ReqDate,
						JobId = p.JobId,
						JobName = p.JobName,
						PoId = p.ReqId,
						ReqSale = p.ReqSale,
						RespEmpInitail = p.RespEmpInitail,
						Title = p.ReqTitle,
						VendorName = p.VendorName
					});

			var result = new List<PurchaseOrder>();
			foreach (var item in purchaseOrders)
			{
				result.Add(new PurchaseOrder
					{
						Customer = item.Customer,
						Date = item.Date,
						JobId = item.JobId,
						JobName = item.JobName,
						PoId = item.PoId,
						ReqSale = item.ReqSale,
						RespEmpInitail = item.RespEmpInitail,
						Title = item.Title,
						VendorName = item.VendorName
					});
			}

			return result;
		}

		public List<FollowUpItem> GetFollowUpItemList(int empId)
		{
			var followUpItemList = new List<FollowUpItem>();

			// ids, names and numberOfItems are parallel arrays read at the same index i, so an
			// entry added to one must be added to the others in the same position. The loop runs
			// over ids.Length, so a shorter names or numberOfItems array would throw
			// IndexOutOfRangeException.
			int[] ids = {
			            	119
			            };

			string[] names = 
				{
					"PurchaseOrdersForSettlement"
				};

			// Count runs the purchase order query and loads every matching row in order to count
			// them. For example, with 3 such orders the single FollowUpItem gets ID 119, Name
			// PurchaseOrdersForSettlement and ItemNumber 3.
			int[] numberOfItems = 
				{
					GetPurchaseOrdersForSettlement(empId).Count
				};

			for (int i = 0; i < ids.Length; i++)
			{
				var followUpItem = new FollowUpItem();
				followUpItem.ID = ids[i];
				followUpItem.Name = names[i];
				followUpItem.ItemNumber = numberOfItems[i];

				followUpItemList.Add(followUpItem);
			}

			return followUpItemList;
		}
		
		public IQueryable<JobRequisitionForSettlement> GetJobRequisitionForSettlement(int userId)
		{
			// The data context method is given the signed-in user's id from CurrentUser.
			return this.DataContext.GetJobRequisitionForSettlement(CurrentUser.UserID);
		}

        public IQueryable<JobRequisitionForSettlement1> GetJobRequisitionForSettlement1(int userId)
        {
			// The Where stays a deferred query, so the client's own filters, sorting and paging
			// are added to the same SQL before it runs. Only requisitions whose RespEmpId equals
			// the signed-in user's id are returned.
			var jr = this.DataContext.JobRequisitionForSettlement1s.Where(x => x.RespEmpId == CurrentUser.UserID);
        	return jr;
        }

		[global::System.ServiceModel.DomainServices.Server.InvokeAttribute()]
		public int JobReqSetStat(System.Nullable<int> userId, System.Nullable<int> reqId, System.Nullable<int> newStat)
		{
			// newStat is passed by ref, so the procedure may write a value back into it, but the
			// method returns only the procedure's return code. Zero is returned as is, and any
			// other value is handed to ThrowExceptionFromErrorID.
			int returnValue = this.DataContext.JobReqSetStat(CurrentUser.UserID, reqId, ref newStat, null, null, null);
			if ((returnValue != 0))
			{
				ThrowExceptionFromErrorID(returnValue);
			}
			return returnValue;
		}

		/// <summary>
		/// A new GUID for the client's tasks-awaiting-closure page, which opens the external address with it as the
		/// fragment (a fresh value for each window).
		/// </summary>
		[global::System.ServiceModel.DomainServices.Server.InvokeAttribute()]
		public string GetGUID()
		{
			// Guid.NewGuid gives a new random value on each call, and ToString writes it as 32 hex
			// digits in hyphenated groups.
			return Guid.NewGuid().ToString();
		}
	}
}
