/*
 * Tests the updater's base window and its Message helpers. Each test builds an FrmBase and, for
 * dialogs, a MessageBoxAnswer given the button to press. It then compares what Message or
 * MessageThread returns with the caption, text, button set and thread that the answer object
 * reports.
 */
namespace Tests
{
    using System;
    using System.Drawing;
    using System.Net;
    using System.Threading;
    using System.Windows.Forms;
    using AutoUpdate;
    using Xunit;

    // Windows and keystrokes on the shared display: never at the same time as another such class.
    [Collection("Display")]
    public class AutoUpdateTests
    {
        [Fact]
        public void BaseWindowOpensWithItsLookAndIcon()
        {
            using (FrmBase form = new FrmBase())
            {
                // 693 x 422 at the designer's 6 x 12 font, scaled to the font of this machine.
                SizeF font = form.CurrentAutoScaleDimensions;
                // The expected size is scaled from the design size. For example, dimensions of 8 x
                // 16 give 693*8/6 = 924 and 422*16/12 ≈ 562.67, which rounds to 924 x 563.
                Assert.Equal(Size.Round(new SizeF(693 * font.Width / 6, 422 * font.Height / 12)), form.ClientSize);
                form.Show();
                // Pumping pending messages once lets the Show request take effect before Visible,
                // BackColor and the icon are checked.
                Application.DoEvents();
                Assert.True(form.Visible);
                Assert.Equal(Color.Azure, form.BackColor);
                Assert.Equal(new Size(16, 16), form.Icon.Size);
            }
        }

        [Theory]
        [InlineData(MessageBoxIcon.Question, "No", DialogResult.No, new[] { "Yes", "No" })]
        [InlineData(MessageBoxIcon.Warning, "OK", DialogResult.OK, new[] { "OK" })]
        public void MessageAsksYesOrNoOnlyForTheQuestionIcon(MessageBoxIcon icon, string press, DialogResult expected, string[] buttons)
        {
            using (FrmBase form = new FrmBase())
            using (MessageBoxAnswer answer = new MessageBoxAnswer(press))
            {
                // Only the Question icon offers Yes and No, so pressing No returns No. The Warning
                // case offers OK alone, so it returns OK. The caption is the same fixed title in
                // both cases.
                Assert.Equal(expected, form.Message("继续升级?", icon));
                Assert.Equal("自动升级", answer.Caption);
                Assert.Equal("继续升级?", answer.Text);
                Assert.Equal(buttons, answer.Buttons);
            }
        }

        [Theory]
        [InlineData(WebExceptionStatus.Timeout, "链接服务器超时!")]
        [InlineData(WebExceptionStatus.ConnectFailure, "链接服务器失败!")]
        public void MessageOfAWebExceptionSaysWhyTheServerFailed(WebExceptionStatus status, string text)
        {
            using (FrmBase form = new FrmBase())
            using (MessageBoxAnswer answer = new MessageBoxAnswer("OK"))
            {
                // The dialog text is chosen from the WebException status, not from its own message
                // "x", so Timeout and ConnectFailure each give their own fixed text.
                Assert.Equal(DialogResult.OK, form.Message(new WebException("x", status), MessageBoxIcon.Error));
                Assert.Equal(text, answer.Text);
            }
        }

        [Fact]
        public void MessageOfAnotherExceptionShowsItsMessageAndOfNoExceptionShowsNothing()
        {
            using (FrmBase form = new FrmBase())
            using (MessageBoxAnswer answer = new MessageBoxAnswer("Yes"))
            {
                // A null exception shows no dialog and returns OK through either method. The
                // answer therefore never records text, and its Text stays null.
                Assert.Equal(DialogResult.OK, form.Message((Exception)null, MessageBoxIcon.Question));
                Assert.Equal(DialogResult.OK, form.MessageThread(form, (Exception)null, MessageBoxIcon.Question));
                Assert.Null(answer.Text);
                // Any other exception shows its Message with the buttons of the given icon. With
                // Question, the pressed Yes comes back as the result.
                Assert.Equal(DialogResult.Yes, form.Message(new InvalidOperationException("磁盘已满"), MessageBoxIcon.Question));
                Assert.Equal("磁盘已满", answer.Text);
            }
        }

        [Fact]
        public void MessageThreadShowsTheDialogOnTheWindowsThreadAndReturnsTheAnswer()
        {
            using (FrmBase form = new FrmBase())
            using (MessageBoxAnswer answer = new MessageBoxAnswer("Yes"))
            {
                form.Show();
                DialogResult result = DialogResult.None;
                // The call is made from a worker thread; the assertions below expect the dialog to
                // appear on the test's own thread and the answer to reach the worker.
                Thread worker = new Thread(() => result = form.MessageThread(form, new WebException("x", WebExceptionStatus.Timeout), MessageBoxIcon.Question));
                worker.Start();
                // The test thread keeps pumping messages between short joins. A plain Join would
                // block the thread the dialog has to be shown on, and the worker would wait for
                // ever.
                while (!worker.Join(10))
                {
                    Application.DoEvents();
                }
                Assert.Equal(DialogResult.Yes, result);
                Assert.Equal("链接服务器超时!", answer.Text);
                Assert.Same(Thread.CurrentThread, answer.ShownOn);
            }
        }
    }
}
