using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Virtual_Personal_Organizer
{
    public partial class frmVirtual_Personal_Organizer : Form
    {
        /// <summary>
        /// Starts at DateTime.MinValue, so the first timer tick after start always runs the due
        /// check. After that, next_date() keeps it at the start of the next lead time or the next
        /// appointment.
        /// </summary>
        DateTime next_date_datetime = new DateTime();
        /// <summary>
        /// Holds the most recent due-list popup so it can be disposed before a new one replaces it.
        /// </summary>
        frmPopup Popup;
        /// <summary>
        /// Holds the tray tip window opened by a left click on the tray icon. It is disposed before
        /// a popup is shown.
        /// </summary>
        frmNotifyTip NotifyTip;
        /// <summary>
        /// Werte der Zeile beim Öffnen des Bearbeitungsdialogs, um den Termin beim Übernehmen wiederzufinden.
        /// </summary>
        object[] Bearbeitungswerte;
        public frmVirtual_Personal_Organizer()
        {
            // Creates the DataSet and the grid, which every later step uses.
            InitializeComponent();
            //** ein schemata für die Datentabelle laden
            try
            {
                // The schema must be loaded before the data. Its column types are what let later
                // code cast "Datum" to DateTime and "Vorlauf" and "Wiederholung" to TimeSpan.
                dstDataset.ReadXmlSchema(Application.StartupPath + "/data.xsd");
            }
            catch (Exception)
            {
                tmrIntervall1000.Stop();//** Timer anhalten, damit die Meldung bis zum OK stehen bleibt
                MessageBox.Show("Beim öffnen der Datei \"data.xsd\" ist ein Fehler aufgetreten. Das Programm wird beendet.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Without a readable schema the typed casts below cannot work, so the program
                // exits at once with code 0.
                nfiNotifyIcon.Visible = false;//** Symbol aus dem Infobereich nehmen, bevor das Programm beendet wird
                System.Environment.Exit(0);
            }
            //** Datentabelle laden
            try
            {
                // Loads the "Termin" table and the "doc" table. The Shown handler reads row 0 of
                // "doc", so that row has to be present in the file.
                dstDataset.ReadXml(Application.StartupPath + "/data.xml");
            }
            catch (Exception)
            {
                tmrIntervall1000.Stop();//** Timer anhalten, damit die Meldung bis zum OK stehen bleibt
                MessageBox.Show("Beim öffnen der Datei \"data.xml\" ist ein Fehler aufgetreten. Das Programm wird beendet.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Without data the grid and the timer have nothing valid to work on, so the
                // program exits.
                nfiNotifyIcon.Visible = false;//** Symbol aus dem Infobereich nehmen, bevor das Programm beendet wird
                System.Environment.Exit(0);
            }
            //** Datagridview mit Daten füllen
            dgvDaten.DataSource = dstDataset;
            // The grid shows the "Termin" table. Grid row indexes are used as table row indexes
            // throughout this class, so the two orders must stay in step.
            dgvDaten.DataMember = "Termin";
            //** Größe der Zeilen ändern
            dgvDaten.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            // Columns 0 to 5 are addressed by position. This relies on the column order the schema
            // defines.
            dgvDaten.Columns[0].Width = 93;
            dgvDaten.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            // Each fixed column switches auto-size off so that the width set here takes effect.
            dgvDaten.Columns[1].Width = 65;
            dgvDaten.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            // Fixed width for the third column.
            dgvDaten.Columns[2].Width = 150;
            // Column 3 is the only Fill column and takes the remaining width, but never less than
            // 150.
            dgvDaten.Columns[3].MinimumWidth = 150;
            // Fill mode lets this column absorb any resize of the window.
            dgvDaten.Columns[3].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgvDaten.Columns[4].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            // Fixed width for the fifth column.
            dgvDaten.Columns[4].Width = 80;
            // Only this header is renamed. The others keep the names of the table columns.
            dgvDaten.Columns[4].HeaderText = "Wiederholung";
            dgvDaten.Columns[5].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            // Fixed width for the sixth column.
            dgvDaten.Columns[5].Width = 80;
            //** Sortieren nicht zulässig
            for (int i = 0; i < dgvDaten.Columns.Count; i++)
            {
                // Clicking a header must not re-sort the grid. If it did, grid row indexes would
                // no longer match table row indexes, and every handler that maps one onto the
                // other would hit the wrong row.
                dgvDaten.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            //** Tabelle sortieren und einfärben
            sort_table();
            //** Neuer Termin
            frmDialog_neuer_Termin.neuerTermin += new frmDialog_neuer_Termin.neuerTerminEventHandler(neuen_Termin_eintragen);
            //** neue Einstellungen
            frmEinstellungen.neueEinstellungen += new frmEinstellungen.neueEinstellungenEventHandler(neue_Einstellungen_eintragen);
            //** Zeile bearbeiten
            frmDialog_neuer_Termin.Terminbearbeitet += new frmDialog_neuer_Termin.TerminbearbeitetEventHandler(Zeile_bearbeiten);
            //** Dialogfenster bei zwei Bearbeitungsfenstern geöffnet
            frmDialog_neuer_Termin.DialogFormClosed += new frmDialog_neuer_Termin.DialogFormClosedEventHandler(frmDialog_neuer_Termin_FormClosed);
            //** Dialog Löschen nicht mehr anzeigen wenn "Nicht mehr anzeigen" in diesem angegeben werden
            Loeschen.LöschenDialogEvent += new Loeschen.LöschenDialogEventHandler(LöschenDialognichtmehranzeigen);
            //** letzten Windowstate speichern
            last_WindowState = this.WindowState;
            //** Zeile löschen per Popup
            frmPopup.PopupLöschen += new frmPopup.PopupLöschenEventHandler(ZeilenLöschen_EventHandler);
            // The popup and the tray tip both report the row index, date and short text of the
            // appointment to delete, and both go through the same handler.
            frmNotifyTip.NotifyTipLöschen += new frmNotifyTip.NotifyTipLöschenEventHandler(ZeilenLöschen_EventHandler);
            //** Nachricht akzeptieren
            Message.MessageEvent += new Message.MessageEventHandler(Message_Einstellung);
        }


        /*****************************************************************
        * Nutzerdefinierte Methoden
        ******************************************************************
        * Datum: 27.12.2012
        * Parameters: int position
        * Returns: void
        * Description: Inhalte einer Datenzeile tauschen
        *****************************************************************/
        void swap_rows(int position)
        {
            //** Orginalwert zwischenspeichern
            DataRow original = dstDataset.Tables["Termin"].NewRow();
            // The values of row "position" are copied into a detached row before they are
            // overwritten. The second half of the swap needs them.
            original.ItemArray = dstDataset.Tables["Termin"].Rows[position].ItemArray;
            //** Orginalwert mit anderen Wert überschreiben
            for (int i = 0; i < 6; i++)
            {
                // Only columns 0 to 5 are exchanged. The seventh column (added as false in
                // neuen_Termin_eintragen) stays with its row position.
                dstDataset.Tables["Termin"].Rows[position][i] = dstDataset.Tables["Termin"].Rows[position + 1][i];
                // Finishes the swap from the copy. After this, row position+1 holds what row
                // position held before.
                dstDataset.Tables["Termin"].Rows[position + 1][i] = original.ItemArray[i];
            }
        }//**End of Methode swap_rows****************************************


        /*****************************************************************
        * Datum: 27.12.2012
        * Parameters:
        * Returns: void
        * Description: Letzte Datenzeile sortieren und einfärben
        *****************************************************************/
        void sort_last_row()
        {
            // Initial values only. Both are overwritten inside the loop.
            DateTime TMP_Time1 = new DateTime();
            DateTime TMP_Time2 = new DateTime();
            //** jede Datenzeile mit der letzten vergleichen
            for (int i = dstDataset.Tables["Termin"].Rows.Count - 2; i >= 0; i--)
            {
                //** Daten sortieren
                TMP_Time1 = (DateTime)dstDataset.Tables["Termin"].Rows[i]["Datum"];
                // This is a single backward pass. It moves a newly appended last row forward until
                // it reaches its place. It only gives a sorted table if all rows before the last
                // one were already sorted.
                TMP_Time2 = (DateTime)dstDataset.Tables["Termin"].Rows[i + 1]["Datum"];
                // The comparison is strict, so rows with equal dates keep their order and the pass
                // does not swap them.
                if (TMP_Time1.Ticks > TMP_Time2.Ticks)
                {
                    // Swaps the contents, not DataRow objects. A row's identity in the table stays
                    // at its index.
                    swap_rows(i);
                }
            }
            //** Zeilen einfärben
            Zeilen_einfärben();
        }//**End of Methode sort_last_row************************************


        /*****************************************************************
        * Datum: 27.12.2012
        * Parameters:
        * Returns: void
        * Description: Bubblesort der Datentabelle
        *****************************************************************/
        void bubblesort()
        {
            // Initial values only.
            DateTime TMP_Time1 = new DateTime();
            DateTime TMP_Time2 = new DateTime();
            //** von ganz vorne bis ganz hinten durchschalten
            for (int i = 0; i < dstDataset.Tables["Termin"].Rows.Count; i++)//Durchläufe -- Anzahl der Durchläufe
            {
                //** Daten sortieren
                for (int j = 0; j < dstDataset.Tables["Termin"].Rows.Count - i - 1; j++)//Elementüberprüfung
                {
                    // This is a standard bubble sort by "Datum". After pass i, the last i rows are
                    // in their final places, so the inner loop stops i earlier each time.
                    TMP_Time1 = (DateTime)dstDataset.Tables["Termin"].Rows[j]["Datum"];
                    // Compares each row with its neighbour below it.
                    TMP_Time2 = (DateTime)dstDataset.Tables["Termin"].Rows[j + 1]["Datum"];
                    // The comparison is strict, so equal dates are never swapped and their order
                    // is kept.
                    if (TMP_Time1.Ticks > TMP_Time2.Ticks)
                    {
                        // Swaps neighbouring rows by value.
                        swap_rows(j);
                    }
                }
            }
        }//**End of Methode bubblesort***************************************


        /*****************************************************************
        * Datum: 27.12.2012
        * Parameters:
        * Returns: void
        * Description: Datentabelle sortieren
        *****************************************************************/
        void sort_table()
        {
            // Initial values only.
            DateTime TMP_Time1 = new DateTime();
            DateTime TMP_Time2 = new DateTime();
            //** Überprüfung wird nicht bei der letzten Zeile ausgeführt
            for (int i = 0; i < dstDataset.Tables["Termin"].Rows.Count-1; i++)
            {
                // First the table is checked for sortedness in one cheap pass. The full bubble
                // sort runs only if two neighbours are out of order.
                TMP_Time1 = (DateTime)dstDataset.Tables["Termin"].Rows[i]["Datum"];
                // Compares each row with the one below it.
                TMP_Time2 = (DateTime)dstDataset.Tables["Termin"].Rows[i+1]["Datum"];
                //** Wenn Datum Zeile 1 größer am Datum der Zeile zwei gib Bubblesort aus
                if (TMP_Time1.Ticks > TMP_Time2.Ticks)
                {
                    //** Bubblesort
                    bubblesort();
                    //** Schleife verlassen
                    i = dstDataset.Tables["Termin"].Rows.Count;
                }
            }
            // Colouring always follows sorting, because the colours are set per grid row index.
            Zeilen_einfärben();
        }//**End of Methode sort_table***************************************
        

        /*****************************************************************
        * Datum: 27.12.2012
        * Parameters: object sender, EventArgs e
        * Returns: void
        * Description: Programm beenden
        *****************************************************************/
        private void mitBeenden_Click(object sender, EventArgs e)
        {
            // Application.Exit still raises FormClosing with a reason other than UserClosing. That
            // path therefore runs the optional backup and does not only hide the window.
            Application.Exit();
        }//**End of Methode mitBeenden_Click**********************************


        /*****************************************************************
        * Datum: 27.12.2012
        * Parameters: object sender, EventArgs e
        * Returns: void
        * Description: Öffne den Dialog zum Hinzufügen eines Eintrags
        *****************************************************************/
        private void tsbHinzufügen_Click(object sender, EventArgs e)
        {
            // Shown without blocking. Several add dialogs can be open at once, and each one
            // reports back through the static neuerTermin event.
            frmDialog_neuer_Termin Dialog = new frmDialog_neuer_Termin();
            Dialog.Show();
        }//**End of Methode tsbHinzufügen_Click*******************************


        /*****************************************************************
        * Datum: 27.12.2012
        * Parameters: DateTime Datum_Uhrzeit, TimeSpan Vorlauf, String Kurzfassung, String Beschreibung, String Typ_Wiederholung, TimeSpan Wiederholung
        * Returns: void
        * Description: neuer Termin in die Tabelle eintragen
        *****************************************************************/
        private void neuen_Termin_eintragen(DateTime Datum_Uhrzeit, TimeSpan Vorlauf, String Kurzfassung, String Beschreibung, String Typ_Wiederholung, TimeSpan Wiederholung)
        {
            //** neuen Eintrag hinzufügen zu der Tabelle
            dstDataset.Tables["Termin"].Rows.Add(Datum_Uhrzeit, Vorlauf, Kurzfassung, Beschreibung, Typ_Wiederholung, Wiederholung, false);
            //** Tabelle einfärben
            sort_last_row();
            //** nächsten Termin merken
            next_date();
            //** Datei in Datei speichern
            dstDataset.WriteXml(Application.StartupPath + "/data.xml");
        }//**End of Methode neuen_Termin_eintragen***************************


        /*****************************************************************
        * Datum: 28.12.2012
        * Parameters: object sender, EventArgs e
        * Returns: void
        * Description: Zeile bearbeiten
        *****************************************************************/
        private void tsbBearbeiten_Click(object sender, EventArgs e)
        {
            //** ohne aktuelle Zeile gibt es nichts zu bearbeiten
            if (dgvDaten.CurrentRow == null) return;
            //** Löschen nicht möglich
            tspLöschen.Enabled = false;
            //** Werte merken, um den Termin nach dem Bearbeiten wiederzufinden
            Bearbeitungswerte = dstDataset.Tables["Termin"].Rows[dgvDaten.CurrentRow.Index].ItemArray;
            //** Dialog öffnen zum bearbeiten
            frmDialog_neuer_Termin Dialog = new frmDialog_neuer_Termin(
                (DateTime)dstDataset.Tables["Termin"].Rows[dgvDaten.CurrentRow.Index]["Datum"],
                (TimeSpan)dstDataset.Tables["Termin"].Rows[dgvDaten.CurrentRow.Index]["Vorlauf"],
                (String)dstDataset.Tables["Termin"].Rows[dgvDaten.CurrentRow.Index]["Kurzfassung"],
                (String)dstDataset.Tables["Termin"].Rows[dgvDaten.CurrentRow.Index]["Beschreibung"],
                (String)dstDataset.Tables["Termin"].Rows[dgvDaten.CurrentRow.Index]["Typ_Wiederholung"],
                (TimeSpan)dstDataset.Tables["Termin"].Rows[dgvDaten.CurrentRow.Index]["Wiederholung"],
                dgvDaten.CurrentRow.Index);
            // Shown modal. The timer, a popup or the tray tip can still move or delete rows while
            // it is open, so Zeile_bearbeiten finds the row again by its values. Delete is
            // switched off until DialogFormClosed switches it back on.
            Dialog.ShowDialog();
        }//**End of Methode tsbBearbeiten_Click*******************************


        /*****************************************************************
        * Datum: 28.12.2012
        * Parameters: object sender, FormClosedEventArgs e
        * Returns: void
        * Description: Bearbeitungsdialog geschlossen
        *****************************************************************/
        private void frmDialog_neuer_Termin_FormClosed(object sender, FormClosedEventArgs e)
        {
            //** Löschen möglich
            tspLöschen.Enabled = true;
        }//**End of Methode frmDialog_neuer_Termin_FormClosed*****************


        /*****************************************************************
        * Datum: 01.07.2012
        * Parameters: object sender, EventArgs e
        * Returns: void
        * Description: markierte Termine löschen
        *****************************************************************/
        private void tspLöschen_Click(object sender, EventArgs e)
        {
            // An empty grid has no selection to delete, and nothing needs to be saved.
            if (dgvDaten.RowCount > 0)
            {
                // The setting is true when deletes should be confirmed. It can be set to false
                // from the delete dialog through LöschenDialogEvent.
                if(!Properties.Settings.Default.cbxLoeschen_Bestätigen)//** Überprüfen ob der Dialog angezeigt werden soll
                {
                    // Any selected cell counts, and each row with a selected cell is deleted once.
                    if (dgvDaten.SelectedCells.Count > 0)//** prüfen ob irgendwelche Zeilen markiert worden sind
                    {
                        // Works through the rows of the selected cells from the bottom up, so the
                        // indexes still to come stay valid.
                        foreach (int Zeile in markierte_Zeilen())//** Durchschalten aller markierten Zeilen
                        {
                            // Header cells have negative row indexes and are skipped.
                            if (Zeile >= 0)//** prüfen ob es sich dabei um eine Datenzeile handelt
                            {
                                // Removes the row behind the selected cell. The grid is bound to
                                // this table, so it shows the change straight away.
                                dstDataset.Tables["Termin"].Rows.RemoveAt(Zeile);//** Zeile löschen
                            }
                        }
                    }
                }
                else//** Dialog soll angezeigt werden
                {
                    // Without any selection no question is asked and nothing is deleted.
                    if (dgvDaten.SelectedCells.Count > 0)//** prüfen ob irgendwelche Zeilen markiert worden sind
                    {
                        // The confirmation dialog can also switch off future confirmations.
                        Loeschen Löschen_Dialog = new Loeschen("Wollen Sie die markierten Einträge unwiderruflich löschen?");
                        // Rows are removed only on Yes. Any other answer leaves the table
                        // unchanged.
                        if (Löschen_Dialog.ShowDialog() == DialogResult.Yes)
                        {
                            // Same deletion loop as in the case without a question.
                            foreach (int Zeile in markierte_Zeilen())//** Durchschalten aller markierten Zeilen
                            {
                                // Skips header cells, which have negative row indexes.
                                if (Zeile >= 0)//** prüfen ob es sich dabei um eine Datenzeile handelt
                                {
                                    // Deletes the row behind the cell.
                                    dstDataset.Tables["Termin"].Rows.RemoveAt(Zeile);//** Zeile löschen
                                }
                            }
                        }
                        //** Dialog freigeben
                        Löschen_Dialog.Dispose();
                    }
                }
                //** nächsten Termin merken
                next_date();
                //** Datei in Datei speichern
                dstDataset.WriteXml(Application.StartupPath + "/data.xml");
            }
        }//**End of Methode tspLöschen_Click*********************************


        /*****************************************************************
        * Datum: 01.07.2012
        * Parameters:
        * Returns: List<int>
        * Description: Zeilen der markierten Zellen, jede einmal, von unten nach oben
        *****************************************************************/
        private List<int> markierte_Zeilen()
        {
            return dgvDaten.SelectedCells.Cast<DataGridViewCell>().Select(dgvCell => dgvCell.RowIndex).Distinct().OrderByDescending(Index => Index).ToList();
        }//**End of Methode markierte_Zeilen*********************************


        /*****************************************************************
        * Datum: 25.05.2012
        * Parameters: object sender, EventArgs e
        * Returns: void
        * Description: soll jede Sekunde ablaufen -- sichten nach Terminen
        *****************************************************************/
        private void tmrIntervall1000_Tick(object sender, EventArgs e)
        {
            //** überprüfen ob Datum des nächsten Termins erreicht worden ist
            if (next_date_datetime.Ticks < DateTime.Now.Ticks)
            {
                // The six lists are filled in parallel and indexed together. Entry k in each one
                // describes the same due appointment, and the popup receives them as matching
                // arrays.
                List<DateTime> Anzeigedatum = new List<DateTime>();
                // Colour of each due row, as shown to the user.
                List<Color> Anzeigezeilecolor = new List<Color>();
                // Short text of each due row.
                List<String> AnzeigeKurzfassung = new List<String>();
                // Description of each due row.
                List<String> AnzeigeBeschreibung = new List<String>();
                // Table row index of each due row. The popup uses it to request a deletion.
                List<int> AnzeigeRow = new List<int>();
                // Records for each due row whether it repeats.
                List<Boolean> Anzeigewiederholung = new List<Boolean>();
                //** neue Zeit
                DateTime tmp_DateTime = DateTime.Now;
                // The check window runs from next_date_datetime to one second past now. For
                // example, if the last check set next_date_datetime to 10:00:00 and the timer
                // fires at 10:00:00.4, a lead time starting at 10:00:01.2 is already caught in
                // this tick. This makes up for the 1000 ms timer interval.
                tmp_DateTime = tmp_DateTime.AddSeconds(1);
                //** eintragungen checken
                for (int i = 0; i < dstDataset.Tables["Termin"].Rows.Count; i++)
                {
                    //** wenn Vorlaufzeit in Vergangenheit aber Tabellenzeit noch in der Zukunft ist und vorher noch nicht angezeigt worden ist oder letzte angezeigt eintragungsende kommt dann Termin anzeigen
                    //** wenn Vorlaufzeit in Vergangenheit und vorher noch nicht angezeigt worden ist oder letzte angezeigt eintragungsende kommt dann Termin anzeigen -- wenn Tabellenzeit schon angezeigt worden ist
                    if ((((DateTime)dstDataset.Tables["Termin"].Rows[i]["Datum"]).Add(-(TimeSpan)dstDataset.Tables["Termin"].Rows[i]["Vorlauf"]).Ticks >= next_date_datetime.Ticks && ((DateTime)dstDataset.Tables["Termin"].Rows[i]["Datum"]).Add(-(TimeSpan)dstDataset.Tables["Termin"].Rows[i]["Vorlauf"]).Ticks < tmp_DateTime.Ticks)
                        || (((DateTime)dstDataset.Tables["Termin"].Rows[i]["Datum"]).Ticks >= next_date_datetime.Ticks && ((DateTime)dstDataset.Tables["Termin"].Rows[i]["Datum"]).Ticks < tmp_DateTime.Ticks))
                    {
                        // A row is due when the start of its lead time (Datum minus Vorlauf) or
                        // Datum itself falls in that window. Each boundary is therefore reported
                        // once, and the next_date call below moves the window start past it.
                        Anzeigedatum.Add((DateTime)dstDataset.Tables["Termin"].Rows[i]["Datum"]);
                        //** Wiederholungstermine aktualisieren
                        Wiederholungstermine_aktuallisieren(tmp_DateTime);
                        //** Zeilen einfärben
                        Zeilen_einfärben(tmp_DateTime);
                        //** Farbe der Zeile
                        if (dgvDaten.Rows[i].DefaultCellStyle.BackColor == Color.White)
                        {
                            // White in a due row shows the popup as LightGray. This lets setting 2
                            // treat it like a finished appointment.
                            Anzeigezeilecolor.Add(Color.LightGray);
                        }
                        else
                        {
                            // Otherwise the current row colour is passed on as is.
                            Anzeigezeilecolor.Add(dgvDaten.Rows[i].DefaultCellStyle.BackColor);
                        }
                        // Short text for the popup.
                        AnzeigeKurzfassung.Add((String)dstDataset.Tables["Termin"].Rows[i]["Kurzfassung"]);
                        // Description for the popup.
                        AnzeigeBeschreibung.Add((String)dstDataset.Tables["Termin"].Rows[i]["Beschreibung"]);
                        // The row index is recorded so the popup can ask for this exact row to be
                        // deleted.
                        AnzeigeRow.Add(i);
                        // Repeating means any type other than "custom", or "custom" with a span
                        // above zero. Only a "custom" row with a zero span counts as a one-off.
                        Anzeigewiederholung.Add((String)dstDataset.Tables["Termin"].Rows[i]["Typ_Wiederholung"] != "custom"|| (TimeSpan)dstDataset.Tables["Termin"].Rows[i]["Wiederholung"] > TimeSpan.Zero ? true : false);
                    }
                }
                //** letzte Aktuallisierung
                dstDataset.Tables["doc"].Rows[0]["letzte_Aktuallisierung"] = tmp_DateTime;
                //** nächsten Termin merken
                next_date(tmp_DateTime);
                //** Zeilen einfärben
                Zeilen_einfärben(tmp_DateTime);
                // Setting cmbPopup 0 means no popup at all. In that case the due rows above have
                // still moved the window forward.
                if (Anzeigedatum.Count > 0 && Properties.Settings.Default.cmbPopup != 0)//** wenn Überhaupt Türmine angezeigt werden sollen
                {
                    // Set when any due row is shown as LightGray.
                    Boolean cbxGray = false;
                    // Set when any due row is shown as LightGreen.
                    Boolean cbxGreen = false;
                    //** Überprüfen ob graue oder grüne Zeilen angezeigt werden sollen
                    foreach (Color dgvCellColor in Anzeigezeilecolor)
                    {
                        // LightGray marks finished rows and, through the mapping above, white
                        // ones.
                        if (dgvCellColor == Color.LightGray)
                        {
                            // At least one due row is finished or white.
                            cbxGray = true;
                        }
                        else if (dgvCellColor == Color.LightGreen)
                        {
                            // At least one due row is in its lead time.
                            cbxGreen = true;
                        }
                    }
                    // Setting 1 shows every due row. Setting 2 shows them only if one of them is
                    // gray. Setting 3 shows them only if one of them is green.
                    if (Properties.Settings.Default.cmbPopup == 1 || (Properties.Settings.Default.cmbPopup == 2 && cbxGray != false) || (Properties.Settings.Default.cmbPopup == 3 && cbxGreen != false))
                    {
                        //** Daten in Datei speichern
                        dstDataset.WriteXml(Application.StartupPath + "/data.xml");
                        // An open tray tip is closed first so that two due lists are not on screen
                        // at once.
                        if (NotifyTip != null)
                        {
                            // Disposes the open tray tip.
                            NotifyTip.Dispose();
                        }
                        // Any earlier popup is disposed before it is replaced.
                        if (Popup != null)
                        {
                            // Disposes the previous popup.
                            Popup.Dispose();
                        }
                        // The arrays are passed in parallel and must have the same length and
                        // order.
                        Popup = new frmPopup (Anzeigedatum.ToArray (), Anzeigezeilecolor.ToArray (), AnzeigeKurzfassung.ToArray (), AnzeigeBeschreibung.ToArray (), AnzeigeRow.ToArray (), Anzeigewiederholung.ToArray ());
                        // Modal. The timer keeps raising ticks while the popup is open, because
                        // the message loop keeps running during ShowDialog.
                        Popup.ShowDialog();
                    }
                }
            }
        }//**End of Methode tmrIntervall1000_Tick*****************************


        /*****************************************************************
        * Datum: 01.07.2012
        * Parameters: object sender, EventArgs e
        * Returns: void
        * Description: Einstellungsdialog öffnen
        *****************************************************************/
        private void mitEinstellungen_Click(object sender, EventArgs e)
        {
            // The dialog gets the current values and returns new ones only through the
            // neueEinstellungen event.
            frmEinstellungen Einstellungen = new frmEinstellungen (Properties.Settings.Default.cmbPopup, Properties.Settings.Default.cbxPopup_Start, Properties.Settings.Default.cbxLoeschen_Bestätigen, Properties.Settings.Default.cbxAutoBackup, Properties.Settings.Default.cbxSchließen);
            // Shown modal.
            Einstellungen.ShowDialog();
        }//**End of Methode mitEinstellungen_Click***************************


        /*****************************************************************
        * Datum: 27.12.2012
        * Parameters: int Popup, Boolean Popup_Start, Boolean Löschen_Bestätigen, Boolean Auto_Backup, Boolean Schließen
        * Returns: void
        * Description: Mitteilungswerte speichern, neuer Popuptyp
        *****************************************************************/
        private void neue_Einstellungen_eintragen(int Popup, Boolean Popup_Start, Boolean Löschen_Bestätigen, Boolean Auto_Backup, Boolean Schließen)
        {
            // The values of cmbPopup are 0 to 3, as checked in the timer tick.
            Properties.Settings.Default.cmbPopup = Popup;
            Properties.Settings.Default.cbxPopup_Start = Popup_Start;
            Properties.Settings.Default.cbxLoeschen_Bestätigen = Löschen_Bestätigen;
            Properties.Settings.Default.cbxAutoBackup = Auto_Backup;
            Properties.Settings.Default.cbxSchließen = Schließen;
            // Saving makes the settings persist into the next run.
            Properties.Settings.Default.Save();
        }//**End of Methode neue_Einstellungen_eintragen**********************


        /*****************************************************************
        * Datum: 14.12.2012
        * Parameters:
        * Returns: void
        * Description: Löschen Einstellungen zurücksetzen
        *****************************************************************/
        private void LöschenDialognichtmehranzeigen()
        {
            // Raised from the delete dialog. Later deletes go ahead without a question.
            Properties.Settings.Default.cbxLoeschen_Bestätigen = false;
            // Keeps this choice across restarts.
            Properties.Settings.Default.Save();
        }//**End of Methode LöschenDialognichtmehranzeigen********************


        /*****************************************************************
        * Datum: 29.12.2012
        * Parameters:
        * Returns: void
        * Description: Mitteilungseinstellung speichern
        *****************************************************************/
        private void Message_Einstellung()
        {
            // Records that the message was accepted, and keeps it across restarts.
            Properties.Settings.Default.cbxMessage = true;
            // Saves the setting.
            Properties.Settings.Default.Save();
        }//**End of Methode Message_Einstellung*******************************


        /*****************************************************************
        * Datum: 28.12.2012
        * Parameters: DateTime Datum_Uhrzeit, TimeSpan Vorlauf, String Kurzfassung, String Beschreibung, String Typ_Wiederholung, TimeSpan Wiederholung, int Row
        * Returns: void
        * Description: Zeile bearbeiten
        *****************************************************************/
        private void Zeile_bearbeiten(DateTime Datum_Uhrzeit, TimeSpan Vorlauf, String Kurzfassung, String Beschreibung, String Typ_Wiederholung, TimeSpan Wiederholung, int Row)
        {
            //** Timer, Popup oder Infobereich können die Tabelle während des Bearbeitens verändert haben: Termin über Vorlauf, Kurzfassung, Beschreibung und Wiederholung wiederfinden
            Row = Zeile_wiederfinden(Row, Zeile => Enumerable.Range(1, 5).All(i => Zeile[i].Equals(Bearbeitungswerte[i])));
            //** Termin wurde inzwischen gelöscht
            if (Row < 0) return;
            //** Werte der Zeite ändern
            dstDataset.Tables["Termin"].Rows[Row]["Datum"] = Datum_Uhrzeit;
            // Row is the edited row, found again above. Sorting happens only after all fields
            // are written, so the index still refers to the edited row.
            dstDataset.Tables["Termin"].Rows[Row]["Vorlauf"] = Vorlauf;
            // Writes the new short text into the same row.
            dstDataset.Tables["Termin"].Rows[Row]["Kurzfassung"] = Kurzfassung;
            // Writes the new description into the same row.
            dstDataset.Tables["Termin"].Rows[Row]["Beschreibung"] = Beschreibung;
            // Writes the new repetition type into the same row.
            dstDataset.Tables["Termin"].Rows[Row]["Typ_Wiederholung"] = Typ_Wiederholung;
            // Writes the new repetition span into the same row.
            dstDataset.Tables["Termin"].Rows[Row]["Wiederholung"] = Wiederholung;
            //** Tabelle einfärben
            sort_table();
            //** nächsten Termin merken
            next_date();
            //** Datei in Datei speichern
            dstDataset.WriteXml(Application.StartupPath + "/data.xml");
        }//**End of Methode Zeile_bearbeiten**********************************


        /*****************************************************************
        * Datum: 30.12.2012
        * Parameters:
        * Returns: void
        * Description: Zeilen in Tabelle einfärben
        *****************************************************************/
        private void Zeilen_einfärben()
        {
            //** Tabelle einfärben
            for (int i = 0; i < dgvDaten.Rows.Count; i++)
            {
                //** wenn Tabellenzeit in Vergangenheit dann ggf. grau einfärben im anderen Fall Vorlaufzeit überprüfen
                if (((DateTime)dstDataset.Tables["Termin"].Rows[i]["Datum"]).Ticks < DateTime.Now.Ticks)
                {
                    //** nur Termine ohne Wiederholung (Wiederholungswert = 0) grau einfärben, Wiederholungstermine werden später weitergeführt
                    if ((String)dstDataset.Tables["Termin"].Rows[i]["Typ_Wiederholung"] == "custom" && (TimeSpan)dstDataset.Tables["Termin"].Rows[i]["Wiederholung"] == TimeSpan.Zero)
                    {
                        // Only a "custom" row with a zero span turns gray once it is past. A
                        // repeating row that is past keeps its old colour until its date has been
                        // moved forward.
                        dgvDaten.Rows[i].DefaultCellStyle.BackColor = Color.LightGray;
                    }
                }
                else if (((DateTime)dstDataset.Tables["Termin"].Rows[i]["Datum"]).Add(-(TimeSpan)dstDataset.Tables["Termin"].Rows[i]["Vorlauf"]).Ticks < DateTime.Now.Ticks)//** Wenn Vorlaufzeit in Vergangenheit dann grün einfärben
                {
                    // The lead time has started but the date has not come yet.
                    dgvDaten.Rows[i].DefaultCellStyle.BackColor = Color.LightGreen;
                }
                else//** weiß einfärben
                {
                    // The lead time has not started yet.
                    dgvDaten.Rows[i].DefaultCellStyle.BackColor = Color.White;
                }
            }
        }//**End of Methode Zeilen_einfärben**********************************


        /*****************************************************************
        * Datum: 30.12.2012
        * Parameters: DateTime datetimeNow
        * Returns: void
        * Description: Zeilen in Tabelle einfärben
        *****************************************************************/
        private void Zeilen_einfärben(DateTime datetimeNow)
        {
            //** Tabelle einfärben
            for (int i = 0; i < dgvDaten.Rows.Count; i++)
            {
                //** wenn Tabellenzeit in Vergangenheit dann ggf. grau einfärben im anderen Fall Vorlaufzeit überprüfen
                if (((DateTime)dstDataset.Tables["Termin"].Rows[i]["Datum"]).Ticks < datetimeNow.Ticks)
                {
                    //** nur Termine ohne Wiederholung (Wiederholungswert = 0) grau einfärben, Wiederholungstermine werden später weitergeführt
                    if ((String)dstDataset.Tables["Termin"].Rows[i]["Typ_Wiederholung"] == "custom" && (TimeSpan)dstDataset.Tables["Termin"].Rows[i]["Wiederholung"] == TimeSpan.Zero)
                    {
                        // Same rules as the version without a parameter, but measured against the
                        // time passed in. That keeps the tick consistent with its one-second-ahead
                        // window.
                        dgvDaten.Rows[i].DefaultCellStyle.BackColor = Color.LightGray;
                    }
                }
                else if (((DateTime)dstDataset.Tables["Termin"].Rows[i]["Datum"]).Subtract((TimeSpan)dstDataset.Tables["Termin"].Rows[i]["Vorlauf"]).Ticks < datetimeNow.Ticks)//** Wenn Vorlaufzeit in Vergangenheit dann grün einfärben
                {
                    // Subtract(Vorlauf) here matches Add(-Vorlauf) in the version without a
                    // parameter.
                    dgvDaten.Rows[i].DefaultCellStyle.BackColor = Color.LightGreen;
                }
                else//** weiß einfärben
                {
                    // The lead time has not started yet.
                    dgvDaten.Rows[i].DefaultCellStyle.BackColor = Color.White;
                }
            }
        }//**End of Methode Zeilen_einfärben**********************************


        /*****************************************************************
        * Datum: 30.12.2012
        * Parameters:
        * Returns: void
        * Description: nächsten Termindatum ermitteln
        *****************************************************************/
        private void next_date()
        {
            //** absolvierte Termine, werden nicht berücksichtigt -- Wiederholungstermin wenn Wiederholung = TimeSpan.Zero;
            //** alle wiederholungstermine bis dato Neu berechnen
            Wiederholungstermine_aktuallisieren();
            //** Tabelle Aktuallisieren
            sort_table();
            //** Zeilen einfärben
            Zeilen_einfärben();
            //** Termintickwert derzeit und nächstem gleichsetzen
            DateTime tmp_DateTime_now = DateTime.Now;
            // MaxValue stays when no row has a lead time or date still ahead. The timer check then
            // never passes until the data changes and next_date runs again.
            DateTime tmp_DateTime_next = DateTime.MaxValue;
            //** Termine sichten nach Termindatum
            for (int i = 0; i < dstDataset.Tables["Termin"].Rows.Count; i++)
            {
                //** nachfolgende termine des derzeitigen Datums, zeitlich ersten Termin der in der Zukunft liegt
                if (((DateTime)dstDataset.Tables["Termin"].Rows[i]["Datum"]).Add(-(TimeSpan)dstDataset.Tables["Termin"].Rows[i]["Vorlauf"]).Ticks > tmp_DateTime_now.Ticks//** Vorlaufzeit überprüfen
                    && ((DateTime)dstDataset.Tables["Termin"].Rows[i]["Datum"]).Add(-(TimeSpan)dstDataset.Tables["Termin"].Rows[i]["Vorlauf"]).Ticks < tmp_DateTime_next.Ticks)//** Vorlaufzeit überprüfen
                {
                    //** Zeittick ermitteln
                    tmp_DateTime_next = ((DateTime)dstDataset.Tables["Termin"].Rows[i]["Datum"]).Add(-(TimeSpan)dstDataset.Tables["Termin"].Rows[i]["Vorlauf"]);
                }
                else if (((DateTime)dstDataset.Tables["Termin"].Rows[i]["Datum"]).Ticks > tmp_DateTime_now.Ticks)//** nachfolgende termine des derzeitigen Datums
                {
                    //** zeitlich ersten Termin der in der Zukunft liegt
                    if (((DateTime)dstDataset.Tables["Termin"].Rows[i]["Datum"]).Ticks < tmp_DateTime_next.Ticks)
                    {
                        //** Zeittick ermitteln
                        tmp_DateTime_next = (DateTime)dstDataset.Tables["Termin"].Rows[i]["Datum"];
                    }
                }
            }
            //** Nächsten Datetime-Termin speichern
            next_date_datetime = tmp_DateTime_next;
        }//**End of Methode next_date*****************************************


        /*****************************************************************
        * Datum: 30.12.2012
        * Parameters: DateTime datetimeNow
        * Returns: void
        * Description: nächsten Termindatum ermitteln
        *****************************************************************/
        private void next_date(DateTime datetimeNow)
        {
            //** absolvierte Termine, werden nicht berücksichtigt -- Wiederholungstermin wenn Wiederholung = TimeSpan.Zero;
            //** alle wiederholungstermine bis dato Neu berechnen
            Wiederholungstermine_aktuallisieren(datetimeNow);
            //** Tabelle Aktuallisieren
            sort_table();
            //** Zeilen einfärben
            Zeilen_einfärben();
            //** Termintickwert derzeit und nächstem gleichsetzen
            DateTime tmp_DateTime_next = DateTime.MaxValue;
            //** Termine sichten nach Termindatum
            for (int i = 0; i < dstDataset.Tables["Termin"].Rows.Count; i++)
            {
                //** zeitlich ersten Termin der in der Zukunft liegt
                if (((DateTime)dstDataset.Tables["Termin"].Rows[i]["Datum"]).Add(-(TimeSpan)dstDataset.Tables["Termin"].Rows[i]["Vorlauf"]).Ticks > datetimeNow.Ticks//** Vorlaufzeit überprüfen
                    && ((DateTime)dstDataset.Tables["Termin"].Rows[i]["Datum"]).Add(-(TimeSpan)dstDataset.Tables["Termin"].Rows[i]["Vorlauf"]).Ticks < tmp_DateTime_next.Ticks)//** Vorlaufzeit überprüfen
                {
                    //** Zeittick ermitteln
                    tmp_DateTime_next = ((DateTime)dstDataset.Tables["Termin"].Rows[i]["Datum"]).Add(-(TimeSpan)dstDataset.Tables["Termin"].Rows[i]["Vorlauf"]);
                }
                else if (((DateTime)dstDataset.Tables["Termin"].Rows[i]["Datum"]).Ticks > datetimeNow.Ticks)//** nachfolgende termine des derzeitigen Datums
                {
                    //** zeitlich ersten Termin der in der Zukunft liegt
                    if (((DateTime)dstDataset.Tables["Termin"].Rows[i]["Datum"]).Ticks < tmp_DateTime_next.Ticks)
                    {
                        //** nachfolgende termine des derzeitigen Datums
                        tmp_DateTime_next = (DateTime)dstDataset.Tables["Termin"].Rows[i]["Datum"];
                    }
                }
            }
            //** Nächsten Datetime-Termin speichern
            next_date_datetime = tmp_DateTime_next;
        }//**End of Methode next_date*****************************************


        /*****************************************************************
        * Datum: 28.12.2012
        * Parameters:
        * Returns: void
        * Description: alle wiederholungstermine bis dato Neu berechnen
        *****************************************************************/
        private void Wiederholungstermine_aktuallisieren()
        {
            //** Termine sichten nach Termindatum
            for (int i = 0; i < dstDataset.Tables["Termin"].Rows.Count; i++)
            {
                //** wenn Termin in der Vergangenheit Ticks liegt
                if (((DateTime)dstDataset.Tables["Termin"].Rows[i]["Datum"]).Ticks < DateTime.Now.Ticks)
                {
                    //** benutzerdefinierte Termine ohne Wiederholungswert werden nicht verschoben
                    if ((String)dstDataset.Tables["Termin"].Rows[i]["Typ_Wiederholung"] == "custom" && (TimeSpan)dstDataset.Tables["Termin"].Rows[i]["Wiederholung"] == TimeSpan.Zero)
                    {
                    }
                    else
                    {
                        //** solange Wiederholungstermin in die Zukunft addieren bis dieser Termin in der Zukunft liegt
                        while (((DateTime)dstDataset.Tables["Termin"].Rows[i]["Datum"]).Ticks < DateTime.Now.Ticks)
                        {
                            // The loop repeats the step until Datum is in the future. This catches
                            // up any number of missed intervals in one call.
                            if ((String)dstDataset.Tables["Termin"].Rows[i]["Typ_Wiederholung"] == "monatlich")
                            {
                                // AddMonths clamps to the end of a shorter month. For example, the
                                // 31st plus one month becomes the 30th, or the 28th in February,
                                // and later steps continue from that smaller day.
                                dstDataset.Tables["Termin"].Rows[i]["Datum"] = ((DateTime)dstDataset.Tables["Termin"].Rows[i]["Datum"]).AddMonths(1);
                            }
                            else if ((String)dstDataset.Tables["Termin"].Rows[i]["Typ_Wiederholung"] == "jährlich")
                            {
                                // AddYears moves 29 February to 28 February in a year that is not
                                // a leap year.
                                dstDataset.Tables["Termin"].Rows[i]["Datum"] = ((DateTime)dstDataset.Tables["Termin"].Rows[i]["Datum"]).AddYears(1);
                            }
                            else
                            {
                                // This branch takes every other type, including "custom" with a
                                // positive span. For example, a span of 7 days moves a date from 3
                                // weeks ago to 1 week ahead in 4 steps.
                                dstDataset.Tables["Termin"].Rows[i]["Datum"] = ((DateTime)dstDataset.Tables["Termin"].Rows[i]["Datum"]).Add((TimeSpan)dstDataset.Tables["Termin"].Rows[i]["Wiederholung"]);
                            }
                        }
                    }
                }
            }
        }//**End of Methode Wiederholungstermine_aktuallisieren***************


        /*****************************************************************
        * Datum: 19.01.2013
        * Parameters: DateTime datetimeNow
        * Returns: void
        * Description: alle wiederholungstermine bis dato Neu berechnen
        *****************************************************************/
        private void Wiederholungstermine_aktuallisieren(DateTime datetimeNow)
        {
            //** Termine sichten nach Termindatum
            for (int i = 0; i < dstDataset.Tables["Termin"].Rows.Count; i++)
            {
                //** wenn Termin in der Vergangenheit Ticks liegt
                if (((DateTime) dstDataset.Tables["Termin"].Rows[i]["Datum"]).Ticks < datetimeNow.Ticks)
                {
                    //** benutzerdefinierte Termine ohne Wiederholungswert werden nicht verschoben
                    if ((String) dstDataset.Tables["Termin"].Rows[i]["Typ_Wiederholung"] == "custom" && (TimeSpan) dstDataset.Tables["Termin"].Rows[i]["Wiederholung"] == TimeSpan.Zero)
                    {
                    }
                    else
                    {
                        //** solange Wiederholungstermin in die Zukunft addieren bis dieser Termin in der Zukunft liegt
                        while (((DateTime) dstDataset.Tables["Termin"].Rows[i]["Datum"]).Ticks < datetimeNow.Ticks)
                        {
                            // Same stepping as the version without a parameter, measured against
                            // datetimeNow.
                            if ((String)dstDataset.Tables["Termin"].Rows[i]["Typ_Wiederholung"] == "monatlich")
                            {
                                // Adds one month.
                                dstDataset.Tables["Termin"].Rows[i]["Datum"] = ((DateTime)dstDataset.Tables["Termin"].Rows[i]["Datum"]).AddMonths(1);
                            }
                            else if((String)dstDataset.Tables["Termin"].Rows[i]["Typ_Wiederholung"] == "jährlich")
                            {
                                // Adds one year.
                                dstDataset.Tables["Termin"].Rows[i]["Datum"] = ((DateTime)dstDataset.Tables["Termin"].Rows[i]["Datum"]).AddYears(1);
                            }
                            else
                            {
                                // Adds the custom span.
                                dstDataset.Tables["Termin"].Rows[i]["Datum"] = ((DateTime) dstDataset.Tables["Termin"].Rows[i]["Datum"]).Add((TimeSpan) dstDataset.Tables["Termin"].Rows[i]["Wiederholung"]);
                            }
                        }
                    }
                }
            }
        }//**End of Methode Wiederholungstermine_aktuallisieren***************


        /*****************************************************************
        * Datum: 07.08.2012
        * Parameters: object sender, EventArgs e
        * Returns: void
        * Description: autostart für das Programm erkennen zuteilen
        *****************************************************************/
        private void frmVirtual_Personal_Organizer_Shown(object sender, EventArgs e)
        {
            //** Registry öffnen
            RegistryKey Registeredit = Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Run", true);
            //** Wenn Programmeintrag existiert
            if (Registeredit.GetValue("Virtual_Personal_Organizer") != null)
            {
                //** Wenn Programmpfad von der Liste nicht dem Programm entspricht dann Programmpfad Registry in das Programm neu einschreiben
                if ((String)Registeredit.GetValue("Virtual_Personal_Organizer") != Application.StartupPath + "\\" + "Virtual_Personal_Organizer.exe")
                {
                    // Keeps the autostart entry pointing at this exe if the program has moved. The
                    // entry is only updated, never created, here.
                    Registeredit.SetValue("Virtual_Personal_Organizer", Application.StartupPath + "\\" + "Virtual_Personal_Organizer.exe", RegistryValueKind.String);
                }
                //** Programm nicht anzeigen
                this.Hide();
            }
            //** Registry schließen
            Registeredit.Close();
            //** holt letzte Uhrzeit
            DateTime tmp_DateTime = (DateTime)dstDataset.Tables["doc"].Rows[0]["letzte_Aktuallisierung"];
            // A saved time in the future, for example after the clock was set back, would hide
            // appointments from the start-up check below. It is therefore pulled back to now.
            if (tmp_DateTime.Ticks > DateTime.Now.Ticks)//** wenn letzte Uhrzeit in der Zukunft ist
            {
                //** letzte Uhrzeit aktuallisieren
                dstDataset.Tables["doc"].Rows[0]["letzte_Aktuallisierung"] = DateTime.Now;
                //** Daten in Datei speichern
                dstDataset.WriteXml(Application.StartupPath + "/data.xml");
            }
            //** Zeilen einfärben
            Zeilen_einfärben();
            // Brings repeating dates to the future before the due list is built. The colouring
            // just before uses the dates as they were saved.
            Wiederholungstermine_aktuallisieren();
            // Sorting happens after repeating dates have moved, because moving them can break the
            // order.
            sort_table();
            // Colouring is done again on the sorted order so grid colours match the moved rows.
            Zeilen_einfärben();
            // Sets the next trigger time, so the timer does not run the due check again at once
            // for appointments already covered here.
            next_date();
            //** wenn der Anzeigen betrag ausgeführt werden soll
            if(Properties.Settings.Default.cbxPopup_Start)
            {
                // These are parallel lists, the same as in the timer tick.
                List<DateTime> Anzeigedatum = new List<DateTime>();
                // Colour of each due row.
                List<Color> Anzeigezeilecolor = new List<Color>();
                // Short text of each due row.
                List<String> AnzeigeKurzfassung = new List<String>();
                // Description of each due row.
                List<String> AnzeigeBeschreibung = new List<String>();
                // Table row index of each due row.
                List<int> AnzeigeRow = new List<int>();
                // Records for each due row whether it repeats.
                List<Boolean> Anzeigewiederholung = new List<bool>();
                // A row counts when its lead-time start or its date fell between the last saved
                // check and now, meaning it was missed while the program was not running.
                for (int i = 0; i < dstDataset.Tables["Termin"].Rows.Count; i++)
                {
                    // letzte aktuallisierung des Termins fällt in einen abgelaufenen Vorlauf
                    // letzte Aktuallisierung des Termins fällt in den Termin
                    // Datum des Termins ist in der vergangenheit
                    if ((((DateTime)dstDataset.Tables["doc"].Rows[0]["letzte_Aktuallisierung"]).Ticks < ((DateTime)dstDataset.Tables["Termin"].Rows[i]["Datum"]).Subtract((TimeSpan)dstDataset.Tables["Termin"].Rows[i]["Vorlauf"]).Ticks && ((DateTime)dstDataset.Tables["Termin"].Rows[i]["Datum"]).Subtract((TimeSpan)dstDataset.Tables["Termin"].Rows[i]["Vorlauf"]).Ticks < DateTime.Now.Ticks)
                        || (((DateTime)dstDataset.Tables["doc"].Rows[0]["letzte_Aktuallisierung"]).Ticks < ((DateTime)dstDataset.Tables["Termin"].Rows[i]["Datum"]).Ticks && ((DateTime)dstDataset.Tables["Termin"].Rows[i]["Datum"]).Ticks < DateTime.Now.Ticks))
                    {
                        // A one-off row is listed when it is green or gray.
                        if ((String)dstDataset.Tables["Termin"].Rows[i]["Typ_Wiederholung"] == "custom" && (TimeSpan)dstDataset.Tables["Termin"].Rows[i]["Wiederholung"] == TimeSpan.Zero)//** benutzerdefinierter Termin ohne Wiederholungswert
                        {
                            // Only green or gray one-off rows are listed. A white one is not due.
                            if (dgvDaten.Rows[i].DefaultCellStyle.BackColor == Color.LightGreen || dgvDaten.Rows[i].DefaultCellStyle.BackColor == Color.LightGray)
                            {
                                // Date of the row for the popup.
                                Anzeigedatum.Add((DateTime)dstDataset.Tables["Termin"].Rows[i]["Datum"]);
                                // Row colour for the popup.
                                Anzeigezeilecolor.Add(dgvDaten.Rows[i].DefaultCellStyle.BackColor);
                                // Short text for the popup.
                                AnzeigeKurzfassung.Add((String)dstDataset.Tables["Termin"].Rows[i]["Kurzfassung"]);
                                // Description for the popup.
                                AnzeigeBeschreibung.Add((String)dstDataset.Tables["Termin"].Rows[i]["Beschreibung"]);
                                // Row index for the popup.
                                AnzeigeRow.Add(i);
                                // Whether the row repeats.
                                Anzeigewiederholung.Add((String)dstDataset.Tables["Termin"].Rows[i]["Typ_Wiederholung"] != "custom" || (TimeSpan)dstDataset.Tables["Termin"].Rows[i]["Wiederholung"] > TimeSpan.Zero ? true : false);
                            }
                        }
                        else if (dgvDaten.Rows[i].DefaultCellStyle.BackColor == Color.LightGreen)
                        {
                            // A repeating row has already been moved into the future above. It is
                            // listed only while it is inside its lead time.
                            Anzeigedatum.Add((DateTime)dstDataset.Tables["Termin"].Rows[i]["Datum"]);
                            // Row colour for the popup.
                            Anzeigezeilecolor.Add(dgvDaten.Rows[i].DefaultCellStyle.BackColor);
                            // Short text for the popup.
                            AnzeigeKurzfassung.Add((String)dstDataset.Tables["Termin"].Rows[i]["Kurzfassung"]);
                            // Description for the popup.
                            AnzeigeBeschreibung.Add((String)dstDataset.Tables["Termin"].Rows[i]["Beschreibung"]);
                            // Row index for the popup.
                            AnzeigeRow.Add(i);
                            // Whether the row repeats.
                            Anzeigewiederholung.Add((String)dstDataset.Tables["Termin"].Rows[i]["Typ_Wiederholung"] != "custom" || (TimeSpan)dstDataset.Tables["Termin"].Rows[i]["Wiederholung"] > TimeSpan.Zero ? true : false);
                        }
                    }
                }
                // The check time is updated only when something was listed. When nothing was due,
                // the older time stays in the file.
                if (Anzeigedatum.Count > 0)
                {
                    //** letzte Aktuallisierung des Termins ist die Derzeitige
                    dstDataset.Tables["doc"].Rows[0]["letzte_Aktuallisierung"] = DateTime.Now;
                    //** Daten in Datei speichern
                    dstDataset.WriteXml(Application.StartupPath + "/data.xml");
                    // An open tray tip is closed before the popup.
                    if (NotifyTip != null)
                    {
                        // Disposes the tray tip.
                        NotifyTip.Dispose();
                    }
                    // Any earlier popup is disposed before it is replaced.
                    if (Popup != null)
                    {
                        // Disposes the previous popup.
                        Popup.Dispose();
                    }
                    // The arrays are passed in parallel and must have the same length and order.
                    Popup = new frmPopup(Anzeigedatum.ToArray(), Anzeigezeilecolor.ToArray(), AnzeigeKurzfassung.ToArray(), AnzeigeBeschreibung.ToArray(), AnzeigeRow.ToArray(), Anzeigewiederholung.ToArray());
                    // Modal. The code below runs only after it closes.
                    Popup.ShowDialog();
                }
            }
            // The optional backup is taken at every start.
            if (Properties.Settings.Default.cbxAutoBackup)
            {
                // Writes a timestamped copy of the data.
                backup();
            }
        }//**End of Methode frmVirtual_Personal_Organizer_Shown****************


        /*****************************************************************
        * Datum: 28.12.2012
        * Parameters: object sender, EventArgs e
        * Returns: void
        * Description: Infodialog anzeigen
        *****************************************************************/
        private void mitInfo_Click(object sender, EventArgs e)
        {
            // Shown modal.
            AboutBox Info = new AboutBox();
            // Shows the info box.
            Info.ShowDialog();
        }//**End of Methode mitInfo_Click*************************************


        /*****************************************************************
        * Datum: 29.12.2012
        * Parameters:
        * Returns: void
        * Description: Programm im Trayicon abspeichern bei minimizen
        *****************************************************************/
        FormWindowState last_WindowState;
        /// <summary>
        /// With cbxSchließen off, minimising sends the program to the tray. With it on, the close
        /// button does that instead and minimising stays normal.
        /// </summary>
        private void frmVirtual_Personal_Organizer_Resize(object sender, EventArgs e)
        {
            // Minimising does not overwrite last_WindowState. Restoring then returns to the
            // earlier normal or maximised state.
            if (this.WindowState == FormWindowState.Minimized)
            {
                // The window is hidden only when closing does not already send it to the tray.
                if (!Properties.Settings.Default.cbxSchließen)
                {
                    // Hides the window. The tray icon stays.
                    this.Hide();
                }
            }
            else
            {
                // Only normal and maximised states are recorded.
                last_WindowState = this.WindowState;
            }
        }//**End of Methode frmVirtual_Personal_Organizer_Resize**************


        /*****************************************************************
        * Datum: 29.12.2012
        * Parameters:
        * Returns: void
        * Description: Trayicon löschen beim schließen
        *****************************************************************/
        private void frmVirtual_Personal_Organizer_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Disposing removes the tray icon at once, so no dead icon stays in the tray.
            nfiNotifyIcon.Dispose();
        }//**End of Methode frmVirtual_Personal_Organizer_FormClosed**********


        /*****************************************************************
        * Datum: 29.12.2012
        * Parameters:
        * Returns: void
        * Description: Programm beenden
        *****************************************************************/
        private void beendenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Goes through FormClosing with a reason other than UserClosing, so the program really
            // exits.
            Application.Exit();
        }//**End of Methode beendenToolStripMenuItem_Click********************
        

        /*****************************************************************
        * Datum: 29.12.2012
        * Parameters:
        * Returns: void
        * Description: Programm anzeigen
        *****************************************************************/
        private void öffnenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Show comes before setting the state, so a window hidden while minimised comes back
            // in its last visible state.
            this.Show();
            // Restores the last recorded window state.
            this.WindowState = last_WindowState;
        }//**End of Methode öffnenToolStripMenuItem_Click*********************
        

        /*****************************************************************
        * Datum: 29.12.2012
        * Parameters: object sender, MouseEventArgs e
        * Returns: void
        * Description: fällige Termine anzeigen wenn die linke Maustaste angeklickt worden ist
        *****************************************************************/
        private void nfiNotifyIcon_MouseClick(object sender, MouseEventArgs e)
        {
            // Only a left click opens the tip. A right click opens the context menu.
            if (e.Button == MouseButtons.Left)//** wenn die linke Maustaste angeklickt worden ist
            {
                // These are parallel lists for the tray tip, with the same layout as for the
                // popup.
                List<DateTime> Anzeigedatum = new List<DateTime>();
                // Colour of each listed row.
                List<Color> Anzeigezeilecolor = new List<Color>();
                // Short text of each listed row.
                List<String> AnzeigeKurzfassung = new List<String>();
                // Description of each listed row.
                List<String> AnzeigeBeschreibung = new List<String>();
                // Table row index of each listed row.
                List<int> AnzeigeRow = new List<int>();
                // Records for each listed row whether it repeats.
                List<Boolean> Anzeigewiederholung = new List<Boolean>();
                //** eintragungen checken
                for (int i = 0; i < dstDataset.Tables["Termin"].Rows.Count; i++)
                {
                    // The selection rules match the start-up check, but are based only on the
                    // current colours.
                    if ((String)dstDataset.Tables["Termin"].Rows[i]["Typ_Wiederholung"] == "custom" && (TimeSpan)dstDataset.Tables["Termin"].Rows[i]["Wiederholung"] == TimeSpan.Zero)//** prüfen ob es sich um einen Termin ohne Wiederholung handelt
                    {
                        // A one-off row is listed when it is green or gray.
                        if (dgvDaten.Rows[i].DefaultCellStyle.BackColor == Color.LightGreen || dgvDaten.Rows[i].DefaultCellStyle.BackColor == Color.LightGray)
                        {
                            // Date of the row for the tip.
                            Anzeigedatum.Add((DateTime)dstDataset.Tables["Termin"].Rows[i]["Datum"]);
                            // Row colour for the tip.
                            Anzeigezeilecolor.Add(dgvDaten.Rows[i].DefaultCellStyle.BackColor);
                            // Short text for the tip.
                            AnzeigeKurzfassung.Add((String)dstDataset.Tables["Termin"].Rows[i]["Kurzfassung"]);
                            // Description for the tip.
                            AnzeigeBeschreibung.Add((String)dstDataset.Tables["Termin"].Rows[i]["Beschreibung"]);
                            // Row index for the tip.
                            AnzeigeRow.Add(i);
                            // Whether the row repeats.
                            Anzeigewiederholung.Add((String)dstDataset.Tables["Termin"].Rows[i]["Typ_Wiederholung"] != "custom" || (TimeSpan)dstDataset.Tables["Termin"].Rows[i]["Wiederholung"] > TimeSpan.Zero ? true : false);
                        }
                    }
                    else if (dgvDaten.Rows[i].DefaultCellStyle.BackColor == Color.LightGreen)
                    {
                        // A repeating row is listed only while it is in its lead time.
                        Anzeigedatum.Add((DateTime)dstDataset.Tables["Termin"].Rows[i]["Datum"]);
                        // Row colour for the tip.
                        Anzeigezeilecolor.Add(dgvDaten.Rows[i].DefaultCellStyle.BackColor);
                        // Short text for the tip.
                        AnzeigeKurzfassung.Add((String)dstDataset.Tables["Termin"].Rows[i]["Kurzfassung"]);
                        // Description for the tip.
                        AnzeigeBeschreibung.Add((String)dstDataset.Tables["Termin"].Rows[i]["Beschreibung"]);
                        // Row index for the tip.
                        AnzeigeRow.Add(i);
                        // Whether the row repeats.
                        Anzeigewiederholung.Add((String)dstDataset.Tables["Termin"].Rows[i]["Typ_Wiederholung"] != "custom" || (TimeSpan)dstDataset.Tables["Termin"].Rows[i]["Wiederholung"] > TimeSpan.Zero ? true : false);
                    }
                }
                // The tip opens even when the lists are empty.
                NotifyTip = new frmNotifyTip(Anzeigedatum.ToArray(), Anzeigezeilecolor.ToArray(), AnzeigeKurzfassung.ToArray(), AnzeigeBeschreibung.ToArray(), AnzeigeRow.ToArray(), Anzeigewiederholung.ToArray());
                // Shown without blocking.
                NotifyTip.Show();
                // Brings the tip to the front.
                NotifyTip.Activate();
                
            }
        }//**End of Methode nfiNotifyIcon_MouseClick**************************


        /*****************************************************************
        * Datum: 30.12.2012
        * Parameters: object sender, KeyEventArgs e
        * Returns: void
        * Description: Zeile löschen
        *****************************************************************/
        private void dgvDaten_KeyDown(object sender, KeyEventArgs e)
        {
            // This acts only on whole selected rows. Cell selections are handled by the toolbar
            // button.
            if (e.KeyCode == Keys.Delete && dgvDaten.SelectedRows.Count != 0)//** Taste Entf gedrückt
            {
                // Deletes without asking when confirmations are switched off.
                if (!Properties.Settings.Default.cbxLoeschen_Bestätigen)//** Überprüfen ob der Dialog angezeigt werden soll
                {
                    // Goes through every selected row.
                    foreach (DataGridViewRow dgvRow in dgvDaten.SelectedRows)
                    {
                        // Removes the table row at the grid row's index.
                        dstDataset.Tables["Termin"].Rows.RemoveAt(dgvRow.Index);
                    }
                }
                else//** Dialog soll angezeigt werden
                {
                    // Asks before deleting.
                    Loeschen Löschen_Dialog = new Loeschen("Wollen Sie die markierten Einträge unwiderruflich löschen?");
                    // Rows are removed only on Yes.
                    if (Löschen_Dialog.ShowDialog() == DialogResult.Yes)
                    {
                        // Goes through every selected row.
                        foreach (DataGridViewRow dgvRow in dgvDaten.SelectedRows)
                        {
                            // Removes the table row at the grid row's index.
                            dstDataset.Tables["Termin"].Rows.RemoveAt(dgvRow.Index);
                        }
                    }
                    //** Dialog freigeben
                    Löschen_Dialog.Dispose();
                }
                //** nächsten Termin merken
                next_date();
                //** Datei in Datei speichern
                dstDataset.WriteXml(Application.StartupPath + "/data.xml");
            }
        }//**End of Methode dgvDaten_KeyDown**********************************


        /*****************************************************************
        * Datum: 31.12.2012
        * Parameters: int index, DateTime Datum, String Kurzfassung
        * Returns: void
        * Description: Zeile löschen
        *****************************************************************/
        private void ZeilenLöschen_EventHandler(int index, DateTime Datum, String Kurzfassung)
        {
            // The index comes from the popup or the tray tip, captured when it was built. The
            // table may have changed since then.
            //** steht der Termin nicht mehr in der gemeldeten Zeile, wird er über Datum und Kurzfassung gesucht
            index = Zeile_wiederfinden(index, Zeile => (DateTime)Zeile["Datum"] == Datum && (String)Zeile["Kurzfassung"] == Kurzfassung);
            //** Termin gibt es nicht mehr
            if (index < 0) return;
            dstDataset.Tables["Termin"].Rows.RemoveAt(index);
            //** nächsten Termin merken
            next_date();
            //** Datei in Datei speichern
            dstDataset.WriteXml(Application.StartupPath + "/data.xml");
        }//**End of Methode ZeilenLöschen_EventHandler************************


        /*****************************************************************
        * Datum: 31.12.2012
        * Parameters: int Row, Func<DataRow, bool> Termin
        * Returns: int
        * Description: Zeile eines Termins wiederfinden, -1 wenn es ihn nicht mehr gibt
        *****************************************************************/
        private int Zeile_wiederfinden(int Row, Func<DataRow, bool> Termin)
        {
            //** die gemerkte Zeile hält den Termin noch
            if (Row < dstDataset.Tables["Termin"].Rows.Count && Termin(dstDataset.Tables["Termin"].Rows[Row]))
                return Row;
            //** sonst den Termin in der Tabelle suchen
            return dstDataset.Tables["Termin"].Rows.IndexOf(dstDataset.Tables["Termin"].Rows.Cast<DataRow>().FirstOrDefault(Termin));
        }//**End of Methode Zeile_wiederfinden********************************


        /*****************************************************************
        * Datum: 31.12.2012
        * Parameters: object sender, MouseEventArgs e
        * Returns: void
        * Description: Fenster wieder anzeigen
        *****************************************************************/
        private void nfiNotifyIcon_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Shows the window again after it was hidden in the tray.
            this.Show();
            // Returns to the last normal or maximised state.
            this.WindowState = last_WindowState;
            // Brings the window to the front.
            this.Activate();
        }//**End of Methode nfiNotifyIcon_MouseDoubleClick*********************


        /*****************************************************************
        * Datum: 31.12.2012
        * Parameters:
        * Returns: void
        * Description: Backup machen
        *****************************************************************/
        private void backup()
        {
            // The folder is created on first use.
            if (!System.IO.Directory.Exists(Application.StartupPath + @"\Backup"))// wenn das Verzeichnis nicht existiert
            {
                // Creates the backup folder.
                System.IO.Directory.CreateDirectory(Application.StartupPath + @"\Backup");//erstelle Ordner
            }
            // The name has the form data_YYYY-MM-DD_hh-mm-ss.xml. D2 pads single digits, for
            // example 5 becomes 05, so the names sort by time. Two backups in the same second
            // would share a name.
            dstDataset.WriteXml(Application.StartupPath + @"\" + "Backup" + @"\" + "data_" +
                string.Format("{0:D4}", DateTime.Now.Year) + "-" +
                string.Format("{0:D2}", DateTime.Now.Month) + "-" +
                string.Format("{0:D2}", DateTime.Now.Day) + "_" +
                string.Format("{0:D2}", DateTime.Now.Hour) + "-" +
                string.Format("{0:D2}", DateTime.Now.Minute) + "-" +
                string.Format("{0:D2}", DateTime.Now.Second) + ".xml");
        }//****************************************************************


        /*****************************************************************
        * Datum: 31.12.2012
        * Parameters: object sender, EventArgs e
        * Returns: void
        * Description: manuelles Backup
        *****************************************************************/
        private void tsbBackup_Click(object sender, EventArgs e)
        {
            // A manual backup uses the same timestamped name as the automatic one.
            backup();
        }//**End of Methode tsbBackup_Click************************************
        


        /*****************************************************************
        * Datum: 01.01.2013
        * Parameters: object sender, FormClosingEventArgs e
        * Returns: void
        * Description: Gehe auf Trayicon wenn die Einstellungen dafür gesetzt worden sind
        *****************************************************************/
        private void frmVirtual_Personal_Organizer_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only the user's own close goes to the tray. Application.Exit and a Windows shutdown
            // pass through and close the program.
            if(e.CloseReason == CloseReason.UserClosing && Properties.Settings.Default.cbxSchließen)
            {
                // Cancelling keeps the process and the timer running.
                e.Cancel = true;
                // Hides the window. The tray icon stays.
                this.Hide();
            }
            else
            {
                // The optional backup runs only on a real exit.
                if (Properties.Settings.Default.cbxAutoBackup)
                {
                    // Writes the backup before the program closes.
                    backup();
                }
                nfiNotifyIcon.Visible = false;//** Symbol aus dem Infobereich nehmen, bevor das Programm beendet wird
            }
        }//**End of Methode frmVirtual_Personal_Organizer_FormClosing*********


        /// <summary>
        /// Opens the manual with the file's associated program.
        /// </summary>
        private void mitHandbuch_anzeigen_Click(object sender, EventArgs e)
        {
            try
            {
                // Throws if the file is missing or has no program associated with it. That case is
                // caught below.
                System.Diagnostics.Process.Start(Application.StartupPath + "\\" + "Handbuch.pdf");
            }
            catch (Exception)
            {
                // A failure only shows a message and the program keeps running.
                MessageBox.Show("Das Handbuch konnte nicht geöffnet werden.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
