/*
 * Gathers the fixed look of the main screen: the minimum form size, background colors for split
 * panels, controls, the grids and the volume bar, and pixel widths and heights for grid rows and
 * columns. The colors are static fields exposed through get-only properties, except
 * SpLowerPanel1BackColor, which has a setter, so a change made at runtime is seen by every later
 * reader. Size and Color are structs, so every getter hands back a copy.
 */
using System.Drawing;

namespace JointVideoSound
{
    /// <summary>
    /// The const values are compile-time constants that are baked into any calling assembly when it
    /// builds. The movie grid's image and title columns take 170 + 180 = 350 of its 372-pixel
    /// width. The music grid's fixed columns add up to 20 + 250 + 70 + 250 + 250 + 100 + 100 = 1040
    /// pixels, which is less than the 1200-pixel minimum form width. The volume bar runs from 0 to
    /// 100.
    /// </summary>
    public class LayoutProperty
    {
        #region -- Static Field --
        // メイン画面の最小サイズ
        private static readonly Size _MainFormMinimumSize = new Size(1200, 900);

        //メイン画面SplitterContainer1,2のBackColor
        private static Color _spLowerPanel1BackColor = Color.FromArgb(217, 222, 229);

        //コントロールのベースカラー
        private static readonly Color _controlBaseColor = Color.FromArgb(188, 189, 180);

        //画面一個目の背景色
        private static readonly Color _dgvMovieActiveColor = Color.FromArgb(75, 149, 229);

        //ライブラリーの行の選択されていない間の背景色
        private static readonly Color _dgvLibraryRowsBackColor = Color.FromArgb(217, 222, 229);

        //ライブラリーの選択された後の背景色
        private static readonly Color _dgvLibrarySelectionBackColor = Color.FromArgb(158, 172, 198);

        //曲行のデフォルト背景色
        private static readonly Color _dgvMusicDefaultBackColor = Color.FromArgb(242, 245, 249);

        //曲行の選択した後の背景色
        private static readonly Color _dgvMusicSelectionBackColor = Color.FromArgb(75, 149, 229);

        //ボリュームバーのバックカラー
        private static readonly Color _volumeBarBackColor = Color.FromArgb(188, 189, 180);

        #endregion

        #region -- Field --

        // SplitterContainer1の初期位置
        public const int spBaseSplitterDistance = 380;
        #region -- Radio Dgv Movie -- 
        //Dgv Movieの幅
        public const int DgvMovieWidth = 372;

        //Dgv Movieの行の高さ
        public const int DgvMovieRowHeight = 120;

        //Dgv Movieのカラムイメージの幅
        public const int DgvMovieColumunImageWidth = 170;

        //Dgv Movieのタイトルカラムの幅
        public const int DgvMovieColumunTitleWidth = 180;

        #endregion

        #region -- Radio Dgv Library -- 
        //ライブラリー行の高さ
        public const int DgvLibraryRowHeight = 19;

        //ライブラリー行の空白の幅
        public const int DgvLibraryBlankWidth = 10;

        //ライブラリー行のアイコンの幅
        public const int DgvLibraryIconWidth = 20;
        #endregion

        #region -- Dgv Music--
        //曲行の高さ
        public const int DgvMusicRowHeight = 17;

        //Dgv Musicカラムアイコンの幅
        public const int DgvMusicColumnIcon = 20;

        //Dgv Musicタイトルカラムの幅
        public const int DgvMusicColumnTitle = 250;

        //Dgv Music時間カラムの幅
        public const int DgvMusicColumnTime = 70;

        //Dgv Musicアーティストカラムの幅
        public const int DgvMusicColumnArtist = 250;

        //Dgv Musicアルバムカラムの幅
        public const int DgvMusicColumnAlbum = 250;

        //Dgv Musicジャンルカラムの幅
        public const int DgvMusicColumnGunre = 100;

        //Dgv Music再生回数カラムの幅
        public const int DgvMusicColumnPlayCount = 100;
        #endregion

        #region -- VolumeBar --
        //ボリュームバーの最小
        public const int VolumeBarMinimum = 0;

        //ボリュームバーの最大
        public const int VolumeBarMiximum = 100;
        #endregion

        #endregion

        #region -- Property --
        // メイン画面の最小サイズ(Readonly)
        public static Size MainFormMinimumSize
        {
            // Changing the returned Size changes only the caller's copy and never the stored
            // minimum.
            get { return _MainFormMinimumSize; }
        }

        //メイン画面SplitterContainer1,2のBackColor
        public static Color SpLowerPanel1BackColor
        {
            // Starts with the same RGB value as DgvLibraryRowsBackColor (217, 222, 229), but it is
            // a separate field, so setting it leaves the library row color unchanged.
            get { return _spLowerPanel1BackColor; }
            set { _spLowerPanel1BackColor = value; }
        }

        //コントロールのベースカラー
        public static Color ControlBaseColor
        {
            // ControlBaseColor and VolumeBarBackColor share RGB 188, 189, 180, and
            // DgvMovieActiveColor and DgvMusicSelectionBackColor share 75, 149, 229. Each is held
            // in its own field.
            get { return _controlBaseColor; }
        }

        //画面一個目の背景色
        public static Color DgvMovieActiveColor
        {
            get { return _dgvMovieActiveColor; }
        }

        //ライブラリーの行の選択されていない間の背景色
        public static Color DgvLibraryRowsBackColor
        {
            get { return _dgvLibraryRowsBackColor; }
        }

        //ライブラリーの選択された後の背景色
        public static Color DgvLibrarySelectionBackColor
        {
            get { return _dgvLibrarySelectionBackColor; }
        }

        //曲行のデフォルト背景色
        public static Color DgvMusicDefaultBackColor
        {
            get { return _dgvMusicDefaultBackColor; }
        }

        //曲行の選択した後の背景色
        public static Color DgvMusicSelectionBackColor
        {
            get { return _dgvMusicSelectionBackColor; }
        }

        //ボリュームバーのバックカラー
        public static Color VolumeBarBackColor
        {
            get { return _volumeBarBackColor; }
        }
        #endregion
    }
}
