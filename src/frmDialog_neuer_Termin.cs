using System;
using System.Windows.Forms;

namespace Virtual_Personal_Organizer
{
    public partial class frmDialog_neuer_Termin : Form
    {
        public static event neuerTerminEventHandler neuerTermin;
        public static event TerminbearbeitetEventHandler Terminbearbeitet;
        public static event DialogFormClosedEventHandler DialogFormClosed;

        /// <summary>
        /// Zeile des bearbeiteten Termins in der Haupttabelle, -1 bei einem neuen Termin.
        /// </summary>
        int _Row = -1;

        /*****************************************************************
        * Datum: 27.12.2012
        * Parameters:
        * Returns:
        * Description: Dialog für einen neuen Termin
        *****************************************************************/
        public frmDialog_neuer_Termin()
        {
            InitializeComponent();
            //** neuer Termin beginnt jetzt und wird nicht wiederholt
            dtpDatum_Uhrzeit.Value = DateTime.Now;
            cmbTyp_Wiederholung.SelectedItem = "custom";
        }//**End of Methode frmDialog_neuer_Termin*****************************


        /*****************************************************************
        * Datum: 28.12.2012
        * Parameters: DateTime Datum_Uhrzeit, TimeSpan Vorlauf, String Kurzfassung, String Beschreibung, String Typ_Wiederholung, TimeSpan Wiederholung, int Row
        * Returns:
        * Description: Dialog zum Bearbeiten eines Termins mit dessen Werten
        *****************************************************************/
        public frmDialog_neuer_Termin(DateTime Datum_Uhrzeit, TimeSpan Vorlauf, String Kurzfassung, String Beschreibung, String Typ_Wiederholung, TimeSpan Wiederholung, int Row)
        {
            InitializeComponent();
            //** Werte der Zeile eintragen
            dtpDatum_Uhrzeit.Value = Datum_Uhrzeit;
            nudVorlauf_Tage.Value = Vorlauf.Days;
            nudVorlauf_Stunden.Value = Vorlauf.Hours;
            nudVorlauf_Minuten.Value = Vorlauf.Minutes;
            txtKurzfassung.Text = Kurzfassung;
            txtBeschreibung.Text = Beschreibung;
            cmbTyp_Wiederholung.SelectedItem = Typ_Wiederholung;
            nudWiederholung_Tage.Value = Wiederholung.Days;
            nudWiederholung_Stunden.Value = Wiederholung.Hours;
            nudWiederholung_Minuten.Value = Wiederholung.Minutes;
            //** Zeile merken
            _Row = Row;
        }//**End of Methode frmDialog_neuer_Termin*****************************


        /*****************************************************************
        * Datum: 27.12.2012
        * Parameters: object sender, EventArgs e
        * Returns: void
        * Description: Zeitraum der Wiederholung nur bei benutzerdefinierten Terminen
        *****************************************************************/
        private void cmbTyp_Wiederholung_SelectedIndexChanged(object sender, EventArgs e)
        {
            //** monatliche und jährliche Termine brauchen keinen Zeitraum
            Boolean custom = (String)cmbTyp_Wiederholung.SelectedItem == "custom";
            nudWiederholung_Tage.Enabled = custom;
            nudWiederholung_Stunden.Enabled = custom;
            nudWiederholung_Minuten.Enabled = custom;
        }//**End of Methode cmbTyp_Wiederholung_SelectedIndexChanged**********


        /*****************************************************************
        * Datum: 27.12.2012
        * Parameters: object sender, EventArgs e
        * Returns: void
        * Description: Termin übernehmen
        *****************************************************************/
        private void btnOK_Click(object sender, EventArgs e)
        {
            TimeSpan Vorlauf = new TimeSpan((int)nudVorlauf_Tage.Value, (int)nudVorlauf_Stunden.Value, (int)nudVorlauf_Minuten.Value, 0);
            //** Wiederholung 0 bei "custom" ist ein einmaliger Termin
            TimeSpan Wiederholung = TimeSpan.Zero;
            if ((String)cmbTyp_Wiederholung.SelectedItem == "custom")
            {
                Wiederholung = new TimeSpan((int)nudWiederholung_Tage.Value, (int)nudWiederholung_Stunden.Value, (int)nudWiederholung_Minuten.Value, 0);
            }
            //** neuer Termin oder bearbeitete Zeile melden
            if (_Row < 0)
            {
                if (neuerTermin != null)
                    neuerTermin(dtpDatum_Uhrzeit.Value, Vorlauf, txtKurzfassung.Text, txtBeschreibung.Text, (String)cmbTyp_Wiederholung.SelectedItem, Wiederholung);
            }
            else if (Terminbearbeitet != null)
            {
                Terminbearbeitet(dtpDatum_Uhrzeit.Value, Vorlauf, txtKurzfassung.Text, txtBeschreibung.Text, (String)cmbTyp_Wiederholung.SelectedItem, Wiederholung, _Row);
            }
            this.Close();
        }//**End of Methode btnOK_Click***************************************


        /*****************************************************************
        * Datum: 27.12.2012
        * Parameters: object sender, EventArgs e
        * Returns: void
        * Description: Dialog ohne Änderung schließen
        *****************************************************************/
        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            this.Close();
        }//**End of Methode btnAbbrechen_Click********************************


        /*****************************************************************
        * Datum: 28.12.2012
        * Parameters: object sender, FormClosedEventArgs e
        * Returns: void
        * Description: Schließen des Dialogs melden
        *****************************************************************/
        private void frmDialog_neuer_Termin_FormClosed(object sender, FormClosedEventArgs e)
        {
            //** Hauptfenster gibt Löschen wieder frei
            if (DialogFormClosed != null)
                DialogFormClosed(sender, e);
        }//**End of Methode frmDialog_neuer_Termin_FormClosed*****************

        public delegate void neuerTerminEventHandler(DateTime Datum_Uhrzeit, TimeSpan Vorlauf, String Kurzfassung, String Beschreibung, String Typ_Wiederholung, TimeSpan Wiederholung);
        public delegate void TerminbearbeitetEventHandler(DateTime Datum_Uhrzeit, TimeSpan Vorlauf, String Kurzfassung, String Beschreibung, String Typ_Wiederholung, TimeSpan Wiederholung, int Row);
        public delegate void DialogFormClosedEventHandler(object sender, FormClosedEventArgs e);
    }
}
