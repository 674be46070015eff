/*
 * Exercises saving the generated list, in text and contact formats, from the save button and the
 * save menu entry. xUnit builds a new instance for each test, so each test gets its own temporary
 * folder, which the constructor creates and Dispose deletes with its contents. Most tests mark the
 * session registered by setting AppState.entryAuthenticated directly. They fill the list by
 * generating or by adding to the form's private generatedNumbers list, queue answers for the
 * format, file and result dialogs, and then check the file and the dialog texts kept in Seen.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using App.NumberGenerator;
using Xunit;
using static NumberGenerator.Tests.WindowSession;

namespace NumberGenerator.Tests
{
    public class SaveTests : IDisposable
    {
        /// <summary>
        /// The Guid in "N" format gives every instance a folder of its own, so files from one test
        /// are never seen by another.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "numbergenerator-saves-" + Guid.NewGuid().ToString("N"));

        public SaveTests()
        {
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        [Fact]
        public void WhileUnregisteredNoToRegisteringSavesNothing()
        {
            using (WindowSession window = new WindowSession())
            {
                window.Generate("10000", "10003", "0", "", true);
                // Only one answer is queued, and Seen shows that declining to register was the
                // only dialog, with no format or file dialog after it.
                window.Answer(Press("No"));
                window.Click("cmdSave1");
                Assert.Equal(new[] { "String127: String126" }, window.Seen);
            }
        }

        [Fact]
        public void SaveWritesATextFileOfPrefixedNumbers()
        {
            using (WindowSession window = new WindowSession())
            {
                AppState.entryAuthenticated = true;
                window.Generate("10000", "10003", "0", "P", true);
                string file = Path.Combine(folder, "numbers.txt");
                // The answers go to the format choice, the file dialog given a path without an
                // extension, and the completion message, in that order.
                window.Answer(Press("Text file"), Enter(Path.Combine(folder, "numbers"), "Save"), Press("OK"));
                window.Click("cmdSave1");
                Assert.Equal(new[] { "P10000", "P10001", "P10002", "P10003" }, File.ReadAllLines(file));
                Assert.Equal("String114: String113", window.Seen.Last());
            }
        }

        [Fact]
        public void ContactFileEndsEachRowAndMarksAPrefixStartingWithZero()
        {
            using (WindowSession window = new WindowSession())
            {
                AppState.entryAuthenticated = true;
                window.Generate("10000", "10002", "0", "07", true);
                // The save dialog's filter adds the chosen format's extension.
                string file = Path.Combine(folder, "contacts.csv");
                window.Answer(Press("Contact file"), Enter(Path.Combine(folder, "contacts"), "Save"), Press("OK"));
                window.Click("mnuSave");
                // Each number is its own row ending in CRLF, and because the prefix "07" starts
                // with zero, each row begins with an apostrophe.
                Assert.Equal("'0710000\r\n'0710001\r\n'0710002\r\n", File.ReadAllText(file));
            }
        }

        [Fact]
        public void ContactFileGroupsRowsFrom64000Numbers()
        {
            using (WindowSession window = new WindowSession())
            {
                AppState.entryAuthenticated = true;
                // Listing this many numbers takes too long under Mono: the list is filled directly.
                window.Field<List<ulong>>("generatedNumbers").AddRange(Enumerable.Range(10000, 128000).Select(n => (ulong)n));
                string file = Path.Combine(folder, "contacts.csv");
                // Here the file dialog gets the full path, extension included.
                window.Answer(Press("Contact file"), Enter(file, "Save"), Press("OK"));
                window.Click("cmdSave1");
                string[] rows = File.ReadAllText(file).Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                // Two numbers go in each row, each followed by a comma: 128000 numbers make 64000
                // rows, and the last row holds 10000+127998 and 10000+127999.
                Assert.Equal(64000, rows.Length);
                Assert.Equal("10000,10001,", rows[0]);
                Assert.Equal("137998,137999,", rows[63999]);
            }
        }

        [Fact]
        public void ClosingDuringASaveWaitsForTheFileThenAsksAgain()
        {
            using (WindowSession window = new WindowSession())
            {
                AppState.entryAuthenticated = true;
                // Two million numbers make the write last long enough for the timer to catch bw2
                // while it is busy.
                window.Field<List<ulong>>("generatedNumbers").AddRange(Enumerable.Range(10000, 2000000).Select(n => (ulong)n));
                string file = Path.Combine(folder, "closed.txt");
                // The user closes the window while the file is written, and says OK to exiting.
                Timer close = new Timer { Interval = 10 };
                // The Windows Forms timer ticks on the UI thread every 10 ms, and it closes the
                // form once, on the first tick where the writer is busy.
                close.Tick += (s, e) =>
                {
                    if (window.Field<BackgroundWorker>("bw2").IsBusy)
                    {
                        close.Stop();
                        window.Form.Close();
                    }
                };
                close.Start();
                // After the format and file answers, the last three answers go to the dialogs
                // raised around the close; the final Cancel leaves the window open so that Dispose
                // can release it.
                window.Answer(Press("Text file"), Enter(file, "Save"), Press("OK"), Press("OK"), Press("Cancel"));
                window.Click("cmdSave1");
                close.Dispose();
                Assert.Equal(2000000, File.ReadAllLines(file).Length);
                // The test expects this confirmation twice and a complete file, so the close does
                // not cut the write short.
                Assert.Equal(new[] { "String92: String91", "String92: String91" }, window.Seen.Where(s => s.StartsWith("String92")));
                // The close leaves cancelWork false.
                Assert.False(AppState.cancelWork);
            }
        }

        [Fact]
        public void AnEmptyListOrACancelledDialogWritesNothing()
        {
            using (WindowSession window = new WindowSession())
            {
                AppState.entryAuthenticated = true;
                // With nothing generated, a click shows one message and opens no format dialog.
                window.Click("cmdSave1");
                window.Generate("10000", "10003", "0", "", true);
                window.Answer(Press("Cancel"));
                window.Click("cmdSave1");
                window.Answer(Press("Text file"), Press("Cancel"));
                window.Click("cmdSave1");
                // The file dialog has no msgbox_text field, so its entry in Seen ends with an
                // empty text.
                Assert.Equal(new[] { "String125: String124", "Save as: ", "Save as: ", "String154: " }, window.Seen);
                Assert.Empty(Directory.GetFiles(folder));
                // A cancelled dialog leaves fileRunning false.
                Assert.False(AppState.fileRunning);
            }
        }

        [Fact]
        public void YesToSavingBeforeANewGenerationSavesTheOldList()
        {
            using (WindowSession window = new WindowSession())
            {
                AppState.entryAuthenticated = true;
                window.Generate("10000", "10002", "0", "", true);
                string file = Path.Combine(folder, "before.txt");
                // The Yes answers the offer to save before the second generation, and the next
                // three answers save the old list before it is replaced.
                window.Answer(Press("Yes"), Press("Text file"), Enter(file, "Save"), Press("OK"));
                window.Generate("20000", "20001", "0", "", true);
                Assert.Equal(new[] { "10000", "10001", "10002" }, File.ReadAllLines(file));
                Assert.Equal(new[] { "20000", "20001" }, window.Listed);
            }
        }
    }
}
