/*
 * Stores per-user notes through OrmLite, scoping every read, update and delete to the session's
 * user id. Creating copies chosen fields into a fresh record, while updating writes only
 * non-default values onto the matching owned row. The older delete request is routed into the
 * newer one, so both share one filter.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.Requests.Core;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
// using WorkBook.Shared.ServiceModel.Routes.Core; (namespace held by no part)
using WorkBook.Shared.Constants;
using ServiceStack.Model;
using WorkBook.Shared.ServiceModel.Requests;
using WorkBook.Resources.Logic;
// using WorkBook.Shared.Configuration; (namespace held by no part)
using WorkBook.Utility.Abstractions;
// using WorkBook.Shared.ServiceModel.DataExport.Formatters; (namespace held by no part)

namespace WorkBook.Core.Module.Services
{
	/// <summary>
	/// Rejects callers without a session, which the UserSession lookups below depend on.
	/// </summary>
	[Authenticate]
    internal class NoteService : WorkBookService
    {
		public async Task<List<UserNotesDTO>> Get(UserNotesRequest request)
		{
			var results = await Db.SelectAsync<UserNotesDTO>(x => x.UserId == UserSession.UserId);
			return results;
		}

		public async Task<UserNotesDTO> Get(UserNoteRequest request)
		{
			// Yields null when the id is missing or belongs to another user.
			var result = await Db.SingleAsync<UserNotesDTO>(x => x.Id == request.Id && x.UserId == UserSession.UserId);
			return result;
		}

		public async Task Put(UpdateUserNoteRequest request)
		{
			// Fields left at default (null, 0) are skipped, so Put cannot clear a value; a
			// non-owned id updates no rows.
			await Db.UpdateNonDefaultsAsync(request.UserNote, x => x.Id == request.UserNote.Id && x.UserId == UserSession.UserId);
		}

		public async Task Post(UpdateUserNoteRequest request)
		{
			// Request Id and UserId are ignored; the owner comes from the session and UpdateDate
			// from the server's local clock.
			var dtoUserNote = new UserNotesDTO();
			dtoUserNote.UserId = UserSession.UserId;
			dtoUserNote.Title = request.UserNote.Title;
			dtoUserNote.Note = request.UserNote.Note;
			dtoUserNote.UpdateDate = DateTime.Now;
			dtoUserNote.Color = request.UserNote.Color;
			dtoUserNote.zIndex = request.UserNote.zIndex;
			dtoUserNote.Width = request.UserNote.Width;
			dtoUserNote.Height = request.UserNote.Height;
			dtoUserNote.VerticalPosition = request.UserNote.VerticalPosition;
			dtoUserNote.HorizontalPosition = request.UserNote.HorizontalPosition;
			await Db.InsertAsync(dtoUserNote);
		}

		[Obsolete("Deprecated as of version 13.0. Use UserNoteDeleteRequest instead")]
		public async Task Delete(UserNoteRequest request)
		{
			await Delete(new UserNoteDeleteRequest { Id = request.Id });
		}
		public async Task Delete(UserNoteDeleteRequest request)
		{
			// A missing or non-owned id deletes nothing and raises no error.
			await Db.DeleteAsync<UserNotesDTO>(x => x.Id == request.Id && x.UserId == UserSession.UserId);
		}
	}
}
