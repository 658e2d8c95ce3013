/*
 * Empty service subclass; all its behavior comes from WorkBookService.
 */
namespace WorkBook.RestEngine.Error_Handeling;

public class ErrorService : WorkBookService
{
}
