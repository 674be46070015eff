/*
 * Shows three buttons in a fixed dialog and hands its outcome back through two static fields, not
 * a return value. A format button writes AppState.txtFile ("txt" or "csv") and sets DialogResult
 * to OK, which closes a modal form. A single FormClosed handler then sets
 * NumberGeneratorForm.SaveDeclined from whatever result the form closed with, so callers read both
 * fields after the dialog has closed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Localization;

namespace App.NumberGenerator
{
    /// <summary>
    /// Asks, before a save, for the file's format: text or contact (CSV). A choice sets
    /// AppState.txtFile; cancelling, or closing the dialog, sets NumberGeneratorForm.SaveDeclined.
    /// </summary>
    public class ConfirmSaveDialog : Form
    {
        #region === Class Level Declarations ===

        private Button cmdText;
        private Button cmdContact;
        private Button cmdCancel;

        #endregion


        #region === Constructor ===

        public ConfirmSaveDialog()
        {
            cmdText = new Button();
            cmdText.Text = "Text file";
            cmdText.SetBounds(12, 12, 110, 30);
            cmdText.Click += new EventHandler(this.cmdText_Click);

            cmdContact = new Button();
            cmdContact.Text = "Contact file";
            cmdContact.SetBounds(128, 12, 110, 30);
            cmdContact.Click += new EventHandler(this.cmdContact_Click);

            cmdCancel = new Button();
            cmdCancel.Text = "Cancel";
            cmdCancel.SetBounds(244, 12, 80, 30);
            // Cancel needs no click handler: its DialogResult closes the form with Cancel, and
            // CancelButton below gives the Esc key the same result.
            cmdCancel.DialogResult = DialogResult.Cancel;

            Text = "Save as";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(336, 54);
            CancelButton = cmdCancel;
            Controls.AddRange(new Control[] { cmdText, cmdContact, cmdCancel });
            FormClosed += new FormClosedEventHandler(this.ConfirmSaveDialog_FormClosed);
        }

        #endregion


        #region === Event Handlers ===

        private void cmdText_Click(object sender, EventArgs e)
        {
            AppState.txtFile = StringTable.GetString119();
            DialogResult = DialogResult.OK;
        }

        private void cmdContact_Click(object sender, EventArgs e)
        {
            AppState.txtFile = StringTable.GetString121();
            DialogResult = DialogResult.OK;
        }

        private void ConfirmSaveDialog_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs however the form closes, so Cancel, Esc and the title-bar close box all count
            // as declined; only the two format buttons leave it false.
            NumberGeneratorForm.SaveDeclined = DialogResult != DialogResult.OK;
        }

        #endregion
    }
}
