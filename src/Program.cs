#region Using Directives

using System;
using System.Windows.Forms;

#endregion

namespace Kirigami_64
{
    /// <summary>
    /// Starts the program
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Opens the main form
        /// </summary>
        [STAThread]
        public static void Main()
        {
            Application.Run(new Main());
        }
    }
}
