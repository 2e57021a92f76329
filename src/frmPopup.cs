/*
 * Shows a topmost list of due events, one row per array entry, each with a repeat icon, date,
 * summary and background colour. Double-clicking a row shows its date, summary and description
 * from arrays kept by the constructor. The Delete key, a middle click or the status-strip button
 * all go through delete_selected_Row, which refuses recurring rows, optionally asks for
 * confirmation, raises the static PopupLöschen event with the row's index, date and summary, and
 * then removes the row. The form closes itself once the list is empty.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Virtual_Personal_Organizer
{
    public partial class frmPopup : Form
    {
        /// <summary>
        /// Static, so subscribers receive deletions from every popup instance; it is raised only
        /// through Zeile_löschen_melden.
        /// </summary>
        public static event PopupLöschenEventHandler PopupLöschen;

        /// <summary>
        /// Initialisierung des Popup-Fensters mit einer Liste von Datum und Kurzfassung und Hintergrundfarbe.
        /// </summary>
        /// <param name="Datum">Datum der Ereignisse</param>
        public frmPopup(DateTime[] Datum, Color[] Hintergrundfarbe, string[] Kurzfassung, string[] Beschreibung, int[] index, bool[] Wiederholung)
        {
            // The grid must exist before the columns below are added to it.
            InitializeComponent();

            //Spalte für nicht anzeigbaren Eintrag "Wiederholung bool" und Wiederholung bitmap
            dgvPopupliste.Columns.Add("Wiederholung_bool", "");
            // Column order matters: Rows.Add below passes its values positionally as flag, image,
            // date, summary, index.
            DataGridViewImageColumn wiederholung = new DataGridViewImageColumn();
            wiederholung.Name = "Wiederholung";
            dgvPopupliste.Columns.Add(wiederholung);

            //Spalte für Datum
            dgvPopupliste.Columns.Add("Datum", "Datum");

            dgvPopupliste.Columns.Add("Kurzfassung", "Kurzfassung");
            dgvPopupliste.Columns.Add("Index", "Index");
            dgvPopupliste.Columns["Index"].Visible = false;
            dgvPopupliste.Columns["Wiederholung_bool"].Visible = false;
            dgvPopupliste.Columns["Wiederholung"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dgvPopupliste.Columns["Wiederholung"].Width = 20;
            dgvPopupliste.Columns["Datum"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dgvPopupliste.Columns["Datum"].Width = 107;
            dgvPopupliste.Columns["Kurzfassung"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            // Datum.Length sets the row count, so every other array must have at least that many
            // elements.
            for (int i = 0; i < Datum.Length; i++)
            {

                // Recurring entries get the Redo image; the rest get the Empty image so the column
                // stays aligned.
                if (Wiederholung[i])
                    dgvPopupliste.Rows.Add(Wiederholung[i], Virtual_Personal_Organizer.Properties.Resources.Redo, Datum[i], Kurzfassung[i], index[i]);
                else
                    dgvPopupliste.Rows.Add(Wiederholung[i], Virtual_Personal_Organizer.Properties.Resources.Empty, Datum[i], Kurzfassung[i], index[i]);

                // Rows[i] is the row just added, since no row has been removed yet.
                dgvPopupliste.Rows[i].DefaultCellStyle.BackColor = Hintergrundfarbe[i];
                dgvPopupliste.Rows[i].Tag = i;
            }

            // Each row keeps its position in the detail arrays in its Tag, so double-click finds
            // its details even after rows above it were removed.
            _Datum = Datum;
            _Kurzfassung = Kurzfassung;
            _Beschreibung = Beschreibung;
        }

        private void frmPopup_Shown(object sender, EventArgs e)
        {
            // TimeOfDay.ToString gives hours, minutes, seconds and a fraction, e.g.
            // "14:05:09.1234567"; the split keeps "14:05:09".
            tslUhrzeit.Text = DateTime.Now.TimeOfDay.ToString().Split('.')[0];
            // Date is midnight, so ToString adds a time after a space; keeping the text before the
            // first space leaves only the date.
            tslDatum.Text = DateTime.Now.Date.ToString().Split(' ')[0];
        }

        private DateTime[] _Datum;
        private string[] _Kurzfassung;
        private string[] _Beschreibung;

        private void dgvPopupliste_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Uses the Tag set in the constructor rather than e.RowIndex, which shifts once rows
            // are deleted.
            int i = (int)dgvPopupliste.Rows[e.RowIndex].Tag;
            MessageBox.Show(_Datum[i].ToString() + "\n" + _Kurzfassung[i] + "\n\n" + _Beschreibung[i]);
        }

        private void delete_selected_Row()
        {          
            //** ohne markierte Zeile gibt es nichts zu löschen
            if (dgvPopupliste.SelectedCells.Count == 0) return;
            // The hidden flag column decides whether the row may be deleted here; recurring rows
            // are never removed by this form.
            if ((bool)dgvPopupliste.Rows[dgvPopupliste.SelectedCells[0].RowIndex].Cells["Wiederholung_bool"].Value)
            {
                // The message is shown only while the cbxMessage setting is false.
                if (!Virtual_Personal_Organizer.Properties.Settings.Default.cbxMessage)
                {
                    Message _Message = new Message("Termine, die wiederholt werden, können nur in der Hauptliste gelöscht werden.");
                    _Message.ShowDialog();
                    _Message.Dispose();
                }
                return;
            }

            // With cbxLoeschen_Bestätigen false, the row is deleted without asking.
            if (!Virtual_Personal_Organizer.Properties.Settings.Default.cbxLoeschen_Bestätigen)
            {
                if (dgvPopupliste.SelectedCells.Count > 0)
                {
                    Zeile_löschen_melden((int)dgvPopupliste.Rows[dgvPopupliste.SelectedCells[0].RowIndex].Cells["Index"].Value, (DateTime)dgvPopupliste.Rows[dgvPopupliste.SelectedCells[0].RowIndex].Cells["Datum"].Value, (String)dgvPopupliste.Rows[dgvPopupliste.SelectedCells[0].RowIndex].Cells["Kurzfassung"].Value);
                    // Starts at the selected row and runs to the end, so the removed row and all
                    // rows below drop by one; e.g. Index values 3, 4, 5 with the first deleted are
                    // reported as 3 and leave 4, 3.
                    for (int i = dgvPopupliste.SelectedCells[0].RowIndex; i < dgvPopupliste.Rows.Count; i++)
                        dgvPopupliste.Rows[i].Cells["Index"].Value = ((int)dgvPopupliste.Rows[i].Cells["Index"].Value - 1);

                    dgvPopupliste.Rows.RemoveAt(dgvPopupliste.SelectedCells[0].RowIndex);
                }
            }
            else
            {
                Loeschen _Loeschen = new Loeschen("Wollen Sie den markierten Eintrag unwiderruflich löschen?");

                // The selection is checked again after the dialog closes, before any cell is read.
                if (_Loeschen.ShowDialog() == DialogResult.Yes && (dgvPopupliste.SelectedCells.Count > 0))
                {
                    Zeile_löschen_melden((int)dgvPopupliste.Rows[dgvPopupliste.SelectedCells[0].RowIndex].Cells["Index"].Value, (DateTime)dgvPopupliste.Rows[dgvPopupliste.SelectedCells[0].RowIndex].Cells["Datum"].Value, (String)dgvPopupliste.Rows[dgvPopupliste.SelectedCells[0].RowIndex].Cells["Kurzfassung"].Value);
                    for (int i = dgvPopupliste.SelectedCells[0].RowIndex; i < dgvPopupliste.Rows.Count; i++)
                        dgvPopupliste.Rows[i].Cells["Index"].Value = ((int)dgvPopupliste.Rows[i].Cells["Index"].Value - 1);

                    dgvPopupliste.Rows.RemoveAt(dgvPopupliste.SelectedCells[0].RowIndex);
                }
                _Loeschen.Dispose();
            }
                // Also runs when deletion was declined, closing the form only if no rows remain.
                if (dgvPopupliste.Rows.Count == 0)this.Close();
           
        }

        /*****************************************************************
        * Datum: 31.12.2012
        * Parameters: int index, DateTime Datum, String Kurzfassung
        * Returns: void
        * Description: Zeile in der Hauptliste löschen lassen
        *****************************************************************/
        protected virtual void Zeile_löschen_melden(int index, DateTime Datum, String Kurzfassung)
        {
            // Forwards the values to every handler attached to the static event.
            PopupLöschen(index, Datum, Kurzfassung);
        }//**End of Methode Zeile_löschen_melden******************************

        private void tsbLoeschen_ButtonClick(object sender, EventArgs e)
        {
            delete_selected_Row();
        }

        private void dgvPopupliste_KeyDown(object sender, KeyEventArgs e)
        {
            // The Delete key deletes the selected row, the same as the status-strip button.
            if (e.KeyCode == Keys.Delete)
            {
                this.delete_selected_Row();
            }
        }

        private void dgvPopupliste_MouseClick(object sender, MouseEventArgs e)
        {
            // Only the middle mouse button deletes; other buttons keep the grid's normal selection
            // behaviour.
            if (e.Button == MouseButtons.Middle)
            {
                delete_selected_Row();
            }
        }

        public delegate void PopupLöschenEventHandler(int index, DateTime Datum, String Kurzfassung);
    }

}
