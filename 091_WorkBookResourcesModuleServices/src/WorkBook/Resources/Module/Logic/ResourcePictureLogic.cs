/*
 * Renders an initials picture with ImageMagick and saves picture bytes into a size-specific image
 * column for a resource. Saving tries an update first and inserts, stamped with the provider's UTC
 * time, only when the update changed no row.
 */
using ImageMagick;
using WorkBook.Shared.DataAccess.Resources.ResourcePicture;
using WorkBook.Shared.ServiceModel.Providers;

namespace WorkBook.Resources.Module.Logic;

public class ResourcePictureLogic : IResourcePictureLogic
{
    private readonly IResourcePictureUpdater _resourcePictureUpdater;
    private readonly IDateTimeProvider _dateTimeProvider;
    
    public ResourcePictureLogic(
        IResourcePictureUpdater resourcePictureUpdater,
        IDateTimeProvider dateTimeProvider)
    {
        _resourcePictureUpdater = resourcePictureUpdater;
        _dateTimeProvider = dateTimeProvider;
    }
    
    public async Task UpdateOrInsertResourceInitialPicture(int size, byte[] data, int resourceId)
    {
        // The column name comes from the size, so size 48 targets Image48.
        var imageField = "Image" + size;
        
        var fieldsWhitelist = new Dictionary<string, object>
        {
            [imageField] = data
        };

        var rowsUpdated = await _resourcePictureUpdater.UpdateResourcePicture(fieldsWhitelist, resourceId);
        
        // A zero row count is taken to mean this resource has no picture row yet, so an insert
        // follows.
        if (rowsUpdated == 0) await _resourcePictureUpdater.TryInsertResourcePicture(fieldsWhitelist, resourceId, _dateTimeProvider.UtcNow);
    }
    
    /// <summary>
    /// Creates a simple .png image showing the given initials
    /// </summary>
    public byte[] GenerateResourceImage(uint size, string initials)
    {
        uint borderWidth = 3;
        uint compression = 80;
        var fontWeight = FontWeight.Bold;
        
        // Pictures of 36 or less get a 1-pixel border and quality 90 instead of 3 and 80.
        if (size <= 36)
        {
            compression = 90;
            borderWidth = 1;
        }

        var backgroundColor = new MagickColor(149, 166, 189);
        using var picture = new MagickImage(backgroundColor, size - borderWidth, size - borderWidth);

        picture.Settings.FillColor = new MagickColor(255, 255, 255);
        picture.Settings.FontWeight = fontWeight;
        picture.Settings.FontFamily = "Segoe UI";
        picture.Quality = compression;
        picture.Settings.TextGravity = Gravity.Center;
        // The caption is rendered from the settings above, so they must be set before this call.
        picture.Read("caption:" + initials);
        picture.BorderColor = backgroundColor;
        // The border uses the background colour on every side.
        picture.Border(borderWidth, borderWidth);
        picture.Format = MagickFormat.Png;

        // The bytes are encoded as PNG because of the format set just above.
        return picture.ToByteArray();
    }
}
