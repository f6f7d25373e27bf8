/*
 * Edits the movie capture frame count, and the constructor shows the stored value. OK, or Enter in
 * the text box, checks that the value lies in 1 to 500, stores it in frame, starts
 * backgroundWorker1 and shows a modal SearchDialog. The worker saves the value and reloads movie
 * info on the main form's thread, and on completion the dialog and this form close. Escape closes
 * the form without saving.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using log4net;

namespace JointVideoSound
{
    public partial class SettingForm : Form
    {
        private DialogResult result;
        /// <summary>
        /// A new progress dialog is created for each run; the completion handler closes it and,
        /// only when it is non-null, also closes this form.
        /// </summary>
        private SearchDialog gFrmNwDing;
        /// <summary>
        /// Written on the UI thread before RunWorkerAsync and read by DoWork, which is how the
        /// checked value reaches the worker.
        /// </summary>
        private int frame;

        public SettingForm()
        {
            try
            {
                this.InitializeComponent();
                this.tbCaptureFrame.Text = StatusDirector.getInstance().selectMovieCaptureFrame().ToString();
            }
            catch (System.Exception ex)
            {
                // If loading the stored value fails, the text box keeps the designer default of
                // 200.
                Loggers.Logger.Error(ex);
            }
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Valid range is 1 to 500. The key filter and MaxLength 3 keep typed text to at most three
        /// digits, so 0 and 501 to 999 are rejected here, as is a negative number pasted past the
        /// filter; "007" parses to 7. Empty text makes int.Parse throw, and the catch below only
        /// logs it.
        /// </summary>
        private void btOK_Click(object sender, EventArgs e)
        {
            try
            {
                this.frame = int.Parse(this.tbCaptureFrame.Text);
                if (this.frame < 1 || this.frame > 500)
                {
                    this.result = MessageBox.Show("1~500までの間を指定してください。" + Environment.NewLine + Environment.NewLine, "Joint Video Sound", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                string sStatusMessage = "動画情報をリロードしています...";
                // Completion is posted back to this thread and can only run once ShowDialog pumps
                // messages, which is after gFrmNwDing has been assigned; ShowDialog blocks here
                // until the completion handler closes the dialog.
                backgroundWorker1.RunWorkerAsync();
                this.gFrmNwDing = new SearchDialog(sStatusMessage, false, true, backgroundWorker1);
                this.gFrmNwDing.ShowDialog(this);
            }
            catch (System.Exception ex)
            {
                Loggers.Logger.Error(ex);
            }
        }

        /// <summary>
        /// Enter repeats the OK button's check and start, so both paths share the same 1 to 500
        /// rule and the same logging of unparsable text.
        /// </summary>
        private void tbCaptureFrame_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Escape)
                {
                    this.Close();
                    return;
                }

                if (e.KeyCode == Keys.Return)
                {
                    this.frame = int.Parse(this.tbCaptureFrame.Text);
                    if (this.frame < 1 || this.frame > 500)
                    {
                        this.result = MessageBox.Show("1~500までの間を指定してください。" + Environment.NewLine + Environment.NewLine, "Joint Video Sound", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    string sStatusMessage = "動画情報をリロードしています...";
                    backgroundWorker1.RunWorkerAsync();
                    this.gFrmNwDing = new SearchDialog(sStatusMessage, false, true, backgroundWorker1);
                    this.gFrmNwDing.ShowDialog(this);
                }
            }
            catch (System.Exception ex)
            {
                Loggers.Logger.Error(ex);
            }
        }

        /// <summary>
        /// Saves the frame count that passed the range check (read on the UI thread before the
        /// worker started), then runs the reload on the main form's thread; Invoke blocks until it
        /// finishes, so completion always follows the reload.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            StatusDirector.getInstance().updateMovieCaptureFrame(this.frame.ToString());

            // Control.Invoke rethrows an exception from the reload here, so it reaches
            // RunWorkerCompleted as e.Error.
            MainManager.JointVideoSound.Invoke(new viewMovieFileInfoDelegete(viewMovieFileInfo));

        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // e.Error holds anything DoWork threw, including a failed save of the frame count;
                // the user sees one generic message either way.
                if (e.Error != null)
                {
                    Loggers.Logger.Error(e.Error);
                    MessageBox.Show("動画情報のリロード中にエラーが発生しました。" + Environment.NewLine + Environment.NewLine, "Joint Video Sound", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                this.gFrmNwDing.FormSet_CancelButtonVisible(false);
            }
            catch (System.Exception ex)
            {
                Loggers.Logger.Error(ex);
            }
            finally
            {
                // Runs whether the reload failed or not, so this form closes either way once the
                // dialog exists.
                if (this.gFrmNwDing != null)
                {
                    this.gFrmNwDing.Close();
                    this.Close();
                }
            }
        }

        /// <summary>
        /// 動画の情報をビューに描画します。
        /// </summary>
        private static void viewMovieFileInfo()
        {
            MovieFileDirector.reload();
        }
        

        #region デリゲート

        /// <summary>
        /// A parameterless delegate matching viewMovieFileInfo, because Control.Invoke takes a
        /// Delegate.
        /// </summary>
        private delegate void viewMovieFileInfoDelegete();
        #endregion

        private void tbCaptureFrame_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ('0' <= e.KeyChar && e.KeyChar <= '9')
            {
                // カーソルの位置に入力された文字を追加する
                return;
            }
            if (e.KeyChar == '\b')
            {
                // 編集キーのままにする
                return;
            }

            // Setting Handled drops every other character, including '-' and '.', before it
            // reaches the text.
            e.Handled = true;
        }

        private void SettingForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        /// <summary>
        /// The designer leaves KeyPreview off, so the form's KeyDown does not see keys while a
        /// child control has focus; each button therefore handles Escape itself.
        /// </summary>
        private void btOK_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void btCancel_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
    }
}
