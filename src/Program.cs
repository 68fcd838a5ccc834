using System;
using System.Windows.Forms;

namespace Jig_Replicator
{
    internal static class Program
    {
        /// <summary>
        /// The wizard window; the pages reach it through this field.
        /// </summary>
        public static Form2 frm2;

        [STAThread]
        private static void Main()
        {
            frm2 = new Form2();
            Application.Run(frm2);
        }
    }
}
