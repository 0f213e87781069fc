using calsalary.db;
using System;
using System.Windows.Forms;

namespace calsalary
{
    static class Program
    {
        /// <summary>
        /// Opens the database, creating it when new, and runs the main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            DbUtil.createIfNew();
            Application.EnableVisualStyles();
            Application.Run(new MainForm());
        }
    }
}
