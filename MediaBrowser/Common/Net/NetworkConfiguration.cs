/*
 * Holds the HTTP port setting, which starts at 8080 unless set.
 */
namespace MediaBrowser.Common.Net
{
    public class NetworkConfiguration
    {
        public int HttpPort { get; set; } = 8080;
    }
}
