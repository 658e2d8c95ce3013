/*
 * Serves the expense-entry REST calls: reading, filtering, inserting, updating, deleting and
 * approving expense entries, plus the lookup lists they use (jobs, entry types, activities,
 * locations, employee creditors). Receipt files are handled two ways: as separate receipt-file
 * rows linked to an entry, and as a file name stored directly on the entry. The file handlers look
 * up the company's archive folder and storage provider, then move bytes through
 * StorageManagerService. Put(UpdateExpenseEntryRequest) ties the two together: attaching a receipt
 * file stamps its upload date and links it to the entry, and that link is what
 * Post(ReceiptFileRequest) later follows back.
 */
using ServiceStack.ServiceInterface;
using WorkBook.RestEngine;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
// using WorkBook.Storage.Module.Services; (namespace held by no part)
using ServiceStack.WebHost.Endpoints;
// using WorkBook.PersonalExpense.ServiceModel.Request.ExpenseEntry; (namespace held by no part)
// using WorkBook.PersonalExpense.ServiceModel.DTO.ExpenseEntry; (namespace held by no part)
using ServiceStack.Common;
using ServiceStack.OrmLite;

namespace WorkBook.PersonalExpense.Module.Services
{
	public class ExpenseEntryService : WorkBookService
	{
		
		public ExpenseEntryDataDTO Get(ExpenseEntryRequest request)
		{
			// Returns null when no entry has the requested Id.
			return Db.FirstOrDefault<ExpenseEntryDataDTO>(x=>x.Id == request.Id);
		}
		
		public void Put(UpdateExpenseEntryRequest request)
		{
			// Receipt-file handling runs only when the caller attaches a receipt file; otherwise
			// the request is saved as it stands.
			if(request.ReciptFileId!=null)
			{
				var newFile=Db.Select<ReciptFileDTO>("ExpenseEntryReciptFileId = {0}",request.ReciptFileId).FirstNonDefault();
				if(newFile == null)
				{
					// An unknown receipt-file id stops the whole update, so nothing is written to
					// the entry.
					throw new Exception("ReciptFileId is not valid");
				}
				// update request with file name
				request.ReceiptFile=newFile.ReceiptFileName;
				
				// sett upoad date and link to ExpenseEntry if first upload
				if(!newFile.UploadDate.HasValue)
				{
					newFile.UploadDate=DateTime.Now;
					newFile.ExpenseEntryRecId=request.Id;
					Db.Update(newFile);
				}
				
				// The stored row is read, not the request, so a company sent in the request does
				// not stop the file's company from being used when the saved entry has none.
				var existingRecord=Db.FirstOrDefault<ExpenseEntryDataDTO>(x=>x.Id == request.Id);
				// if you have not selected company request, then use the recieptfile company
				if(!existingRecord.CompanyId.HasValue)
				{
					request.CompanyId=newFile.CompanyId;
					request.VoucherCompanyId=newFile.CompanyId;
				}
			}
			
			// Db.Update writes the whole translated row by primary key, so fields left empty in
			// the request are written as empty too.
			Db.Update(request.TranslateTo<ExpenseEntryDTO>());
		}
		
		public int Post(InsertExpenseEntryRequest request)
		{
			Db.Insert(request.TranslateTo<ExpenseEntryDTO>());
			// Returns the identity generated by the insert on this connection.
			return (int)Db.GetLastInsertId();
		}
		
		public int Delete(DeleteExpenseEntryRequest request)
		{
		    // Defaults to the caller's own id when no employee is given.
		    int _EmployeeID;
		
		    if (request.EmployeeID != null) {
		        _EmployeeID = request.EmployeeID.Value;
		    } else {
		        _EmployeeID = this.UserSession.UserId;
		    }
		    // Deleting for another employee first runs the resource-allowed check synchronously
		    // before the procedure runs.
		    if (_EmployeeID != this.UserSession.UserId)
		        ResolveAsync<bool>(new ExpenseEntryAllowedCheckResourceRequest { Id = _EmployeeID }).GetAwaiter().GetResult();
		
		    // Company is passed as null, leaving it to the procedure to resolve; the method
		    // returns the requested Id, not the procedure's result.
		    Db.SqlScalar<int>("EXEC ExpenseEntryDelete @UID,@CompId,@RecId", 
				new { UID = _EmployeeID, CompId = (int?)null, RecId = request.Id });
			return request.Id;
		}
		
