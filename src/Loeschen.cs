using System;
using System.Windows.Forms;

namespace Virtual_Personal_Organizer
{
    public partial class Loeschen : Form
    {
        public static event LöschenDialogEventHandler LöschenDialogEvent;

        /*****************************************************************
        * Datum: 14.12.2012
        * Parameters: string text
        * Returns:
        * Description: Sicherheitsabfrage vor dem Löschen
        *****************************************************************/
        public Loeschen(string text)
        {
            InitializeComponent();
            //** Frage anzeigen
            lblText.Text = text;
        }//**End of Methode Loeschen******************************************


        /*****************************************************************
        * Datum: 14.12.2012
        * Parameters: object sender, EventArgs e
        * Returns: void
        * Description: Löschen bestätigen, ggf. Dialog nicht mehr anzeigen
        *****************************************************************/
        private void btnJa_Click(object sender, EventArgs e)
        {
            //** "Nicht mehr anzeigen" gilt erst mit der Bestätigung
            if (cbxNicht_mehr_anzeigen.Checked && LöschenDialogEvent != null)
                LöschenDialogEvent();
        }//**End of Methode btnJa_Click***************************************

        public delegate void LöschenDialogEventHandler();
    }
}
