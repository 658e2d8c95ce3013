/*
 * Provides a typed LINQ to SQL DataContext for the database named wbMaster. It exposes four entity
 * tables from the Ticket classes and wraps three database routines: one scalar function and two
 * stored procedures. Each routine wrapper passes its arguments to ExecuteMethodCall, which reads
 * the Function and Parameter attributes of the calling method to build the database call. Output
 * values come back by position and are copied into the ref parameters before the integer result is
 * returned. Every constructor hands its connection and mapping source straight to the base
 * DataContext.
 */
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Reflection;
using System.Linq.Expressions;
using System;

namespace WorkBook.Agent.Logic.DefaultAgents
{
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
	public class TicketDataClassesDataContext : System.Data.Linq.DataContext
	{
		/// <summary>
		/// One attribute-based mapping source, held in a static field and shared by every instance
		/// built with the first three constructors, so the entity and routine mappings come from
		/// the attributes in this code.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new System.Data.Linq.Mapping.AttributeMappingSource();
		
		/// <summary>
		/// With no arguments, the connection string is read from the application settings entry
		/// wbMasterConnectionString.
		/// </summary>
		public TicketDataClassesDataContext() : 
				base(global::WorkBook.Agent.Logic.Properties.Settings.Default.wbMasterConnectionString, mappingSource)
		{
		}
		
		public TicketDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		public TicketDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// Here the mappingSource parameter hides the static field, so the caller's mapping source
		/// is used in place of the shared attribute one.
		/// </summary>
		public TicketDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public TicketDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// Each table property calls GetTable for the mapped Ticket entity type; queries written
		/// against it run only when they are enumerated.
		/// </summary>
		public System.Data.Linq.Table<Ticket.ConversationsCommentsAttachment> ConversationsCommentsAttachments
		{
			get
			{
				return this.GetTable<Ticket.ConversationsCommentsAttachment>();
			}
		}
		
		public System.Data.Linq.Table<Ticket.ConversationsComment> ConversationsComments
		{
			get
			{
				return this.GetTable<Ticket.ConversationsComment>();
			}
		}
		
		public System.Data.Linq.Table<Ticket.RichTextStorage> RichTextStorages
		{
			get
			{
				return this.GetTable<Ticket.RichTextStorage>();
			}
		}
		
		public System.Data.Linq.Table<Ticket.RichTextStorageLog> RichTextStorageLogs
		{
			get
			{
				return this.GetTable<Ticket.RichTextStorageLog>();
			}
		}
		
