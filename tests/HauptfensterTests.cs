/*
 * Drives the main window through its toolbar buttons, its table and the dialogs it opens, then
 * checks the order and colour of the appointment rows and what was saved. Each test sets data and
 * settings first, then starts the program, then acts. Dialog actions are either registered with
 * BeiDialog before the click that opens the dialog, or the open form is found in
 * Application.OpenForms after the click. Results are read back from the visible short texts, from
 * the saved short texts and from Settings.Default.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Virtual_Personal_Organizer;
using Virtual_Personal_Organizer.Properties;
using Xunit;

public class HauptfensterTests : Programmtest
{
    [Fact]
    public void Start_sortiert_und_faerbt_die_Termine()
    {
        // The appointments are given out of date order: one in two days, one in an hour with two
        // hours of lead time (so it is already inside its lead window), and one an hour ago.
        Daten(Jetzt, Termin(Jetzt.AddDays(2), "später"), Termin(Jetzt.AddHours(1), "im Vorlauf", TimeSpan.FromHours(2)), Termin(Jetzt.AddHours(-1), "vorbei"));

        Starten();

        Assert.Equal(new[] { "vorbei", "im Vorlauf", "später" }, Kurzfassungen);
        // Past appointments are light grey, those inside their lead time are light green, and the
        // rest are white; each colour belongs to the row at the same sorted position.
        Assert.Equal(new[] { Color.LightGray, Color.LightGreen, Color.White }, Tabelle.Rows.Cast<DataGridViewRow>().Select(r => r.DefaultCellStyle.BackColor));
    }

    [Fact]
    public void Hinzufuegen_traegt_den_Termin_sortiert_ein_und_speichert()
    {
        Daten(Jetzt, Termin(Jetzt.AddDays(1), "morgen"), Termin(Jetzt.AddDays(3), "übermorgen"));
        Starten();

        Klicken(Hauptfenster, "tsbHinzufügen");
        // The dialog is looked up after the click returns, so this button opens it without
        // blocking; Single also fails if more than one such dialog is open.
        frmDialog_neuer_Termin Dialog = Application.OpenForms.OfType<frmDialog_neuer_Termin>().Single();
        Feld<DateTimePicker>(Dialog, "dtpDatum_Uhrzeit").Value = Jetzt.AddDays(2);
        Feld<TextBox>(Dialog, "txtKurzfassung").Text = "Zahnarzt";
        Klicken(Dialog, "btnOK");

        // A date two days out lands between the one-day and three-day appointments, so the new row
        // was inserted by date rather than appended.
        Assert.Equal(new[] { "morgen", "Zahnarzt", "übermorgen" }, Kurzfassungen);
        // The saved data must list the short texts in the same order as the table.
        Assert.Equal(Kurzfassungen, Gespeicherte_Kurzfassungen());
    }

    [Fact]
    public void Bearbeiten_zeigt_die_Zeile_und_uebernimmt_die_Aenderung()
    {
        Daten(Jetzt, Termin(Jetzt.AddDays(1), "eins"), Termin(Jetzt.AddDays(2), "zwei", TimeSpan.FromMinutes(90)));
        Starten();
        // Row 1 is "zwei", the appointment with 90 minutes of lead time.
        Tabelle.CurrentCell = Tabelle.Rows[1].Cells[0];
        string Angezeigt = null;
        decimal Vorlauf_Stunden = 0;
        // The handler reads what the dialog shows before changing anything, then moves the date to
        // twelve hours from now, which is earlier than "eins".
        BeiDialog<frmDialog_neuer_Termin>(Dialog =>
        {
            Angezeigt = Feld<TextBox>(Dialog, "txtKurzfassung").Text;
            Vorlauf_Stunden = Feld<NumericUpDown>(Dialog, "nudVorlauf_Stunden").Value;
            Feld<TextBox>(Dialog, "txtKurzfassung").Text = "zwei geändert";
            Feld<DateTimePicker>(Dialog, "dtpDatum_Uhrzeit").Value = Jetzt.AddHours(12);
            Klicken(Dialog, "btnOK");
        });

        Klicken(Hauptfenster, "tsbBearbeiten");

        Assert.Equal("zwei", Angezeigt);
        // A lead time of 90 minutes shows as 1 in the hours field, which holds only the whole
        // hours.
        Assert.Equal(1, Vorlauf_Stunden);
        // After the date change, the edited row sorts before "eins".
        Assert.Equal(new[] { "zwei geändert", "eins" }, Kurzfassungen);
        Assert.Equal(Kurzfassungen, Gespeicherte_Kurzfassungen());
        // The delete button must still be enabled after editing.
        Assert.True(Feld<ToolStripButton>(Hauptfenster, "tspLöschen").Enabled);
    }

    [Fact]
    public void Bearbeiten_trifft_den_Termin_auch_nach_dem_Umsortieren_und_ohne_Zeilen()
    {
        // Setting 0 means no popup, so the timer does not open one while the edit dialog is
        // waiting.
        Settings.Default.cmbPopup = 0;
        // The monthly appointment is due one second after real time, so it falls due while the
        // dialog is open.
        Daten(Jetzt, Termin(DateTime.Now.AddSeconds(1), "monatlich", Typ: "monatlich"), Termin(Jetzt.AddDays(1), "eins"));
        Starten();
        Tabelle.CurrentCell = Tabelle.Rows[1].Cells[0];
        BeiDialog<frmDialog_neuer_Termin>(Dialog =>
        {
            //** der Timer rückt "monatlich" einen Monat weiter, während der Dialog offen ist
            Pumpen(2500);
            Feld<TextBox>(Dialog, "txtKurzfassung").Text = "eins geändert";
            Klicken(Dialog, "btnOK");
        });
        // The edit must still reach "eins", even though the monthly row moved a month ahead and
        // now sorts after it.
        Klicken(Hauptfenster, "tsbBearbeiten");
        Assert.Equal(new[] { "eins geändert", "monatlich" }, Kurzfassungen);

        //** ohne Zeilen gibt es nichts zu bearbeiten
        Termine.Clear();
        // With an empty table, the edit button must do nothing and leave the delete button
        // enabled.
        Klicken(Hauptfenster, "tsbBearbeiten");
        Assert.True(Feld<ToolStripButton>(Hauptfenster, "tspLöschen").Enabled);
    }

    [Fact]
    public void Loeschen_mit_Bestaetigung_nur_bei_Ja()
    {
        Daten(Jetzt, Termin(Jetzt.AddDays(1), "eins"), Termin(Jetzt.AddDays(2), "zwei"));
        Starten();
        // The selection is cleared first so that the one selected cell is the only delete target.
        Tabelle.ClearSelection();
        Tabelle.Rows[0].Cells[0].Selected = true;

        // Answering No keeps both rows.
        BeiDialog<Loeschen>(Dialog => Klicken(Dialog, "btnNein"));
        Klicken(Hauptfenster, "tspLöschen");
        Assert.Equal(new[] { "eins", "zwei" }, Kurzfassungen);

        BeiDialog<Loeschen>(Dialog => Klicken(Dialog, "btnJa"));
        Klicken(Hauptfenster, "tspLöschen");
        Assert.Equal(new[] { "zwei" }, Kurzfassungen);
        Assert.Equal(new[] { "zwei" }, Gespeicherte_Kurzfassungen());
        // The confirmation setting stays on because "Nicht mehr anzeigen" was left unticked.
        Assert.True(Settings.Default.cbxLoeschen_Bestätigen);
    }

    [Fact]
    public void Nicht_mehr_anzeigen_schaltet_die_Abfrage_ab()
    {
        Daten(Jetzt, Termin(Jetzt.AddDays(1), "eins"), Termin(Jetzt.AddDays(2), "zwei"), Termin(Jetzt.AddDays(3), "drei"));
        Starten();
        Tabelle.ClearSelection();
        Tabelle.Rows[0].Cells[0].Selected = true;
        BeiDialog<Loeschen>(Dialog =>
        {
            // Ticking this box together with Yes turns the confirmation setting off.
            Feld<CheckBox>(Dialog, "cbxNicht_mehr_anzeigen").Checked = true;
            Klicken(Dialog, "btnJa");
        });
        Klicken(Hauptfenster, "tspLöschen");
        Assert.False(Settings.Default.cbxLoeschen_Bestätigen);

        //** ohne Abfrage
        Tabelle.ClearSelection();
        Tabelle.Rows[0].Cells[0].Selected = true;
        // With no question asked, this second delete removes the new first row, "zwei", at once,
        // leaving only "drei".
        Klicken(Hauptfenster, "tspLöschen");

        Assert.Equal(new[] { "drei" }, Kurzfassungen);
    }

    [Fact]
    public void Entf_loescht_die_markierte_Zeile()
    {
        Settings.Default.cbxLoeschen_Bestätigen = false;
        Daten(Jetzt, Termin(Jetzt.AddDays(1), "eins"), Termin(Jetzt.AddDays(2), "zwei"));
        Starten();
        Tabelle.ClearSelection();
        Tabelle.Rows[1].Selected = true;

        // The key handler is called directly, with the table as sender and the Delete key.
        Aufrufen(Hauptfenster, "dgvDaten_KeyDown", Tabelle, new KeyEventArgs(Keys.Delete));

        Assert.Equal(new[] { "eins" }, Kurzfassungen);
        Assert.Equal(new[] { "eins" }, Gespeicherte_Kurzfassungen());
    }

    [Fact]
    public void Loeschen_mehrerer_Zellen_einer_Zeile_loescht_nur_diese_Zeile()
    {
        Settings.Default.cbxLoeschen_Bestätigen = false;
        Daten(Jetzt, Termin(Jetzt.AddDays(1), "eins"), Termin(Jetzt.AddDays(2), "zwei"), Termin(Jetzt.AddDays(3), "drei"), Termin(Jetzt.AddDays(4), "vier"));
        Starten();
        Tabelle.ClearSelection();
        Tabelle.Rows[1].Cells[0].Selected = true;
        Tabelle.Rows[1].Cells[2].Selected = true;
        // Rows 1 and 3 both hold selected cells; each row must be deleted only once, even though
        // row 1 has two selected cells.
        Tabelle.Rows[3].Cells[1].Selected = true;

        Klicken(Hauptfenster, "tspLöschen");

        // "zwei" and "vier" are gone, and the other rows keep their order.
        Assert.Equal(new[] { "eins", "drei" }, Kurzfassungen);
    }
}
