/*
 * A progress dialog that shows a message while a BackgroundWorker runs and can ask that worker to
 * cancel. It never closes itself; whoever shows it must close it. The cancelClick flag makes the
 * cancel request happen at most once, and passing true at construction turns the button into a
 * no-op.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JointVideoSound
{
    /// <summary>
    /// 処理中ダイアログ。バックグラウンド処理の間メッセージを表示し、呼び出し側の完了処理で閉じられます。
    /// </summary>
    public class SearchDialog : Form
    {
        //キャンセル済みフラグ
        private bool cancelClick;
        //処理中のBackgroundWorker
        private BackgroundWorker worker;

        private Label lbMessage;
        private Button btCancel;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="message">表示するメッセージ</param>
        /// <param name="cancelClick">キャンセル済みとして開くかどうか</param>
        /// <param name="cancelButtonVisible">キャンセルボタンを表示するかどうか</param>
        /// <param name="worker">処理中のBackgroundWorker</param>
        public SearchDialog(string message, bool cancelClick, bool cancelButtonVisible, BackgroundWorker worker)
        {
            InitializeComponent();
            this.lbMessage.Text = message;
            this.cancelClick = cancelClick;
            this.worker = worker;
            // This must come after InitializeComponent, because btCancel is created there.
            FormSet_CancelButtonVisible(cancelButtonVisible);
        }

        private void InitializeComponent()
        {
            this.lbMessage = new System.Windows.Forms.Label();
            this.btCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbMessage
            // 
            this.lbMessage.Location = new System.Drawing.Point(12, 20);
            this.lbMessage.Name = "lbMessage";
            this.lbMessage.Size = new System.Drawing.Size(376, 40);
            this.lbMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btCancel
            // 
            this.btCancel.Location = new System.Drawing.Point(156, 70);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(88, 25);
            this.btCancel.Text = "キャンセル";
            this.btCancel.UseVisualStyleBackColor = true;
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // SearchDialog
            // 
            this.ClientSize = new System.Drawing.Size(400, 110);
            this.Controls.Add(this.lbMessage);
            this.Controls.Add(this.btCancel);
            this.ControlBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "SearchDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = ParameterConst.appName;
            this.ResumeLayout(false);
        }

        /// <summary>
        /// キャンセルボタンの表示を切り替えます
        /// </summary>
        public void FormSet_CancelButtonVisible(bool visible)
        {
            this.btCancel.Visible = visible;
        }

        /// <summary>
        /// キャンセルボタン押下時、処理にキャンセルを要求します
        /// </summary>
        private void btCancel_Click(object sender, EventArgs e)
        {
            // A second click, or any click on a dialog built with cancelClick true, requests
            // nothing.
            if (cancelClick)
            {
                return;
            }
            cancelClick = true;
            // CancelAsync throws InvalidOperationException when cancellation is unsupported, so
            // that case is skipped. With a null worker the click only sets the flag.
            if (worker != null && worker.WorkerSupportsCancellation)
            {
                worker.CancelAsync();
            }
        }
    }
}
