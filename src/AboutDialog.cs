/*
 * Builds a fixed 300×120 window, centred, with no control box and no taskbar entry, holding one
 * label that fills it with the assembly name and the product version. Three triggers share one
 * handler that stops the timer and closes the window: the timer's first tick after 1.5 seconds, a
 * click on the label and a click on the form itself.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace App.NumberGenerator
{
    /// <summary>
    /// The splash shown at start: the program's name and version. It closes by itself after a
    /// moment, or when clicked.
    /// </summary>
    public class AboutDialog : Form
    {
        #region === Class Level Declarations ===

        private Label lblAbout;
        private Timer tmrClose;

        #endregion


        #region === Constructor ===

        public AboutDialog()
        {
            lblAbout = new Label();
            lblAbout.Dock = DockStyle.Fill;
            lblAbout.TextAlign = ContentAlignment.MiddleCenter;
            lblAbout.Text = AppState.appId + " " + Application.ProductVersion;
            lblAbout.Click += new EventHandler(this.closeSplash);

            tmrClose = new Timer();
            tmrClose.Interval = 1500;
            tmrClose.Tick += new EventHandler(this.closeSplash);
            tmrClose.Start();

            BackColor = Color.WhiteSmoke;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(300, 120);
            Controls.Add(lblAbout);
            Click += new EventHandler(this.closeSplash);
        }

        #endregion


        #region === Event Handlers ===

        private void closeSplash(object sender, EventArgs e)
        {
            // Stopped first, so that a click that closes the window early leaves no pending tick
            // to call Close a second time.
            tmrClose.Stop();
            Close();
        }

        #endregion
    }
}
