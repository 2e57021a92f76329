/*
 * Base class for UI tests that run the main window on data files in the test output folder and
 * drive it like a user. Daten writes data.xml, Starten opens the window, and the Klicken and
 * Aufrufen calls trigger actions. Modal dialogs block the call that opens them, so BeiDialog must
 * arm a timer beforehand that finds the dialog and handles it. Feld and Aufrufen reach private
 * members by reflection. Settings, data files and static events are shared by the whole process,
 * so parallel test runs are disabled.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Virtual_Personal_Organizer;
using Virtual_Personal_Organizer.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Startet das Hauptfenster auf einer Kopie der Datendateien im Testordner und bedient es wie ein
/// Benutzer: Schaltflächen, Menüs und die Steuerelemente der Dialoge.
/// </summary>
public abstract class Programmtest : IDisposable
{
    /// <summary>
    /// The "__Internal" library name binds to the running process itself, so this works only when
    /// the tests run under Mono.
    /// </summary>
    [DllImport("__Internal")]
    static extern int mono_runtime_set_main_args(int argc, string[] argv);

    static Programmtest()
    {
        //** Application.StartupPath ist der Ordner des Programms, hier der Testordner mit den Datenkopien
        mono_runtime_set_main_args(1, new[] { Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Virtual_Personal_Organizer.exe") });
    }

    /// <summary>
    /// data.xsd is read from this folder, data.xml is written to it, and the Backup folder here is
    /// deleted.
    /// </summary>
    protected static readonly string Ordner = AppDomain.CurrentDomain.BaseDirectory;
    /// <summary>
    /// Fixed once when the type initializes, so every test shares the same reference time.
    /// </summary>
    protected static readonly DateTime Jetzt = DateTime.Now;
    protected frmVirtual_Personal_Organizer Hauptfenster;

    protected Programmtest()
    {
        // Settings.Default lives for the whole process, so each test instance resets the values an
        // earlier test may have changed.
        Settings.Default.cmbPopup = 1;
        Settings.Default.cbxPopup_Start = false;
        Settings.Default.cbxLoeschen_Bestätigen = true;
        Settings.Default.cbxMessage = false;
        Settings.Default.cbxAutoBackup = false;
        Settings.Default.cbxSchließen = true;
        if (Directory.Exists(Path.Combine(Ordner, "Backup")))
            Directory.Delete(Path.Combine(Ordner, "Backup"), true);
    }

    /// <summary>
    /// The order of the values must match the columns of the Termin table in data.xsd, because
    /// Daten passes the array to Rows.Add. For example, Termin(d, "Arzt") yields {d, 00:00, "Arzt",
    /// "Beschreibung Arzt", "custom", 00:00, false}.
    /// </summary>
    protected static object[] Termin(DateTime Datum, string Kurzfassung, TimeSpan Vorlauf = default(TimeSpan), string Typ = "custom", TimeSpan Wiederholung = default(TimeSpan))
    {
        return new object[] { Datum, Vorlauf, Kurzfassung, "Beschreibung " + Kurzfassung, Typ, Wiederholung, false };
    }

    /// <summary>Schreibt data.xml mit diesen Terminen und der letzten Aktualisierung.</summary>
    protected static void Daten(DateTime letzte_Aktuallisierung, params object[][] Termine)
    {
        DataSet Daten = new DataSet();
        // Without the schema, Tables["Termin"] and Tables["doc"] would not exist.
        Daten.ReadXmlSchema(Path.Combine(Ordner, "data.xsd"));
        foreach (object[] Zeile in Termine)
            Daten.Tables["Termin"].Rows.Add(Zeile);
        Daten.Tables["doc"].Rows.Add(letzte_Aktuallisierung);
        Daten.WriteXml(Path.Combine(Ordner, "data.xml"));
    }

    protected frmVirtual_Personal_Organizer Starten()
    {
        Hauptfenster = new frmVirtual_Personal_Organizer();
        Hauptfenster.Show();
        // Pumping lets the load and show handlers run before the test looks at the window.
        Pumpen();
        return Hauptfenster;
    }

    protected static void Pumpen(int Millisekunden = 300)
    {
        // The loop keeps pumping for at least the given time, checking every 10 ms. BeiDialog
        // timers tick only while messages are pumped here or inside a modal loop.
        DateTime Ende = DateTime.Now.AddMilliseconds(Millisekunden);
        while (DateTime.Now < Ende)
        {
            Application.DoEvents();
            System.Threading.Thread.Sleep(10);
        }
    }

    protected static T Feld<T>(object Objekt, string Name)
    {
        // GetField does not return private fields declared on base classes, so each base type is
        // searched in turn.
        for (Type Typ = Objekt.GetType(); Typ != null; Typ = Typ.BaseType)
        {
            FieldInfo Info = Typ.GetField(Name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            if (Info != null)
                return (T)Info.GetValue(Objekt);
        }
        throw new MissingFieldException(Objekt.GetType().Name, Name);
    }

    protected static object Aufrufen(object Objekt, string Name, params object[] Argumente)
    {
        // Only non-public instance methods on the object's own type are searched. The overload is
        // chosen by the runtime types of the arguments, so no argument may be null.
        return Objekt.GetType().GetMethod(Name, BindingFlags.NonPublic | BindingFlags.Instance, null, Argumente.Select(a => a.GetType()).ToArray(), null).Invoke(Objekt, Argumente);
    }

    protected static void Klicken(object Objekt, string Name)
    {
        object Element = Feld<object>(Objekt, Name);
        // Menu entries are ToolStripItems. Anything else must be a Button, or the cast throws.
        if (Element is ToolStripItem)
            ((ToolStripItem)Element).PerformClick();
        else
            ((Button)Element).PerformClick();
    }

    /// <summary>
    /// Bedient den nächsten modalen Dialog, der passt, sobald er offen ist; der Aufrufer öffnet ihn danach.
    /// </summary>
    static readonly System.Collections.Generic.List<Timer> Wartende = new System.Collections.Generic.List<Timer>();

    protected static void BeiDialog(Func<Form, bool> passt, Action<Form> Aktion)
    {
        // The timer is disposed before Aktion runs, so it handles at most one dialog. If Aktion
        // leaves the dialog open, it is closed so the blocked caller can continue.
        Timer Warten = new Timer { Interval = 50 };
        Wartende.Add(Warten);
        Warten.Tick += (s, e) =>
        {
            Form Dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && passt(f));
            if (Dialog == null)
                return;
            Warten.Dispose();
            Aktion(Dialog);
            if (!Dialog.IsDisposed && Dialog.Visible)
                Dialog.Close();
        };
        Warten.Start();
    }

    protected static void BeiDialog<T>(Action<T> Aktion) where T : Form
    {
        BeiDialog(f => f is T, f => Aktion((T)f));
    }

    /// <summary>Text eines Meldungsfensters (MessageBox).</summary>
    protected static void BeiMeldung(Action<string> Aktion)
    {
        // The message box form type is matched by name and its text is read from a private field.
        BeiDialog(f => f.GetType().Name == "MessageBoxForm", f => Aktion(Feld<string>(f, "msgbox_text")));
    }

    protected DataTable Termine
    {
        // Reads the live window's DataSet, so Starten must have been called first.
        get { return Feld<DataSet>(Hauptfenster, "dstDataset").Tables["Termin"]; }
    }

    protected DataGridView Tabelle
    {
        get { return Feld<DataGridView>(Hauptfenster, "dgvDaten"); }
    }

    protected string[] Kurzfassungen
    {
        get { return Termine.Rows.Cast<DataRow>().Select(r => (string)r["Kurzfassung"]).ToArray(); }
    }

    protected static string[] Gespeicherte_Kurzfassungen()
    {
        // Reads the saved file back, so the result is independent of the window's in-memory data.
        DataSet Daten = new DataSet();
        Daten.ReadXmlSchema(Path.Combine(Ordner, "data.xsd"));
        Daten.ReadXml(Path.Combine(Ordner, "data.xml"));
        return Daten.Tables["Termin"].Rows.Cast<DataRow>().Select(r => (string)r["Kurzfassung"]).ToArray();
    }

    public void Dispose()
    {
        // Timers go first so none fires on disposed forms. ToList is needed because disposing
        // forms changes OpenForms while it is being enumerated.
        Wartende.ForEach(t => t.Dispose());
        Wartende.Clear();
        foreach (Form Fenster in Application.OpenForms.Cast<Form>().ToList())
            Fenster.Dispose();
        if (Hauptfenster != null)
            Hauptfenster.Dispose();
        //** die statischen Ereignisse der Dialoge gehören dem nächsten Hauptfenster
        foreach (Type Typ in typeof(frmVirtual_Personal_Organizer).Assembly.GetTypes())
            foreach (FieldInfo Info in Typ.GetFields(BindingFlags.NonPublic | BindingFlags.Static).Where(f => typeof(Delegate).IsAssignableFrom(f.FieldType)))
                Info.SetValue(null, null);
        // Handles messages still queued by the disposed forms before the next test starts.
        Pumpen(50);
    }
}
