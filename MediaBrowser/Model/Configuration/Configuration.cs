/*
 * Settings classes whose properties start at fixed defaults, so a new instance already holds
 * en-US, 23, en and yyyy-MM-dd.
 */
namespace MediaBrowser.Model.Configuration
{
    public class ServerConfiguration
    {
        public string UICulture { get; set; } = "en-US";
    }

    public class EncodingOptions
    {
        public int Crf { get; set; } = 23;
    }

    public class MetadataConfiguration
    {
        public string Language { get; set; } = "en";
    }

    public class XbmcMetadataOptions
    {
        public string DateFormat { get; set; } = "yyyy-MM-dd";
    }
}
