namespace Virtual_Personal_Organizer
{
    partial class frmNotifyTip
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // frmNotifyTip
            // 
            this.Name = "frmNotifyTip";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Fällige Termine";
            this.ResumeLayout(false);

        }
    }
}
