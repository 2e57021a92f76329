/*
 * Covers program-wide behaviour: the settings dialog and saving its values, closing to the tray
 * and reopening, manual and automatic backups, the About box, the manual, the autostart registry
 * entry, moving recurring appointments ahead at start, quitting, and a start without a schema in a
 * separate process. Backups() lists the data_*.xml files in the Backup folder below Ordner, and
 * returns an empty array while that folder does not exist. The last test runs the program under
 * mono and answers its message window with xdotool, so both commands must be on the path.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Virtual_Personal_Organizer;
using Virtual_Personal_Organizer.Properties;
using Xunit;

public class ProgrammTests : Programmtest
{
    static string[] Backups()
    {
        string Backupordner = Path.Combine(Ordner, "Backup");
        return Directory.Exists(Backupordner) ? Directory.GetFiles(Backupordner, "data_*.xml") : new string[0];
    }

    [Fact]
    public void Einstellungen_zeigen_die_Werte_und_werden_gespeichert()
    {
        Daten(Jetzt);
        Starten();
        // Starts at -1 so the assert can tell whether the handler ran at all.
        int Popup_angezeigt = -1;
        BeiDialog<frmEinstellungen>(Dialog =>
        {
            // The index is read before it is changed; with fresh settings it is 1, meaning all due
            // appointments.
            Popup_angezeigt = Feld<ComboBox>(Dialog, "cmbPopup").SelectedIndex;
            Feld<ComboBox>(Dialog, "cmbPopup").SelectedIndex = 3;
            Feld<CheckBox>(Dialog, "cbxPopup_Start").Checked = true;
            Feld<CheckBox>(Dialog, "cbxLoeschen_Bestätigen").Checked = false;
            Feld<CheckBox>(Dialog, "cbxAutoBackup").Checked = true;
            Feld<CheckBox>(Dialog, "cbxSchließen").Checked = false;
            Klicken(Dialog, "btnOK");
        });

        Klicken(Hauptfenster, "mitEinstellungen");
        // Reload reads the settings back from storage, so the asserts check what was saved, not
        // only what is held in memory.
        Settings.Default.Reload();

        Assert.Equal(1, Popup_angezeigt);
        // The values follow the order of the dialog constructor's parameters and of the event's
        // arguments.
        Assert.Equal(new object[] { 3, true, false, true, false }, new object[] { Settings.Default.cmbPopup, Settings.Default.cbxPopup_Start, Settings.Default.cbxLoeschen_Bestätigen, Settings.Default.cbxAutoBackup, Settings.Default.cbxSchließen });
    }

    [Fact]
    public void Schliessen_legt_ins_Trayicon_und_Oeffnen_zeigt_wieder()
    {
        Daten(Jetzt);
        Starten();

        // Closing hides the main window instead of ending the program; the pump lets the close be
        // processed.
        Hauptfenster.Close();
        Pumpen(100);
        Assert.False(Hauptfenster.Visible);
        Klicken(Hauptfenster, "öffnenToolStripMenuItem");
        Assert.True(Hauptfenster.Visible);

        Hauptfenster.Close();
        Pumpen(100);
        // A double click on the tray icon, passed straight to the handler, shows the window again.
        Aufrufen(Hauptfenster, "nfiNotifyIcon_MouseDoubleClick", Feld<NotifyIcon>(Hauptfenster, "nfiNotifyIcon"), new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
        Assert.True(Hauptfenster.Visible);
    }

    [Fact]
    public void Backup_schreibt_die_Daten_mit_Zeitstempel()
    {
        Daten(Jetzt, Termin(Jetzt.AddDays(1), "morgen"));
        Starten();
        // No backup may exist before the button is clicked.
        Assert.Empty(Backups());

        Klicken(Hauptfenster, "tsbBackup");

        // The file name carries the date and time as digit groups, for example
        // data_2025-01-31_10-00-00.xml.
        Assert.Matches(@"data_\d{4}-\d\d-\d\d_\d\d-\d\d-\d\d\.xml$", Backups().Single());
        Assert.Contains("morgen", File.ReadAllText(Backups().Single()));
    }

    [Fact]
    public void Automatisches_Backup_beim_Start()
    {
        // Set before start, so the start itself must write the backup.
        Settings.Default.cbxAutoBackup = true;
        Daten(Jetzt);

        Starten();

        Assert.Single(Backups());
    }

    [Fact]
    public void Info_zeigt_Titel_Version_und_Beschreibung()
    {
        Daten(Jetzt);
        Starten();
        string[] Angezeigt = null;
        BeiDialog<AboutBox>(Info =>
        {
            Angezeigt = new[] { Feld<Label>(Info, "lblTitel").Text, Feld<Label>(Info, "lblVersion").Text, Feld<Label>(Info, "lblCopyright").Text, Feld<TextBox>(Info, "txtBeschreibung").Text };
            Klicken(Info, "btnOK");
        });

        Klicken(Hauptfenster, "mitInfo");

        Assert.Equal("Virtual Personal Organizer", Angezeigt[0]);
        Assert.Equal("Version 1.0.0.0", Angezeigt[1]);
        Assert.StartsWith("Copyright", Angezeigt[2]);
        Assert.StartsWith("Terminverwaltung", Angezeigt[3]);
    }

    [Fact]
    public void Handbuch_liegt_beim_Programm_und_Fehler_beim_Oeffnen_werden_gemeldet()
    {
        Daten(Jetzt);
        Starten();
        string Meldung = "";
        BeiMeldung(t => Meldung = t);

        Klicken(Hauptfenster, "mitHandbuch_anzeigen");
        // The pump gives a failed open time to raise its message.
        Pumpen(300);

        //** Mono öffnet Dokumente nicht über ihre Zuordnung, dann meldet das Programm den Fehler
        Assert.Contains(Meldung, new[] { "", "Das Handbuch konnte nicht geöffnet werden." });
        // The manual next to the program is checked by its PDF header.
        Assert.StartsWith("%PDF", File.ReadAllText(Path.Combine(Application.StartupPath, "Handbuch.pdf")));
        Assert.True(Hauptfenster.Visible);
    }

    [Fact]
    public void Autostarteintrag_wird_auf_dieses_Programm_gesetzt_und_startet_verborgen()
    {
        Daten(Jetzt);
        RegistryKey Autostart = Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Run", true);
        // A different path is written first, so the assert shows the program overwrote the entry.
        Autostart.SetValue("Virtual_Personal_Organizer", "/alt/Virtual_Personal_Organizer.exe");
        //** das Programm öffnet und schließt den Schlüssel selbst; unter Mono gilt das Schließen für jeden offenen Schlüssel derselben Stelle
        Autostart.Close();
        try
        {
            Starten();
            Autostart = Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Run", true);

            // The expected value joins StartupPath and the exe name with a backslash.
            Assert.Equal(Application.StartupPath + "\\Virtual_Personal_Organizer.exe", Autostart.GetValue("Virtual_Personal_Organizer"));
            // After this start the main window is not visible.
            Assert.False(Hauptfenster.Visible);
        }
        finally
        {
            // The entry is removed even when an assert fails, so it does not carry over to other
            // tests.
            Autostart.DeleteValue("Virtual_Personal_Organizer");
            Autostart.Close();
        }
    }

    [Fact]
    public void Wiederholungstermine_ruecken_beim_Start_in_die_Zukunft()
    {
        // 31 January and a leap day are dates that monthly and yearly steps cannot keep in every
        // month or year.
        DateTime Monat_Ende = new DateTime(2025, 1, 31, 10, 0, 0);
        DateTime Schaltjahr = new DateTime(2024, 2, 29, 10, 0, 0);
        Daten(Jetzt, Termin(Monat_Ende, "monatlich", Typ: "monatlich"), Termin(Schaltjahr, "jährlich", Typ: "jährlich"),
            Termin(Jetzt.AddDays(-20), "wöchentlich", Wiederholung: TimeSpan.FromDays(7)), Termin(Jetzt.AddDays(-30), "einmalig"));

        Starten();

        //** der 31. wird im Februar zum 28. und bleibt es
        DateTime Monatlich = new DateTime(Jetzt.Year, Jetzt.Month, 28, 10, 0, 0);
        // 29 February becomes 28 February in the current year.
        DateTime Jaehrlich = new DateTime(Jetzt.Year, 2, 28, 10, 0, 0);
        Func<string, DateTime> Datum = Kurzfassung => (DateTime)Termine.Select("Kurzfassung = '" + Kurzfassung + "'")[0]["Datum"];
        // The expected date is whichever of this month's 28th and the next month's 28th is the
        // first still ahead.
        Assert.Equal(Monatlich > DateTime.Now ? Monatlich : Monatlich.AddMonths(1), Datum("monatlich"));
        Assert.Equal(Jaehrlich > DateTime.Now ? Jaehrlich : Jaehrlich.AddYears(1), Datum("jährlich"));
        // Starting from 20 days ago, 7-day steps give -20, -13, -6 and then +1, so the date lands
        // on tomorrow.
        Assert.Equal(Jetzt.AddDays(1), Datum("wöchentlich"));
        Assert.Equal(Jetzt.AddDays(-30), Datum("einmalig"));
        // The one-time appointment keeps its past date and therefore sorts first.
        Assert.Equal("einmalig", Kurzfassungen[0]);
    }

    [Fact]
    public void Beenden_schliesst_das_Programm_mit_Backup()
    {
        Daten(Jetzt);
        Starten();
        // Set only after start, so the single backup file can only come from quitting.
        Settings.Default.cbxAutoBackup = true;

        Klicken(Hauptfenster, "mitBeenden");
        Pumpen(100);

        // The program counts as closed whether the form was disposed or only hidden.
        Assert.True(Hauptfenster.IsDisposed || !Hauptfenster.Visible);
        Assert.Single(Backups());
    }

    [Fact]
    public void Fehlendes_Schema_meldet_den_Fehler_und_beendet()
    {
        string Programmordner = Path.Combine(Path.GetTempPath(), "vpo_ohne_schema");
        if (Directory.Exists(Programmordner))
            Directory.Delete(Programmordner, true);
        Directory.CreateDirectory(Programmordner);
        // The copy folder gets only the DLLs and the program exe, so no other file from Ordner is
        // present.
        foreach (string Datei in Directory.GetFiles(Ordner).Where(d => d.EndsWith(".dll") || d.EndsWith("Virtual_Personal_Organizer.exe")))
            File.Copy(Datei, Path.Combine(Programmordner, Path.GetFileName(Datei)));

        using (Process Programm = Process.Start(new ProcessStartInfo("mono", "Virtual_Personal_Organizer.exe") { WorkingDirectory = Programmordner, UseShellExecute = false }))
        {
            // xdotool waits until a window with the program's title appears, then prints its id.
            Process Suche = Process.Start(new ProcessStartInfo("xdotool", "search --sync --name \"Virtual Personal Organizer\"") { UseShellExecute = false, RedirectStandardOutput = true });
            Assert.True(Suche.WaitForExit(20000));
            string Fenster = Suche.StandardOutput.ReadLine();
            //** die Meldung bleibt über einen Tick des Timers hinaus stehen
            System.Threading.Thread.Sleep(2000);
            Assert.False(Programm.HasExited);
            // Return confirms the message; the program must then exit within 20 seconds with exit
            // code 0.
            Process.Start("xdotool", "key --window " + Fenster + " Return").WaitForExit();

            Assert.True(Programm.WaitForExit(20000));
            Assert.Equal(0, Programm.ExitCode);
        }
    }
}