		public List<ExpenseEntryDataDTO> Get(ExpenseEntriesRequest request)
		{
			var expression = ServiceStack.OrmLite.ReadExtensions.CreateExpression<ExpenseEntryDataDTO>();
			// Only rows with ApprovalStatus below 40 are listed; the resource and status filters
			// are added to the same expression when present.
			expression.Where( x => x.ApprovalStatus < 40);
			if(request.ResourceId != null)
			{
				expression.Where( x => x.EmployeeID == request.ResourceId.Value);
			}
			
			if( request.StatusId.HasValue )
			{
				expression.Where( x => x.ApprovalStatus == request.StatusId.Value );
			}
			return Db.Select(expression);
		}
		
		
		public List<JobListDTO> Get(JobListRequest request)
		{
			// Rows come from a table-valued function taking the user id from the request.
			var jobs = Db.Query<JobListDTO>("select * from GetJobListAdvancedForExpenseEntry(@uid)", new { uid = request.uid });
			return jobs;
		}
		
		public ExpenseEntryTypeDTO Get(ExpenseEntryTypeRequest request)
		{
			return Db.FirstOrDefault<ExpenseEntryTypeDTO>( x => x.ExpenseEntryTypeId == request.ExpenseEntryTypeId );
		}
		
		public List<ExpenseEntryTypeExpenseEntryTypeCompJoinDTO> Get(ExpenseEntryTypeExpenseEntryTypeCompJoinRequest request)
		{
			// The join condition carries the company filter, so every matching type appears even
			// when it has no row for that company, with the company columns null. Types with an id
			// of at most 2 are returned even when inactive.
			var expenseEntryTypes = Db.Query<ExpenseEntryTypeExpenseEntryTypeCompJoinDTO>("SELECT  ExpenseEntryType.ExpenseEntryTypeId ,Title ,ExpensePostType ,IsActive ,CompId ,AccId ,VatDomestic ,VatEu ,VatInternational FROM dbo.ExpenseEntryType LEFT OUTER JOIN dbo.ExpenseEntryTypeComp ON ( ExpenseEntryType.ExpenseEntryTypeId = ExpenseEntryTypeComp.ExpenseEntryTypeId ) AND ( ExpenseEntryTypeComp.CompId = @CompId ) WHERE   ExpenseEntryType.ExpenseEntryTypeId<=2 or ExpenseEntryType.IsActive=1", new { CompId = request.CompId });
		
			return expenseEntryTypes;
		}


		public List<ActivityDTO> Get(ActivitiesRequestObsolete request)
		{
			return Db.Select<ActivityDTO>();
		}
		
		public ActivityDTO Get(ActivityRequestObsolete request)
		{
			return Db.FirstOrDefault<ActivityDTO>(x=>x.ID == request.Id);
		}
		
		public LocationDTO Get(LocationRequest request)
		{
			// Enum Id for locations
			return Db.Select<LocationDTO>("EnumHdrId={0}",817).FirstOrDefault();
		}
		
		public List<LocationDTO> Get(LocationsRequest request)
		{
			// Enum Id for locations
			return Db.Select<LocationDTO>("EnumHdrId={0}",817);
		}
		
		public EmployeeCreditorDTO Get(EmployeeCreditorRequest request)
		{
			return Db.FirstOrDefault<EmployeeCreditorDTO>(x=>x.Id == request.Id);
		}
		
		public List<EmployeeCreditorDTO> Get(EmployeeCreditorsRequest request)
		{
			var expression = ServiceStack.OrmLite.ReadExtensions.CreateExpression<EmployeeCreditorDTO>();
			// Blocked creditors are always left out; employee and company filters are added only
			// when supplied.
			expression.Where( x => x.IsBlocked == 0);
			if(request.EmployeeId != null)
			{
				expression.Where( x => x.EmployeeId == request.EmployeeId.Value);
			}
			if(request.CompanyId != null )
			{
				expression.Where( x => x.CompanyID == request.CompanyId.Value);
			}
			
			return Db.Select(expression);
		}
		
		public ReciptFileDTO Get(RecieptfileRequest request)
		{
			return Db.FirstOrDefault<ReciptFileDTO>(x=>x.Id == request.Id);
		}
		
