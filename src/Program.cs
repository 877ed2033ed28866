using System;
using System.Windows.Forms;

namespace PES2016EditCrypter
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Drag-and-drop on the panels needs the single-threaded apartment that STAThread sets.
            Application.Run(new Form1());
        }
    }
}
