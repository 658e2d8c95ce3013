namespace WorkBook.Resources.BusinessModel.Access
{
    /// <summary>
    /// A resource the context user cannot see (a contact's parent outside its resource query): not editable.
    /// </summary>
    public class NoAccess(int id) : ResourceAccess(id)
    {
        public override bool CanBeEdited() => false;
    }
}
