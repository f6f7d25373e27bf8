/*
 * Builds the main window's layout at startup by running LayoutDesigner's steps in a fixed order,
 * and logs any exception instead of passing it to the caller.
 */
using System;

namespace JointVideoSound
{
    /// <summary>
    /// プロジェクト共通の制御をするクラスです。
    /// </summary>
    public class LayoutDirector
    {
        /// <summary>
        /// JointVideoSoundのGUIレイアウトを構築をします。
        /// </summary>
        public static void initializeGui()
        {
            try
            {
                Loggers.Logger.Info("GUIの初期設定をします。");
                // All steps share one try block, so the first that throws skips every later one,
                // including clearing the movie sound menu check.
                MainManager.LayoutDesigner.setLayout();
                MainManager.LayoutDesigner.setWindowsMediaPlayer();
                MainManager.LayoutDesigner.setDgvMovieList();
                MainManager.LayoutDesigner.setDgvPlayList();
                MainManager.LayoutDesigner.setDgvMusicList();
                MainManager.LayoutDesigner.setVolumeBar();
                Loggers.Logger.Info("GUIの初期設定をしました。");
                MainManager.JointVideoSound.movieSoundStripMenuItem.Checked = false;
            }
            catch (Exception e)
            {
                Loggers.Logger.Error(e);
            }
        }
    }
}
