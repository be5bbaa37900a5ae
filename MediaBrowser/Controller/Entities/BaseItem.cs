/*
 * Keeps one image path per image type.
 */
using System.Collections.Generic;
using MediaBrowser.Model.Entities;

namespace MediaBrowser.Controller.Entities;

public class BaseItem
{
    public Dictionary<ImageType, string> ImagePaths { get; } = new();

    /// <summary>
    /// The indexer assignment replaces an earlier path for the same type instead of throwing.
    /// </summary>
    public void SetImagePath(ImageType type, string path) => ImagePaths[type] = path;
}
