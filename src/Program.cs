/*
 * Starts the message loop with the number generator window; the process ends when that window
 * closes.
 */
using System;
using System.Windows.Forms;

namespace App.NumberGenerator
{
    /// <summary>
    /// The program's start.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new NumberGeneratorForm());
        }
    }
}
