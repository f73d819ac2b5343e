namespace Tests
{
    using System;
    using System.Linq;
    using System.Reflection;
    using System.Threading;
    using System.Windows.Forms;

    // Answers the next message box shown on this thread by pressing one of its buttons, after
    // reading what it shows: caption, text, buttons and the thread it runs on.
    internal sealed class MessageBoxAnswer : IDisposable
    {
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
        public string Caption, Text;
        public string[] Buttons;
        public Thread ShownOn;

        public MessageBoxAnswer(string button)
        {
            timer.Interval = 100;
            timer.Tick += delegate
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Visible);
                if (box == null) return;
                timer.Stop();
                Caption = box.Text;
                Text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                Button[] buttons = box.Controls.OfType<Button>().ToArray();
                Buttons = buttons.Select(b => b.Text).ToArray();
                ShownOn = Thread.CurrentThread;
                buttons.First(b => b.Text == button).PerformClick();
            };
            timer.Start();
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
