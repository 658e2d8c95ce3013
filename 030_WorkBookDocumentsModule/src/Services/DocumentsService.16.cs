using WorkBook.RestEngine;

namespace WorkBook.Documents.Module.Services
{
    public partial class DocumentsService : WorkBookService
    {
    }
}
