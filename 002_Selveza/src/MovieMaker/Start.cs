using Selveza.Components;
using System;
using System.Windows.Forms;

namespace Selveza.MovieMaker
{
    static class Start
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
#if !DEBUG
            try
            {
                
#endif
                Application.Run(new MainWindow());
#if !DEBUG
            }
            catch
            {
            }
#endif
        }
    } 
}
