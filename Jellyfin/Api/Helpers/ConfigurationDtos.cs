/*
 * Plain transfer shapes, each holding one copied setting; their properties start at null or zero,
 * not at the settings classes' defaults.
 */
namespace Jellyfin.Api.Helpers;

public class ServerConfigurationDto
{
    public string? UICulture { get; set; }
}

public class EncodingOptionsDto
{
    public int Crf { get; set; }
}

public class NetworkConfigurationDto
{
    public int HttpPort { get; set; }
}

public class MetadataConfigurationDto
{
    public string? Language { get; set; }
}

public class XbmcMetadataOptionsDto
{
    public string? DateFormat { get; set; }
}

public class LiveTvOptionsDto
{
    public int GuideDays { get; set; }
}