		/// <summary>
		/// IsComposable marks dbo.GetSysVal as a function that can be used inside LINQ queries and
		/// translated into SQL; calling it directly, as here, runs it on its own.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetSysVal", IsComposable=true)]
		public string GetSysVal([global::System.Data.Linq.Mapping.ParameterAttribute(Name="NameOrNumber", DbType="NVarChar(255)")] string nameOrNumber)
		{
			// GetCurrentMethod supplies this method's MethodInfo, which carries the attributes
			// that name the SQL function and its NVarChar(255) parameter; the method's signature
			// and attributes must therefore stay matched.
			return ((string)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), nameOrNumber).ReturnValue));
		}
		
		/// <summary>
		/// Hours is mapped to the SQL Money type, so the decimal is stored with Money's fixed four
		/// decimal places.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.MailImportConvert2TicketAuto")]
		public int MailImportConvert2TicketAuto([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaskId", DbType="Int")] ref System.Nullable<int> taskId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ConversationId", DbType="Int")] ref System.Nullable<int> conversationId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MailDateReceived", DbType="DateTime")] System.Nullable<System.DateTime> mailDateReceived, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MailFromEmail", DbType="NVarChar(500)")] string mailFromEmail, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MailFromDisplayName", DbType="NVarChar(500)")] string mailFromDisplayName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MailSubject", DbType="NVarChar(MAX)")] string mailSubject, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BodyPlainText", DbType="NVarChar(MAX)")] string bodyPlainText, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MailPriority", DbType="Int")] System.Nullable<int> mailPriority, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MailToEmail", DbType="NVarChar(MAX)")] string mailToEmail, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MailToDisplay", DbType="NVarChar(MAX)")] string mailToDisplay, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MailCcDisplay", DbType="NVarChar(MAX)")] string mailCcDisplay, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ServiceLineId", DbType="Int")] System.Nullable<int> serviceLineId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FailoverJobId", DbType="Int")] System.Nullable<int> failoverJobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FailoverAuthorParentResourceId", DbType="Int")] System.Nullable<int> failoverAuthorParentResourceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AssignedResourceId", DbType="Int")] System.Nullable<int> assignedResourceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TicketAuthorResourceId", DbType="Int")] System.Nullable<int> ticketAuthorResourceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TicketStatusId", DbType="Int")] System.Nullable<int> ticketStatusId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TicketCategoryId", DbType="Int")] System.Nullable<int> ticketCategoryId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TicketTypeId", DbType="Int")] System.Nullable<int> ticketTypeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Hours", DbType="Money")] System.Nullable<decimal> hours)
		{
			// The arguments must be listed in the same order as the method's parameters, because
			// the output values below are read back by their zero-based position in that list.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, taskId, conversationId, mailDateReceived, mailFromEmail, mailFromDisplayName, mailSubject, bodyPlainText, mailPriority, mailToEmail, mailToDisplay, mailCcDisplay, serviceLineId, failoverJobId, failoverAuthorParentResourceId, assignedResourceId, ticketAuthorResourceId, ticketStatusId, ticketCategoryId, ticketTypeId, hours);
			// With uID at position 0, taskId is at 1 and conversationId at 2; whatever the
			// procedure returns for these replaces the caller's values, including null.
			taskId = ((System.Nullable<int>)(result.GetParameterValue(1)));
			conversationId = ((System.Nullable<int>)(result.GetParameterValue(2)));
			// ReturnValue is the stored procedure's integer return code, not a row count or an id.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// CreateDate is sent as DateTime and CreateDateUTC as DateTime2, which in SQL Server has a
		/// wider range and finer precision.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ConversationsAdd")]
		public int ConversationsAdd([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Comment", DbType="NVarChar(MAX)")] string comment, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RefType", DbType="Int")] ref System.Nullable<int> refType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RefId", DbType="Int")] ref System.Nullable<int> refId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GroupId", DbType="Int")] ref System.Nullable<int> groupId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ConversationId", DbType="Int")] ref System.Nullable<int> conversationId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsPrivate", DbType="Bit")] System.Nullable<bool> isPrivate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsDraft", DbType="Bit")] System.Nullable<bool> isDraft, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResourceList", DbType="NVarChar(MAX)")] string resourceList, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsAutoInserted", DbType="Bit")] System.Nullable<bool> isAutoInserted, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CodeComment", DbType="NVarChar(128)")] string codeComment, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Add2ConversationIfExists", DbType="Bit")] System.Nullable<bool> add2ConversationIfExists, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AuthorShowInInbox", DbType="Bit")] System.Nullable<bool> authorShowInInbox, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ConvComId", DbType="Int")] ref System.Nullable<int> convComId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CreateDate", DbType="DateTime")] System.Nullable<System.DateTime> createDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CreateDateUTC", DbType="DateTime2")] System.Nullable<System.DateTime> createDateUTC, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UrlLink", DbType="NVarChar(MAX)")] string urlLink, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UrlTitle", DbType="NVarChar(MAX)")] string urlTitle, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CreateCommentAsPrivate", DbType="Bit")] System.Nullable<bool> createCommentAsPrivate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AuthorUnread", DbType="Bit")] System.Nullable<bool> authorUnread)
		{
			// Counting from uID at 0, comment is 1, refType 2, refId 3, groupId 4 and
			// conversationId 5; after isPrivate, isDraft, resourceList, isAutoInserted,
			// codeComment, add2ConversationIfExists and authorShowInInbox, convComId lands at 13.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, comment, refType, refId, groupId, conversationId, isPrivate, isDraft, resourceList, isAutoInserted, codeComment, add2ConversationIfExists, authorShowInInbox, convComId, createDate, createDateUTC, urlLink, urlTitle, createCommentAsPrivate, authorUnread);
			// All five ref parameters are overwritten from the procedure's outputs, so the inputs
			// the caller passed for them do not survive the call.
			refType = ((System.Nullable<int>)(result.GetParameterValue(2)));
			refId = ((System.Nullable<int>)(result.GetParameterValue(3)));
			groupId = ((System.Nullable<int>)(result.GetParameterValue(4)));
			conversationId = ((System.Nullable<int>)(result.GetParameterValue(5)));
			convComId = ((System.Nullable<int>)(result.GetParameterValue(13)));
			// As with the mail import wrapper, the procedure's integer return code is returned,
			// and the new identifiers reach the caller only through the ref parameters.
			return ((int)(result.ReturnValue));
		}
	}
}
