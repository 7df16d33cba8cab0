using System;
using System.Windows.Forms;

namespace CDRViewer
{
    static class Program
    {
        #region Entry Point

        /// <summary>
        /// Starts the program in demo mode; the main form also filters the mouse wheel for zoom.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            MainForm l_ObjMainForm = new MainForm("DEMO", null);
            Application.AddMessageFilter(l_ObjMainForm);
            Application.Run(l_ObjMainForm);
        }

        #endregion
    }
}
