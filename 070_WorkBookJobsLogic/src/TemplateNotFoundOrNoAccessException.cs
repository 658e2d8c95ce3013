/*
 * Exception type with only a parameterless constructor, carrying no message or inner exception.
 */
namespace WorkBook.Jobs.Logic;

public class TemplateNotFoundOrNoAccessException : Exception
{
    public TemplateNotFoundOrNoAccessException()
    {
        
    }
}
