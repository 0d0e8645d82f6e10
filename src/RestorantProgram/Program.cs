using System;
using System.Windows.Forms;

namespace RestorantProgram
{
    static class Program
    {
        /// <summary>
        /// Opens the screen named by the first argument (HesabBoxs, HesabSharekat or
        /// TalabTawseelClosedForm), else the ready-orders screen.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            string name = args.Length > 0 ? args[0] : "";
            if (name == "HesabBoxs")
                Application.Run(new HesabBoxs());
            else if (name == "HesabSharekat")
                Application.Run(new HesabSharekat());
            else if (name == "TalabTawseelClosedForm")
                Application.Run(new TalabTawseelClosedForm());
            else
                Application.Run(new TalabatJahezaForm());
        }
    }
}
