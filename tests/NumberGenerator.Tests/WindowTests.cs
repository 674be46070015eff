/*
 * Drives the main window's clear, drag, exit and website actions through WindowSession and checks
 * the dialogs they raise in Seen. Mouse events are raised by invoking the form's protected
 * handlers through reflection. The website test puts a script named xdg-open first on PATH; the
 * script writes its arguments to a file, which is then compared with the WebsiteUrl app setting.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static NumberGenerator.Tests.WindowSession;

namespace NumberGenerator.Tests
{
    public class WindowTests
    {
        [Fact]
        public void ClearAsksFirstAndSaysWhenTheListIsEmpty()
        {
            using (WindowSession window = new WindowSession())
            {
                // No answer is queued, so the empty-list message is simply closed by the session.
                window.Click("cmdClearList1");
                window.Generate("10000", "10003", "0", "", true);
                // No to the button's question keeps all four entries, and Yes to the menu's
                // question clears the list, the number list and the counter.
                window.Answer(Press("No"), Press("Yes"));
                window.Click("cmdClearList1");
                Assert.Equal(4, window.Listed.Length);
                window.Click("mnuClearList");
                Assert.Empty(window.Listed);
                Assert.Empty(window.Field<System.Collections.Generic.List<ulong>>("generatedNumbers"));
                Assert.Equal("0", window.Field<Label>("lblGenerated1").Text);
                // The empty-list message comes first, followed by the clear question once for each
                // attempt.
                Assert.Equal(new[] { "String131: String130", "String129: String128", "String129: String128" }, window.Seen);
            }
        }

        [Fact]
        public void DraggingTheBackgroundMovesTheWindow()
        {
            using (WindowSession window = new WindowSession())
            {
                Point before = window.Form.Location;
                // Pressing at (10,10) and moving to (60,40) shifts the window by (50,30), and the
                // move to (90,90) after release must not shift it again.
                Mouse(window.Form, "OnMouseDown", 10, 10);
                Mouse(window.Form, "OnMouseMove", 60, 40);
                Mouse(window.Form, "OnMouseUp", 60, 40);
                Mouse(window.Form, "OnMouseMove", 90, 90);
                Assert.Equal(new Point(before.X + 50, before.Y + 30), window.Form.Location);
            }
        }

        [Fact]
        public void ExitAsksTwiceAndNoOrCancelKeepsTheWindow()
        {
            using (WindowSession window = new WindowSession())
            {
                // No to the button's question keeps the window; Yes to the menu's question brings
                // a second question, and Cancel there keeps it too.
                window.Answer(Press("No"), Press("Yes"), Press("Cancel"));
                window.Click("cmdExit1");
                window.Click("mnuExit");
                Assert.True(window.Form.Visible);
                Assert.Equal(new[] { "String106: String105", "String106: String105", "String92: String91" }, window.Seen);
            }
        }

        [Fact]
        public void WebsiteOpensTheAddressOfTheSettings()
        {
            string folder = Path.Combine(Path.GetTempPath(), "numbergenerator-browser");
            string opened = Path.Combine(folder, "opened");
            Directory.CreateDirectory(folder);
            File.Delete(opened);
            // The script records only the arguments it was called with, which should be the
            // address alone.
            File.WriteAllText(Path.Combine(folder, "xdg-open"), "#!/bin/sh\necho \"$@\" > " + opened + "\n");
            Process.Start("chmod", "+x " + Path.Combine(folder, "xdg-open")).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            // The ':' separator is the Unix form; the finally block restores PATH so later tests
            // find the usual programs.
            Environment.SetEnvironmentVariable("PATH", folder + ":" + path);
            try
            {
                using (WindowSession window = new WindowSession())
                {
                    window.Click("mnuWebsite");
                    // The script may run after the click returns, so the test pumps events until
                    // the file has content.
                    PumpUntil(() => File.Exists(opened) && File.ReadAllText(opened).Length > 0);
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
            }
            Assert.Equal(ConfigurationManager.AppSettings["WebsiteUrl"], File.ReadAllText(opened).Trim());
        }

        private static void Mouse(Form form, string raise, int x, int y)
        {
            // Each call passes the left button, one click and a position relative to the form.
            typeof(Control).GetMethod(raise, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(form, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
        }
    }
}
