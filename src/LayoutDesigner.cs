/*
 * Applies sizes, colours and grid styles at startup, working directly on the main form's controls
 * through MainManager.JointVideoSound. setLayout sizes the splitters from the working area of the
 * form's screen and moves the time labels and seek bars onto the play window panel. The setDgv
 * methods style each grid and fix column widths from LayoutProperty. setDgvPlayList also fills the
 * playlist grid from PlayListFactory, so the playlists must already be loaded. setSelectStatus
 * selects first rows and runs only once the grids have been filled. Displaywidth keeps the width
 * measured by setLayout for other code to read.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using AxWMPLib;
using iTunesLib;

namespace JointVideoSound
{
    /// <summary>
    /// GUIのレイアウトを制御するクラスです。
    /// </summary>
    public class LayoutDesigner
    {
        #region constructer
        #endregion

        #region properties
        /// <summary>
        /// スクリーン幅
        /// </summary>
        private static Double displaywidth = 0;
        /// <summary>
        /// スクリーン幅Getter/Setternです。
        /// </summary>
        /// <value>Double</value>
        public static Double Displaywidth 
        { 
            get
            {
                return displaywidth;
            }
            set
            {
                displaywidth = value;
            }
        }
        #endregion
        /// <summary>
        /// JointVideoSoundのレイアウトを設定します。
        /// </summary>
        public void setLayout()
        {
            MainManager.JointVideoSound.MinimumSize = LayoutProperty.MainFormMinimumSize;
            Double packageDisplayWitdth;
            Double packageDislayHeight;
            Double packageCenterForm;
            // GetWorkingArea uses the monitor holding the largest part of the form, so every size
            // below follows the screen the form is on.
            var workingArea = Screen.GetWorkingArea(MainManager.JointVideoSound); //作業領域(タスクバーを除いた領域)
            // Stored in the static property; the play window centring further down reads it again.
            Displaywidth = workingArea.Width;
            // The movie list width set in setDgvMovieList, so the right-hand panel is left exactly
            // wide enough for that grid. Example: a 1920-pixel working area gives a splitter
            // distance of 1548.
            packageDisplayWitdth = Displaywidth - LayoutProperty.DgvMovieWidth;
            // A working area narrower than the movie grid gives a negative distance, which makes
            // the setter throw; initializeGui then logs it and every later setting is skipped.
            MainManager.JointVideoSound.spUpper.SplitterDistance = (int)packageDisplayWitdth;
            // The height is taken from the same working area as the width, so the taskbar is left
            // out and the form's own monitor gives its height.
            packageDislayHeight = workingArea.Height;
            // 102 pixels are taken off, the rest halved and enlarged by 10%. Example: a 1080-pixel
            // working area gives (1080 - 102) / 2 * 1.1 = 537.9, truncated to 537.
            packageDislayHeight = (packageDislayHeight - 102) / 2 * 1.1;
            MainManager.JointVideoSound.spBase.SplitterDistance = (int)packageDislayHeight;
            MainManager.JointVideoSound.spLower.Panel1.BackColor = LayoutProperty.SpLowerPanel1BackColor;
            MainManager.JointVideoSound.pnControl.BackColor = LayoutProperty.ControlBaseColor;
            MainManager.JointVideoSound.pnUpper.BackColor = LayoutProperty.ControlBaseColor;
            MainManager.JointVideoSound.pnLower.BackColor = LayoutProperty.ControlBaseColor;
            // Left edge is half the working width minus half the panel width (integer division on
            // the panel width), e.g. 1920 and a 600-pixel panel give 960 - 300 = 660. The point is
            // relative to the panel's parent.
            packageCenterForm = Displaywidth / 2 - MainManager.JointVideoSound.gbtPlayWindow.Width / 2;
            MainManager.JointVideoSound.gbtPlayWindow.Location = new Point((int)packageCenterForm, 6);
            // Reparenting onto the play window makes the label's location relative to that panel,
            // and a Transparent background then shows the panel behind the text.
            MainManager.JointVideoSound.lbMusicPlayedTime.Parent = MainManager.JointVideoSound.gbtPlayWindow;
            MainManager.JointVideoSound.lbMusicPlayedTime.BackColor = Color.Transparent;
            // Played-time labels sit at x 10 and rest-time labels at x 480; the music pair is on
            // row 33 and the movie pair on row 47.
            MainManager.JointVideoSound.lbMusicPlayedTime.Location = new Point(10, 33);
            MainManager.JointVideoSound.lbMusicRestTime.Parent = MainManager.JointVideoSound.gbtPlayWindow;
            MainManager.JointVideoSound.lbMusicRestTime.BackColor = Color.Transparent;
            MainManager.JointVideoSound.lbMusicRestTime.Location = new Point(480, 33);
            MainManager.JointVideoSound.lbMoviePlayedTime.Parent = MainManager.JointVideoSound.gbtPlayWindow;
            MainManager.JointVideoSound.lbMoviePlayedTime.BackColor = Color.Transparent;
            MainManager.JointVideoSound.lbMoviePlayedTime.Location = new Point(10, 47);
            MainManager.JointVideoSound.lbMovieRestTime.Parent = MainManager.JointVideoSound.gbtPlayWindow;
            MainManager.JointVideoSound.lbMovieRestTime.BackColor = Color.Transparent;
            MainManager.JointVideoSound.lbMovieRestTime.Location = new Point(480, 47);
            // Both seek bars start at x 53, between the two label columns, so they must stay
            // narrower than the gap up to x 480 to avoid covering the rest-time labels.
            MainManager.JointVideoSound.tbMusic.Parent = MainManager.JointVideoSound.gbtPlayWindow;
            MainManager.JointVideoSound.tbMusic.Location = new Point(53, 35);
            MainManager.JointVideoSound.tbMovie.Parent = MainManager.JointVideoSound.gbtPlayWindow;
            MainManager.JointVideoSound.tbMovie.Location = new Point(53, 47);
        }

        /// <summary>
        /// AxWindowsMediaPlayerの初期設定をします。
        /// </summary>
        public void setWindowsMediaPlayer()
        {
            // Muting silences the embedded player. uiMode takes a string, here the WmpUiMode
            // member's name, and stop leaves the player idle until something is played.
            MainManager.JointVideoSound.axWmp.settings.mute = true;
            MainManager.JointVideoSound.axWmp.uiMode = WmpUiMode.NONE.ToString();
            MainManager.JointVideoSound.axWmp.Ctlcontrols.stop();
        }
        #region setDgv
        /// <summary>
        /// 動画一覧データグリッドビューの初期化を担います。
        /// </summary>
        public void setDgvMovieList()
        {
            // Columns are looked up by enum member name, so the designer's column names must equal
            // those names or the lookup fails. Wrapping lets long titles break within the row
            // height set below.
            MainManager.JointVideoSound.dgvMovieList.Columns[MovieColumnName.Title.ToString()].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            // A null NullValue makes empty image cells draw nothing instead of the default
            // missing-image picture.
            MainManager.JointVideoSound.dgvMovieList.Columns[MovieColumnName.Image.ToString()].DefaultCellStyle.NullValue = null;
            MainManager.JointVideoSound.dgvMovieList.RowsDefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(238, 239, 247);
            MainManager.JointVideoSound.dgvMovieList.DefaultCellStyle.SelectionBackColor = LayoutProperty.DgvMovieActiveColor;
            MainManager.JointVideoSound.dgvMovieList.DefaultCellStyle.SelectionForeColor = Color.White;
            MainManager.JointVideoSound.dgvMovieList.DefaultCellStyle.ForeColor = Color.Black;
            // The same width is reserved in setLayout. The two columns leave the rest for borders
            // and the scrollbar.
            MainManager.JointVideoSound.dgvMovieList.Width = LayoutProperty.DgvMovieWidth;
            MainManager.JointVideoSound.dgvMovieList.RowTemplate.Height = LayoutProperty.DgvMovieRowHeight;
            MainManager.JointVideoSound.dgvMovieList.Columns[MovieColumnName.Image.ToString()].Width = LayoutProperty.DgvMovieColumunImageWidth;
            MainManager.JointVideoSound.dgvMovieList.Columns[MovieColumnName.Title.ToString()].Width = LayoutProperty.DgvMovieColumunTitleWidth;
        }

        /// <summary>
        /// JointVideoSoundのライブラリ一覧データグリッドビューレイアウトを設定します。
        /// </summary>
        public void setDgvLibrary()
        {
            MainManager.JointVideoSound.dgvLibrary.RowsDefaultCellStyle.BackColor = LayoutProperty.DgvLibraryRowsBackColor;
            MainManager.JointVideoSound.dgvLibrary.DefaultCellStyle.SelectionBackColor = LayoutProperty.DgvMovieActiveColor;
            MainManager.JointVideoSound.dgvLibrary.DefaultCellStyle.ForeColor = Color.Black;
            MainManager.JointVideoSound.dgvLibrary.Columns[LibraryColumnName.LibraryIcon.ToString()].DefaultCellStyle.NullValue = null;
            // Screen bounds include the taskbar, unlike the working area used in setLayout, so
            // this width can exceed the form's visible area.
            MainManager.JointVideoSound.dgvLibrary.Width = Screen.GetBounds(MainManager.JointVideoSound).Width;
            MainManager.JointVideoSound.dgvLibrary.RowTemplate.Height = LayoutProperty.DgvLibraryRowHeight;
            MainManager.JointVideoSound.dgvLibrary.Columns[LibraryColumnName.LibraryBlank.ToString()].Width = LayoutProperty.DgvLibraryBlankWidth;
            MainManager.JointVideoSound.dgvLibrary.Columns[LibraryColumnName.LibraryIcon.ToString()].Width = LayoutProperty.DgvLibraryIconWidth;
            // The music column alone is screen-wide, so with the blank and icon columns it always
            // reaches past the grid's right edge.
            MainManager.JointVideoSound.dgvLibrary.Columns[LibraryColumnName.LibraryMusic.ToString()].Width = Screen.GetBounds(MainManager.JointVideoSound).Width;
        }

        /// <summary>
        /// JointVideoSoundのプレイリスト一覧データグリッドビューレイアウトを設定します。
        /// </summary>
        public void setDgvPlayList()
        {
            MainManager.JointVideoSound.dgvPlaylist.RowsDefaultCellStyle.BackColor = LayoutProperty.DgvLibraryRowsBackColor;
            MainManager.JointVideoSound.dgvPlaylist.DefaultCellStyle.SelectionBackColor =  LayoutProperty.DgvMovieActiveColor;
            MainManager.JointVideoSound.dgvPlaylist.DefaultCellStyle.ForeColor = Color.FromArgb(67,78,84);
            
            MainManager.JointVideoSound.dgvPlaylist.Columns[PlayListColumnName.PlayListIcon.ToString()].DefaultCellStyle.NullValue = null;
            MainManager.JointVideoSound.dgvPlaylist.Width = Screen.GetBounds(MainManager.JointVideoSound).Width;
            MainManager.JointVideoSound.dgvPlaylist.RowTemplate.Height = LayoutProperty.DgvLibraryRowHeight;
            MainManager.JointVideoSound.dgvPlaylist.Columns[PlayListColumnName.PlayListBlank.ToString()].Width = LayoutProperty.DgvLibraryBlankWidth;
            MainManager.JointVideoSound.dgvPlaylist.Columns[PlayListColumnName.PlayListIcon.ToString()].Width = LayoutProperty.DgvLibraryIconWidth;
            MainManager.JointVideoSound.dgvPlaylist.Columns[PlayListColumnName.PlayListMusic.ToString()].Width = Screen.GetBounds(MainManager.JointVideoSound).Width;
            // Index 2 is taken to be the PlayListMusic column; the loop below writes playlist
            // names into the same cell index.
            MainManager.JointVideoSound.dgvPlaylist.Columns[2].HeaderText = "ライブラリ";
            MainManager.JointVideoSound.dgvPlaylist.ColumnHeadersDefaultCellStyle.BackColor = LayoutProperty.DgvLibraryRowsBackColor;
            MainManager.JointVideoSound.dgvPlaylist.ColumnHeadersDefaultCellStyle.ForeColor = Color.DimGray;
            MainManager.JointVideoSound.dgvPlaylist.ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font("Verdana",12, System.Drawing.FontStyle.Bold);
            // i counts the rows appended so far and is used as the index of the newest row.
            int i = 0;
            foreach (PlayListEntity playlistEntity in PlayListFactory.getInstance().Array)
            {
                // The grid must be empty on entry: rows are appended after any existing ones, but
                // i starts at 0, so indexes match only when none were there.
                MainManager.JointVideoSound.dgvPlaylist.RowCount = MainManager.JointVideoSound.dgvPlaylist.RowCount + 1;
                // The first playlist in the factory array gets the music icon and each later one
                // the playlist icon; three playlists give music, playlist, playlist.
                if (i == 0)
                {
                    MainManager.JointVideoSound.dgvPlaylist.Rows[i].Cells[1].Value = Properties.Resources.music;
                }
                else
                {
                    MainManager.JointVideoSound.dgvPlaylist.Rows[i].Cells[1].Value = Properties.Resources.playlist_on;
                }
                MainManager.JointVideoSound.dgvPlaylist.Rows[i].Cells[2].Value = playlistEntity.Name;
                i = i + 1;
            }
            // With sorting off, a row's index stays equal to its playlist's position in
            // PlayListFactory's array.
            foreach (DataGridViewColumn col in MainManager.JointVideoSound.dgvPlaylist.Columns)
            {
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }

        /// <summary>
        /// JointVideoSoundの音楽一覧データグリッドビューレイアウトを設定します。
        /// </summary>
        public void setDgvMusicList()
        {
            MainManager.JointVideoSound.dgvMusicList.RowsDefaultCellStyle.BackColor = System.Drawing.Color.White;
            // White rows alternate with LayoutProperty's default colour, so neighbouring tracks
            // are told apart.
            MainManager.JointVideoSound.dgvMusicList.AlternatingRowsDefaultCellStyle.BackColor = LayoutProperty.DgvMusicDefaultBackColor;
            MainManager.JointVideoSound.dgvMusicList.DefaultCellStyle.SelectionBackColor = LayoutProperty.DgvMusicSelectionBackColor;
            MainManager.JointVideoSound.dgvMusicList.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
            MainManager.JointVideoSound.dgvMusicList.DefaultCellStyle.ForeColor = Color.Black;
            MainManager.JointVideoSound.dgvMusicList.Columns[MusicColumnName.MusicIcon.ToString()].DefaultCellStyle.NullValue = null;
            MainManager.JointVideoSound.dgvMusicList.RowTemplate.Height = LayoutProperty.DgvMusicRowHeight;
            MainManager.JointVideoSound.dgvMusicList.Columns[MusicColumnName.MusicIcon.ToString()].Width = LayoutProperty.DgvMusicColumnIcon;
            MainManager.JointVideoSound.dgvMusicList.Columns[MusicColumnName.MusicTitle.ToString()].Width = LayoutProperty.DgvMusicColumnTitle;
            MainManager.JointVideoSound.dgvMusicList.Columns[MusicColumnName.MusicTime.ToString()].Width = LayoutProperty.DgvMusicColumnTime;
            MainManager.JointVideoSound.dgvMusicList.Columns[MusicColumnName.MusicArtist.ToString()].Width = LayoutProperty.DgvMusicColumnArtist;
            MainManager.JointVideoSound.dgvMusicList.Columns[MusicColumnName.MusicAlbum.ToString()].Width = LayoutProperty.DgvMusicColumnAlbum;
            MainManager.JointVideoSound.dgvMusicList.Columns[MusicColumnName.MusicGenre.ToString()].Width = LayoutProperty.DgvMusicColumnGunre;
            MainManager.JointVideoSound.dgvMusicList.Columns[MusicColumnName.MusicPlayCount.ToString()].Width = LayoutProperty.DgvMusicColumnPlayCount;
            // MusicDammy is the last column and is screen-wide, so it fills whatever the named
            // columns leave at any form width.
            MainManager.JointVideoSound.dgvMusicList.Columns[MusicColumnName.MusicDammy.ToString()].Width = Screen.GetBounds(MainManager.JointVideoSound).Width;
        }
        #endregion
        /// <summary>
        /// 音楽バーを設定します。
        /// </summary>
        public void setVolumeBar()
        {
            MainManager.JointVideoSound.tbVolume.TickStyle = TickStyle.None;
            MainManager.JointVideoSound.tbVolume.Minimum = LayoutProperty.VolumeBarMinimum;
            MainManager.JointVideoSound.tbVolume.Maximum = LayoutProperty.VolumeBarMiximum;
            // Set after Minimum and Maximum because the TrackBar throws on a value outside its
            // range; an iTunes volume outside LayoutProperty's limits would do that.
            MainManager.JointVideoSound.tbVolume.Value = ITunesAPIFactory.getITunesApp().SoundVolume;
        }
        /// <summary>
        /// API情報を基に動画一覧情報のセレクト情報を設定します。
        /// </summary>
        public void setSelectStatus()
        {
            // Rows[0] throws on an empty grid, so the movie and music grids are checked first.
            if(MainManager.JointVideoSound.dgvMovieList.RowCount !=0)
            {
                Loggers.Logger.Info("動画情報をセレクトします。");
                MainManager.JointVideoSound.dgvMovieList.Rows[0].Selected = true;
                Loggers.Logger.Info("動画情報をセレクトしました。");
            }
            Loggers.Logger.Info("ライブラリを選択状態にします。");
            // The library grid is selected without a row check, so it must already hold at least
            // one row here.
            MainManager.JointVideoSound.dgvLibrary.Rows[0].Selected = true;
            Loggers.Logger.Info("ライブラリを選択状態にしました。");
            if (MainManager.JointVideoSound.dgvMusicList.RowCount != 0)
            {
                Loggers.Logger.Info("音楽情報をセレクトします。");
                MainManager.JointVideoSound.dgvMusicList.Rows[0].Selected = true;
                Loggers.Logger.Info("音楽情報をセレクトします。");
            }
        }
    }
}
