using System;
using System.Windows.Forms;

namespace Virtual_Personal_Organizer
{
    public partial class frmEinstellungen : Form
    {
        public static event neueEinstellungenEventHandler neueEinstellungen;

        /*****************************************************************
        * Datum: 01.07.2012
        * Parameters: int cmbPopup, bool cbxPopup_Start, bool cbxLoeschen_Bestätigen, bool cbxAutoBackup, bool cbxSchließen
        * Returns:
        * Description: Einstellungsdialog mit den derzeitigen Werten
        *****************************************************************/
        public frmEinstellungen(int cmbPopup, bool cbxPopup_Start, bool cbxLoeschen_Bestätigen, bool cbxAutoBackup, bool cbxSchließen)
        {
            InitializeComponent();
            //** derzeitige Werte anzeigen
            this.cmbPopup.SelectedIndex = cmbPopup;
            this.cbxPopup_Start.Checked = cbxPopup_Start;
            this.cbxLoeschen_Bestätigen.Checked = cbxLoeschen_Bestätigen;
            this.cbxAutoBackup.Checked = cbxAutoBackup;
            this.cbxSchließen.Checked = cbxSchließen;
        }//**End of Methode frmEinstellungen***********************************


        /*****************************************************************
        * Datum: 01.07.2012
        * Parameters: object sender, EventArgs e
        * Returns: void
        * Description: neue Einstellungen übernehmen
        *****************************************************************/
        private void btnOK_Click(object sender, EventArgs e)
        {
            //** Index 0 kein Popup, 1 alle, 2 nur abgelaufene (grau), 3 nur im Vorlauf (grün)
            if (neueEinstellungen != null)
                neueEinstellungen(cmbPopup.SelectedIndex, cbxPopup_Start.Checked, cbxLoeschen_Bestätigen.Checked, cbxAutoBackup.Checked, cbxSchließen.Checked);
            this.Close();
        }//**End of Methode btnOK_Click***************************************


        /*****************************************************************
        * Datum: 01.07.2012
        * Parameters: object sender, EventArgs e
        * Returns: void
        * Description: Dialog ohne Änderung schließen
        *****************************************************************/
        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            this.Close();
        }//**End of Methode btnAbbrechen_Click********************************

        public delegate void neueEinstellungenEventHandler(int Popup, Boolean Popup_Start, Boolean Löschen_Bestätigen, Boolean Auto_Backup, Boolean Schließen);
    }
}
