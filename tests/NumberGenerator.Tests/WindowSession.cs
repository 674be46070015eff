using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using App.NumberGenerator;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace NumberGenerator.Tests
{
    /// <summary>
    /// Shows the real main window as Program does and answers its dialogs as a person would:
    /// each dialog that opens takes the next queued answer, and its caption and text are kept in
    /// Seen ("caption: text").
    /// </summary>
    internal sealed class WindowSession : IDisposable
    {
        #region === Class Level Declarations ===

        public readonly NumberGeneratorForm Form;
        public readonly List<string> Seen = new List<string>();
        private readonly Queue<Action<Form>> answers = new Queue<Action<Form>>();
        private readonly HashSet<Form> handled = new HashSet<Form>();
        private readonly System.Windows.Forms.Timer answerTimer = new System.Windows.Forms.Timer();

        #endregion


        #region === Start and end ===

        static WindowSession()
        {
            // The registered key is kept in the user's settings folder: keep the tests' apart.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Path.GetTempPath(), "numbergenerator-tests"));
        }

        public WindowSession()
        {
            AppState.entryAuthenticated = false;
            AppState.fileRunning = false;
            AppState.cancelWork = false;
            AppState.exiting = false;
            AppState.licenseType = null;
            AppState.txtFile = "";
            NumberGeneratorForm.SaveDeclined = false;

            answerTimer.Interval = 50;
            answerTimer.Tick += (s, e) => AnswerOpenDialogs();
            answerTimer.Start();
            Form = new NumberGeneratorForm();
            Form.Show();
            // The splash closes, then the start's licence request gets its reply.
            PumpUntil(() => Field<string>("dataAuhor") != "");
        }

        public void Dispose()
        {
            // Closing would ask for confirmation and then end the process: only let the form go.
            Form.Hide();
            Form.Dispose();
            answerTimer.Dispose();
        }

        #endregion


        #region === Using the window ===

        public T Field<T>(string name)
        {
            return (T)typeof(NumberGeneratorForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        /// <summary>
        /// Clicks a button or menu entry of the window by its field name.
        /// </summary>
        public void Click(string name)
        {
            object item = Field<object>(name);
            if (item is ToolStripItem)
                ((ToolStripItem)item).PerformClick();
            else
                ((Button)item).PerformClick();
        }

        public void Type(string name, string text)
        {
            Field<Control>(name).Text = text;
        }

        public string[] Listed
        {
            get { return Field<ListBox>("lstGenerated").Items.Cast<string>().ToArray(); }
        }

        public void Generate(string start, string finish, string count, string prefix, bool range)
        {
            Field<RadioButton>(range ? "rdoRange" : "rdoRandom").Checked = true;
            Type("nudStart", start);
            Type("nudFinish", finish);
            Type("nudCount", count);
            Type("txtPrefix", prefix);
            Click("cmdGenerate");
        }

        public static void PumpUntil(Func<bool> done)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done())
            {
                if (watch.Elapsed > TimeSpan.FromSeconds(60))
                    throw new TimeoutException("the window did not get there");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        #endregion


        #region === Answering dialogs ===

        /// <summary>
        /// Queues the answers to the next dialogs, in the order they open.
        /// </summary>
        public void Answer(params Action<Form>[] next)
        {
            foreach (Action<Form> answer in next)
                answers.Enqueue(answer);
        }

        public static Action<Form> Press(string button)
        {
            return dialog => Controls(dialog).OfType<Button>().First(b => b.Text.Replace("&", "") == button).PerformClick();
        }

        /// <summary>
        /// Types into the dialog's text field (a file dialog's file name) and presses a button.
        /// </summary>
        public static Action<Form> Enter(string text, string button)
        {
            return dialog =>
            {
                Controls(dialog).First(c => c.GetType() == typeof(TextBox) || (c.GetType() == typeof(ComboBox) && ((ComboBox)c).DropDownStyle == ComboBoxStyle.DropDown)).Text = text;
                Press(button)(dialog);
            };
        }

        private void AnswerOpenDialogs()
        {
            foreach (Form dialog in Application.OpenForms.Cast<Form>().ToList())
            {
                if (dialog == Form || !dialog.Visible || !handled.Add(dialog))
                    continue;
                if (dialog is AboutDialog)
                {
                    // A click closes the splash.
                    dialog.BeginInvoke((MethodInvoker)(() => typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dialog, new object[] { EventArgs.Empty })));
                    continue;
                }
                FieldInfo text = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                Seen.Add(dialog.Text + ": " + (text == null ? "" : text.GetValue(dialog)));
                // Unexpected dialogs are dismissed, so that a failing test ends.
                Action<Form> answer = answers.Count > 0 ? answers.Dequeue() : d => d.Close();
                dialog.BeginInvoke((MethodInvoker)(() => answer(dialog)));
            }
        }

        private static IEnumerable<Control> Controls(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandChild in Controls(child))
                    yield return grandChild;
            }
        }

        #endregion
    }

    /// <summary>
    /// Runs the licence server stand-in from stubs/ on the port that App.config names, and
    /// counts the requests it logs.
    /// </summary>
    internal sealed class LicenceServer : IDisposable
    {
        private readonly Process server;
        private int requests;

        public LicenceServer()
        {
            string top = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(top, "stubs", "licence_server.py")))
                top = Path.GetDirectoryName(top.TrimEnd(Path.DirectorySeparatorChar));
            ProcessStartInfo start = new ProcessStartInfo("python3", "-u " + Path.Combine(top, "stubs", "licence_server.py"));
            start.UseShellExecute = false;
            start.RedirectStandardError = true;
            server = Process.Start(start);
            server.ErrorDataReceived += (s, e) =>
            {
                if (e.Data != null && e.Data.Contains("\"POST"))
                    Interlocked.Increment(ref requests);
            };
            server.BeginErrorReadLine();
            Uri address = new Uri(Localization.StringTable.GetString132());
            WindowSession.PumpUntil(() =>
            {
                try
                {
                    using (new TcpClient(address.Host, address.Port))
                        return true;
                }
                catch (SocketException)
                {
                    return false;
                }
            });
        }

        public int Requests
        {
            get { return Volatile.Read(ref requests); }
        }

        public void Dispose()
        {
            server.Kill();
            server.WaitForExit();
        }
    }
}
