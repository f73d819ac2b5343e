/*
 * Shows three text boxes. When OK is clicked, or Enter is pressed since OK is the AcceptButton, it
 * copies their texts into Program.AutoUpDateExe, Program.MasterExe and Program.TempDir and then
 * calls Program.XCopy.
 */
using System;
using System.Windows.Forms;
namespace XCopy
{
    /// <summary>
    /// 参数窗口
    /// </summary>
    public class FrmParameters : Form
    {
        private System.Windows.Forms.Label lblAutoUpDateExe;
        private System.Windows.Forms.Label lblMasterExe;
        private System.Windows.Forms.Label lblTempDir;
        private System.Windows.Forms.TextBox txtAutoUpDateExe;
        private System.Windows.Forms.TextBox txtMasterExe;
        private System.Windows.Forms.TextBox txtTempDir;
        private System.Windows.Forms.Button btnOK;

        public FrmParameters()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The texts are stored as typed, empty ones included, and all three are set before
            // Program.XCopy is called.
            Program.AutoUpDateExe = txtAutoUpDateExe.Text;   //升级程序名称 
            Program.MasterExe = txtMasterExe.Text;    //主程序exe名称 
            Program.TempDir = txtTempDir.Text;   //临时目录
            Program.XCopy();
        }

        private void InitializeComponent()
        {
            this.lblAutoUpDateExe = new System.Windows.Forms.Label();
            this.lblMasterExe = new System.Windows.Forms.Label();
            this.lblTempDir = new System.Windows.Forms.Label();
            this.txtAutoUpDateExe = new System.Windows.Forms.TextBox();
            this.txtMasterExe = new System.Windows.Forms.TextBox();
            this.txtTempDir = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblAutoUpDateExe
            // 
            this.lblAutoUpDateExe.AutoSize = true;
            this.lblAutoUpDateExe.Location = new System.Drawing.Point(12, 15);
            this.lblAutoUpDateExe.Name = "lblAutoUpDateExe";
            this.lblAutoUpDateExe.Text = "升级程序名称";
            // 
            // lblMasterExe
            // 
            this.lblMasterExe.AutoSize = true;
            this.lblMasterExe.Location = new System.Drawing.Point(12, 45);
            this.lblMasterExe.Name = "lblMasterExe";
            this.lblMasterExe.Text = "主程序exe名称";
            // 
            // lblTempDir
            // 
            this.lblTempDir.AutoSize = true;
            this.lblTempDir.Location = new System.Drawing.Point(12, 75);
            this.lblTempDir.Name = "lblTempDir";
            this.lblTempDir.Text = "临时目录";
            // 
            // txtAutoUpDateExe
            // 
            this.txtAutoUpDateExe.Location = new System.Drawing.Point(110, 12);
            this.txtAutoUpDateExe.Name = "txtAutoUpDateExe";
            this.txtAutoUpDateExe.Size = new System.Drawing.Size(260, 21);
            this.txtAutoUpDateExe.TabIndex = 0;
            // 
            // txtMasterExe
            // 
            this.txtMasterExe.Location = new System.Drawing.Point(110, 42);
            this.txtMasterExe.Name = "txtMasterExe";
            this.txtMasterExe.Size = new System.Drawing.Size(260, 21);
            this.txtMasterExe.TabIndex = 1;
            // 
            // txtTempDir
            // 
            this.txtTempDir.Location = new System.Drawing.Point(110, 72);
            this.txtTempDir.Name = "txtTempDir";
            this.txtTempDir.Size = new System.Drawing.Size(260, 21);
            this.txtTempDir.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(295, 105);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // FrmParameters
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 140);
            this.Controls.Add(this.lblAutoUpDateExe);
            this.Controls.Add(this.lblMasterExe);
            this.Controls.Add(this.lblTempDir);
            this.Controls.Add(this.txtAutoUpDateExe);
            this.Controls.Add(this.txtMasterExe);
            this.Controls.Add(this.txtTempDir);
            this.Controls.Add(this.btnOK);
            this.Name = "FrmParameters";
            this.Text = "XCopy";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
