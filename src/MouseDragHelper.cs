/*
 * Keeps one drag in two static fields shared by every form that forwards its mouse events here. A
 * left-button press records the grab point in client coordinates, each move during the drag shifts
 * the form, and releasing the left button ends the drag.
 */
using System.Drawing;
using System.Windows.Forms;

namespace App.NumberGenerator
{
    /// <summary>
    /// Moves a form while the user drags its background with the left mouse button.
    /// </summary>
    public static class MouseDragHelper
    {
        #region === Class Level Declarations ===

        private static bool dragging = false;
        private static Point grabPoint;

        #endregion


        #region === Mouse events ===

        public static void MouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                dragging = true;
                grabPoint = e.Location;
            }
        }

        public static void MouseMove(Form form, MouseEventArgs e)
        {
            if (dragging)
            {
                // A pointer at (15,8) after a grab at (10,8) moves the form 5 pixels right, which
                // puts the grab point back under the pointer.
                form.Location = new Point(form.Left + e.X - grabPoint.X, form.Top + e.Y - grabPoint.Y);
            }
        }

        public static void MouseUp(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                dragging = false;
            }
        }

        #endregion
    }
}
