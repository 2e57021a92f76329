using System;
using System.Windows.Forms;

namespace Virtual_Personal_Organizer
{
    static class Program
    {
        /*****************************************************************
        * Datum: 27.12.2012
        * Parameters:
        * Returns: void
        * Description: Der Haupteinstiegspunkt für die Anwendung
        *****************************************************************/
        [STAThread]
        static void Main()
        {
            // Both settings must be made before the first window is created.
            // SetCompatibleTextRenderingDefault throws once any window exists.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            //** Hauptfenster starten
            Application.Run(new frmVirtual_Personal_Organizer());
        }//**End of Methode Main**********************************************
    }
}
