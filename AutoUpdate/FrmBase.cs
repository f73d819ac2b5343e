/*
 * Base Windows Forms window for the auto-update screens: it shows message boxes titled "自动升级" and
 * turns exceptions into text the user can read. The Message overloads show the box on the calling
 * thread. The MessageThread overloads pass the same work through Invoke, so a background thread
 * gets the box shown on the form's UI thread and receives the button the user pressed. The
 * exception overloads first build the text with GetMsgByException, and return OK without showing
 * anything when the exception is null.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
namespace AutoUpdate
{
    /// <summary>
    /// 基础窗口
    /// </summary>
    public class FrmBase : Form
    {
        /// <summary>
        /// Generic callback shapes that derived forms can pass to Invoke; they hold no behaviour of
        /// their own here.
        /// </summary>
        protected delegate void EnabledHandler<T>(T actionType, bool value);
        protected delegate void InvokeHandler();
        protected delegate void InvokeHandler<T>(T paramter);
        /// <summary>
        /// Matches MessageInvoke's signature so MessageThread can hand it to Control.Invoke along
        /// with its three arguments.
        /// </summary>
        private delegate DialogResult MessageInvokeHandler(IWin32Window owner, string message, MessageBoxIcon messageboxicon);

        #region 静态成员
        private static object objFlg = new object();

        public static bool IsLogined = false;
        #endregion

        private System.ComponentModel.IContainer components;

        public FrmBase()
        {
            InitializeComponent();
            Control.CheckForIllegalCrossThreadCalls = false;
        }
        private string _Message = string.Empty;





        /// <summary>
        /// 提示窗口
        /// </summary>
        public DialogResult Message(string message, MessageBoxIcon messageboxicon)
        {
            // The icon picks the buttons: Question gives Yes/No so the caller can test for
            // DialogResult.Yes or No, and any other icon gives a single OK button.
            if (messageboxicon == MessageBoxIcon.Question)
            {
                return MessageBox.Show(message, "自动升级", MessageBoxButtons.YesNo, messageboxicon);
            }
            else
            {
                return MessageBox.Show(message, "自动升级", MessageBoxButtons.OK, messageboxicon);
            }
        }

        /// <summary>
        /// 提示窗口
        /// </summary>
        public DialogResult MessageThread(IWin32Window owner, string message, MessageBoxIcon messageboxicon)
        {
            // Invoke blocks until MessageInvoke finishes on the thread that owns this form's
            // handle, then returns its result as object, hence the cast; the form's handle must
            // already exist.
            return (DialogResult)this.Invoke(new MessageInvokeHandler(MessageInvoke), owner, message, messageboxicon);
        }
        /// <summary>
        /// Runs on the UI thread and, unlike Message, passes owner so the box is modal to that
        /// window; the buttons are chosen by the icon in the same way.
        /// </summary>
        private DialogResult MessageInvoke(System.Windows.Forms.IWin32Window owner, string message, System.Windows.Forms.MessageBoxIcon messageboxicon)
        {
            if (messageboxicon == System.Windows.Forms.MessageBoxIcon.Question)
            {
                return System.Windows.Forms.MessageBox.Show(owner, message, "自动升级", System.Windows.Forms.MessageBoxButtons.YesNo, messageboxicon);
            }
            else
            {
                return System.Windows.Forms.MessageBox.Show(owner, message, "自动升级", System.Windows.Forms.MessageBoxButtons.OK, messageboxicon);
            }
        }

        /// <summary>
        /// 提示窗口
        /// </summary>
        public DialogResult Message(Exception exception, MessageBoxIcon messageboxicon)
        {
            // A null exception means there is nothing to report, so no box is shown and OK is
            // returned as if the user had acknowledged it.
            if (exception == null)
            {
                return DialogResult.OK;
            }
            string message = GetMsgByException(exception);
            if (messageboxicon == MessageBoxIcon.Question)
            {
                return MessageBox.Show(message, "自动升级", MessageBoxButtons.YesNo, messageboxicon);
            }
            else
            {
                return MessageBox.Show(message, "自动升级", MessageBoxButtons.OK, messageboxicon);
            }
        }

        /// <summary>
        /// 提示窗口
        /// </summary>
        public DialogResult MessageThread(IWin32Window owner, Exception exception, MessageBoxIcon messageboxicon)
        {
            if (exception == null)
            {
                return DialogResult.OK;
            }
            string message = GetMsgByException(exception);
            // Same marshalling as the string overload; the message text is built on the calling
            // thread before Invoke is called.
            return (DialogResult)this.Invoke(new MessageInvokeHandler(MessageInvoke), owner, message, messageboxicon);
        }

        /// <summary>
        /// 获取消息
        /// </summary>
        private string GetMsgByException(Exception ex)
        {
            string MessageString = string.Empty;
            //判断链接常见异常  
            if (ex is System.Net.WebException)
            {
                System.Net.WebException webException = ex as System.Net.WebException;
                if (webException == null)
                {
                    return MessageString;
                }
                if (webException.Status == System.Net.WebExceptionStatus.Timeout)
                {
                    MessageString = "链接服务器超时!";
                }
                else
                {
                    MessageString = "链接服务器失败!";
                }
            }
            else
            {
                MessageString = ex.Message;
            }
            return MessageString;
        }
        /// <summary>
        /// 写日志
        /// </summary>
        private void WriteLog(Exception exception)
        {
            string NewMessage = string.Empty;
            try
            {
                while (exception != null)
                {
                    NewMessage += "Message:" + exception.Message + Environment.NewLine;
                    NewMessage += "StackTrace:" + exception.StackTrace + Environment.NewLine;
                    NewMessage += "Source:" + exception.Source + Environment.NewLine;
                    NewMessage += "==============================================================================" + Environment.NewLine;
                    exception = exception.InnerException;
                }
                string LogPath = System.IO.Path.Combine(Application.StartupPath, "自动升级.txt");
                System.IO.FileStream fs = new System.IO.FileStream(LogPath, System.IO.FileMode.Append, System.IO.FileAccess.Write);
                byte[] byteArray = System.Text.Encoding.Default.GetBytes(NewMessage + Environment.NewLine);
                fs.Write(byteArray, 0, byteArray.Length);
                fs.Close();
            }
            catch
            {

            }
        }

        /// <summary>
        /// 写日志
        /// </summary>
        private void WriteLog(string LogMessage)
        {
            try
            {
                string LogPath = System.IO.Path.Combine(Application.StartupPath, "自动升级.txt");
                System.IO.FileStream fs = new System.IO.FileStream(LogPath, System.IO.FileMode.Append, System.IO.FileAccess.Write);
                byte[] byteArray = System.Text.Encoding.Default.GetBytes(LogMessage + Environment.NewLine);
                fs.Write(byteArray, 0, byteArray.Length);
                fs.Close();
            }
            catch
            {

            }
        }

        private void FrmBase_Load(object sender, EventArgs e)
        {
            // ResizeRedraw repaints the whole client area on each resize, and
            // SupportsTransparentBackColor lets BackColor use an alpha below 255.
            this.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
        }

        /// <summary>
        /// Disposes the designer's component container only when called through Dispose rather than
        /// from the finalizer, then lets Form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: it loads the window icon from this form's resource file and attaches
        /// FrmBase_Load to the Load event.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBase));
            this.SuspendLayout();
            // 
            // FrmBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Azure;
            this.ClientSize = new System.Drawing.Size(693, 422);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmBase";
            this.Text = "BaseForm";
            this.Load += new System.EventHandler(this.FrmBase_Load);
            this.ResumeLayout(false);

        }
    }
}
