namespace WorkBook.Resources.BusinessModel.Access
{
    /// <summary>
    /// A resource the context user cannot see (a contact's parent outside its resource query): not editable, and of no type known (0).
    /// </summary>
    public class NoAccess(int id) : ResourceAccess(id, default)
    {
        public override bool CanBeEdited() => false;
    }
}
