using WorkBook.RestEngine;

namespace WorkBook.FinanceAdministration.Module.Services.PostConfiguration
{
    public partial class PostSpecificationService : WorkBookService
    {
    }
}
