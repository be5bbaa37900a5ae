/*
 * Copies one setting from each configuration object into a new matching transfer object. The
 * MapToDto overload is chosen by the argument's static type, and no state is kept between calls.
 */
using MediaBrowser.Common.Net;
using MediaBrowser.Model.Configuration;
using MediaBrowser.Model.LiveTv;

namespace Jellyfin.Api.Helpers;

public static class ConfigurationMapper
{
    /// <summary>
    /// A null config fails when its property is read, because nothing checks it first; otherwise
    /// the DTO gets whatever value the source currently holds.
    /// </summary>
    public static ServerConfigurationDto MapToDto(ServerConfiguration config) => new() { UICulture = config.UICulture };

    public static EncodingOptionsDto MapToDto(EncodingOptions options) => new() { Crf = options.Crf };

    public static NetworkConfigurationDto MapToDto(NetworkConfiguration config) => new() { HttpPort = config.HttpPort };

    public static MetadataConfigurationDto MapToDto(MetadataConfiguration config) => new() { Language = config.Language };

    public static XbmcMetadataOptionsDto MapToDto(XbmcMetadataOptions options) => new() { DateFormat = options.DateFormat };

    public static LiveTvOptionsDto MapToDto(LiveTvOptions options) => new() { GuideDays = options.GuideDays };
}
