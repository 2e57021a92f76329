using System;
using System.Drawing;
using System.Windows.Forms;

namespace Virtual_Personal_Organizer
{
    /// <summary>
    /// Tray tip: lists the appointments like the popup and follows its rules, but reports a
    /// deletion through its own event.
    /// </summary>
    public partial class frmNotifyTip : frmPopup
    {
        public static event NotifyTipLöschenEventHandler NotifyTipLöschen;

        /*****************************************************************
        * Datum: 29.12.2012
        * Parameters: DateTime[] Datum, Color[] Hintergrundfarbe, string[] Kurzfassung, string[] Beschreibung, int[] index, bool[] Wiederholung
        * Returns:
        * Description: fällige Termine am Infobereich anzeigen
        *****************************************************************/
        public frmNotifyTip(DateTime[] Datum, Color[] Hintergrundfarbe, string[] Kurzfassung, string[] Beschreibung, int[] index, bool[] Wiederholung)
            : base(Datum, Hintergrundfarbe, Kurzfassung, Beschreibung, index, Wiederholung)
        {
            InitializeComponent();
            //** unten rechts über dem Infobereich anzeigen
            this.Location = new Point(Screen.PrimaryScreen.WorkingArea.Right - this.Width, Screen.PrimaryScreen.WorkingArea.Bottom - this.Height);
        }//**End of Methode frmNotifyTip**************************************


        /*****************************************************************
        * Datum: 31.12.2012
        * Parameters: int index, DateTime Datum, String Kurzfassung
        * Returns: void
        * Description: Zeile in der Hauptliste löschen lassen
        *****************************************************************/
        protected override void Zeile_löschen_melden(int index, DateTime Datum, String Kurzfassung)
        {
            if (NotifyTipLöschen != null)
                NotifyTipLöschen(index, Datum, Kurzfassung);
        }//**End of Methode Zeile_löschen_melden******************************

        public delegate void NotifyTipLöschenEventHandler(int index, DateTime Datum, String Kurzfassung);
    }
}
