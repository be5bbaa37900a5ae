/*
 * Image kinds used as dictionary keys; Primary is the only member.
 */
namespace MediaBrowser.Model.Entities;

public enum ImageType
{
    Primary
}
