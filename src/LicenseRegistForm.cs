/*
 * Runs license activation. The user types the ID in five boxes of up to five characters each, and
 * focus moves to the next box as each one fills. Clicking the authenticate button starts a
 * BackgroundWorker and then blocks on a modal SearchDialog. The worker joins the five boxes,
 * hashes the result to lowercase MD5 hex, and sends that hash to HttpFactory, first with "check"
 * and then with "commit". On success it writes the hash to a file. On a rejected reply it ends the
 * process. Closing this form or pressing Cancel also ends the whole process, so the success path
 * hides the form instead of closing it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Web.Security;

namespace JointVideoSound
{
    public class LicenseRegistForm : Form
    {
        /// <summary>
        /// Points at the most recently constructed form, which the constructor sets and the Lrform
        /// property exposes.
        /// </summary>
        private static LicenseRegistForm lrform;
        /// <summary>
        /// Overwritten by each MessageBox call with the button the user pressed.
        /// </summary>
        private DialogResult result;
        //認証可否判定用フラグ
        private Boolean flg;
        //ライセンスID
        private String licenseID;
        //ハッシュ化ライセンスID
        private String hashedLicenseID;
        //レスポンス
        private string resultCheck = "NG";

        //SearchDialog
        private SearchDialog gFrmNwDing;


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LicenseRegistForm));
            this.tbLisence1 = new System.Windows.Forms.TextBox();
            this.btLicenseOK = new System.Windows.Forms.Button();
            this.btCancel = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.lbLisenceText = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tbLisence2 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tbLisence3 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tbLisence4 = new System.Windows.Forms.TextBox();
            this.tbLisence5 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.lbLicenseMessage = new System.Windows.Forms.Label();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.SuspendLayout();
            // 
            // tbLisence1
            // 
            this.tbLisence1.Location = new System.Drawing.Point(32, 129);
            this.tbLisence1.Name = "tbLisence1";
            this.tbLisence1.Size = new System.Drawing.Size(68, 19);
            this.tbLisence1.TabIndex = 0;
            this.tbLisence1.TextChanged += new System.EventHandler(this.tbLisence1_TextChanged);
            // 
            // btLicenseOK
            // 
            this.btLicenseOK.Location = new System.Drawing.Point(150, 197);
            this.btLicenseOK.Name = "btLicenseOK";
            this.btLicenseOK.Size = new System.Drawing.Size(88, 25);
            this.btLicenseOK.TabIndex = 6;
            this.btLicenseOK.Text = "認証";
            this.btLicenseOK.UseVisualStyleBackColor = true;
            this.btLicenseOK.Click += new System.EventHandler(this.btLicenseOK_Click);
            // 
            // btCancel
            // 
            this.btCancel.Location = new System.Drawing.Point(252, 197);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(87, 25);
            this.btCancel.TabIndex = 7;
            this.btCancel.Text = "キャンセル";
            this.btCancel.UseVisualStyleBackColor = true;
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(104, 132);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(15, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "-";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbLisenceText
            // 
            this.lbLisenceText.Location = new System.Drawing.Point(12, 57);
            this.lbLisenceText.Name = "lbLisenceText";
            this.lbLisenceText.Size = new System.Drawing.Size(471, 41);
            this.lbLisenceText.TabIndex = 8;
            this.lbLisenceText.Text = "ライセンス番号を入力し認証を開始してください。また、ライセンス認証を行うにはイ"
                + "ンターネットに接続している必要があります。インターネットに接続していることを"
                + "確認し認証を開始してください。";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(194, 132);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(15, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "-";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbLisence2
            // 
            this.tbLisence2.Location = new System.Drawing.Point(121, 129);
            this.tbLisence2.Name = "tbLisence2";
            this.tbLisence2.Size = new System.Drawing.Size(68, 19);
            this.tbLisence2.TabIndex = 2;
            this.tbLisence2.TextChanged += new System.EventHandler(this.tbLisence2_TextChanged);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(283, 132);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(15, 13);
            this.label3.TabIndex = 12;
            this.label3.Text = "-";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbLisence3
            // 
            this.tbLisence3.Location = new System.Drawing.Point(210, 129);
            this.tbLisence3.Name = "tbLisence3";
            this.tbLisence3.Size = new System.Drawing.Size(68, 19);
            this.tbLisence3.TabIndex = 3;
            this.tbLisence3.TextChanged += new System.EventHandler(this.tbLisence3_TextChanged);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(373, 132);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(15, 13);
            this.label4.TabIndex = 14;
            this.label4.Text = "-";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbLisence4
            // 
            this.tbLisence4.Location = new System.Drawing.Point(300, 129);
            this.tbLisence4.Name = "tbLisence4";
            this.tbLisence4.Size = new System.Drawing.Size(68, 19);
            this.tbLisence4.TabIndex = 4;
            this.tbLisence4.TextChanged += new System.EventHandler(this.tbLisence4_TextChanged);
            // 
            // tbLisence5
            // 
            this.tbLisence5.Location = new System.Drawing.Point(391, 129);
            this.tbLisence5.Name = "tbLisence5";
            this.tbLisence5.Size = new System.Drawing.Size(68, 19);
            this.tbLisence5.TabIndex = 5;
            this.tbLisence5.TextChanged += new System.EventHandler(this.tbLisence5_TextChanged);
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label5.Location = new System.Drawing.Point(12, 16);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(338, 25);
            this.label5.TabIndex = 16;
            this.label5.Text = "ライセンス認証";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbLicenseMessage
            // 
            this.lbLicenseMessage.Location = new System.Drawing.Point(13, 173);
            this.lbLicenseMessage.Name = "lbLicenseMessage";
            this.lbLicenseMessage.Size = new System.Drawing.Size(470, 24);
            this.lbLicenseMessage.TabIndex = 17;
            this.lbLicenseMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // LicenseRegistForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(495, 253);
            this.Controls.Add(this.lbLicenseMessage);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tbLisence5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tbLisence4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbLisence3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbLisence2);
            this.Controls.Add(this.lbLisenceText);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btLicenseOK);
            this.Controls.Add(this.tbLisence1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LicenseRegistForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "JointVideoSound ライセンス認証";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.LicenseRegistForm_FormClosed);
            this.Load += new System.EventHandler(this.LicenseRegistForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox tbLisence1;
        private System.Windows.Forms.Button btLicenseOK;
        private System.Windows.Forms.Button btCancel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbLisenceText;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbLisence2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbLisence3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tbLisence4;
        private System.Windows.Forms.TextBox tbLisence5;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lbLicenseMessage;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;

        delegate void setMainWindow();

        //Formクローザー
        public static LicenseRegistForm Lrform
        {
            get { return lrform; }
            set { lrform = value; }
        }

        public LicenseRegistForm()
        {
            //ライセンス登録Form初期化
            InitializeComponent();
            //Currentレイセンス申請Formを自身に保存
            lrform = this;

            //テキストボックスの長さを制限する
            this.tbLisence1.MaxLength = 5;
            // Each box allows at most five characters, the same length at which its TextChanged
            // handler moves focus on, so a complete ID is at most 25 characters.
            this.tbLisence2.MaxLength = 5;
            this.tbLisence3.MaxLength = 5;
            this.tbLisence4.MaxLength = 5;
            this.tbLisence5.MaxLength = 5;
        }

        //フォームロードイベント
        private void LicenseRegistForm_Load(object sender, EventArgs e)
        {

        }

        //登録でキャンセルボタン押下時の処理
        private void LicenseRegistForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs however the form is closed and ends the process with exit code 0, taking any
            // other open window with it.
            System.Environment.Exit(0);//アプリケーションの終了
        }

        /// <summary>
        /// 認証ボタンが押下された時
        /// </summary>
        private void btLicenseOK_Click(object sender, EventArgs e)
        {
            try
            {
                string message = "";
                Application.UseWaitCursor = true;
                // The worker is started before ShowDialog because ShowDialog blocks this handler
                // until the dialog is closed. RunWorkerCompleted closes it in its finally block.
                backgroundWorker1.RunWorkerAsync();
                message = string.Format("ライセンス登録をしています。しばらくお待ち下さい...");
                gFrmNwDing = new SearchDialog(message, false, true, backgroundWorker1);
                gFrmNwDing.ShowDialog(this);
                //まず、登録ライセンスを非表示にする
                this.Visible = false;

                //次にメイン画面を表示する
                if (flg)
                {

                    // flg is assigned by the worker before the dialog closes. It stays false if
                    // the worker threw before assigning it.
                    JointVideoSound jvs = new JointVideoSound();

                    jvs.Show();

                }
            }
            catch (Exception ex)
            {
                Loggers.Logger.Error(ex);
            }
        }
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // The groups are joined without separators, so "AB" + "CDE" and "ABC" + "DE"
                // produce the same ID "ABCDE".
                licenseID = this.tbLisence1.Text + this.tbLisence2.Text + this.tbLisence3.Text + this.tbLisence4.Text + this.tbLisence5.Text;
                this.hashedLicenseID = convertHash(licenseID);
                this.flg = licenseAuth(this.hashedLicenseID);

                if (flg)
                {
                    //認証成功の場合
                    //登録認証済みライセンスを暗号化して保存します
                    System.IO.StreamWriter sr = new System.IO.StreamWriter(@"C:\\Windows\\videoWindows.licx", false, System.Text.Encoding.GetEncoding("Shift_JIS"));
                    // The file opened above is overwritten, because append is false, with the
                    // hashed ID rather than the typed ID.
                    sr.Write(this.hashedLicenseID);
                    sr.Close();

                    result = MessageBox.Show("ライセンス認証が完了しました。", "Joint Video Sound",
                     MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                }
                else
                {
                    //認証失敗の場合
                    //アプリケーションを強制終了します
                    System.Environment.Exit(0);
                }

            }
            catch (Exception ex)
            {
                // If writing the file throws after flg was set true, the error is logged and the
                // main window still opens.
                Loggers.Logger.Error(ex);
            }
        }

        /// <summary>
        /// ライセンスを認証処理を行う
        /// HTTPサーバーよりレスポンスを受け取り、該当の処理を実行します。
        /// </summary>
        /// <returns></returns>
        private Boolean licenseAuth(string licenseID)
        {
            //確認メソッドを呼ぶ(パラメータ：check(確認))
            resultCheck = HttpFactory.sendURL("check", licenseID);

            // The parameter is the hashed value passed from DoWork, and it hides the licenseID
            // field that holds the raw ID. A null reply, "disconnect" and any unrecognized reply
            // all show the same error message, while "OVER" shows the usage-limit message.
            if (resultCheck == null)
            {
                result = MessageBox.Show("指定された認証IDが有効ではないか、インターネットに接続されていない為、認証に失敗しました。認証IDまたはインターネットへの接続状態を確認してください。", "Joint Video Sound",
                 MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return false;
            }
            else if (resultCheck.Equals("disconnect"))
            {
                //認証失敗の場合
                result = MessageBox.Show("指定された認証IDが有効ではないか、インターネットに接続されていない為、認証に失敗しました。認証IDまたはインターネットへの接続状態を確認してください。", "Joint Video Sound",
                 MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return false;
            }
            else if (resultCheck.Equals("OVER"))
            {
                result = MessageBox.Show("現在の利用数が利用可能数の限度に達しています。", "Joint Video Sound",
                 MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return false;
            }
            else if (resultCheck.Equals("OK"))
            {
                //認証メソッドを呼ぶ(パラメータ：commit(認証))
                string resultAuth = HttpFactory.sendURL("commit", licenseID);
                // The commit request is sent only after check returns exactly "OK", and success
                // needs both replies to be "OK" under case-sensitive comparison.
                if (resultAuth.Equals("OK"))
                {
                    //認証成功の場合
                    return true;
                }
            }
            else
            {
                //認証失敗の場合
                result = MessageBox.Show("指定された認証IDが有効ではないか、インターネットに接続されていない為、認証に失敗しました。認証IDまたはインターネットへの接続状態を確認してください。", "Joint Video Sound",
                 MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return false;
            }
            // Reached when check returned "OK" but commit returned something else, and in that
            // case no message is shown.
            return false;

        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                //認証成功だった場合に処理を実行
                if (e.Result.Equals("OK"))
                {
                    JointVideoSound jvs = new JointVideoSound();
                    jvs.Show();
                }
            }
            catch (Exception ex)
            {
                Loggers.Logger.Error(ex);
            }
            finally
            {
                // The dialog is closed whatever the outcome, which releases ShowDialog in the
                // click handler so that handler can go on.
                if (gFrmNwDing != null)
                {
                    gFrmNwDing.Close();
                }
            }
        }


        /// <summary>
        /// ライセンス認証時のデータをMD5暗号化する
        /// </summary>
        /// <param name="value">ID+商品ID（暗号化データ）</param>
        /// <returns>暗号化されたデータ</returns>
        private String convertHash(string value)
        {
            String value2 = value;
            // HashPasswordForStoringInConfigFile returns the MD5 digest as 32 uppercase hex
            // characters, so ToLower makes it lowercase hex.
            String result = FormsAuthentication.HashPasswordForStoringInConfigFile(value2, "md5").ToLower();
            return result;
        }

        /// <summary>
        /// 実行せずキャンセルボタン クリック
        /// </summary>
        private void btCancel_Click(object sender, EventArgs e)
        {
            // Ends the process immediately, without waiting for the form to close.
            System.Environment.Exit(0);//アプリケーションの終了
        }

        /// <summary>
        /// 入力時にテキストボックスが5文字入力された場合に自動的にフォーカスを移動する
        /// </summary>
        private void tbLisence1_TextChanged(object sender, EventArgs e)
        {
            // With MaxLength at 5, this condition is met exactly when the fifth character is
            // entered.
            if (this.tbLisence1.Text.Length >= 5)
            {
                this.tbLisence2.Focus();
            }
        }
        private void tbLisence2_TextChanged(object sender, EventArgs e)
        {
            if (this.tbLisence2.Text.Length >= 5)
            {
                this.tbLisence3.Focus();
            }
        }
        private void tbLisence3_TextChanged(object sender, EventArgs e)
        {
            if (this.tbLisence3.Text.Length >= 5)
            {
                this.tbLisence4.Focus();
            }
        }
        private void tbLisence4_TextChanged(object sender, EventArgs e)
        {
            if (this.tbLisence4.Text.Length >= 5)
            {
                this.tbLisence5.Focus();
            }
        }
        private void tbLisence5_TextChanged(object sender, EventArgs e)
        {
            if (this.tbLisence5.Text.Length >= 5)
            {
                // The last box moves focus to the authenticate button, so a key that activates the
                // focused button, such as Space, starts authentication.
                this.btLicenseOK.Focus();
            }
        }
    }
}
