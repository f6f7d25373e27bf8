/*
 * A borderless splash window showing a stretched image with a progress line docked below it.
 * ShowProgressMsgFormLoad sets that line, forces a repaint and then blocks the calling thread for
 * the given milliseconds.
 */
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using JointVideoSound.Properties;

namespace JointVideoSound
{
    /// <summary>
    /// 起動時のスプラッシュウィンドウ
    /// </summary>
    public class SplashForm : Form
    {
        private PictureBox pbSplash;
        private Label lbProgressMsg;

        public SplashForm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.pbSplash = new System.Windows.Forms.PictureBox();
            this.lbProgressMsg = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // pbSplash
            // 
            this.pbSplash.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbSplash.Image = Resources.splash;
            this.pbSplash.Name = "pbSplash";
            this.pbSplash.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // lbProgressMsg
            // 
            this.lbProgressMsg.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbProgressMsg.Name = "lbProgressMsg";
            this.lbProgressMsg.Size = new System.Drawing.Size(480, 30);
            this.lbProgressMsg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SplashForm
            // 
            this.ClientSize = new System.Drawing.Size(480, 200);
            this.Controls.Add(this.pbSplash);
            this.Controls.Add(this.lbProgressMsg);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SplashForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = ParameterConst.appName;
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 進捗メッセージを表示し、指定ミリ秒待機します
        /// </summary>
        public void ShowProgressMsgFormLoad(int sleepTime, string message)
        {
            this.lbProgressMsg.Text = message;
            Application.DoEvents();
            this.Refresh();
            // Without the DoEvents and Refresh calls above, the sleep would leave the old text on
            // screen.
            Thread.Sleep(sleepTime);
        }
    }
}
