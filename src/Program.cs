using System;
using System.Windows.Forms;

namespace LibrabryGUI
{
    static class Program
    {
        //Starts the program with its main window
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new LibraryForm());
        }
    }
}
