using MediaBrowser.Controller.Entities;
using MediaBrowser.Model.Entities;

namespace Jellyfin.LiveTv;

internal static class LiveTvChannelImageHelper
{
    internal static bool UpdateChannelImageIfNeeded(BaseItem item, string imagePath, string imageUrl)
    {
        // Prefer locally downloaded guide image when available, otherwise fall back to remote URL.
        string? targetImagePath = !string.IsNullOrWhiteSpace(imagePath) ? imagePath : imageUrl;

        // Reached when both arguments are null, empty or whitespace; the item's image is left
        // untouched so an existing picture is kept.
        if (string.IsNullOrWhiteSpace(targetImagePath))
        {
            return false;
        }

        // Always overwrites the current primary image, even with the same path.
        item.SetImagePath(ImageType.Primary, targetImagePath);
        return true;
    }
}
