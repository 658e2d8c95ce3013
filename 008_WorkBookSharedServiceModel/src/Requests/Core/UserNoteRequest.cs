/*
 * Declares the user-note requests: list all notes, fetch or delete one by the {Id} path segment,
 * and save one note. Both PUT and POST on /core/note bind to UpdateUserNoteRequest, and the delete
 * and save requests return no body.
 */
using System.Collections.Generic;
using System.Net.Mail;
using ServiceStack;

using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.Requests.Core
{
    [Route("/core/notes", "GET")]
    public class UserNotesRequest : IReturn<List<UserNotesDTO>> { }

    [Route("/core/note/{Id}", "GET")]
    public class UserNoteRequest: IReturn<UserNotesDTO>
    {
        public int Id { get; set; }
    }

    [Route("/core/note/{Id}", "DELETE")]
    public class UserNoteDeleteRequest: IReturnVoid
    {
        public int Id { get; set; }
    }

    [Route("/core/note", "PUT, POST")]
    public class UpdateUserNoteRequest: IReturnVoid
    {
        public UserNotesDTO UserNote { get; set; }
    }
}
