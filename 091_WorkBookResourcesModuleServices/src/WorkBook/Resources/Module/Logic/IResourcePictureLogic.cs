/*
 * Declares storing a resource's picture bytes at a given size and rendering a picture from
 * initials.
 */
namespace WorkBook.Resources.Module.Logic
{
    public interface IResourcePictureLogic
    {
        Task UpdateOrInsertResourceInitialPicture(int size, byte[] data, int resourceId);
        public byte[] GenerateResourceImage(uint size, string initials);
    }
}
