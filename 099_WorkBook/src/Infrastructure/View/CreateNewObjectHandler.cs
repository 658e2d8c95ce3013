namespace Infrastructure.View
{
    /// <summary>
    /// Raised by a factory for each view object it has just created.
    /// </summary>
    public delegate void CreateNewObjectHandler(object newObject);
}
