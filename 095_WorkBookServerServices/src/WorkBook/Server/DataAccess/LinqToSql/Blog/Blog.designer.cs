#pragma warning disable 1591

namespace WorkBook.Server.DataAccess.LinqToSql.Blog
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq;
	using System.Linq.Expressions;
	using System;
	using WorkBook.Server.DataModel.Blog;
	using WorkBook.Server.BusinessLogic;
	using WorkBook.Server.BusinessLogic.Blog;
	using WorkBook.Utility.Authentication;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Blog")]
	public class Blog
	{
		
		private int _ParentType;

		private int _ParentID;
		
		public Blog()
		{
		}
				
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParentType", DbType="Int NOT NULL")]
		public int ParentType
		{
			get
			{
				return this._ParentType;
			}
			set
			{
				if ((this._ParentType != value))
				{
									this._ParentType = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParentID", DbType="Int NOT NULL")]
		public int ParentID
		{
			get
			{
				return this._ParentID;
			}
			set
			{
				if ((this._ParentID != value))
				{
									this._ParentID = value;
				}
			}
		}
	}
	
	internal class BlogDataHandler : WorkBook.Server.DataModel.IDataHandler<WorkBook.Server.DataModel.Blog.Blog>, IDisposable
	{
		private BlogDataClassesDataContext dataContext;

		public BlogDataHandler()
		{
			this.dataContext = new BlogDataClassesDataContext(Utilities.GetConnectionString(false, false));
		}

		public IQueryable<WorkBook.Server.DataModel.Blog.Blog> GetData(bool doRefreshDataContext = false)
		{
			if (doRefreshDataContext)
			{
				this.dataContext.SubmitChanges();
				this.dataContext = new BlogDataClassesDataContext(Utilities.GetConnectionString(false, false));
			}
			IQueryable<WorkBook.Server.DataModel.Blog.Blog> uiData = Utilities.ApplyActionToIQueryable<Blog, WorkBook.Server.DataModel.Blog.Blog>(this.dataContext.Blogs, FromDBML);
			return uiData;
		}

		public WorkBook.Server.DataModel.Blog.Blog GetSingleEntity(bool doRefreshDataContext, params object[] key)
		{
			if (doRefreshDataContext)
			{
				this.dataContext.SubmitChanges();
				this.dataContext = new BlogDataClassesDataContext(Utilities.GetConnectionString(false, false));
			}
			BlogParentType parentType = (BlogParentType)key[0];
			Int32 parentID = (Int32)key[1];
			DataModel.Blog.Blog selectedData = FromDBML(this.dataContext.Blogs.SingleOrDefault(b => b.ParentType == (int)parentType && b.ParentID == parentID));
			return selectedData;
		}

		public WorkBook.Server.DataModel.Blog.Blog Update(WorkBook.Server.DataModel.Blog.Blog modified)
		{
			List<int> subscriberIDs = GetSubscriberIDs(modified.ParentType, modified.ParentID);
			foreach (int selectedSubscriberResourceID in modified.SubscriberResourceIDs)
			{
				if (!subscriberIDs.Contains(selectedSubscriberResourceID))
				{
					this.dataContext.BlogSubscriptions.InsertOnSubmit(
						new DataAccess.LinqToSql.Blog.BlogSubscription
						{
							ParentType = (int)modified.ParentType,
							ParentID = modified.ParentID,
							SubscriberResourceID = selectedSubscriberResourceID
						});
				}
			}
			var unsubscribedIDs = this.dataContext.BlogSubscriptions.Where(s =>
				(s.ParentType == (int)modified.ParentType)
				&& (s.ParentID == modified.ParentID)
				&& (!modified.SubscriberResourceIDs.Contains((int)s.SubscriberResourceID)));
			this.dataContext.BlogSubscriptions.DeleteAllOnSubmit(unsubscribedIDs);
			this.dataContext.SubmitChanges();
			return modified;
		}

		public WorkBook.Server.DataModel.Blog.Blog Insert(WorkBook.Server.DataModel.Blog.Blog inserted)
		{
			throw new InvalidOperationException("Inserting entities of type Blog is not allowed.");
		}

		public void Delete(WorkBook.Server.DataModel.Blog.Blog deleted)
		{
			throw new InvalidOperationException("Deleting entities of type Blog is not allowed.");
		}

		private WorkBook.Server.DataModel.Blog.Blog FromDBML(DataAccess.LinqToSql.Blog.Blog data)
		{
			if (data != null)
			{
				return new WorkBook.Server.DataModel.Blog.Blog
					{
						ParentID = data.ParentID,
						ParentType = (BlogParentType)data.ParentType,
						SubscriberResourceIDs = this.GetSubscriberIDs((BlogParentType)data.ParentType, data.ParentID),
					};
			}
			else
			{
				return new WorkBook.Server.DataModel.Blog.Blog
					{
						ParentID = WorkBookMembershipProvider.GetCurrentUser().UserID,
						ParentType = BlogParentType.Resource,
						SubscriberResourceIDs = this.GetSubscriberIDs(BlogParentType.Resource, WorkBookMembershipProvider.GetCurrentUser().UserID)
					};
			}
		}

		private List<int> GetSubscriberIDs(BlogParentType parentType, int parentID)
		{
			var subscribers = this.dataContext.BlogSubscriptions.Where(s =>
				((int)s.ParentType == (int)parentType)
				&& (s.ParentID == parentID));
			return subscribers.Select(s => s.SubscriberResourceID.GetValueOrDefault()).ToList();
		}

		public void Dispose()
		{
			this.dataContext.Dispose();
		}
	}
}
#pragma warning restore 1591
