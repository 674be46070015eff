using System;
using System.Linq;
using System.Windows.Forms;

namespace App.NumberGenerator
{
    /// <summary>
    /// A text box that keeps digits only, whether typed, pasted or set, so that its Text parses as
    /// a number.
    /// </summary>
    public class NumberTextBox : TextBox
    {
        #region === Overrides ===

        protected override void OnTextChanged(EventArgs e)
        {
            string digits = new string(Text.Where(c => c >= '0' && c <= '9').ToArray());
            if (digits != Text)
            {
                // Setting Text raises this event again with the digits alone.
                Text = digits;
                SelectionStart = digits.Length;
                return;
            }
            base.OnTextChanged(e);
        }

        #endregion
    }
}