		public int Post(UpdateRecieptfileRequest request)
		{
			// Receipt files inserted without an owner are assigned to the calling user.
			if(request.EmployeeId == null)
			{
				request.EmployeeId=UserSession.UserId;
			}
			
			Db.Insert(request.TranslateTo<ReciptFileDTO>());
			return (int)Db.GetLastInsertId();
		}
		
		public int Put(UpdateRecieptfileRequest request)
		{
			// Builds the list of columns to write. Id is always included, and other fields join
			// only when non-empty or non-null, so a partial request leaves the other columns
			// unchanged. For example, a request with just Description set writes Id and
			// Description.
			var update=new List<string>(){"Id"};
			if(!string.IsNullOrEmpty(request.ReceiptFileName)){update.Add("ReceiptFileName");}
			if(!string.IsNullOrEmpty(request.Description)){update.Add("Description");}
			if(request.EmployeeId != null){update.Add("EmployeeId");}
			if(request.UploadDate != null){update.Add("UploadDate");}
			if(request.ExpenseEntryRecId != null){update.Add("ExpenseEntryRecId");}
			if(request.UsedDate != null){update.Add("UsedDate");}
			if(request.CompanyId != null){update.Add("CompanyId");} 
			
			// Returns the count that UpdateOnly reports for the rows matching request.Id.
			var result=Db.UpdateOnly(request.TranslateTo<ReciptFileDTO>(), ev => ev.Update(update).Where(x=>x.Id == request.Id));
			
			return result;
		}
		
		public List<ReciptFileDTO> Get(RecieptfilesRequest request)
		{
			var expression = ServiceStack.OrmLite.ReadExtensions.CreateExpression<ReciptFileDTO>();
			// Only files with no UsedDate are listed, optionally narrowed to one employee.
			expression.Where( x => x.UsedDate == null );
			if(request.EmployeeId != null)
			{
				expression.Where( x => x.EmployeeId == request.EmployeeId.Value);
			}
			
			return Db.Select(expression);
		}
		
		public int Delete(DeleteRecieptfileRequest request)
		{
		    int _EmployeeID;
		
		    if (request.EmployeeId != null) {
		        _EmployeeID = request.EmployeeId.Value;
		    } else {
		        _EmployeeID = this.UserSession.UserId;
		    }
		    // Same employee defaulting and cross-employee check as the expense-entry delete;
		    // always returns 1.
		    if (_EmployeeID != this.UserSession.UserId)
		        ResolveAsync<bool>(new ExpenseEntryAllowedCheckResourceRequest { Id = _EmployeeID }).GetAwaiter().GetResult();
		
		    Db.SqlScalar<int>("EXEC ExpenseEntryRecieptFileDelete @UID,@RecId", 
				new { UID = _EmployeeID, RecId = request.Id });
			return 1;
		}
		
		public int Post(ApproveExpenseEntryRequest request)
		{
			// The approver is the session user, not anyone named in the request.
			Db.SqlScalar<int>("EXEC [dbo].[ExpenseEntryApprove] @UID,@ExpenseEntryRecId ", new { UID = UserSession.UserId, ExpenseEntryRecId = request.Id });
			
			return request.Id;
		}
		
		public int Post(RejectExpenseEntryRequest request)
		{
			// The reject comment is passed through to the procedure; the returned value is the
			// request Id.
			Db.SqlScalar<int>("EXEC [dbo].[ExpenseEntryReject] @UID,@ExpenseEntryRecId,@RejectComment ", new { UID = UserSession.UserId, ExpenseEntryRecId = request.Id,RejectComment=request.RejectComment });
			
			return request.Id;
		}
		
