namespace Virtual_Personal_Organizer
{
    partial class frmEinstellungen
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblPopup = new System.Windows.Forms.Label();
            this.cmbPopup = new System.Windows.Forms.ComboBox();
            this.cbxPopup_Start = new System.Windows.Forms.CheckBox();
            this.cbxLoeschen_Bestätigen = new System.Windows.Forms.CheckBox();
            this.cbxAutoBackup = new System.Windows.Forms.CheckBox();
            this.cbxSchließen = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnAbbrechen = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblPopup
            // 
            this.lblPopup.AutoSize = true;
            this.lblPopup.Location = new System.Drawing.Point(12, 15);
            this.lblPopup.Name = "lblPopup";
            this.lblPopup.Text = "Popup:";
            // 
            // cmbPopup
            // 
            this.cmbPopup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPopup.Items.AddRange(new object[] {
            "kein Popup",
            "alle fälligen Termine",
            "nur bei abgelaufenen Terminen (grau)",
            "nur bei Terminen im Vorlauf (grün)"});
            this.cmbPopup.Location = new System.Drawing.Point(70, 12);
            this.cmbPopup.Name = "cmbPopup";
            this.cmbPopup.Size = new System.Drawing.Size(230, 21);
            this.cmbPopup.TabIndex = 0;
            // 
            // cbxPopup_Start
            // 
            this.cbxPopup_Start.AutoSize = true;
            this.cbxPopup_Start.Location = new System.Drawing.Point(15, 45);
            this.cbxPopup_Start.Name = "cbxPopup_Start";
            this.cbxPopup_Start.TabIndex = 1;
            this.cbxPopup_Start.Text = "verpasste Termine beim Start anzeigen";
            // 
            // cbxLoeschen_Bestätigen
            // 
            this.cbxLoeschen_Bestätigen.AutoSize = true;
            this.cbxLoeschen_Bestätigen.Location = new System.Drawing.Point(15, 70);
            this.cbxLoeschen_Bestätigen.Name = "cbxLoeschen_Bestätigen";
            this.cbxLoeschen_Bestätigen.TabIndex = 2;
            this.cbxLoeschen_Bestätigen.Text = "Löschen bestätigen";
            // 
            // cbxAutoBackup
            // 
            this.cbxAutoBackup.AutoSize = true;
            this.cbxAutoBackup.Location = new System.Drawing.Point(15, 95);
            this.cbxAutoBackup.Name = "cbxAutoBackup";
            this.cbxAutoBackup.TabIndex = 3;
            this.cbxAutoBackup.Text = "Backup beim Start und Beenden";
            // 
            // cbxSchließen
            // 
            this.cbxSchließen.AutoSize = true;
            this.cbxSchließen.Location = new System.Drawing.Point(15, 120);
            this.cbxSchließen.Name = "cbxSchließen";
            this.cbxSchließen.TabIndex = 4;
            this.cbxSchließen.Text = "Schließen legt das Programm in den Infobereich";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(144, 152);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnAbbrechen
            // 
            this.btnAbbrechen.Location = new System.Drawing.Point(225, 152);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new System.Drawing.Size(75, 23);
            this.btnAbbrechen.TabIndex = 6;
            this.btnAbbrechen.Text = "Abbrechen";
            this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
            // 
            // frmEinstellungen
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnAbbrechen;
            this.ClientSize = new System.Drawing.Size(314, 187);
            this.Controls.Add(this.lblPopup);
            this.Controls.Add(this.cmbPopup);
            this.Controls.Add(this.cbxPopup_Start);
            this.Controls.Add(this.cbxLoeschen_Bestätigen);
            this.Controls.Add(this.cbxAutoBackup);
            this.Controls.Add(this.cbxSchließen);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnAbbrechen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEinstellungen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Einstellungen";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lblPopup;
        private System.Windows.Forms.ComboBox cmbPopup;
        private System.Windows.Forms.CheckBox cbxPopup_Start;
        private System.Windows.Forms.CheckBox cbxLoeschen_Bestätigen;
        private System.Windows.Forms.CheckBox cbxAutoBackup;
        private System.Windows.Forms.CheckBox cbxSchließen;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnAbbrechen;
    }
}
