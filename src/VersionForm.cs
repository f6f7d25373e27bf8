/*
 * An about dialog that shows the app name and the assembly's four-part version; the OK button
 * closes it with DialogResult.OK when it is shown modally.
 */
using System;
using System.Windows.Forms;

namespace JointVideoSound
{
    /// <summary>
    /// バージョン情報ダイアログ
    /// </summary>
    public class VersionForm : Form
    {
        private Label lbAppName;
        private Label lbVersion;
        private Button btOK;

        public VersionForm()
        {
            InitializeComponent();
            this.lbAppName.Text = ParameterConst.appName;
            this.lbVersion.Text = "Version " + typeof(VersionForm).Assembly.GetName().Version;
        }

        private void InitializeComponent()
        {
            this.lbAppName = new System.Windows.Forms.Label();
            this.lbVersion = new System.Windows.Forms.Label();
            this.btOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbAppName
            // 
            this.lbAppName.Location = new System.Drawing.Point(12, 16);
            this.lbAppName.Name = "lbAppName";
            this.lbAppName.Size = new System.Drawing.Size(276, 20);
            // 
            // lbVersion
            // 
            this.lbVersion.Location = new System.Drawing.Point(12, 42);
            this.lbVersion.Name = "lbVersion";
            this.lbVersion.Size = new System.Drawing.Size(276, 20);
            // 
            // btOK
            // 
            this.btOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btOK.Location = new System.Drawing.Point(106, 74);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(88, 25);
            this.btOK.Text = "OK";
            this.btOK.UseVisualStyleBackColor = true;
            // 
            // VersionForm
            // 
            this.AcceptButton = this.btOK;
            this.ClientSize = new System.Drawing.Size(300, 112);
            this.Controls.Add(this.lbAppName);
            this.Controls.Add(this.lbVersion);
            this.Controls.Add(this.btOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "VersionForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "バージョン情報";
            this.ResumeLayout(false);
        }
    }
}
