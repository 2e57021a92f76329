using System;
using System.Windows.Forms;

namespace Virtual_Personal_Organizer
{
    public partial class Message : Form
    {
        public static event MessageEventHandler MessageEvent;

        /*****************************************************************
        * Datum: 29.12.2012
        * Parameters: string text
        * Returns:
        * Description: Mitteilung anzeigen
        *****************************************************************/
        public Message(string text)
        {
            InitializeComponent();
            //** Mitteilung anzeigen
            lblText.Text = text;
        }//**End of Methode Message*******************************************


        /*****************************************************************
        * Datum: 29.12.2012
        * Parameters: object sender, EventArgs e
        * Returns: void
        * Description: Mitteilung akzeptieren, ggf. nicht mehr anzeigen
        *****************************************************************/
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (cbxNicht_mehr_anzeigen.Checked && MessageEvent != null)
                MessageEvent();
        }//**End of Methode btnOK_Click***************************************

        public delegate void MessageEventHandler();
    }
}
