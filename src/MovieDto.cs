/*
 * Carries one video file's paths, names, thumbnail image, display flag and length between the
 * movie folder scan, the movie grid and the player.
 */
using System.Drawing;

namespace JointVideoSound
{
    /// <summary>
    /// 動画ファイルの情報をを管理するDtoクラスです
    /// </summary>
    public class MovieDto
    {
        //動画フォルダ上のファイルのパスです
        private string _filePath;

        //動画フォルダ上のファイル名です
        private string _fileName;

        //動画ファイル名から拡張子を除いたものです
        private string _fileNameWithoutExtention;
        //サムネイルファイル位置
        private string _thumbNail;
        //表示されているかどうか
        private bool _viewFlg;

        //サムネイルファイル
        private Image bitmap;

        //動画の時間
        private int _time;

        /// <summary>
        /// For entries made by MovieFileDao.add this is the copy's path inside the movie folder,
        /// not the source path; remove and column 2 of the movie grid use it.
        /// </summary>
        public string FilePath
        {
            get
            {
                return _filePath;
            }
            set
            {
                _filePath = value;
            }
        }

        public string FileName
        {
            get
            {
                return _fileName;
            }
            set
            {
                _fileName = value;
            }
        }

        /// <summary>
        /// Used as the key for the duplicate-name check, so two files differing only in extension
        /// share one key.
        /// </summary>
        public string FileNameWithoutExtention
        {
            get
            {
                return _fileNameWithoutExtention;
            }
            set
            {
                _fileNameWithoutExtention = value;
            }
        }

        /// <summary>
        /// Whole seconds, written by setMovieTime; stays 0 until measured, and is not changed when
        /// playback never starts.
        /// </summary>
        public int Time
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

        public string ThumbNail
        {
            get
            {
                return _thumbNail;
            }
            set
            {
                _thumbNail = value;
            }
        }

        /// <summary>
        /// MovieFileDao.Clear disposes this image before emptying the list.
        /// </summary>
        public Image Bitmap
        {
            get
            {
                return bitmap;
            }
            set
            {
                bitmap = value;
            }
        }

        /// <summary>
        /// Set true by MovieFileDao.viewAll as its row is written to the movie grid.
        /// </summary>
        public bool ViewFlg
        {
            get
            {
                return _viewFlg;
            }
            set
            {
                _viewFlg = value;
            }
        }
    }
}
