/*
 * Holds one track's metadata as public fields, with no methods or checks.
 */
namespace mTubeGrabber
{
    public class TrackInfo
    {
        public string _title;
        /// <summary>
        /// Stored as text, not a number, so nothing here parses or checks it.
        /// </summary>
        public string _seconds;
        public string _mediacategory;
        public string _author;
        public string _content;
        public string _thumbnail;
        public string _location;
        public string _playList;
        public string _published;
        public string _updated;
        public string _url;
        /// <summary>
        /// False unless set.
        /// </summary>
        public bool _noImage;
    }
}
