/*
 * Exception type offering a parameterless constructor and one passing a message to the base.
 */
namespace WorkBook.Jobs.Logic;

public class JobNotFoundException : Exception
{
    public JobNotFoundException()
    {
        
    }
    
    public JobNotFoundException(string message) : base(message)
    {
        
    }
}