		// This is the new way of saving receiptfiles (seperated from expenseentry)
		public string Post(ReceiptFileRequest request)
		{
			var store = AppHostBase.Resolve<StorageManagerService>();
			
			// The company's archive path and storage provider are read into VoucherFolderUncList;
			// SingleOrDefault yields null when the company has no row.
			var uncList=Db.Query<VoucherFolderUncList>("SELECT VoucherFileArchivePath,VoucherFileArchivePathStorageProviderId FROM comp where compid = @CompId",new {CompId=request.CompanyId}).SingleOrDefault();
			
			if(uncList==null)
			{
				throw new Exception("CompanyId is not valid");
			}
			
			// Only the first uploaded file is used; any others are ignored.
			if(RequestContext.Files.Count() == 0 )
			{
				throw new Exception("No file provided");
			}
			
			string uploadName = base.RequestContext.Files.FirstOrDefault().FileName;
			// The stored name keeps only the last extension: an upload named "scan.photo.jpg" for
			// Id 42 becomes "PER_42.jpg", and "scan" becomes "PER_42".
			int dotIndex = uploadName.LastIndexOf(@".");
			string attachmentName = "PER_" + request.Id + (dotIndex >= 0 ? uploadName.Substring(dotIndex) : "");

			store.UploadFile(uncList.StorageProviderId,uncList.UNC + @"\", attachmentName, base.RequestContext.Files.FirstOrDefault(), this.Request.ContentType);

			var update=new List<string>();
			var request2=new ReciptFileDTO();
			request2.Id = request.Id;
			request2.ReceiptFileName = attachmentName;
			request2.CompanyId = request.CompanyId;
			update.Add("Id");
			update.Add("CompanyId");
			update.Add("ReceiptFileName");

			// Only Id, CompanyId and ReceiptFileName are written, so the row's employee, dates and
			// entry link stay as they were.
			Db.UpdateOnly(request2.TranslateTo<ReciptFileDTO>(), ev => ev.Update(update).Where(x=>x.Id == request2.Id));
			
			// add receiptfileid to expenseentry
			var receiptFile = Db.Single<ReciptFileDTO>(x => x.Id == request.Id);
			// When the file is already linked to an entry (set on first attachment in Put), that
			// entry's ReciptFileId is pointed at this file.
			if (receiptFile != null && receiptFile.ExpenseEntryRecId != null)
				Db.UpdateOnly(new ExpenseEntryDTO{ReciptFileId= request.Id},p=>p.ReciptFileId,p=>p.Id == receiptFile.ExpenseEntryRecId);

			return attachmentName;
			
		}
		
		public object Get(ReceiptFileRequest request)
		{
			var store = AppHostBase.Resolve<StorageManagerService>();

			var uncList=Db.Query<VoucherFolderUncList>("SELECT VoucherFileArchivePath,VoucherFileArchivePathStorageProviderId FROM comp where compid = @CompId",new {CompId=request.CompanyId}).SingleOrDefault();

			if(uncList==null)
			{
				throw new Exception("CompanyId is not valid");
			}
			
			
			// If several rows matched, the first value of the ordered result is used.
			string fileName = Db.SqlScalar<string>("SELECT ReceiptFileName FROM ExpenseEntryReciptFile WHERE ExpenseEntryReciptFileId= @Id order by UploadDate", new { Id = request.Id });
			
			if(fileName == null)
			{
				// An unknown file returns an empty string rather than an error.
				return "";
			}
			
			// Any request URI containing "thumb" serves the thumbnail stored under thumbnails with
			// a "thumb_" prefix instead of the full file.
			if(this.RequestContext.AbsoluteUri.ToLower().Contains("thumb".ToLower()))
			{
				fileName="thumbnails\\thumb_"+fileName;
			}
			
			return store.Download(uncList.StorageProviderId, uncList.UNC +"\\" + fileName);
		}
		
		public void Delete(ReceiptFileRequest request)
		{

			var store = AppHostBase.Resolve<StorageManagerService>();
			
			var uncList=Db.Query<VoucherFolderUncList>("SELECT VoucherFileArchivePath,VoucherFileArchivePathStorageProviderId FROM comp where compid = @CompId",new {CompId=request.CompanyId}).SingleOrDefault();

			if(uncList==null)
			{
				throw new Exception("CompanyId is not valid");
			}
			
			string fileName = Db.SqlScalar<string>("SELECT ReceiptFileName FROM ExpenseEntryReciptFile WHERE ExpenseEntryReciptFileId= @Id order by UploadDate", new { Id = request.Id });
			
			if(fileName == null)
			{
				// With no stored name, neither the files nor the database row are removed.
				return;
			}
			
			// The main file and its thumbnail are both removed before the database row is deleted
			// through the procedure, with no user id passed.
			store.DeleteFile(uncList.StorageProviderId, uncList.UNC +"\\"+ fileName);
			store.DeleteFile(uncList.StorageProviderId, uncList.UNC +"\\thumbnails\\thumb_"+ fileName);
			
		    Db.SqlScalar<int>("EXEC ExpenseEntryRecieptFileDelete @UID,@RecId", 
				new { UID = (int?)null, RecId = request.Id });
			
		}
		
		// This is the old way of saving receiptfiles (related to expenseentry)
		public string Post(ExpenseEntryFileRequest request)
		{
			var store = AppHostBase.Resolve<StorageManagerService>();

			var uncList=Db.Query<VoucherFolderUncList>("SELECT VoucherFileArchivePath,VoucherFileArchivePathStorageProviderId FROM comp where compid = @CompId",new {CompId=request.CompanyId}).SingleOrDefault();

			if(uncList==null)
			{
				throw new Exception("CompanyId is not valid");
			}
			
			if(RequestContext.Files.Count() == 0 )
			{
				throw new Exception("No file provided");
			}
			
			string uploadName = base.RequestContext.Files.FirstOrDefault().FileName;
			int dotIndex = uploadName.LastIndexOf(@".");
			// Same naming as the receipt-file upload but with the "PE_" prefix, so both schemes
			// can share one archive folder without name clashes.
			string attachmentName = "PE_" + request.Id + (dotIndex >= 0 ? uploadName.Substring(dotIndex) : "");

			store.UploadFile(uncList.StorageProviderId,uncList.UNC + @"\", attachmentName, base.RequestContext.Files.FirstOrDefault(), this.Request.ContentType);

			var update=new List<string>();
			var request2=new ExpenseEntryDTO();
			request2.Id = request.Id;
			request2.ReceiptFile = attachmentName;
			// Clearing ReciptFileId detaches any separate receipt-file row, leaving the entry
			// pointing only at this directly stored file.
			request2.ReciptFileId = null;

			update.Add("Id");
			update.Add("ReceiptFile");
			update.Add("ReciptFileId");

			Db.UpdateOnly(request2.TranslateTo<ExpenseEntryDTO>(), ev => ev.Update(update).Where(x=>x.Id == request2.Id));
			
			return attachmentName;
			
		}
		
		public object Get(ExpenseEntryFileRequest request)
		{
			var store = AppHostBase.Resolve<StorageManagerService>();

			var uncList=Db.Query<VoucherFolderUncList>("SELECT VoucherFileArchivePath,VoucherFileArchivePathStorageProviderId FROM comp where compid = @CompId",new {CompId=request.CompanyId}).SingleOrDefault();

			if(uncList==null)
			{
				throw new Exception("CompanyId is not valid");
			}
			
			
			string fileName = Db.SqlScalar<string>("SELECT ReceiptFile FROM ExpenseEntry WHERE ExpenseEntry.RecID= @Id", new { Id = request.Id });
			
			if(fileName == null)
			{
				// Unlike the receipt-file download, a missing name here raises an error instead of
				// returning an empty string.
				throw new Exception("Filename is not valid");
			}
			
			if(this.RequestContext.AbsoluteUri.ToLower().Contains("thumb".ToLower()))
			{
				fileName="thumbnails\\thumb_"+fileName;
			}
			
			return store.Download(uncList.StorageProviderId, uncList.UNC +"\\" + fileName);
		}
		
		public void Delete(ExpenseEntryFileRequest request)
		{

			var store = AppHostBase.Resolve<StorageManagerService>();
			
			var uncList=Db.Query<VoucherFolderUncList>("SELECT VoucherFileArchivePath,VoucherFileArchivePathStorageProviderId FROM comp where compid = @CompId",new {CompId=request.CompanyId}).SingleOrDefault();

			if(uncList==null)
			{
				throw new Exception("CompanyId is not valid");
			}
			
			string fileName = Db.SqlScalar<string>("SELECT ReceiptFile FROM ExpenseEntry WHERE ExpenseEntry.RecID= @Id", new { Id = request.Id });
			
			if(fileName == null)
			{
				return;
			}
			
			// Only the stored files are removed; the entry's ReceiptFile column keeps its value.
			store.DeleteFile(uncList.StorageProviderId, uncList.UNC +"\\"+ fileName);
			store.DeleteFile(uncList.StorageProviderId, uncList.UNC +"\\thumbnails\\thumb_"+ fileName);
		}
	}
}
