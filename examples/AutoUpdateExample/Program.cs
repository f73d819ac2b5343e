// Example: opens the updater's base window and, from a worker thread, reports a timed-out
// request to the server through MessageThread, then shows the answer it got back.
namespace AutoUpdateExample
{
    using System;
    using System.Net;
    using System.Threading;
    using System.Windows.Forms;
    using AutoUpdate;

    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            FrmBase form = new FrmBase();
            form.Shown += delegate
            {
                new Thread(delegate()
                {
                    WebException timeout = new WebException("timed out", WebExceptionStatus.Timeout);
                    DialogResult answer = form.MessageThread(form, timeout, MessageBoxIcon.Error);
                    Console.WriteLine("MessageThread returned " + answer);
                    form.MessageThread(form, "MessageThread returned " + answer, MessageBoxIcon.Information);
                }).Start();
            };
            Application.Run(form);
        }
    }
}
