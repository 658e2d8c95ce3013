namespace WorkBook.Tasks.Logic
{
    /// <summary>
    /// Thrown when an entity asked for (a company or an employee) is not found; the tasks module turns it into its
    /// own not-found message.
    /// </summary>
    public class EntityNotFoundException : Exception
    {
        public EntityNotFoundException()
        {
        }

        public EntityNotFoundException(string message) : base(message)
        {
        }
    }
}
