/*
 * Live TV settings, with GuideDays starting at 7.
 */
namespace MediaBrowser.Model.LiveTv
{
    public class LiveTvOptions
    {
        public int GuideDays { get; set; } = 7;
    }
}
