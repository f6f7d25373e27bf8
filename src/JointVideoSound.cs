/*
 * Builds and drives the application's main window, which shows a video player, a movie list, a
 * playlist list and a music grid over a control bar of buttons and sliders. The constructor shows
 * a splash form and runs startup through JointVideoSoundController. It also hooks two iTunes COM
 * events whose handlers marshal onto the form's thread. Most UI handlers hand their work to shared
 * singletons such as JVSAPIDirector, MusicInfoDirector and MovieFileDirector, and log exceptions
 * instead of letting them escape. Three slow operations (movie import, playlist switch and search)
 * each start a BackgroundWorker first and then show a modal SearchDialog held in gFrmNwDing; the
 * worker's completed handler closes that dialog. Static helpers reach the form through
 * MainManager.JointVideoSound rather than through this.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using System.Collections.Generic;
using JointVideoSound.Properties;


namespace JointVideoSound
{
    /// <summary>
    /// アプリケーションのメインフォーム
    /// </summary>
    public class JointVideoSound : Form
    {
        #region フィールド

        /// <summary>
        /// Text shown in the next SearchDialog; each of the three background flows sets it just
        /// before creating that dialog.
        /// </summary>
        string msg = "";
        /// <summary>
        /// Passed unchanged as the first argument of each of the four ShowProgressMsgFormLoad calls
        /// in the constructor.
        /// </summary>
        private const int splashSleepTime = 300;

        /// <summary>
        /// Signature used to run setMovie on the form's thread from the import worker via Invoke.
        /// </summary>
        private delegate void MovieDelegate(String file);
        /// <summary>
        /// Signature used to run completedViewPlayList through Invoke.
        /// </summary>
        private delegate void completedViewPlayListDelegate();
        private delegate void setVoluemeDelegate();
        /// <summary>
        /// Signature used to run viewPlayList on the form's thread from the playlist worker.
        /// </summary>
        private delegate void viewPlayListDelegate();
        /// <summary>
        /// The progress dialog that is open, or was last opened. DragDrop, SelectionChanged and
        /// DoOutput each replace it, and the matching RunWorkerCompleted handler closes it. It
        /// stays null until the first of those runs, which is why the completed handlers check for
        /// null before closing.
        /// </summary>
        private SearchDialog gFrmNwDing;

        #endregion

        /// <summary>
        /// 処理中ダイアログのキャンセルフラグ
        /// </summary>
        public static bool gCancelClick = false;

        /// <summary>
        /// ダイアログ結果
        /// </summary>
        private DialogResult result = new DialogResult();

        /// <summary>
        /// スプラッシュウィンドウのオブジェクト
        /// </summary>
        private SplashForm splash;

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public JointVideoSound()
        {
            // Any exception during startup logs, shows an error box, closes
            // LicenseRegistForm.Lrform and ends the process with exit code 0, so the form is never
            // shown half initialised.
            try
            {
                // Must run first: every control that the later steps and the controller touch is
                // created here.
                InitializeComponent();

                //共通ロガー初期化
                Loggers.init();

                //認証開始
                Auth.Start();

                // Replaces the Font scaling mode set by InitializeComponent, so the fixed pixel
                // layout is not rescaled.
                this.AutoScaleMode = AutoScaleMode.None;
                // These three styles together make the form paint through a back buffer in its own
                // WM_PAINT handling, which reduces flicker.
                this.SetStyle(ControlStyles.DoubleBuffer, true);
                this.SetStyle(ControlStyles.UserPaint, true);
                this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);

                // The form stays hidden while the splash is in front and is made visible only
                // after every init step has succeeded.
                this.Visible = false;

                // Refresh paints the splash at once, because the constructor holds the UI thread
                // until all init steps below have finished.
                splash = new SplashForm();
                splash.Show();
                splash.Refresh();

                splash.ShowProgressMsgFormLoad(splashSleepTime, "Joint Video Sound を起動しています........");

                // コントローラの初期化
                splash.ShowProgressMsgFormLoad(splashSleepTime, "アプリケーション初期化中........");
                // The controller receives this form before any iTunes event is hooked and before
                // initSetInfo and initViewInfo run.
                JointVideoSoundController.getInstance().init(this);
                // Player stop events reach OnPlayerStop_Event, which uses Invoke to move the work
                // onto the form's thread.
                ITunesAPIFactory.getITunesApp().OnPlayerStopEvent += new iTunesLib._IiTunesEvents_OnPlayerStopEventEventHandler(OnPlayerStop_Event);
                // Before iTunes prompts the user to quit, OnAboutToPromptUserToQuitEvent stops the
                // track bar thread through JVSAPIAdapter.
                ITunesAPIFactory.getITunesApp().OnAboutToPromptUserToQuitEvent += new iTunesLib._IiTunesEvents_OnAboutToPromptUserToQuitEventEventHandler(OnAboutToPromptUserToQuitEvent);

                splash.ShowProgressMsgFormLoad(splashSleepTime, "ライブラリ設定中........この処理は数分かかることがあります。");
                // Runs after init(this), which has already given the controller this form.
                JointVideoSoundController.getInstance().initSetInfo();

                splash.ShowProgressMsgFormLoad(splashSleepTime, "表示設定中........この処理は数分かかることがあります。");
                // View setup runs last, after the library settings step above.
                JointVideoSoundController.getInstance().initViewInfo();

                // The splash is closed and disposed here only on success; if an exception occurs,
                // the catch ends the process while the splash is still open.
                splash.Close();
                splash.Dispose();

                // The form is activated first and then shown.
                this.Activate();
                this.Visible = true;
            }
            catch (Exception exception)
            {
                // Startup failure: logs, reports, closes the license form and terminates the
                // process.
                Loggers.Logger.Error(exception);
                result = MessageBox.Show("アプリケーション起動処理中にエラーが発生しました。アプリケーションを終了します。", "Joint Video Sound", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                // LicenseRegistForm.Lrform is closed before Exit on this path and on the other
                // exit paths in this class.
                LicenseRegistForm.Lrform.Close();
                System.Environment.Exit(0);
            }
        }

        /// <summary>
        /// フォームクローズイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void JointVideoSound_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any close, whether from the title bar or from code, goes through the controller's
            // ApplicationExit. If that throws, the process is ended directly.
            try
            {
                // Called on every FormClosing; the handler never sets e.Cancel, so the close
                // always goes ahead.
                JointVideoSoundController.getInstance().ApplicationExit();
            }
            catch (Exception exception)
            {
                Loggers.Logger.Error(exception);
                // Fallback when ApplicationExit fails.
                LicenseRegistForm.Lrform.Close();
                Environment.Exit(0);
            }
        }

        /// <summary>
        /// フォームリサイズイベント
        /// </summary>
        /// <param name="sender">{object}</param>
        /// <param name="e">{EventArgs}</param>
        private void JointVideoSound_Resize(object sender, EventArgs e)
        {
            // Centres the play window button whenever the form changes size.
            try
            {
                // Resize is raised while InitializeComponent sets ClientSize and WindowState. The
                // null check skips any call made while MainManager.JointVideoSound is still null.
                if (MainManager.JointVideoSound != null)
                {
                    // The division is integer arithmetic. For example, a width of 1494 and a button
                    // width of 532 give 747 - 266 = 481. This keeps the play window button
                    // horizontally centred at a fixed top of 6.
                    int x = this.Width / 2 - MainManager.JointVideoSound.gbtPlayWindow.Width / 2;
                    // The button is reached through MainManager.JointVideoSound, the same instance
                    // that was just checked for null.
                    MainManager.JointVideoSound.gbtPlayWindow.Location = new System.Drawing.Point(x, 6);

                }
            }
            catch (Exception exception)
            {
                Loggers.Logger.Error(exception);
            }
        }

        #endregion

        /// <summary>
        /// プレイリストのヘッダ描画
        /// </summary>
        private void dgvPlaylist_CellPainting_1(Object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Custom header painting for the playlist grid: the header of column 0 is stretched so
            // that the caption "ライブラリ" spans the header row.
            try
            {
                // ヘッダの描画より後処理に行かせないためのreturn
                if (e.RowIndex > -1)
                {
                    return;
                }

                // Only the header of column 0 draws the caption band.
                if (e.ColumnIndex == 0)
                {

                    // Example with the designer widths: column 0 is 38 wide and column 2 is 2000
                    // wide, so the filled rectangle is 2038 wide. It starts at column 0's left
                    // edge and covers the header area of the columns to its right.
                    Rectangle r = e.CellBounds;
                    DataGridView dgv = (DataGridView)sender;
                    r.Width += dgv.Columns[2].Width;

                    // The brush is disposed as soon as the band is filled.
                    using (SolidBrush b = new SolidBrush(LayoutProperty.DgvLibraryRowsBackColor))
                    {
                        e.Graphics.FillRectangle(b, r);
                    }

                    // Moves the text box to x = 8 before drawing, so the caption is inset from the
                    // left edge and centred vertically.
                    r.X = 8;
                    TextRenderer.DrawText(e.Graphics, "ライブラリ", e.CellStyle.Font, r, e.CellStyle.ForeColor, TextFormatFlags.VerticalCenter);

                }

                // アイコンとPlaylistlistは表示させない
                if (e.ColumnIndex != 1 && e.ColumnIndex != 2)
                {
                    e.Paint(e.ClipBounds, e.PaintParts);
                }

                // Set for every header cell that reaches this point, so the grid does no default
                // header painting of its own afterwards.
                e.Handled = true;

            }
            catch (Exception exception)
            {
                Loggers.Logger.Error(exception);
            }
            
        }

        /// <summary>
        /// Logout: asks for confirmation, sends the stored license text to the server with the
        /// "logout" command and, only when the reply is "OK", deletes the license file and exits
        /// the application.
        /// </summary>
        private void logoutStripMenuItem_Click(object sender, EventArgs e)
        {   
            // Contents of the license file, read as Shift_JIS text and sent as they are.
            string licency = null;
            string res = null;

            try
            {

                // Button2 (Cancel) is the default, so pressing Enter on the prompt does not log
                // out.
                result = MessageBox.Show( "認証を解除します。よろしいですか？" + System.Environment.NewLine + System.Environment.NewLine, "Joint Video Sound", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);
                    
                 //Cancelがクリックされたとき
                if (result == DialogResult.Cancel)
                {
                    return;
                }

                // If the license file does not exist, only an info line is logged; the user sees
                // no message and the application keeps running.
                if (!System.IO.File.Exists(@"C:\\Windows\\videoWindows.licx")) //ライセンスファイル有無の確認
                {
                     Loggers.Logger.Info("ライセンスファイルが存在しませんでした。");
                }
                else
                {

                    //ファイルの読込み
                    System.IO.StreamReader File_read = new System.IO.StreamReader(@"C:\\Windows\\videoWindows.licx", System.Text.Encoding.GetEncoding("Shift_JIS"));
                    // The whole file is read into memory before the request is sent.
                    licency = File_read.ReadToEnd();
                    // The reader is still open while the request is made and is closed only after
                    // sendURL returns.
                    res = HttpFactory.sendURL("logout", licency);
                    File_read.Close();

                    // Any reply other than the exact string "OK" takes the warning branch. A null
                    // reply throws here, and the outer catch only logs it.
                    if (res.Equals("OK")){

                        try
                        {
                            // Deletion comes before the completion message, so by the time the
                            // user sees that message the local license has already been removed.
                            System.IO.File.Delete(@"C:\\Windows\\videoWindows.licx");
                            result = MessageBox.Show( "認証解除が完了しました。" + System.Environment.NewLine + System.Environment.NewLine, "Joint Video Sound", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);

                            // Exits the application once the license has been removed.
                            JointVideoSoundController.getInstance().ApplicationExit();
                        }
                        catch (Exception exception)
                        {
                            Loggers.Logger.Error(exception);
                            result = MessageBox.Show("認証解除処理中にエラーが発生しました。アプリケーションを終了します。", "Joint Video Sound", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            // A failure while deleting or exiting ends the process without closing
                            // LicenseRegistForm.Lrform.
                            System.Environment.Exit(0);
                        }
                    }
                    else
                    {
                        // Shown for any reply other than "OK"; the license file is left in place.
                        result = MessageBox.Show("インターネットに接続できない為、認証解除に失敗しました。" + System.Environment.NewLine + System.Environment.NewLine, "Joint Video Sound", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }

                }
            }
            
            catch (Exception exception)
            {
                // Errors outside the inner block, such as a read failure, are only logged, and the
                // application keeps running.
                Loggers.Logger.Error(exception);
            }

        }
   
        /// <summary>
        /// File &gt; Exit goes through the same controller shutdown as closing the form; if that
        /// fails, the process is terminated.
        /// </summary>
        private void exitStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                JointVideoSoundController.getInstance().ApplicationExit();
            }
            catch (Exception exception)
            {
                Loggers.Logger.Error(exception);
                Environment.Exit(0);
            }
        }

        /// <summary>
        /// setting
        /// </summary>
        /// <param name="sender">{object}</param>
        /// <param name="e">{EventArgs}</param>
        private void SettingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The settings dialog is shown modally, owned by the shared main form instance.
            SettingForm settingForm = new SettingForm();
            settingForm.ShowDialog(MainManager.JointVideoSound);
        }

        /// <summary>
        /// FullScreen
        /// </summary>
        /// <param name="sender">{object}</param>
        /// <param name="e">{EventArgs}</param>
        private void FullScreenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Ctrl+F toggles between a sizable bordered window with its menu and a borderless
                // window with the menu hidden. Border styles other than these two leave the form
                // unchanged.
                if (this.FormBorderStyle == FormBorderStyle.Sizable)
                {
                    this.FormBorderStyle = FormBorderStyle.None;
                    // The check mark follows the borderless state, so it is checked exactly while
                    // the menu strip is hidden.
                    FullScreenToolStripMenuItem.Checked = true;
                    menuStrip.Visible = false;

                }
                else if (this.FormBorderStyle == FormBorderStyle.None)
                {
                    this.FormBorderStyle = FormBorderStyle.Sizable;
                    FullScreenToolStripMenuItem.Checked = false;
                    menuStrip.Visible = true;
                }
            }
            catch (Exception exception)
            {
                Loggers.Logger.Error(exception);
            }
        }

        /// <summary>
        /// MovieFullScreen
        /// </summary>
        /// <param name="sender">{object}</param>
        /// <param name="e">{EventArgs}</param>
        private void MovieFullScreenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Full screen is entered only while a movie is playing; in any other play state
                // the F5 shortcut does nothing.
                if (axWmp.playState == WMPLib.WMPPlayState.wmppsPlaying)
                {
                    axWmp.fullScreen = true;
                }
            }
            catch (Exception exception)
            {
                Loggers.Logger.Error(exception);
            }
        }

        /// <summary>
        /// MovieSound_Click
        /// </summary>
        /// <param name="sender">{object}</param>
        /// <param name="e">{EventArgs}</param>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            try
            {
                // The menu check means movie sound is on, so mute is always the opposite of
                // Checked after the toggle.
                if (!toolStripMenuItem2.Checked)
                {
                    // Unmutes the player, checks the item and stores 1 through StatusDirector.
                    MainManager.JointVideoSound.axWmp.settings.mute = false;
                    toolStripMenuItem2.Checked = true;
                    //DBの状態を更新
                    StatusDirector.getInstance().updateMovieSound(1);
                }
                else if (toolStripMenuItem2.Checked)
                {
                    // Mutes the player, clears the check and stores 0 through StatusDirector.
                    MainManager.JointVideoSound.axWmp.settings.mute = true;
                    toolStripMenuItem2.Checked = false;
                    //DBの状態を更新
                    StatusDirector.getInstance().updateMovieSound(0);
                }

            }
            catch (Exception exception)
            {
                Loggers.Logger.Error(exception);
            }
        }

        /// <summary>
        /// Play_Click
        /// </summary>
        /// <param name="sender">{object}</param>
        /// <param name="e">{EventArgs}</param>
        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            try
            {
                // Ctrl+Space is ignored while the search box has focus. Clicking any of the three
                // sliders moves focus there (see their MouseDown handlers), so after a slider
                // click this shortcut does nothing until focus leaves the search box.
                if (!tbSearch.Focused)
                {
                    JVSAPIDirector.getInstance().Play();
                }
            }
            catch (Exception exception)
            {
                Loggers.Logger.Error(exception);
            }
        }

        /// <summary>
        /// 次へ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            try
            {
                // Ctrl+Right uses the same Forward call as the skip button.
                JVSAPIDirector.getInstance().Forward();
            }
            catch (Exception exception)
            {
                Loggers.Logger.Error(exception);
            }
        }

        /// <summary>
        /// 前へ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            try
            {
                // Ctrl+Left uses the same Back call as the back button.
                JVSAPIDirector.getInstance().Back();
            }
            catch (Exception exception)
            {
                Loggers.Logger.Error(exception);
            }
        }

        /// <summary>
        /// 音を上げる
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void volumeUpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The designer leaves the TrackBar's Minimum and Maximum at their defaults of 0
                // and 10. Stepping past either end throws ArgumentOutOfRangeException, which is
                // logged, so the volume stays where it was. A successful step also raises
                // tbVolume_ValueChanged, which already sets SoundVolume to this same value.
                tbVolume.Value += 1;
                // Sets the iTunes volume directly to the slider value, for example 7 after a step
                // up from 6.
                ITunesAPIFactory.getITunesApp().SoundVolume = tbVolume.Value;
            }
            catch (Exception exception)
            {
                Loggers.Logger.Error(exception);
            }
        }

        /// <summary>
        /// 音を下げる
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void volumeDownToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // At 0 the decrement throws and is logged, so the volume cannot go below the
                // slider's minimum.
                tbVolume.Value -= 1;
                ITunesAPIFactory.getITunesApp().SoundVolume = tbVolume.Value;
            }
            catch (Exception exception)
            {
                Loggers.Logger.Error(exception);
            }
        }

        /// <summary>
        /// バージョン
        /// </summary>
        /// <param name="sender">{object}</param>
        /// <param name="e">{EventArgs}</param>
        private void versionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Shown modally with no owner, unlike the settings dialog.
                VersionForm versionForm = new VersionForm();
                versionForm.ShowDialog();
            }
            catch (Exception exception)
            {
                Loggers.Logger.Error(exception);
            }
        }

        /// <summary>
        /// 動画プレイヤーのキー押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void axWmp_KeyDownEvent_1(object sender, AxWMPLib._WMPOCXEvents_KeyDownEvent e)
        {
            // Key handling inside the embedded player control.
            try
            {
                // Only the left Windows key pauses and resumes playback.
                if (e.nKeyCode == (int)Keys.LWin)
                {
                    // Pause and play are called back to back.
                    axWmp.Ctlcontrols.pause();
                    axWmp.Ctlcontrols.play();
                }
                // Any key pressed inside the player, whichever it is, leaves full screen while a
                // movie is playing.
                if (axWmp.playState == WMPLib.WMPPlayState.wmppsPlaying)
                {
                    axWmp.fullScreen = false;
                }

            }
            catch (Exception exception)
            {
                Loggers.Logger.Error(exception);
            }
        }

        /// <summary>
        /// 動画DragEnter
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvMovieList_DragEnter(object sender, DragEventArgs e)
        {
            try
            {
                // Only file drops are accepted. Any other data gets DragDropEffects.None, so no
                // DragDrop event follows.
                if (e.Data.GetDataPresent(DataFormats.FileDrop))
                {
                    e.Effect = DragDropEffects.Copy;
                }
                else
                {
                    e.Effect = DragDropEffects.None;
                }
            }
            catch (Exception exception)
            {
                Loggers.Logger.Error(exception);
            }
        }

        /// <summary>
        /// 動画DragDrop
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvMovieList_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                // Clears the cancel flag before the import starts.
                gCancelClick = false;
                msg = "動画をインポートしています。しばらくお待ち下さい...";

                // Full paths of the dropped files, passed unchanged to the worker as its argument.
                String[] files = (String[])e.Data.GetData(DataFormats.FileDrop);
                // The worker starts before the dialog exists. RunWorkerCompleted is raised on this
                // thread, so it can only close gFrmNwDing once this thread is pumping messages
                // inside ShowDialog below. If the worker is still busy from an earlier drop,
                // RunWorkerAsync throws, the catch logs it and no dialog is shown.
                bgwMovieImport.RunWorkerAsync(files);
                gFrmNwDing = new SearchDialog(this.msg, false, true, this.bgwMovieImport);
                // Blocks until the completed handler closes the dialog.
                gFrmNwDing.ShowDialog(this);
            }
            catch (Exception exception)
            {
                Loggers.Logger.Error(exception);
            }

            finally
            {
                // Runs after the dialog closes. It clears the wait cursor and the cancel flag,
                // including any true value the completed handler set while the dialog was open.
                Application.UseWaitCursor = false;
                gCancelClick = false;
            }
        }

        /// <summary>
        /// 動画Import処理
        /// </summary>
        private void bgwMovieImport_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on a worker thread. It validates every dropped path first and imports only if
            // all of them pass, so a single bad file rejects the whole drop.
            try
            {

                String[] files = (String[])e.Argument;

                // Waits before doing any work, while the form's thread opens the progress dialog.
                System.Threading.Thread.Sleep(1000);

                // FileUtility.checkExtension checks the whole array, so one unsupported extension
                // stops every file from being imported.
                if (!FileUtility.checkExtension(files))
                {
                    //ファイルの拡張チェック
                    MessageBox.Show("指定されたファイル形式には対応していません。\u3000\u3000\u3000" + System.Environment.NewLine + System.Environment.NewLine, "Joint Video Sound", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

                    // Returning still raises RunWorkerCompleted, which closes the progress dialog.
                    return;

                }
                else if (!FileUtility.checkDuplicate(files))
                {
                    //ファイルの重複チェック
                    MessageBox.Show("ファイル名が重複しています。ファイル名を変更してください。\u3000\u3000\u3000" + System.Environment.NewLine + System.Environment.NewLine, "Joint Video Sound", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

                    return;
                }
                else
                {
                    // Files are imported in drop order. Each one is added and then shown before
                    // the next is processed.
                    for (int i = 0; i < files.Length; i++)
                    {
                        //選択されたファイルがディレクトリに取り込む
                        MovieFileDirector.add(files[i]);

                        //一覧に表示
                        this.Invoke(new MovieDelegate(setMovie), files[i]);
                    }
                }

            }
            catch (Exception exception)
            {
                Loggers.Logger.Error(exception);
            }
        }

        /// <summary>
        /// 動画Import処理
        /// </summary>
        private static void setMovie(String file)
        {
            // Runs on the form's thread through Invoke; it rebuilds the movie list through
            // MovieFileDirector.reload.
            try
            {
                MovieFileDirector.reload();

            }
            catch (Exception exception)
            {
                Loggers.Logger.Error(exception);
            }
        }

        /// <summary>
        /// 動画Import完了処理
        /// </summary>
        private void bgwMovieImport_RunWorkerCompleted(Object sender, RunWorkerCompletedEventArgs e)
        {
            // Raised on the form's thread after DoWork returns, whether the import succeeded, was
            // rejected or threw.
            try
            {
                // DoWork never sets e.Cancel, so this tests the Cancelled flag of the completed
                // worker.
                if (e.Cancelled)
                {
                    gCancelClick = true;
                }
                else
                {
                    // キャンセルボタンを隠す
                    gFrmNwDing.FormSet_CancelButtonVisible(false);

                }
            }
            catch (Exception exception)
            {
                Loggers.Logger.Error(exception);
            }

            finally
            {
                // The dialog is closed even when hiding the cancel button throws, which ends the
                // ShowDialog call in dgvMovieList_DragDrop.
                if (gFrmNwDing != null)
                {
                    gFrmNwDing.Close();
                }
            }
        }

        /// <summary>
        /// "Delete"で選択した動画を削除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvMovieList_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the Delete key acts. Button2 (No) is the prompt's default, so nothing is
            // deleted unless Yes is clicked.
            if (e.KeyCode == Keys.Delete)
            {
                try
                {
                    result = MessageBox.Show( "選択した動画を保存ディレクトリから削除してもよろしいですか？\u3000\u3000\u3000" + System.Environment.NewLine + System.Environment.NewLine, "Joint Video Sound", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);

                    if (result == DialogResult.Yes)
                    {
                        //複数行選択時にエラーになりました。を出さないように追加
                        MainManager.JointVideoSound.dgvMovieList.AllowUserToDeleteRows = true;

                        // Cell 2 of the selected row holds the file path. Its value is the key
                        // passed to the file removal. The row removed is the current row, and
                        // MultiSelect is off for this grid.
                        MovieFileDirector.remove(dgvMovieList.SelectedCells[2].Value.ToString());
                        // Removes the row only after MovieFileDirector.remove has returned. If the
                        // file removal throws, the row stays in the grid.
                        MainManager.JointVideoSound.dgvMovieList.Rows.RemoveAt(MainManager.JointVideoSound.dgvMovieList.CurrentRow.Index);
                        
                        //処理終了後、エラーになりました。を出さないように
                        MainManager.JointVideoSound.dgvMovieList.AllowUserToDeleteRows = false;
                    }
                }
                catch (Exception exception)
                {
                    Loggers.Logger.Error(exception);
                }
            }
        }

        /// <summary>
        /// 右クリックして動画削除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Context-menu delete, with the same confirmation and the same file removal as the
                // Delete key but without changing AllowUserToDeleteRows.
                result = MessageBox.Show("選択した動画を保存ディレクトリから削除してもよろしいですか？\u3000\u3000\u3000" + System.Environment.NewLine + System.Environment.NewLine, "Joint Video Sound", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);

                if (result == DialogResult.Yes)
                {
                        // Uses the same cell index and the same removal order as
                        // dgvMovieList_KeyDown.
                        MovieFileDirector.remove(dgvMovieList.SelectedCells[2].Value.ToString());
                        MainManager.JointVideoSound.dgvMovieList.Rows.RemoveAt(MainManager.JointVideoSound.dgvMovieList.CurrentRow.Index);
                }
            }
            catch (Exception exception)
            {
                Loggers.Logger.Error(exception);
            }
        }

        /// <summary>
        /// 行ダブルクリックで再生
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvMovieList_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Double-clicking a movie row, double-clicking the music grid and pressing Return
                // in the music grid all call PlayDoubleClick, which decides what to play.
                JVSAPIDirector.getInstance().PlayDoubleClick();
            }
            catch (Exception exception)
            {
                Loggers.Logger.Error(exception);
            }
        }

        private void dgvMovieList_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            try
            {
                // Data cells are painted with every requested part except the focus rectangle;
                // header cells keep their default painting.
                if (e.ColumnIndex >= 0 && e.RowIndex >= 0)
                {
                    // Clears the Focus bit from the requested parts, so the dotted focus frame is
                    // never drawn on the selected row.
                    DataGridViewPaintParts p = e.PaintParts & ~DataGridViewPaintParts.Focus;
                    e.Paint(e.ClipBounds, p);
                    e.Handled = true;
                }
            }
            catch (Exception exception)
            {
                Loggers.Logger.Error(exception);
            }
        }

        /// <summary>
        /// 選択されているPlayListを表示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvPlaylist_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // Icon rule: the selected row shows the plain image (music for row 0, playlist for
                // any other row), and the previously selected row gets the "_on" variant.
                // ParameterConst.lastSelectedPlayListRow holds that previous index, with -1
                // meaning none. Example: last = 0, click row 3, then row 0 shows music_on, row 3
                // shows playlist and last becomes 3. Clicking row 5 next gives row 5 playlist, row
                // 3 playlist_on and last 5.
                if (dgvPlaylist.CurrentRow.Index == 0)
                {
                    dgvPlaylist.Rows[0].Cells[1].Value = Resources.music;
                    // On the first selection there is no previous row to reset.
                    if (ParameterConst.lastSelectedPlayListRow != -1)
                    {
                        dgvPlaylist.Rows[ParameterConst.lastSelectedPlayListRow].Cells[1].Value = Resources.playlist_on;
                    }

                    ParameterConst.lastSelectedPlayListRow = dgvPlaylist.CurrentRow.Index;
                }
                else if (ParameterConst.lastSelectedPlayListRow == 0)
                {

                    dgvPlaylist.Rows[0].Cells[1].Value = Resources.music_on;
                    dgvPlaylist.Rows[dgvPlaylist.CurrentRow.Index].Cells[1].Value = Resources.playlist;

                    ParameterConst.lastSelectedPlayListRow = dgvPlaylist.CurrentRow.Index;

                }
                else
                {

                    // Two playlist rows swap icons and row 0 is left as it is.
                    dgvPlaylist.Rows[dgvPlaylist.CurrentRow.Index].Cells[1].Value = Resources.playlist;
                    dgvPlaylist.Rows[ParameterConst.lastSelectedPlayListRow].Cells[1].Value = Resources.playlist_on;

                    ParameterConst.lastSelectedPlayListRow = dgvPlaylist.CurrentRow.Index;

                }

                // Same pattern as the import: start the worker, then block in the modal dialog
                // until the completed handler closes it. If CurrentRow is null, the first line
                // above throws, the catch logs it, and no icon changes and no load take place.
                bgwPlayListChange.RunWorkerAsync();
                msg = "ライブラリの音楽を表示しています。しばらくお待ち下さい...";
                gFrmNwDing = new SearchDialog(this.msg, false, true, this.bgwPlayListChange);
                gFrmNwDing.ShowDialog(this);

                // Runs only after the dialog has closed, so a search typed for the previous
                // playlist is cleared once the new one is loaded.
                tbSearch.Text = "";
            }

            catch (Exception exception)
            {
                Loggers.Logger.Error(exception);
            }
        }

        private void bgwPlayListChange_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {

                // Waits before marshalling, while the form's thread opens the dialog.
                System.Threading.Thread.Sleep(200);

                // All the loading happens in viewPlayList on the form's thread; the worker only
                // waits for Invoke to return.
                MainManager.JointVideoSound.Invoke(new viewPlayListDelegate(viewPlayList));

            }
            catch (Exception exception)
            {
                Loggers.Logger.Error(exception);
            }
        }

        private static void viewPlayList()
        {

            // Column 2 of the playlist grid holds the playlist name. A row with a null value there
            // loads nothing.
            if (MainManager.JointVideoSound.dgvPlaylist.CurrentRow.Cells[2].Value != null)
            {
                // The name is mapped to an id through PlayListFactory, and the id is what
                // MusicInfoDirector receives.
                string id = PlayListFactory.getInstance().getId(MainManager.JointVideoSound.dgvPlaylist.CurrentRow.Cells[2].Value.ToString());
                MusicInfoDirector.getInstance().selectAllFromName(id);
            }
        }

        private void bgwPlayListChange_RunWorkerCompleted(Object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // RunWorkerCompleted is already raised on the form's thread, so this Invoke runs
                // completedViewPlayList straight away.
                MainManager.JointVideoSound.Invoke(new completedViewPlayListDelegate(completedViewPlayList));
            }
            catch (Exception exception)
            {
                Loggers.Logger.Error(exception);
            }
        }

        private static void completedViewPlayList()
        {
            try
            {
            }

            finally
            {
                // Closing the dialog ends the ShowDialog call in dgvPlaylist_SelectionChanged.
                if (MainManager.JointVideoSound.gFrmNwDing != null)
                {
                    MainManager.JointVideoSound.gFrmNwDing.Close();
                }
            }
        }

        /// <summary>
        /// Library領域の描画
        /// </summary>
        /// <param name="sender">{object}</param>
        /// <param name="e">{DataGridViewCellPaintingEventArgs}</param>
        private void dgvLibrary_CellPainting(Object sender,
                                                 DataGridViewCellPaintingEventArgs e)
        {
            try
            {
                // Same rule as the other grids: data cells are painted without the focus
                // rectangle.
                if (e.ColumnIndex >= 0 && e.RowIndex >= 0)
                {
                    DataGridViewPaintParts p = e.PaintParts & ~DataGridViewPaintParts.Focus;
                    e.Paint(e.ClipBounds, p);
                    e.Handled = true;
                }
            }
            catch (Exception exception)
            {
                Loggers.Logger.Error(exception);
            }
        }

        /// <summary>
        /// 行ダブルクリックで再生
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvMusicList_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                JVSAPIDirector.getInstance().PlayDoubleClick();
            }
            catch (Exception exception)
            {
                Loggers.Logger.Error(exception);
            }
        }

        /// <summary>
        /// Returnで再生
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvMusicList_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Return starts the same playback as a double-click.
                if (e.KeyCode == Keys.Return)
                {
                    JVSAPIDirector.getInstance().PlayDoubleClick();
                }
            }
            catch (Exception exception)
            {
                Loggers.Logger.Error(exception);
            }
        }

        /// <summary>
        /// 音楽List描画
        /// </summary>
        /// <param name="sender">{object}</param>
        /// <param name="e">{DataGridViewCellPaintingEventArgs}</param>
        private void dgvMusicList_CellPainting(Object sender,
                                                 DataGridViewCellPaintingEventArgs e)
        {
            try
            {
                // Data cells are painted without the focus rectangle; header cells fall through to
                // default painting.
                if (e.ColumnIndex >= 0 && e.RowIndex >= 0)
                {
                    DataGridViewPaintParts p = e.PaintParts & ~DataGridViewPaintParts.Focus;
                    e.Paint(e.ClipBounds, p);
                    e.Handled = true;
                }
            }
            catch (Exception exception)
            {
                Loggers.Logger.Error(exception);
            }
        }

        /// <summary>
        /// 再生ボタンクリック
        /// </summary>
        /// <param name="sender">{object}</param>
        /// <param name="e">{EventArgs}</param>
        private void gbtPlay_Click(object sender, EventArgs e)
        {
            try
            {
                // Same call as the Ctrl+Space menu item, but without the check on search box
                // focus.
                JVSAPIDirector.getInstance().Play();

            }
            catch (Exception exception)
            {
                Loggers.Logger.Error(exception);
            }
        }

        /// <summary>
        /// スキップボタンクリック
        /// </summary>
        /// <param name="sender">{object}</param>
        /// <param name="e">{EventArgs}</param>
        private void gbtNext_Click(object sender, EventArgs e)
        {
            try
            {
                JVSAPIDirector.getInstance().Forward();

            }
            catch (Exception exception)
            {
                Loggers.Logger.Error(exception);
            }
        }

        /// <summary>
        /// バックボタンクリック
        /// </summary>
        /// <param name="sender">{object}</param>
        /// <param name="e">{EventArgs}</param>
        private void gbtBack_Click_1(object sender, EventArgs e)
        {
            try
            {
                JVSAPIDirector.getInstance().Back();
            }
            catch (Exception exception)
            {
                Loggers.Logger.Error(exception);
            }
        }

        /// <summary>
        /// 音量変更時に呼ばれるメソッド
        /// </summary>
        /// <param name="sender">{object}</param>
        /// <param name="e">{EventArgs}</param>
        private void tbVolume_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Raised on every value change, whether from a user drag or from the menu volume
                // steps, and it copies the slider value to iTunes each time.
                ITunesAPIFactory.getITunesApp().SoundVolume = tbVolume.Value;
            }
            catch (Exception exception)
            {
                Loggers.Logger.Error(exception);
            }
        }

        /// <summary>
        /// 音量 MouseDown時に呼ばれるメソッド
        /// </summary>
        /// <param name="sender">{object}</param>
        /// <param name="e">{MouseEventArgs}</param>
        private void tbVolume_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // Each of the three sliders sends focus to the search box on mouse down, which
                // turns off the Ctrl+Space play shortcut until focus moves elsewhere.
                tbSearch.Focus();
            }
            catch (Exception exception)
            {
                Loggers.Logger.Error(exception);
            }
        }

        /// <summary>
        /// 音楽プレイバック位置ドラッグ中に呼ばれるのメソッド
        /// </summary>
        /// <param name="sender">{object}</param>
        /// <param name="e">{EventArgs}</param>
        private void tbMusic_Scroll(object sender, EventArgs e)
        {
            try
            {
                // Both labels are filled from the player position read before it is set to
                // tbMusic.Value, so they show the position from before this scroll step. The
                // remaining time is the track duration minus that position.
                lbMusicPlayedTime.Text = TimeUtility.MinToTime(ITunesAPIFactory.getITunesApp().PlayerPosition);
                lbMusicRestTime.Text = TimeUtility.MinToTime(ITunesAPIFactory.getITunesApp().CurrentTrack.Duration - ITunesAPIFactory.getITunesApp().PlayerPosition);
                // The slider value is written straight into PlayerPosition, so the slider range
                // must match the position units iTunes uses.
                ITunesAPIFactory.getITunesApp().PlayerPosition = tbMusic.Value;
            }
            catch (Exception exception)
            {
                Loggers.Logger.Error(exception);
            }
        }

        /// <summary>
        /// プレイバック位置 MouseDown時に呼ばれるメソッド
        /// </summary>
        /// <param name="sender">{object}</param>
        /// <param name="e">{MouseEventArgs}</param>
        private void tbMusic_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                tbSearch.Focus();
            }
            catch (Exception exception)
            {
                Loggers.Logger.Error(exception);
            }
        }

        /// <summary>
        /// 動画プレイバック位置ドラック中に呼ばれるのメソッド
        /// </summary>
        /// <param name="sender">{object}</param>
        /// <param name="e">{EventArgs}</param>
        private void tbMovie_Scroll(object sender, EventArgs e)
        {
            try
            {
                // Labels come from the player's current position before it is moved; the remaining
                // time is the media duration minus that position.
                lbMoviePlayedTime.Text = TimeUtility.MinToTime(MainManager.JointVideoSound.axWmp.Ctlcontrols.currentPosition);
                lbMovieRestTime.Text = TimeUtility.MinToTime(MainManager.JointVideoSound.axWmp.currentMedia.duration - MainManager.JointVideoSound.axWmp.Ctlcontrols.currentPosition);
                // Seeks the movie to the slider value.
                MainManager.JointVideoSound.axWmp.Ctlcontrols.currentPosition = tbMovie.Value;
            }
            catch (Exception exception)
            {
                Loggers.Logger.Error(exception);
            }
        }

        /// <summary>
        /// Signature used to marshal StopThread onto the form's thread.
        /// </summary>
        private delegate void StopThreadDelegate();

        /// <summary>
        /// スライダー用のStopスレッド
        /// </summary>
        /// <param name="iTrack"></param>
        private void OnPlayerStop_Event(Object iTrack)
        {
            try
            {
                // Invoke runs StopThread on the thread that owns the form, whichever thread raised
                // the iTunes event, and blocks until it returns.
                MainManager.JointVideoSound.Invoke(new StopThreadDelegate(StopThread));
            }
            catch (Exception exception)
            {
                Loggers.Logger.Error(exception);
            }
        }

        /// <summary>
        /// トラックバー更新スレッドを中断する
        /// </summary>
        private void StopThread()
        {
            try
            {
                // The player-stop event interrupts the track bar thread, whereas the quit prompt
                // event calls iTrackBarThreadStop instead.
                JVSAPIAdapter.iTrackBarThreadInterupt();
            }
            catch (Exception exception)
            {
                Loggers.Logger.Error(exception);
            }
        }
        /// <summary>
        /// プレイバック位置 MouseDown時に呼ばれるメソッド
        /// </summary>
        /// <param name="sender">{object}</param>
        /// <param name="e">{MouseEventArgs}</param>
        private void tbMovie_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                tbSearch.Focus();
            }
            catch (Exception exception)
            {
                Loggers.Logger.Error(exception);
            }
        }

        /// <summary>
        /// tbSearch_KeyPress
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbSearch_KeyPress(Object sender, KeyPressEventArgs e)
        {
            try
            {
                // Return and Escape are marked handled, so the single-line box does not process
                // them as typed characters. The search for Return is started in tbSearch_KeyDown,
                // which is raised before KeyPress.
                if (e.KeyChar == (char)Keys.Return || e.KeyChar == (char)Keys.Escape)
                {
                    e.Handled = true;
                }
            }

            catch (Exception exception)
            {
                Loggers.Logger.Error(exception);
            }
        }

        /// <summary>
        /// 検索
        /// </summary>
        private void btSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // The button and the Return key both go through DoOutput.
                DoOutput();
            }
            catch (Exception exception)
            {
                Loggers.Logger.Error(exception);
            }
        }

        /// <summary>
        /// キーワードから検索する
        /// </summary>
        /// <param name="sender">{object}</param>
        /// <param name="e">{KeyEventArgs}</param>
        private void tbSearch_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    DoOutput();
                }
            }

            catch (Exception exception)
            {
                Loggers.Logger.Error(exception);
            }
        }

        /// <summary>
        /// 検索処理
        /// </summary>
        private void DoOutput()
        {
            try
            {
                // Search uses the same cancel flag and the same dialog field as import and
                // playlist switching, and resets the flag in finally once the dialog has closed.
                gCancelClick = false;

                // A call while a search is still running throws in RunWorkerAsync; that exception
                // is logged and no second dialog opens.
                bgwGetData.RunWorkerAsync();
                msg = "検索しています。しばらくお待ち下さい...";
                gFrmNwDing = new SearchDialog(this.msg, false, true, this.bgwGetData);
                gFrmNwDing.ShowDialog(this);

            }
            catch (Exception exception)
            {
                Loggers.Logger.Error(exception);
            }

            finally
            {
                Application.UseWaitCursor = false;
                gCancelClick = false;
            }
        }

        /// <summary>
        /// 検索処理
        /// </summary>
        private void bgwGetData_DoWork_1(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Waits before searching while the dialog opens on the form's thread.
                System.Threading.Thread.Sleep(100);

                // The playlist id comes from the name in column 2 of the current playlist row. If
                // there is no current row or that name is null, the call throws and only a log
                // entry is written.
                string id = PlayListFactory.getInstance().getId(dgvPlaylist.CurrentRow.Cells[2].Value.ToString());

                if (this.tbSearch.Text.Length == 0)
                {
                    // MusicInfoDirector.searchFromKeyWord receives the playlist id, and the search
                    // box's text length is written to the info log.
                    MusicInfoDirector.getInstance().searchFromKeyWord(id);

                    Loggers.Logger.Info(this.tbSearch.Text.Length);

                }
                else if (this.tbSearch.Text.Length > 0)
                {
                    MusicInfoDirector.getInstance().searchFromKeyWord(id);

                    Loggers.Logger.Info(this.tbSearch.Text.Length);
                }
            }

            catch (Exception exception)
            {
                Loggers.Logger.Error(exception);
            }

        }

        /// <summary>
        /// 検索処理完了
        /// </summary>
        private void bgwGetData_RunWorkerCompleted_1(Object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Same completion handling as the movie import: hide the cancel button, then
                // always close the dialog.
                if (e.Cancelled)
                {
                    gCancelClick = true;
                }
                else
                {
                    // キャンセルボタンを隠す
                    gFrmNwDing.FormSet_CancelButtonVisible(false);
                }
            }

            catch (Exception exception)
            {
                Loggers.Logger.Error(exception);
            }

            finally
            {
                if (gFrmNwDing != null)
                {
                    // Closing here ends the ShowDialog call in DoOutput, whose finally block then
                    // resets the cursor and the cancel flag.
                    gFrmNwDing.Close();
                }
            }
        }

        private void OnAboutToPromptUserToQuitEvent()
        {
            try
            {
                // Only stops the track bar thread through JVSAPIAdapter; the form itself is not
                // closed here.
                JVSAPIAdapter.iTrackBarThreadStop();
            }
            catch (Exception exception)
            {
                Loggers.Logger.Error(exception);
            }
        }

        /// <summary>
        /// F3,F5キーを押下した時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gcFunctionKey1_FunctionKeyDown_1(object sender, KeyEventArgs e)
        {
            try
            {
                // Keys other than F3 and F5 are ignored.
                switch (e.KeyCode)
                {
                    case Keys.F3:
                        // Passes the current repeat status read from StatusDao back to
                        // updateRepeatStatus, then refreshes its display through JVSAPIDirector.
                        StatusDao.getInstance().updateRepeatStatus(StatusDao.getInstance().selectRepeatStatus());
                        JVSAPIDirector.getInstance().viewRepeatStatus();

                        break;
                    case Keys.F5:
                        // Same rule as the movie full screen menu item: full screen is entered
                        // only while a movie is playing.
                        if (axWmp.playState == WMPLib.WMPPlayState.wmppsPlaying)
                        {
                            axWmp.fullScreen = true;
                        }

                        break;
                }
            }
            catch (Exception exception)
            {
                Loggers.Logger.Error(exception);
            }
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container when disposing is true, then lets the base Form
            // dispose the controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JointVideoSound));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            this.spBase = new System.Windows.Forms.SplitContainer();
            this.spUpper = new System.Windows.Forms.SplitContainer();
            this.axWmp = new AxWMPLib.AxWindowsMediaPlayer();
            this.dgvMovieList = new System.Windows.Forms.DataGridView();
            this.Image = new System.Windows.Forms.DataGridViewImageColumn();
            this.Title = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FilePath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.spLower = new System.Windows.Forms.SplitContainer();
            this.dgvPlaylist = new System.Windows.Forms.DataGridView();
            this.PlayListBlank = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PlayListIcon = new System.Windows.Forms.DataGridViewImageColumn();
            this.PlayListMusic = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvLibrary = new System.Windows.Forms.DataGridView();
            this.LibraryBlank = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LibraryIcon = new System.Windows.Forms.DataGridViewImageColumn();
            this.LibraryMusic = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbLeftPanel = new System.Windows.Forms.Label();
            this.dgvMusicList = new System.Windows.Forms.DataGridView();
            this.MusicIcon = new System.Windows.Forms.DataGridViewImageColumn();
            this.TrackDatabaseID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MusicTitle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MusicTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MusicArtist = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MusicAlbum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MusicGenre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MusicPlayCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MusicDammy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.fileStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.logoutStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.EditToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SettingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FullScreenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MovieFullScreenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ControlToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.volumeUpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.volumeDownToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HelpToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.versionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pnControl = new System.Windows.Forms.Panel();
            this.pnLower = new System.Windows.Forms.Panel();
            this.gcFunctionKey1 = new GrapeCity.Win.Bars.GcFunctionKey();
            this.fkSuffle = new GrapeCity.Win.Bars.FunctionKeyButton();
            this.fkRepeat = new GrapeCity.Win.Bars.FunctionKeyButton();
            this.fkFullScreen = new GrapeCity.Win.Bars.FunctionKeyButton();
            this.pnUpper = new System.Windows.Forms.Panel();
            this.btSearch = new System.Windows.Forms.Button();
            this.tbMovie = new System.Windows.Forms.TrackBar();
            this.tbMusic = new System.Windows.Forms.TrackBar();
            this.tbSearch = new System.Windows.Forms.TextBox();
            this.lbMovieRestTime = new System.Windows.Forms.Label();
            this.lbMoviePlayedTime = new System.Windows.Forms.Label();
            this.lbMusicRestTime = new System.Windows.Forms.Label();
            this.lbMusicPlayedTime = new System.Windows.Forms.Label();
            this.gbtVolumeUp = new GrapeCity.Win.Buttons.GcShapeButton();
            this.gbtVolumeSmall = new GrapeCity.Win.Buttons.GcShapeButton();
            this.gbtPlayWindow = new GrapeCity.Win.Buttons.GcShapeButton();
            this.tbVolume = new System.Windows.Forms.TrackBar();
            this.gbtNext = new GrapeCity.Win.Buttons.GcShapeButton();
            this.gbtPlay = new GrapeCity.Win.Buttons.GcShapeButton();
            this.gbtBack = new GrapeCity.Win.Buttons.GcShapeButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.ファイルToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.終了ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ヘルプToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.コントロールCToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ヘルプHToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.バージョン情報ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.fileFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.logOutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.movieSoundStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fullScreenFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.playToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ForwardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.BackWardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.muvieFullScreenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.upVolumeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.downVolumeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpHToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bgwGetData = new System.ComponentModel.BackgroundWorker();
            this.bgwPlayListChange = new System.ComponentModel.BackgroundWorker();
            this.bgwMovieImport = new System.ComponentModel.BackgroundWorker();
            this.spBase.Panel1.SuspendLayout();
            this.spBase.Panel2.SuspendLayout();
            this.spBase.SuspendLayout();
            this.spUpper.Panel1.SuspendLayout();
            this.spUpper.Panel2.SuspendLayout();
            this.spUpper.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axWmp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMovieList)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.spLower.Panel1.SuspendLayout();
            this.spLower.Panel2.SuspendLayout();
            this.spLower.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPlaylist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLibrary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMusicList)).BeginInit();
            this.menuStrip.SuspendLayout();
            this.pnControl.SuspendLayout();
            this.pnLower.SuspendLayout();
            this.gcFunctionKey1.SuspendLayout();
            this.pnUpper.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbMovie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbMusic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbVolume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // spBase
            // 
            this.spBase.BackColor = System.Drawing.SystemColors.Control;
            this.spBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spBase.Location = new System.Drawing.Point(0, 26);
            this.spBase.Name = "spBase";
            this.spBase.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // spBase.Panel1
            // 
            this.spBase.Panel1.Controls.Add(this.spUpper);
            // 
            // spBase.Panel2
            // 
            this.spBase.Panel2.Controls.Add(this.spLower);
            this.spBase.Size = new System.Drawing.Size(1494, 683);
            this.spBase.SplitterDistance = 415;
            this.spBase.SplitterWidth = 2;
            this.spBase.TabIndex = 1;
            // 
            // spUpper
            // 
            this.spUpper.BackColor = System.Drawing.SystemColors.Control;
            this.spUpper.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spUpper.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.spUpper.Location = new System.Drawing.Point(0, 0);
            this.spUpper.Name = "spUpper";
            // 
            // spUpper.Panel1
            // 
            this.spUpper.Panel1.Controls.Add(this.axWmp);
            // 
            // spUpper.Panel2
            // 
            this.spUpper.Panel2.Controls.Add(this.dgvMovieList);
            this.spUpper.Size = new System.Drawing.Size(1494, 415);
            this.spUpper.SplitterDistance = 1281;
            this.spUpper.SplitterWidth = 2;
            this.spUpper.TabIndex = 0;
            // 
            // axWmp
            // 
            this.axWmp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axWmp.Enabled = true;
            this.axWmp.Location = new System.Drawing.Point(0, 0);
            this.axWmp.Name = "axWmp";
            this.axWmp.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axWmp.OcxState")));
            this.axWmp.Size = new System.Drawing.Size(1281, 415);
            this.axWmp.TabIndex = 0;
            this.axWmp.KeyDownEvent += new AxWMPLib._WMPOCXEvents_KeyDownEventHandler(this.axWmp_KeyDownEvent_1);
            // 
            // dgvMovieList
            // 
            this.dgvMovieList.AllowDrop = true;
            this.dgvMovieList.AllowUserToAddRows = false;
            this.dgvMovieList.AllowUserToDeleteRows = false;
            this.dgvMovieList.AllowUserToResizeColumns = false;
            this.dgvMovieList.AllowUserToResizeRows = false;
            this.dgvMovieList.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvMovieList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvMovieList.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMovieList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvMovieList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMovieList.ColumnHeadersVisible = false;
            this.dgvMovieList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Image,
            this.Title,
            this.FilePath});
            this.dgvMovieList.ContextMenuStrip = this.contextMenuStrip1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(3, 3, 0, 3);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvMovieList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvMovieList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMovieList.Location = new System.Drawing.Point(0, 0);
            this.dgvMovieList.Margin = new System.Windows.Forms.Padding(0);
            this.dgvMovieList.MultiSelect = false;
            this.dgvMovieList.Name = "dgvMovieList";
            this.dgvMovieList.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMovieList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvMovieList.RowHeadersVisible = false;
            this.dgvMovieList.RowHeadersWidth = 100;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvMovieList.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvMovieList.RowTemplate.Height = 21;
            this.dgvMovieList.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvMovieList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMovieList.Size = new System.Drawing.Size(211, 415);
            this.dgvMovieList.TabIndex = 0;
            this.dgvMovieList.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvMovieList_CellMouseDoubleClick);
            this.dgvMovieList.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvMovieList_CellPainting);
            this.dgvMovieList.DragDrop += new System.Windows.Forms.DragEventHandler(this.dgvMovieList_DragDrop);
            this.dgvMovieList.DragEnter += new System.Windows.Forms.DragEventHandler(this.dgvMovieList_DragEnter);
            this.dgvMovieList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvMovieList_KeyDown);
            // 
            // Image
            // 
            this.Image.HeaderText = "";
            this.Image.Name = "Image";
            this.Image.ReadOnly = true;
            // 
            // Title
            // 
            this.Title.HeaderText = "";
            this.Title.Name = "Title";
            this.Title.ReadOnly = true;
            // 
            // FilePath
            // 
            this.FilePath.HeaderText = "";
            this.FilePath.Name = "FilePath";
            this.FilePath.ReadOnly = true;
            this.FilePath.Visible = false;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deleteToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(120, 26);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(119, 22);
            this.deleteToolStripMenuItem.Text = "削除(&D)";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // spLower
            // 
            this.spLower.BackColor = System.Drawing.SystemColors.Control;
            this.spLower.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spLower.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.spLower.Location = new System.Drawing.Point(0, 0);
            this.spLower.Name = "spLower";
            // 
            // spLower.Panel1
            // 
            this.spLower.Panel1.BackColor = System.Drawing.SystemColors.Control;
            this.spLower.Panel1.Controls.Add(this.dgvPlaylist);
            this.spLower.Panel1.Controls.Add(this.dgvLibrary);
            this.spLower.Panel1.Controls.Add(this.lbLeftPanel);
            // 
            // spLower.Panel2
            // 
            this.spLower.Panel2.Controls.Add(this.dgvMusicList);
            this.spLower.Size = new System.Drawing.Size(1494, 266);
            this.spLower.SplitterDistance = 188;
            this.spLower.SplitterWidth = 2;
            this.spLower.TabIndex = 0;
            // 
            // dgvPlaylist
            // 
            this.dgvPlaylist.AllowUserToAddRows = false;
            this.dgvPlaylist.AllowUserToDeleteRows = false;
            this.dgvPlaylist.AllowUserToResizeColumns = false;
            this.dgvPlaylist.AllowUserToResizeRows = false;
            this.dgvPlaylist.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(222)))), ((int)(((byte)(229)))));
            this.dgvPlaylist.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvPlaylist.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvPlaylist.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPlaylist.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvPlaylist.ColumnHeadersHeight = 20;
            this.dgvPlaylist.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvPlaylist.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PlayListBlank,
            this.PlayListIcon,
            this.PlayListMusic});
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPlaylist.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvPlaylist.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPlaylist.EnableHeadersVisualStyles = false;
            this.dgvPlaylist.Location = new System.Drawing.Point(0, 0);
            this.dgvPlaylist.MultiSelect = false;
            this.dgvPlaylist.Name = "dgvPlaylist";
            this.dgvPlaylist.ReadOnly = true;
            this.dgvPlaylist.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPlaylist.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvPlaylist.RowHeadersVisible = false;
            this.dgvPlaylist.RowTemplate.Height = 21;
            this.dgvPlaylist.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvPlaylist.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPlaylist.Size = new System.Drawing.Size(188, 266);
            this.dgvPlaylist.TabIndex = 3;
            this.dgvPlaylist.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvPlaylist_CellPainting_1);
            this.dgvPlaylist.SelectionChanged += new System.EventHandler(this.dgvPlaylist_SelectionChanged);
            // 
            // PlayListBlank
            // 
            this.PlayListBlank.FillWeight = 38.1429F;
            this.PlayListBlank.HeaderText = "";
            this.PlayListBlank.Name = "PlayListBlank";
            this.PlayListBlank.ReadOnly = true;
            this.PlayListBlank.Width = 38;
            // 
            // PlayListIcon
            // 
            this.PlayListIcon.FillWeight = 30.45685F;
            this.PlayListIcon.HeaderText = "";
            this.PlayListIcon.Image = ((System.Drawing.Image)(resources.GetObject("PlayListIcon.Image")));
            this.PlayListIcon.Name = "PlayListIcon";
            this.PlayListIcon.ReadOnly = true;
            this.PlayListIcon.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.PlayListIcon.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.PlayListIcon.Width = 31;
            // 
            // PlayListMusic
            // 
            this.PlayListMusic.FillWeight = 231.4002F;
            this.PlayListMusic.HeaderText = "";
            this.PlayListMusic.Name = "PlayListMusic";
            this.PlayListMusic.ReadOnly = true;
            this.PlayListMusic.Width = 2000;
            // 
            // dgvLibrary
            // 
            this.dgvLibrary.AllowUserToResizeColumns = false;
            this.dgvLibrary.AllowUserToResizeRows = false;
            this.dgvLibrary.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dgvLibrary.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvLibrary.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvLibrary.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvLibrary.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvLibrary.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLibrary.ColumnHeadersVisible = false;
            this.dgvLibrary.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.LibraryBlank,
            this.LibraryIcon,
            this.LibraryMusic});
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvLibrary.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgvLibrary.EnableHeadersVisualStyles = false;
            this.dgvLibrary.Location = new System.Drawing.Point(0, 20);
            this.dgvLibrary.MultiSelect = false;
            this.dgvLibrary.Name = "dgvLibrary";
            this.dgvLibrary.ReadOnly = true;
            this.dgvLibrary.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvLibrary.RowHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dgvLibrary.RowHeadersVisible = false;
            this.dgvLibrary.RowTemplate.Height = 21;
            this.dgvLibrary.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvLibrary.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLibrary.Size = new System.Drawing.Size(188, 24);
            this.dgvLibrary.TabIndex = 1;
            this.dgvLibrary.Visible = false;
            // 
            // LibraryBlank
            // 
            this.LibraryBlank.FillWeight = 38.1429F;
            this.LibraryBlank.HeaderText = "";
            this.LibraryBlank.Name = "LibraryBlank";
            this.LibraryBlank.ReadOnly = true;
            this.LibraryBlank.Width = 38;
            // 
            // LibraryIcon
            // 
            this.LibraryIcon.FillWeight = 30.45685F;
            this.LibraryIcon.HeaderText = "";
            this.LibraryIcon.Image = global::JointVideoSound.Properties.Resources.volume_on;
            this.LibraryIcon.Name = "LibraryIcon";
            this.LibraryIcon.ReadOnly = true;
            this.LibraryIcon.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.LibraryIcon.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.LibraryIcon.Width = 31;
            // 
            // LibraryMusic
            // 
            this.LibraryMusic.FillWeight = 231.4002F;
            this.LibraryMusic.HeaderText = "";
            this.LibraryMusic.Name = "LibraryMusic";
            this.LibraryMusic.ReadOnly = true;
            this.LibraryMusic.Width = 2000;
            // 
            // lbLeftPanel
            // 
            this.lbLeftPanel.BackColor = System.Drawing.SystemColors.Control;
            this.lbLeftPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbLeftPanel.Location = new System.Drawing.Point(0, 0);
            this.lbLeftPanel.Name = "lbLeftPanel";
            this.lbLeftPanel.Size = new System.Drawing.Size(188, 266);
            this.lbLeftPanel.TabIndex = 2;
            this.lbLeftPanel.Visible = false;
            // 
            // dgvMusicList
            // 
            this.dgvMusicList.AllowUserToAddRows = false;
            this.dgvMusicList.AllowUserToDeleteRows = false;
            this.dgvMusicList.AllowUserToResizeRows = false;
            this.dgvMusicList.BackgroundColor = System.Drawing.Color.White;
            this.dgvMusicList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvMusicList.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMusicList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.dgvMusicList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMusicList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.MusicIcon,
            this.TrackDatabaseID,
            this.MusicTitle,
            this.MusicTime,
            this.MusicArtist,
            this.MusicAlbum,
            this.MusicGenre,
            this.MusicPlayCount,
            this.MusicDammy});
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Verdana", 8.75F);
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvMusicList.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgvMusicList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMusicList.Location = new System.Drawing.Point(0, 0);
            this.dgvMusicList.MultiSelect = false;
            this.dgvMusicList.Name = "dgvMusicList";
            this.dgvMusicList.ReadOnly = true;
            this.dgvMusicList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMusicList.RowHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.dgvMusicList.RowHeadersVisible = false;
            this.dgvMusicList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvMusicList.RowTemplate.Height = 21;
            this.dgvMusicList.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvMusicList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMusicList.Size = new System.Drawing.Size(1304, 266);
            this.dgvMusicList.TabIndex = 0;
            this.dgvMusicList.TabStop = false;
            this.dgvMusicList.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvMusicList_CellPainting);
            this.dgvMusicList.DoubleClick += new System.EventHandler(this.dgvMusicList_DoubleClick);
            this.dgvMusicList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvMusicList_KeyDown);
            // 
            // MusicIcon
            // 
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle14.NullValue = null;
            this.MusicIcon.DefaultCellStyle = dataGridViewCellStyle14;
            this.MusicIcon.HeaderText = "";
            this.MusicIcon.Name = "MusicIcon";
            this.MusicIcon.ReadOnly = true;
            this.MusicIcon.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.MusicIcon.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // TrackDatabaseID
            // 
            this.TrackDatabaseID.HeaderText = "";
            this.TrackDatabaseID.Name = "TrackDatabaseID";
            this.TrackDatabaseID.ReadOnly = true;
            this.TrackDatabaseID.Visible = false;
            // 
            // MusicTitle
            // 
            this.MusicTitle.HeaderText = "名前";
            this.MusicTitle.Name = "MusicTitle";
            this.MusicTitle.ReadOnly = true;
            // 
            // MusicTime
            // 
            this.MusicTime.HeaderText = "時間";
            this.MusicTime.Name = "MusicTime";
            this.MusicTime.ReadOnly = true;
            // 
            // MusicArtist
            // 
            this.MusicArtist.HeaderText = "アーティスト";
            this.MusicArtist.Name = "MusicArtist";
            this.MusicArtist.ReadOnly = true;
            // 
            // MusicAlbum
            // 
            this.MusicAlbum.HeaderText = "アルバム";
            this.MusicAlbum.Name = "MusicAlbum";
            this.MusicAlbum.ReadOnly = true;
            // 
            // MusicGenre
            // 
            this.MusicGenre.HeaderText = "ジャンル";
            this.MusicGenre.Name = "MusicGenre";
            this.MusicGenre.ReadOnly = true;
            // 
            // MusicPlayCount
            // 
            this.MusicPlayCount.HeaderText = "再生回数";
            this.MusicPlayCount.Name = "MusicPlayCount";
            this.MusicPlayCount.ReadOnly = true;
            this.MusicPlayCount.Visible = false;
            // 
            // MusicDammy
            // 
            this.MusicDammy.HeaderText = "";
            this.MusicDammy.Name = "MusicDammy";
            this.MusicDammy.ReadOnly = true;
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileStripMenuItem,
            this.EditToolStripMenuItem,
            this.ViewToolStripMenuItem,
            this.ControlToolStripMenuItem1,
            this.HelpToolStripMenuItem2});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.menuStrip.Size = new System.Drawing.Size(1494, 26);
            this.menuStrip.TabIndex = 1;
            this.menuStrip.Text = "menuStrip1";
            // 
            // fileStripMenuItem
            // 
            this.fileStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.logoutStripMenuItem,
            this.exitStripMenuItem});
            this.fileStripMenuItem.Name = "fileStripMenuItem";
            this.fileStripMenuItem.Size = new System.Drawing.Size(85, 22);
            this.fileStripMenuItem.Text = "ファイル(&F)";
            // 
            // logoutStripMenuItem
            // 
            this.logoutStripMenuItem.Name = "logoutStripMenuItem";
            this.logoutStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.logoutStripMenuItem.Text = "ログアウト(&L)";
            this.logoutStripMenuItem.Click += new System.EventHandler(this.logoutStripMenuItem_Click);
            // 
            // exitStripMenuItem
            // 
            this.exitStripMenuItem.Name = "exitStripMenuItem";
            this.exitStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.exitStripMenuItem.Text = "終了(&X)";
            this.exitStripMenuItem.Click += new System.EventHandler(this.exitStripMenuItem_Click);
            // 
            // EditToolStripMenuItem
            // 
            this.EditToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SettingToolStripMenuItem});
            this.EditToolStripMenuItem.Name = "EditToolStripMenuItem";
            this.EditToolStripMenuItem.Size = new System.Drawing.Size(61, 22);
            this.EditToolStripMenuItem.Text = "編集(&E)";
            // 
            // SettingToolStripMenuItem
            // 
            this.SettingToolStripMenuItem.Name = "SettingToolStripMenuItem";
            this.SettingToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.SettingToolStripMenuItem.Text = "設定(&F)";
            this.SettingToolStripMenuItem.Click += new System.EventHandler(this.SettingToolStripMenuItem_Click);
            // 
            // ViewToolStripMenuItem
            // 
            this.ViewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FullScreenToolStripMenuItem,
            this.MovieFullScreenToolStripMenuItem});
            this.ViewToolStripMenuItem.Name = "ViewToolStripMenuItem";
            this.ViewToolStripMenuItem.Size = new System.Drawing.Size(62, 22);
            this.ViewToolStripMenuItem.Text = "表示(&V)";
            // 
            // FullScreenToolStripMenuItem
            // 
            this.FullScreenToolStripMenuItem.Name = "FullScreenToolStripMenuItem";
            this.FullScreenToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.FullScreenToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.FullScreenToolStripMenuItem.Text = "全画面表示";
            this.FullScreenToolStripMenuItem.Click += new System.EventHandler(this.FullScreenToolStripMenuItem_Click);
            // 
            // MovieFullScreenToolStripMenuItem
            // 
            this.MovieFullScreenToolStripMenuItem.Name = "MovieFullScreenToolStripMenuItem";
            this.MovieFullScreenToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.MovieFullScreenToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.MovieFullScreenToolStripMenuItem.Text = "動画全画面表示";
            this.MovieFullScreenToolStripMenuItem.Click += new System.EventHandler(this.MovieFullScreenToolStripMenuItem_Click);
            // 
            // ControlToolStripMenuItem1
            // 
            this.ControlToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2,
            this.toolStripSeparator5,
            this.toolStripMenuItem4,
            this.toolStripMenuItem5,
            this.toolStripMenuItem6,
            this.toolStripSeparator6,
            this.volumeUpToolStripMenuItem,
            this.volumeDownToolStripMenuItem});
            this.ControlToolStripMenuItem1.Name = "ControlToolStripMenuItem1";
            this.ControlToolStripMenuItem1.Size = new System.Drawing.Size(110, 22);
            this.ControlToolStripMenuItem1.Text = "コントロール(&C)";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M)));
            this.toolStripMenuItem2.Size = new System.Drawing.Size(227, 22);
            this.toolStripMenuItem2.Text = "動画の音出力";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(224, 6);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Space)));
            this.toolStripMenuItem4.Size = new System.Drawing.Size(227, 22);
            this.toolStripMenuItem4.Text = "再生/一時停止";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Right)));
            this.toolStripMenuItem5.Size = new System.Drawing.Size(227, 22);
            this.toolStripMenuItem5.Text = "次へ";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Left)));
            this.toolStripMenuItem6.Size = new System.Drawing.Size(227, 22);
            this.toolStripMenuItem6.Text = "前へ";
            this.toolStripMenuItem6.Click += new System.EventHandler(this.toolStripMenuItem6_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(224, 6);
            // 
            // volumeUpToolStripMenuItem
            // 
            this.volumeUpToolStripMenuItem.Name = "volumeUpToolStripMenuItem";
            this.volumeUpToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Up)));
            this.volumeUpToolStripMenuItem.Size = new System.Drawing.Size(227, 22);
            this.volumeUpToolStripMenuItem.Text = "音を上げる";
            this.volumeUpToolStripMenuItem.Click += new System.EventHandler(this.volumeUpToolStripMenuItem_Click);
            // 
            // volumeDownToolStripMenuItem
            // 
            this.volumeDownToolStripMenuItem.Name = "volumeDownToolStripMenuItem";
            this.volumeDownToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Down)));
            this.volumeDownToolStripMenuItem.Size = new System.Drawing.Size(227, 22);
            this.volumeDownToolStripMenuItem.Text = "音を下げる";
            this.volumeDownToolStripMenuItem.Click += new System.EventHandler(this.volumeDownToolStripMenuItem_Click);
            // 
            // HelpToolStripMenuItem2
            // 
            this.HelpToolStripMenuItem2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.versionToolStripMenuItem});
            this.HelpToolStripMenuItem2.Name = "HelpToolStripMenuItem2";
            this.HelpToolStripMenuItem2.Size = new System.Drawing.Size(75, 22);
            this.HelpToolStripMenuItem2.Text = "ヘルプ(&H)";
            // 
            // versionToolStripMenuItem
            // 
            this.versionToolStripMenuItem.Name = "versionToolStripMenuItem";
            this.versionToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.versionToolStripMenuItem.Text = "バージョン(&V)";
            this.versionToolStripMenuItem.Click += new System.EventHandler(this.versionToolStripMenuItem_Click);
            // 
            // pnControl
            // 
            this.pnControl.Controls.Add(this.pnLower);
            this.pnControl.Controls.Add(this.pnUpper);
            this.pnControl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnControl.Location = new System.Drawing.Point(0, 709);
            this.pnControl.Name = "pnControl";
            this.pnControl.Size = new System.Drawing.Size(1494, 102);
            this.pnControl.TabIndex = 0;
            // 
            // pnLower
            // 
            this.pnLower.BackColor = System.Drawing.SystemColors.Control;
            this.pnLower.Controls.Add(this.gcFunctionKey1);
            this.pnLower.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnLower.Location = new System.Drawing.Point(0, 77);
            this.pnLower.Name = "pnLower";
            this.pnLower.Size = new System.Drawing.Size(1494, 25);
            this.pnLower.TabIndex = 10;
            // 
            // gcFunctionKey1
            // 
            this.gcFunctionKey1.FunctionKeyButtons.AddRange(new GrapeCity.Win.Bars.FunctionKeyButton[] {
            this.fkSuffle,
            this.fkRepeat,
            this.fkFullScreen});
            this.gcFunctionKey1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.gcFunctionKey1.Location = new System.Drawing.Point(0, 0);
            this.gcFunctionKey1.Name = "gcFunctionKey1";
            this.gcFunctionKey1.Padding = new System.Windows.Forms.Padding(30, 0, 1, 0);
            this.gcFunctionKey1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.gcFunctionKey1.Size = new System.Drawing.Size(1494, 25);
            this.gcFunctionKey1.TabIndex = 0;
            this.gcFunctionKey1.Text = "gcFunctionKey1";
            this.gcFunctionKey1.FunctionKeyDown += new System.Windows.Forms.KeyEventHandler(this.gcFunctionKey1_FunctionKeyDown_1);
            // 
            // fkSuffle
            // 
            this.fkSuffle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.fkSuffle.FunctionKey = System.Windows.Forms.Keys.F2;
            this.fkSuffle.Image = global::JointVideoSound.Properties.Resources.shuffle_off;
            this.fkSuffle.Margin = new System.Windows.Forms.Padding(0, 1, 20, 2);
            this.fkSuffle.Name = "fkSuffle";
            this.fkSuffle.Size = new System.Drawing.Size(23, 22);
            this.fkSuffle.Visible = false;
            // 
            // fkRepeat
            // 
            this.fkRepeat.FunctionKey = System.Windows.Forms.Keys.F3;
            this.fkRepeat.Image = global::JointVideoSound.Properties.Resources.repeat_off;
            this.fkRepeat.Margin = new System.Windows.Forms.Padding(0, 1, 20, 2);
            this.fkRepeat.Name = "fkRepeat";
            this.fkRepeat.Size = new System.Drawing.Size(23, 22);
            this.fkRepeat.Visible = false;
            // 
            // fkFullScreen
            // 
            this.fkFullScreen.FunctionKey = System.Windows.Forms.Keys.F5;
            this.fkFullScreen.Image = global::JointVideoSound.Properties.Resources.fullscreen;
            this.fkFullScreen.Name = "fkFullScreen";
            this.fkFullScreen.Size = new System.Drawing.Size(23, 22);
            // 
            // pnUpper
            // 
            this.pnUpper.BackColor = System.Drawing.SystemColors.Control;
            this.pnUpper.Controls.Add(this.btSearch);
            this.pnUpper.Controls.Add(this.tbMovie);
            this.pnUpper.Controls.Add(this.tbMusic);
            this.pnUpper.Controls.Add(this.tbSearch);
            this.pnUpper.Controls.Add(this.lbMovieRestTime);
            this.pnUpper.Controls.Add(this.lbMoviePlayedTime);
            this.pnUpper.Controls.Add(this.lbMusicRestTime);
            this.pnUpper.Controls.Add(this.lbMusicPlayedTime);
            this.pnUpper.Controls.Add(this.gbtVolumeUp);
            this.pnUpper.Controls.Add(this.gbtVolumeSmall);
            this.pnUpper.Controls.Add(this.gbtPlayWindow);
            this.pnUpper.Controls.Add(this.tbVolume);
            this.pnUpper.Controls.Add(this.gbtNext);
            this.pnUpper.Controls.Add(this.gbtPlay);
            this.pnUpper.Controls.Add(this.gbtBack);
            this.pnUpper.Controls.Add(this.pictureBox1);
            this.pnUpper.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnUpper.Location = new System.Drawing.Point(0, 0);
            this.pnUpper.Name = "pnUpper";
            this.pnUpper.Size = new System.Drawing.Size(1494, 102);
            this.pnUpper.TabIndex = 9;
            // 
            // btSearch
            // 
            this.btSearch.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btSearch.Location = new System.Drawing.Point(1426, 28);
            this.btSearch.Name = "btSearch";
            this.btSearch.Size = new System.Drawing.Size(47, 22);
            this.btSearch.TabIndex = 23;
            this.btSearch.Text = "検索";
            this.btSearch.UseVisualStyleBackColor = true;
            this.btSearch.Click += new System.EventHandler(this.btSearch_Click);
            // 
            // tbMovie
            // 
            this.tbMovie.AutoSize = false;
            this.tbMovie.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(246)))), ((int)(((byte)(231)))));
            this.tbMovie.Location = new System.Drawing.Point(521, 52);
            this.tbMovie.Name = "tbMovie";
            this.tbMovie.Size = new System.Drawing.Size(420, 14);
            this.tbMovie.TabIndex = 22;
            this.tbMovie.TabStop = false;
            this.tbMovie.TickStyle = System.Windows.Forms.TickStyle.None;
            this.tbMovie.Scroll += new System.EventHandler(this.tbMovie_Scroll);
            this.tbMovie.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tbMovie_MouseDown);
            // 
            // tbMusic
            // 
            this.tbMusic.AutoSize = false;
            this.tbMusic.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(246)))), ((int)(((byte)(231)))));
            this.tbMusic.Location = new System.Drawing.Point(521, 41);
            this.tbMusic.Name = "tbMusic";
            this.tbMusic.Size = new System.Drawing.Size(420, 14);
            this.tbMusic.TabIndex = 21;
            this.tbMusic.TabStop = false;
            this.tbMusic.TickStyle = System.Windows.Forms.TickStyle.None;
            this.tbMusic.Scroll += new System.EventHandler(this.tbMusic_Scroll);
            this.tbMusic.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tbMusic_MouseDown);
            // 
            // tbSearch
            // 
            this.tbSearch.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.tbSearch.Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            this.tbSearch.Location = new System.Drawing.Point(1244, 29);
            this.tbSearch.Name = "tbSearch";
            this.tbSearch.Size = new System.Drawing.Size(174, 20);
            this.tbSearch.TabIndex = 20;
            this.tbSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbSearch_KeyDown);
            this.tbSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbSearch_KeyPress);
            // 
            // lbMovieRestTime
            // 
            this.lbMovieRestTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbMovieRestTime.BackColor = System.Drawing.Color.Transparent;
            this.lbMovieRestTime.Font = new System.Drawing.Font("MS UI Gothic", 8.25F);
            this.lbMovieRestTime.ForeColor = System.Drawing.SystemColors.Desktop;
            this.lbMovieRestTime.Location = new System.Drawing.Point(945, 51);
            this.lbMovieRestTime.Name = "lbMovieRestTime";
            this.lbMovieRestTime.Size = new System.Drawing.Size(43, 17);
            this.lbMovieRestTime.TabIndex = 19;
            this.lbMovieRestTime.Text = "00:00";
            this.lbMovieRestTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbMoviePlayedTime
            // 
            this.lbMoviePlayedTime.BackColor = System.Drawing.Color.Transparent;
            this.lbMoviePlayedTime.Font = new System.Drawing.Font("MS UI Gothic", 8.25F);
            this.lbMoviePlayedTime.ForeColor = System.Drawing.SystemColors.Desktop;
            this.lbMoviePlayedTime.Location = new System.Drawing.Point(477, 51);
            this.lbMoviePlayedTime.Name = "lbMoviePlayedTime";
            this.lbMoviePlayedTime.Size = new System.Drawing.Size(43, 17);
            this.lbMoviePlayedTime.TabIndex = 18;
            this.lbMoviePlayedTime.Text = "00:00";
            this.lbMoviePlayedTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbMusicRestTime
            // 
            this.lbMusicRestTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbMusicRestTime.BackColor = System.Drawing.Color.Transparent;
            this.lbMusicRestTime.Font = new System.Drawing.Font("MS UI Gothic", 8.25F);
            this.lbMusicRestTime.ForeColor = System.Drawing.SystemColors.Desktop;
            this.lbMusicRestTime.Location = new System.Drawing.Point(945, 38);
            this.lbMusicRestTime.Name = "lbMusicRestTime";
            this.lbMusicRestTime.Size = new System.Drawing.Size(43, 17);
            this.lbMusicRestTime.TabIndex = 17;
            this.lbMusicRestTime.Text = "00:00";
            this.lbMusicRestTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbMusicPlayedTime
            // 
            this.lbMusicPlayedTime.BackColor = System.Drawing.SystemColors.Control;
            this.lbMusicPlayedTime.Font = new System.Drawing.Font("MS UI Gothic", 8.25F);
            this.lbMusicPlayedTime.ForeColor = System.Drawing.SystemColors.Desktop;
            this.lbMusicPlayedTime.Location = new System.Drawing.Point(477, 39);
            this.lbMusicPlayedTime.Name = "lbMusicPlayedTime";
            this.lbMusicPlayedTime.Size = new System.Drawing.Size(43, 17);
            this.lbMusicPlayedTime.TabIndex = 16;
            this.lbMusicPlayedTime.Text = "00:00";
            this.lbMusicPlayedTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gbtVolumeUp
            // 
            this.gbtVolumeUp.ActiveImage = global::JointVideoSound.Properties.Resources.volume_big;
            this.gbtVolumeUp.HoverImage = global::JointVideoSound.Properties.Resources.volume_big;
            this.gbtVolumeUp.Location = new System.Drawing.Point(349, 32);
            this.gbtVolumeUp.Name = "gbtVolumeUp";
            this.gbtVolumeUp.NormalImage = global::JointVideoSound.Properties.Resources.volume_big;
            this.gbtVolumeUp.PressedImage = global::JointVideoSound.Properties.Resources.volume_big;
            this.gbtVolumeUp.Size = new System.Drawing.Size(17, 19);
            this.gbtVolumeUp.TabIndex = 15;
            this.gbtVolumeUp.UseVisualStyleBackColor = true;
            // 
            // gbtVolumeSmall
            // 
            this.gbtVolumeSmall.ActiveImage = global::JointVideoSound.Properties.Resources.volume_small;
            this.gbtVolumeSmall.HoverImage = global::JointVideoSound.Properties.Resources.volume_small;
            this.gbtVolumeSmall.Location = new System.Drawing.Point(193, 32);
            this.gbtVolumeSmall.Name = "gbtVolumeSmall";
            this.gbtVolumeSmall.NormalImage = global::JointVideoSound.Properties.Resources.volume_small;
            this.gbtVolumeSmall.PressedImage = global::JointVideoSound.Properties.Resources.volume_small;
            this.gbtVolumeSmall.Size = new System.Drawing.Size(17, 19);
            this.gbtVolumeSmall.TabIndex = 14;
            this.gbtVolumeSmall.UseVisualStyleBackColor = true;
            // 
            // gbtPlayWindow
            // 
            this.gbtPlayWindow.ActiveImage = global::JointVideoSound.Properties.Resources.playwindow;
            this.gbtPlayWindow.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.gbtPlayWindow.AutoSize = true;
            this.gbtPlayWindow.ForeColor = System.Drawing.SystemColors.Desktop;
            this.gbtPlayWindow.HoverImage = global::JointVideoSound.Properties.Resources.playwindow;
            this.gbtPlayWindow.Location = new System.Drawing.Point(468, 6);
            this.gbtPlayWindow.Name = "gbtPlayWindow";
            this.gbtPlayWindow.NormalImage = global::JointVideoSound.Properties.Resources.playwindow;
            this.gbtPlayWindow.PressedImage = global::JointVideoSound.Properties.Resources.playwindow;
            this.gbtPlayWindow.Size = new System.Drawing.Size(532, 68);
            this.gbtPlayWindow.TabIndex = 13;
            this.gbtPlayWindow.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.gbtPlayWindow.UseVisualStyleBackColor = true;
            // 
            // tbVolume
            // 
            this.tbVolume.AutoSize = false;
            this.tbVolume.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.tbVolume.Location = new System.Drawing.Point(207, 34);
            this.tbVolume.Name = "tbVolume";
            this.tbVolume.Size = new System.Drawing.Size(141, 13);
            this.tbVolume.TabIndex = 3;
            this.tbVolume.TabStop = false;
            this.tbVolume.TickStyle = System.Windows.Forms.TickStyle.None;
            this.tbVolume.ValueChanged += new System.EventHandler(this.tbVolume_ValueChanged);
            this.tbVolume.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tbVolume_MouseDown);
            // 
            // gbtNext
            // 
            this.gbtNext.ActiveImage = global::JointVideoSound.Properties.Resources.forword;
            this.gbtNext.HoverImage = global::JointVideoSound.Properties.Resources.forword;
            this.gbtNext.Location = new System.Drawing.Point(120, 17);
            this.gbtNext.Name = "gbtNext";
            this.gbtNext.NormalImage = global::JointVideoSound.Properties.Resources.forword;
            this.gbtNext.PressedImage = global::JointVideoSound.Properties.Resources.forwaord_on;
            this.gbtNext.Size = new System.Drawing.Size(47, 45);
            this.gbtNext.TabIndex = 11;
            this.gbtNext.UseVisualStyleBackColor = true;
            this.gbtNext.Click += new System.EventHandler(this.gbtNext_Click);
            // 
            // gbtPlay
            // 
            this.gbtPlay.ActiveImage = ((System.Drawing.Image)(resources.GetObject("gbtPlay.ActiveImage")));
            this.gbtPlay.HoverImage = ((System.Drawing.Image)(resources.GetObject("gbtPlay.HoverImage")));
            this.gbtPlay.Location = new System.Drawing.Point(68, 9);
            this.gbtPlay.Name = "gbtPlay";
            this.gbtPlay.NormalImage = ((System.Drawing.Image)(resources.GetObject("gbtPlay.NormalImage")));
            this.gbtPlay.PressedImage = global::JointVideoSound.Properties.Resources.play_on;
            this.gbtPlay.Size = new System.Drawing.Size(57, 55);
            this.gbtPlay.TabIndex = 9;
            this.gbtPlay.UseVisualStyleBackColor = true;
            this.gbtPlay.Click += new System.EventHandler(this.gbtPlay_Click);
            // 
            // gbtBack
            // 
            this.gbtBack.ActiveImage = global::JointVideoSound.Properties.Resources.back;
            this.gbtBack.HoverImage = global::JointVideoSound.Properties.Resources.back;
            this.gbtBack.Location = new System.Drawing.Point(29, 17);
            this.gbtBack.Name = "gbtBack";
            this.gbtBack.NormalImage = global::JointVideoSound.Properties.Resources.back;
            this.gbtBack.PressedImage = global::JointVideoSound.Properties.Resources.back_on;
            this.gbtBack.Size = new System.Drawing.Size(45, 41);
            this.gbtBack.TabIndex = 10;
            this.gbtBack.UseVisualStyleBackColor = true;
            this.gbtBack.Click += new System.EventHandler(this.gbtBack_Click_1);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Image = global::JointVideoSound.Properties.Resources._base;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(1494, 102);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 12;
            this.pictureBox1.TabStop = false;
            // 
            // ファイルToolStripMenuItem
            // 
            this.ファイルToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.終了ToolStripMenuItem});
            this.ファイルToolStripMenuItem.Name = "ファイルToolStripMenuItem";
            this.ファイルToolStripMenuItem.Size = new System.Drawing.Size(66, 22);
            this.ファイルToolStripMenuItem.Text = "ファイル(&F)";
            // 
            // 終了ToolStripMenuItem
            // 
            this.終了ToolStripMenuItem.Name = "終了ToolStripMenuItem";
            this.終了ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.終了ToolStripMenuItem.Text = "終了(&X)";
            // 
            // ヘルプToolStripMenuItem
            // 
            this.ヘルプToolStripMenuItem.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.ヘルプToolStripMenuItem.Name = "ヘルプToolStripMenuItem";
            this.ヘルプToolStripMenuItem.Size = new System.Drawing.Size(56, 22);
            this.ヘルプToolStripMenuItem.Text = "編集(&E)";
            // 
            // コントロールCToolStripMenuItem
            // 
            this.コントロールCToolStripMenuItem.Name = "コントロールCToolStripMenuItem";
            this.コントロールCToolStripMenuItem.Size = new System.Drawing.Size(87, 22);
            this.コントロールCToolStripMenuItem.Text = "コントロール(&C)";
            // 
            // ヘルプHToolStripMenuItem
            // 
            this.ヘルプHToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.バージョン情報ToolStripMenuItem});
            this.ヘルプHToolStripMenuItem.Name = "ヘルプHToolStripMenuItem";
            this.ヘルプHToolStripMenuItem.Size = new System.Drawing.Size(62, 22);
            this.ヘルプHToolStripMenuItem.Text = "ヘルプ(&H)";
            // 
            // バージョン情報ToolStripMenuItem
            // 
            this.バージョン情報ToolStripMenuItem.Name = "バージョン情報ToolStripMenuItem";
            this.バージョン情報ToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.バージョン情報ToolStripMenuItem.Text = "バージョン情報(&A)";
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.FillWeight = 30.45685F;
            this.dataGridViewImageColumn1.HeaderText = "";
            this.dataGridViewImageColumn1.Image = global::JointVideoSound.Properties.Resources.volume_on;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.ReadOnly = true;
            this.dataGridViewImageColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewImageColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewImageColumn1.Width = 31;
            // 
            // fileFToolStripMenuItem
            // 
            this.fileFToolStripMenuItem.Name = "fileFToolStripMenuItem";
            this.fileFToolStripMenuItem.Size = new System.Drawing.Size(32, 19);
            // 
            // logOutToolStripMenuItem
            // 
            this.logOutToolStripMenuItem.Name = "logOutToolStripMenuItem";
            this.logOutToolStripMenuItem.Size = new System.Drawing.Size(32, 19);
            // 
            // exitEToolStripMenuItem
            // 
            this.exitEToolStripMenuItem.Name = "exitEToolStripMenuItem";
            this.exitEToolStripMenuItem.Size = new System.Drawing.Size(32, 19);
            // 
            // helpFToolStripMenuItem
            // 
            this.helpFToolStripMenuItem.Name = "helpFToolStripMenuItem";
            this.helpFToolStripMenuItem.Size = new System.Drawing.Size(32, 19);
            // 
            // movieSoundStripMenuItem
            // 
            this.movieSoundStripMenuItem.Name = "movieSoundStripMenuItem";
            this.movieSoundStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M)));
            this.movieSoundStripMenuItem.Size = new System.Drawing.Size(244, 22);
            this.movieSoundStripMenuItem.Text = "動画音出力(&M)";
            // 
            // fullScreenFToolStripMenuItem
            // 
            this.fullScreenFToolStripMenuItem.Name = "fullScreenFToolStripMenuItem";
            this.fullScreenFToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.fullScreenFToolStripMenuItem.Size = new System.Drawing.Size(244, 22);
            this.fullScreenFToolStripMenuItem.Text = "全画面表示(&F)";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(241, 6);
            // 
            // playToolStripMenuItem
            // 
            this.playToolStripMenuItem.Name = "playToolStripMenuItem";
            this.playToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Space)));
            this.playToolStripMenuItem.Size = new System.Drawing.Size(244, 22);
            this.playToolStripMenuItem.Text = "再生/一時停止(&P)";
            // 
            // ForwardToolStripMenuItem
            // 
            this.ForwardToolStripMenuItem.Name = "ForwardToolStripMenuItem";
            this.ForwardToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Right)));
            this.ForwardToolStripMenuItem.Size = new System.Drawing.Size(244, 22);
            this.ForwardToolStripMenuItem.Text = "次へ(&N)";
            // 
            // BackWardToolStripMenuItem
            // 
            this.BackWardToolStripMenuItem.Name = "BackWardToolStripMenuItem";
            this.BackWardToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Left)));
            this.BackWardToolStripMenuItem.Size = new System.Drawing.Size(244, 22);
            this.BackWardToolStripMenuItem.Text = "前へ(&V)";
            // 
            // muvieFullScreenToolStripMenuItem
            // 
            this.muvieFullScreenToolStripMenuItem.Name = "muvieFullScreenToolStripMenuItem";
            this.muvieFullScreenToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.muvieFullScreenToolStripMenuItem.Size = new System.Drawing.Size(244, 22);
            this.muvieFullScreenToolStripMenuItem.Text = "動画全画面表示";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(241, 6);
            // 
            // upVolumeToolStripMenuItem
            // 
            this.upVolumeToolStripMenuItem.Name = "upVolumeToolStripMenuItem";
            this.upVolumeToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Up)));
            this.upVolumeToolStripMenuItem.Size = new System.Drawing.Size(244, 22);
            this.upVolumeToolStripMenuItem.Text = "音量を上げる(&I)";
            // 
            // downVolumeToolStripMenuItem
            // 
            this.downVolumeToolStripMenuItem.Name = "downVolumeToolStripMenuItem";
            this.downVolumeToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Down)));
            this.downVolumeToolStripMenuItem.Size = new System.Drawing.Size(244, 22);
            this.downVolumeToolStripMenuItem.Text = "音量を下げる(&D)";
            // 
            // helpHToolStripMenuItem
            // 
            this.helpHToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutAToolStripMenuItem});
            this.helpHToolStripMenuItem.Name = "helpHToolStripMenuItem";
            this.helpHToolStripMenuItem.Size = new System.Drawing.Size(75, 22);
            this.helpHToolStripMenuItem.Text = "ヘルプ(&H)";
            // 
            // aboutAToolStripMenuItem
            // 
            this.aboutAToolStripMenuItem.Name = "aboutAToolStripMenuItem";
            this.aboutAToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.aboutAToolStripMenuItem.Text = "バージョン情報(&V)";
            // 
            // bgwGetData
            // 
            this.bgwGetData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwGetData_DoWork_1);
            this.bgwGetData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwGetData_RunWorkerCompleted_1);
            // 
            // bgwPlayListChange
            // 
            this.bgwPlayListChange.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwPlayListChange_DoWork);
            this.bgwPlayListChange.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwPlayListChange_RunWorkerCompleted);
            // 
            // bgwMovieImport
            // 
            this.bgwMovieImport.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwMovieImport_DoWork);
            this.bgwMovieImport.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwMovieImport_RunWorkerCompleted);
            // 
            // JointVideoSound
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.ClientSize = new System.Drawing.Size(1494, 811);
            this.Controls.Add(this.spBase);
            this.Controls.Add(this.menuStrip);
            this.Controls.Add(this.pnControl);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip;
            this.Name = "JointVideoSound";
            this.Text = "Joint Video Sound";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.JointVideoSound_FormClosing);
            this.Resize += new System.EventHandler(this.JointVideoSound_Resize);
            this.spBase.Panel1.ResumeLayout(false);
            this.spBase.Panel2.ResumeLayout(false);
            this.spBase.ResumeLayout(false);
            this.spUpper.Panel1.ResumeLayout(false);
            this.spUpper.Panel2.ResumeLayout(false);
            this.spUpper.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.axWmp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMovieList)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.spLower.Panel1.ResumeLayout(false);
            this.spLower.Panel2.ResumeLayout(false);
            this.spLower.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPlaylist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLibrary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMusicList)).EndInit();
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.pnControl.ResumeLayout(false);
            this.pnLower.ResumeLayout(false);
            this.pnLower.PerformLayout();
            this.gcFunctionKey1.ResumeLayout(false);
            this.gcFunctionKey1.PerformLayout();
            this.pnUpper.ResumeLayout(false);
            this.pnUpper.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbMovie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbMusic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbVolume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Music grid: column 1 holds a hidden track database id, and the play count column is
        /// hidden as well. The field is public, so other classes can fill it through
        /// MainManager.JointVideoSound.
        /// </summary>
        public System.Windows.Forms.DataGridView dgvMusicList;
        public System.Windows.Forms.DataGridView dgvLibrary;
        /// <summary>
        /// Movie list grid: column 0 is an image, column 1 the title and column 2 a hidden file
        /// path, which the delete handlers pass to MovieFileDirector.remove. It accepts file drops
        /// and allows only one selected row.
        /// </summary>
        public System.Windows.Forms.DataGridView dgvMovieList;
        private System.Windows.Forms.DataGridViewTextBoxColumn LibraryBlank;
        private System.Windows.Forms.DataGridViewImageColumn LibraryIcon;
        private System.Windows.Forms.DataGridViewTextBoxColumn LibraryMusic;
        /// <summary>
        /// The button is set to F2 and created hidden.
        /// </summary>
        private GrapeCity.Win.Bars.FunctionKeyButton fkSuffle;
        /// <summary>
        /// The button is set to F3 and created hidden.
        /// </summary>
        private GrapeCity.Win.Bars.FunctionKeyButton fkRepeat;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        public GrapeCity.Win.Buttons.GcShapeButton gbtPlay;
        public GrapeCity.Win.Buttons.GcShapeButton gbtBack;
        public GrapeCity.Win.Buttons.GcShapeButton gbtNext;
        private System.Windows.Forms.PictureBox pictureBox1;
        /// <summary>
        /// Public so that the Resize handler can reach it through MainManager.JointVideoSound and
        /// centre it.
        /// </summary>
        public GrapeCity.Win.Buttons.GcShapeButton gbtPlayWindow;
        private GrapeCity.Win.Buttons.GcShapeButton gbtVolumeUp;
        private GrapeCity.Win.Buttons.GcShapeButton gbtVolumeSmall;
        /// <summary>
        /// Volume slider whose value is copied into the iTunes SoundVolume; its range is the
        /// TrackBar default of 0 to 10.
        /// </summary>
        public System.Windows.Forms.TrackBar tbVolume;
        public System.Windows.Forms.SplitContainer spUpper;
        public System.Windows.Forms.Panel pnControl;
        public System.Windows.Forms.SplitContainer spLower;
        public System.Windows.Forms.Panel pnLower;
        public System.Windows.Forms.Panel pnUpper;
        public System.Windows.Forms.Label lbLeftPanel;
        public GrapeCity.Win.Bars.GcFunctionKey gcFunctionKey1;
        private System.Windows.Forms.ToolStripMenuItem ファイルToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 終了ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ヘルプToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem コントロールCToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ヘルプHToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem バージョン情報ToolStripMenuItem;
        public System.Windows.Forms.SplitContainer spBase;
        public System.Windows.Forms.Label lbMovieRestTime;
        public System.Windows.Forms.Label lbMoviePlayedTime;
        public System.Windows.Forms.Label lbMusicRestTime;
        public System.Windows.Forms.Label lbMusicPlayedTime;
        /// <summary>
        /// Music position slider that writes its value into the iTunes PlayerPosition.
        /// </summary>
        public System.Windows.Forms.TrackBar tbMusic;
        /// <summary>
        /// Movie position slider that writes its value into the player's currentPosition.
        /// </summary>
        public System.Windows.Forms.TrackBar tbMovie;
        /// <summary>
        /// Search box. While it has focus, Ctrl+Space does nothing.
        /// </summary>
        public System.Windows.Forms.TextBox tbSearch;
        /// <summary>
        /// Embedded Windows Media Player control. It is muted and unmuted by the movie sound menu
        /// item and taken to full screen by F5.
        /// </summary>
        public AxWMPLib.AxWindowsMediaPlayer axWmp;
        private System.Windows.Forms.ToolStripMenuItem fileFToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem logOutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitEToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpFToolStripMenuItem;
        private System.Windows.Forms.Button btSearch;
        /// <summary>
        /// Worker that runs the keyword search; started by DoOutput.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bgwGetData;
        private System.Windows.Forms.ToolStripMenuItem helpHToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutAToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem movieSoundStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem fullScreenFToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem playToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ForwardToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem BackWardToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem muvieFullScreenToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem upVolumeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem downVolumeToolStripMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn PlayListBlank;
        private System.Windows.Forms.DataGridViewImageColumn PlayListIcon;
        private System.Windows.Forms.DataGridViewTextBoxColumn PlayListMusic;
        private System.Windows.Forms.DataGridViewImageColumn Image;
        private System.Windows.Forms.DataGridViewTextBoxColumn Title;
        private System.Windows.Forms.DataGridViewTextBoxColumn FilePath;
        /// <summary>
        /// Playlist grid: column 0 is a spacer, column 1 the state icon and column 2 the playlist
        /// name that is mapped to an id. Row 0 is handled apart from the other rows in the icon
        /// logic.
        /// </summary>
        public System.Windows.Forms.DataGridView dgvPlaylist;
        private System.Windows.Forms.ToolStripMenuItem fileStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem logoutStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem volumeUpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem volumeDownToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem HelpToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem versionToolStripMenuItem;
        public System.Windows.Forms.MenuStrip menuStrip;
        private GrapeCity.Win.Bars.FunctionKeyButton fkFullScreen;
        /// <summary>
        /// Worker that loads the selected playlist; started by dgvPlaylist_SelectionChanged.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bgwPlayListChange;
        /// <summary>
        /// Worker that imports dropped movie files; started by dgvMovieList_DragDrop.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bgwMovieImport;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem EditToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SettingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ViewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem FullScreenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MovieFullScreenToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem ControlToolStripMenuItem1;
        /// <summary>
        /// Movie sound toggle (Ctrl+M). Its Checked state is the inverse of the player's mute
        /// setting.
        /// </summary>
        public System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.DataGridViewImageColumn MusicIcon;
        private System.Windows.Forms.DataGridViewTextBoxColumn TrackDatabaseID;
        private System.Windows.Forms.DataGridViewTextBoxColumn MusicTitle;
        private System.Windows.Forms.DataGridViewTextBoxColumn MusicTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn MusicArtist;
        private System.Windows.Forms.DataGridViewTextBoxColumn MusicAlbum;
        private System.Windows.Forms.DataGridViewTextBoxColumn MusicGenre;
        private System.Windows.Forms.DataGridViewTextBoxColumn MusicPlayCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn MusicDammy;
    }
}
