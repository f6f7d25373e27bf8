/*
 * Carries one iTunes track's details as plain get/set pairs over private fields. Nothing validates
 * or converts, so null text, negative counts and duplicate ids pass through unchanged.
 */
namespace JointVideoSound
{
    /// <summary>
    /// iTunesから取得した楽曲の情報を管理するDtoクラスです
    /// </summary>
    public class ItunesMusicDto
    {
        //iTunesのTrackDatabaseIDです
        private int _id;

        //曲名です
        private string _name;

        //再生時間です
        private string _time;

        //アーティスト名です
        private string _artist;

        //アルバム名です
        private string _albam;

        //ジャンルです
        private string _genre;

        //再生回数です
        private int _playcount;

        //iTunesで現在再生中の曲かどうか
        private bool _isCurrent;

        /// <summary>
        /// Id only copies _id; this class does not check that it is unique or positive.
        /// </summary>
        public int Id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }

        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }

        /// <summary>
        /// Time is kept as text rather than seconds, so sorting or summing lengths first needs
        /// parsing.
        /// </summary>
        public string Time
        {
            get
            {
                return _time;
            }
            set
            {
                _time = value;
            }
        }

        public string Artist
        {
            get
            {
                return _artist;
            }
            set
            {
                _artist = value;
            }
        }

        public string Albam
        {
            get
            {
                return _albam;
            }
            set
            {
                _albam = value;
            }
        }

        public string Genre
        {
            get
            {
                return _genre;
            }
            set
            {
                _genre = value;
            }
        }

        /// <summary>
        /// Playcount is a stored copy and is not refreshed from iTunes on its own.
        /// </summary>
        public int Playcount
        {
            get
            {
                return _playcount;
            }
            set
            {
                _playcount = value;
            }
        }

        /// <summary>
        /// IsCurrent is set per object, and nothing here clears it on other objects, so more than
        /// one can be true at a time.
        /// </summary>
        public bool IsCurrent
        {
            get
            {
                return _isCurrent;
            }
            set
            {
                _isCurrent = value;
            }
        }
    }
}
