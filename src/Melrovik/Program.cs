using System;
using System.Windows.Forms;

namespace Melrovik
{
    static class Program
    {
        /// <summary>
        /// The first argument, when given, is the port name of the reader.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            if (args.Length > 0)
                FormMain.portName = args[0];
            Application.EnableVisualStyles();
            Application.Run(new FormMain());
        }
    }
}
