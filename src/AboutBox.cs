using System;
using System.Reflection;
using System.Windows.Forms;

namespace Virtual_Personal_Organizer
{
    public partial class AboutBox : Form
    {
        /*****************************************************************
        * Datum: 28.12.2012
        * Parameters:
        * Returns:
        * Description: Infodialog mit den Angaben des Programms
        *****************************************************************/
        public AboutBox()
        {
            // Must run first, since the labels written below exist only after it.
            InitializeComponent();
            //** Angaben aus den Attributen des Programms lesen
            Assembly Programm = Assembly.GetExecutingAssembly();
            lblTitel.Text = ((AssemblyTitleAttribute)Attribute.GetCustomAttribute(Programm, typeof(AssemblyTitleAttribute))).Title;
            // The caption reuses the label text, so this line has to follow the title line.
            this.Text = "Info über " + lblTitel.Text;
            lblVersion.Text = "Version " + Programm.GetName().Version.ToString();
            lblCopyright.Text = ((AssemblyCopyrightAttribute)Attribute.GetCustomAttribute(Programm, typeof(AssemblyCopyrightAttribute))).Copyright;
            txtBeschreibung.Text = ((AssemblyDescriptionAttribute)Attribute.GetCustomAttribute(Programm, typeof(AssemblyDescriptionAttribute))).Description;
        }//**End of Methode AboutBox******************************************
    }
}
