/*
 * Checks the popup that lists due appointments and the tray tip derived from it. The tests cover
 * when the timer or the program start shows them, which rows they list, the details shown on a
 * double click, and how deleting a row there changes the main list. Three helpers do the work: one
 * reads the short texts of the popup grid, one deletes a grid row by making it current and
 * clicking the delete button, and one captures the message text raised by double-clicking a row.
 * The tray tip is opened by calling the notify icon's click handler and is then found among the
 * open forms.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Virtual_Personal_Organizer;
using Virtual_Personal_Organizer.Properties;
using Xunit;

public class PopupTests : Programmtest
{
    static string[] Zeilen(frmPopup Popup)
    {
        // Reads the "Kurzfassung" cell of every grid row in display order; it also works for
        // frmNotifyTip, because that class derives from frmPopup.
        return Feld<DataGridView>(Popup, "dgvPopupliste").Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["Kurzfassung"].Value).ToArray();
    }

    static void Zeile_loeschen(frmPopup Popup, int Zeile)
    {
        // The row is made current before the click, because the delete acts on the current row.
        Feld<DataGridView>(Popup, "dgvPopupliste").CurrentCell = Feld<DataGridView>(Popup, "dgvPopupliste").Rows[Zeile].Cells["Kurzfassung"];
        // PerformButtonClick fires the button part of the split button, not its drop-down.
        Feld<ToolStripSplitButton>(Popup, "tsbLoeschen").PerformButtonClick();
    }

    static string Details(frmPopup Popup, int Zeile)
    {
        string Text = null;
        BeiMeldung(t => Text = t);
        // Double-clicks column 3 of the given row by calling the handler directly; BeiMeldung
        // above stores the resulting message text in Text.
        Aufrufen(Popup, "dgvPopupliste_CellDoubleClick", Feld<DataGridView>(Popup, "dgvPopupliste"), new DataGridViewCellEventArgs(3, Zeile));
        return Text;
    }

    [Fact]
    public void Timer_zeigt_faellige_Termine_im_Popup()
    {
        // "gleich" is due 1.5 seconds after real time, so a timer tick finds it due; "morgen" must
        // not appear.
        Daten(Jetzt, Termin(DateTime.Now.AddSeconds(1.5), "gleich"), Termin(Jetzt.AddDays(1), "morgen"));
        string[] Angezeigt = null;
        BeiDialog<frmPopup>(Popup => Angezeigt = Zeilen(Popup));
        Starten();

        // Pumps messages in 100 ms steps until the popup handler has run, for at most 40 steps,
        // which is four seconds.
        for (int i = 0; i < 40 && Angezeigt == null; i++)
            Pumpen(100);

        Assert.Equal(new[] { "gleich" }, Angezeigt);
    }

    [Fact]
    public void Start_zeigt_verpasste_Termine_mit_Details_und_loescht_nur_einmalige()
    {
        Settings.Default.cbxPopup_Start = true;
        Settings.Default.cbxLoeschen_Bestätigen = false;
        Settings.Default.cbxAutoBackup = true;
        // "verpasst" lies two hours back; the monthly appointment lies one month minus 30 minutes
        // back with one hour of lead time; "morgen" is still ahead.
        Daten(Jetzt.AddDays(-1), Termin(Jetzt.AddHours(-2), "verpasst"), Termin(Jetzt.AddMonths(-1).AddMinutes(30), "monatlich", TimeSpan.FromHours(1), "monatlich"), Termin(Jetzt.AddDays(1), "morgen"));
        string[] Angezeigt = null, Danach = null;
        string Detailtext = null;
        BeiDialog<frmPopup>(Popup =>
        {
            //** das Popup bleibt über einen Tick des Timers hinaus offen
            Pumpen(1500);
            Assert.False(Popup.IsDisposed);
            Angezeigt = Zeilen(Popup);
            Detailtext = Details(Popup, 0);
            // This handler is registered before the deletes below, so it answers a Message dialog
            // opened by one of them; ticking the box is what later makes cbxMessage true.
            BeiDialog<Virtual_Personal_Organizer.Message>(Mitteilung =>
            {
                Feld<CheckBox>(Mitteilung, "cbxNicht_mehr_anzeigen").Checked = true;
                Klicken(Mitteilung, "btnOK");
            });
            Zeile_loeschen(Popup, 1);
            // Row 1 is deleted before row 0, so row 0 still refers to "verpasst" when its turn
            // comes.
            Zeile_loeschen(Popup, 0);
            Danach = Zeilen(Popup);
        });

        Starten();

        Assert.Equal(new[] { "verpasst", "monatlich" }, Angezeigt);
        // The details text puts the description after the short text and one blank line.
        Assert.Contains("verpasst\n\nBeschreibung verpasst", Detailtext);
        // The monthly row stays in the popup, while the one-time "verpasst" is removed.
        Assert.Equal(new[] { "monatlich" }, Danach);
        // The main list keeps the monthly appointment; only the one-time appointment has left it.
        Assert.Equal(new[] { "monatlich", "morgen" }, Kurzfassungen);
        Assert.True(Settings.Default.cbxMessage);
        // Exactly one backup file exists, written at start because cbxAutoBackup was set before
        // starting.
        Assert.Single(System.IO.Directory.GetFiles(System.IO.Path.Combine(Ordner, "Backup"), "data_*.xml"));
    }

    [Fact]
    public void Trayicon_Klick_zeigt_Tipp_und_loescht_ueber_ihn()
    {
        Settings.Default.cbxLoeschen_Bestätigen = false;
        // Only "vorbei" (past) and "im Vorlauf" (inside its lead time) are due, so only those two
        // appear in the tip.
        Daten(Jetzt, Termin(Jetzt.AddHours(-1), "vorbei"), Termin(Jetzt.AddHours(1), "im Vorlauf", TimeSpan.FromHours(2)), Termin(Jetzt.AddDays(1), "morgen"));
        Starten();

        // A single left click on the tray icon is passed straight to the handler.
        Aufrufen(Hauptfenster, "nfiNotifyIcon_MouseClick", Feld<NotifyIcon>(Hauptfenster, "nfiNotifyIcon"), new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
        frmNotifyTip Tipp = Application.OpenForms.OfType<frmNotifyTip>().Single();
        Assert.Equal(new[] { "vorbei", "im Vorlauf" }, Zeilen(Tipp));
        // Deleting in the tip raises NotifyTipLöschen, so the row leaves both the tip and the main
        // list, and the saved data follows.
        Zeile_loeschen(Tipp, 0);

        Assert.Equal(new[] { "im Vorlauf" }, Zeilen(Tipp));
        Assert.Equal(new[] { "im Vorlauf", "morgen" }, Kurzfassungen);
        Assert.Equal(Kurzfassungen, Gespeicherte_Kurzfassungen());
    }

    [Fact]
    public void Tipp_loescht_den_angezeigten_Termin_nach_Aenderungen_der_Hauptliste()
    {
        Settings.Default.cbxLoeschen_Bestätigen = false;
        // Both "eins" and "zwei" are past, so the tip lists both.
        Daten(Jetzt, Termin(Jetzt.AddHours(-2), "eins"), Termin(Jetzt.AddHours(-1), "zwei"), Termin(Jetzt.AddDays(1), "morgen"));
        Starten();
        Aufrufen(Hauptfenster, "nfiNotifyIcon_MouseClick", Feld<NotifyIcon>(Hauptfenster, "nfiNotifyIcon"), new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
        frmNotifyTip Tipp = Application.OpenForms.OfType<frmNotifyTip>().Single();
        //** "eins" wird in der Hauptliste gelöscht, während der Tipp offen ist
        Tabelle.ClearSelection();
        Tabelle.Rows[0].Cells[0].Selected = true;
        Klicken(Hauptfenster, "tspLöschen");

        // Row 1 of the tip still shows "zwei"; the delete must hit that appointment even though
        // the main list rows have shifted.
        Zeile_loeschen(Tipp, 1);
        Assert.Equal(new[] { "morgen" }, Kurzfassungen);
        //** "eins" gibt es nicht mehr
        Zeile_loeschen(Tipp, 0);
        Assert.Equal(new[] { "morgen" }, Kurzfassungen);
    }

    [Fact]
    public void Loeschen_im_leeren_Tipp_loescht_nichts()
    {
        Settings.Default.cbxLoeschen_Bestätigen = false;
        Daten(Jetzt, Termin(Jetzt.AddDays(1), "morgen"));
        Starten();
        Aufrufen(Hauptfenster, "nfiNotifyIcon_MouseClick", Feld<NotifyIcon>(Hauptfenster, "nfiNotifyIcon"), new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));

        // Nothing is due, so the tip has no rows, and pressing delete must leave the main list
        // unchanged.
        Feld<ToolStripSplitButton>(Application.OpenForms.OfType<frmNotifyTip>().Single(), "tsbLoeschen").PerformButtonClick();

        Assert.Equal(new[] { "morgen" }, Kurzfassungen);
    }

    /// <summary>
    /// Each case pairs a popup setting (0 none, 1 all, 2 only past/grey, 3 only in lead time/green)
    /// with the kind of due appointment and whether a popup is expected.
    /// </summary>
    [Theory]
    [InlineData(0, "grau", false)]
    [InlineData(1, "grün", true)]
    [InlineData(2, "grün", false)]
    [InlineData(2, "grau", true)]
    [InlineData(3, "grau", false)]
    [InlineData(3, "grün", true)]
    public void Popupeinstellung_entscheidet_ueber_das_Popup(int Popupeinstellung, string Farbe, bool Popup_erwartet)
    {
        Settings.Default.cmbPopup = Popupeinstellung;
        // The "grau" appointment is ten minutes ahead with no lead time; the "grün" one is 70
        // minutes ahead with a one-hour lead, so its lead time begins ten minutes from Jetzt.
        Daten(Jetzt, Farbe == "grau" ? Termin(Jetzt.AddMinutes(10), "fällig") : Termin(Jetzt.AddHours(1).AddMinutes(10), "fällig", TimeSpan.FromHours(1)));
        Starten();
        bool Popup_gezeigt = false;
        BeiDialog<frmPopup>(Popup => Popup_gezeigt = true);
        //** der Timer prüft ab 20 Minuten vor jetzt, als wäre die Zeit weitergelaufen
        typeof(frmVirtual_Personal_Organizer).GetField("next_date_datetime", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(Hauptfenster, DateTime.Now.AddMinutes(-20));
        // Moving the date back 15 minutes puts "grau" five minutes in the past and starts "grün"'s
        // lead five minutes ago; both fall after the 20-minute mark.
        Termine.Rows[0]["Datum"] = ((DateTime)Termine.Rows[0]["Datum"]).AddMinutes(-15);

        // One tick is run by hand instead of waiting for the timer.
        Aufrufen(Hauptfenster, "tmrIntervall1000_Tick", Hauptfenster, EventArgs.Empty);

        Assert.Equal(Popup_erwartet, Popup_gezeigt);
    }

    [Fact]
    public void Details_nach_dem_Loeschen_zeigen_den_angeklickten_Termin()
    {
        Settings.Default.cbxPopup_Start = true;
        Settings.Default.cbxLoeschen_Bestätigen = false;
        Daten(Jetzt.AddDays(-1), Termin(Jetzt.AddHours(-3), "eins"), Termin(Jetzt.AddHours(-2), "zwei"), Termin(Jetzt.AddHours(-1), "drei"));
        string Detailtext = null;
        BeiDialog<frmPopup>(Popup =>
        {
            // Once row 0 ("eins") is gone, row 1 is "drei"; the details must show the row now at
            // that position, not the old one.
            Zeile_loeschen(Popup, 0);
            Detailtext = Details(Popup, 1);
        });

        Starten();

        Assert.Contains("drei\n\nBeschreibung drei", Detailtext);
    }
}
