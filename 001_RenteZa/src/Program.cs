using System;
using System.Windows.Forms;

namespace RenteZa
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new Form1());
        }
    }
}
