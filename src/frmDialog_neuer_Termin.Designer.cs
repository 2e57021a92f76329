namespace Virtual_Personal_Organizer
{
    partial class frmDialog_neuer_Termin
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
            this.lblDatum_Uhrzeit = new System.Windows.Forms.Label();
            this.dtpDatum_Uhrzeit = new System.Windows.Forms.DateTimePicker();
            this.lblVorlauf = new System.Windows.Forms.Label();
            this.nudVorlauf_Tage = new System.Windows.Forms.NumericUpDown();
            this.nudVorlauf_Stunden = new System.Windows.Forms.NumericUpDown();
            this.nudVorlauf_Minuten = new System.Windows.Forms.NumericUpDown();
            this.lblKurzfassung = new System.Windows.Forms.Label();
            this.txtKurzfassung = new System.Windows.Forms.TextBox();
            this.lblBeschreibung = new System.Windows.Forms.Label();
            this.txtBeschreibung = new System.Windows.Forms.TextBox();
            this.lblTyp_Wiederholung = new System.Windows.Forms.Label();
            this.cmbTyp_Wiederholung = new System.Windows.Forms.ComboBox();
            this.lblWiederholung = new System.Windows.Forms.Label();
            this.nudWiederholung_Tage = new System.Windows.Forms.NumericUpDown();
            this.nudWiederholung_Stunden = new System.Windows.Forms.NumericUpDown();
            this.nudWiederholung_Minuten = new System.Windows.Forms.NumericUpDown();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnAbbrechen = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudVorlauf_Tage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudVorlauf_Stunden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudVorlauf_Minuten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWiederholung_Tage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWiederholung_Stunden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWiederholung_Minuten)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDatum_Uhrzeit
            // 
            this.lblDatum_Uhrzeit.AutoSize = true;
            this.lblDatum_Uhrzeit.Location = new System.Drawing.Point(12, 15);
            this.lblDatum_Uhrzeit.Name = "lblDatum_Uhrzeit";
            this.lblDatum_Uhrzeit.Text = "Datum und Uhrzeit:";
            // 
            // dtpDatum_Uhrzeit
            // 
            this.dtpDatum_Uhrzeit.CustomFormat = "dd.MM.yyyy HH:mm";
            this.dtpDatum_Uhrzeit.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDatum_Uhrzeit.Location = new System.Drawing.Point(150, 12);
            this.dtpDatum_Uhrzeit.Name = "dtpDatum_Uhrzeit";
            this.dtpDatum_Uhrzeit.Size = new System.Drawing.Size(150, 20);
            this.dtpDatum_Uhrzeit.TabIndex = 0;
            // 
            // lblVorlauf
            // 
            this.lblVorlauf.AutoSize = true;
            this.lblVorlauf.Location = new System.Drawing.Point(12, 41);
            this.lblVorlauf.Name = "lblVorlauf";
            this.lblVorlauf.Text = "Vorlauf (T / Std / Min):";
            // 
            // nudVorlauf_Tage
            // 
            this.nudVorlauf_Tage.Location = new System.Drawing.Point(150, 38);
            this.nudVorlauf_Tage.Maximum = new decimal(new int[] { 3650, 0, 0, 0 });
            this.nudVorlauf_Tage.Name = "nudVorlauf_Tage";
            this.nudVorlauf_Tage.Size = new System.Drawing.Size(50, 20);
            this.nudVorlauf_Tage.TabIndex = 1;
            // 
            // nudVorlauf_Stunden
            // 
            this.nudVorlauf_Stunden.Location = new System.Drawing.Point(206, 38);
            this.nudVorlauf_Stunden.Maximum = new decimal(new int[] { 23, 0, 0, 0 });
            this.nudVorlauf_Stunden.Name = "nudVorlauf_Stunden";
            this.nudVorlauf_Stunden.Size = new System.Drawing.Size(44, 20);
            this.nudVorlauf_Stunden.TabIndex = 2;
            // 
            // nudVorlauf_Minuten
            // 
            this.nudVorlauf_Minuten.Location = new System.Drawing.Point(256, 38);
            this.nudVorlauf_Minuten.Maximum = new decimal(new int[] { 59, 0, 0, 0 });
            this.nudVorlauf_Minuten.Name = "nudVorlauf_Minuten";
            this.nudVorlauf_Minuten.Size = new System.Drawing.Size(44, 20);
            this.nudVorlauf_Minuten.TabIndex = 3;
            // 
            // lblKurzfassung
            // 
            this.lblKurzfassung.AutoSize = true;
            this.lblKurzfassung.Location = new System.Drawing.Point(12, 67);
            this.lblKurzfassung.Name = "lblKurzfassung";
            this.lblKurzfassung.Text = "Kurzfassung:";
            // 
            // txtKurzfassung
            // 
            this.txtKurzfassung.Location = new System.Drawing.Point(150, 64);
            this.txtKurzfassung.Name = "txtKurzfassung";
            this.txtKurzfassung.Size = new System.Drawing.Size(220, 20);
            this.txtKurzfassung.TabIndex = 4;
            // 
            // lblBeschreibung
            // 
            this.lblBeschreibung.AutoSize = true;
            this.lblBeschreibung.Location = new System.Drawing.Point(12, 93);
            this.lblBeschreibung.Name = "lblBeschreibung";
            this.lblBeschreibung.Text = "Beschreibung:";
            // 
            // txtBeschreibung
            // 
            this.txtBeschreibung.Location = new System.Drawing.Point(150, 90);
            this.txtBeschreibung.Multiline = true;
            this.txtBeschreibung.Name = "txtBeschreibung";
            this.txtBeschreibung.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtBeschreibung.Size = new System.Drawing.Size(220, 80);
            this.txtBeschreibung.TabIndex = 5;
            // 
            // lblTyp_Wiederholung
            // 
            this.lblTyp_Wiederholung.AutoSize = true;
            this.lblTyp_Wiederholung.Location = new System.Drawing.Point(12, 179);
            this.lblTyp_Wiederholung.Name = "lblTyp_Wiederholung";
            this.lblTyp_Wiederholung.Text = "Wiederholung:";
            // 
            // cmbTyp_Wiederholung
            // 
            this.cmbTyp_Wiederholung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTyp_Wiederholung.Items.AddRange(new object[] {
            "custom",
            "monatlich",
            "jährlich"});
            this.cmbTyp_Wiederholung.Location = new System.Drawing.Point(150, 176);
            this.cmbTyp_Wiederholung.Name = "cmbTyp_Wiederholung";
            this.cmbTyp_Wiederholung.Size = new System.Drawing.Size(150, 21);
            this.cmbTyp_Wiederholung.TabIndex = 6;
            this.cmbTyp_Wiederholung.SelectedIndexChanged += new System.EventHandler(this.cmbTyp_Wiederholung_SelectedIndexChanged);
            // 
            // lblWiederholung
            // 
            this.lblWiederholung.AutoSize = true;
            this.lblWiederholung.Location = new System.Drawing.Point(12, 206);
            this.lblWiederholung.Name = "lblWiederholung";
            this.lblWiederholung.Text = "Alle (T / Std / Min), 0 = einmalig:";
            // 
            // nudWiederholung_Tage
            // 
            this.nudWiederholung_Tage.Location = new System.Drawing.Point(150, 203);
            this.nudWiederholung_Tage.Maximum = new decimal(new int[] { 3650, 0, 0, 0 });
            this.nudWiederholung_Tage.Name = "nudWiederholung_Tage";
            this.nudWiederholung_Tage.Size = new System.Drawing.Size(50, 20);
            this.nudWiederholung_Tage.TabIndex = 7;
            // 
            // nudWiederholung_Stunden
            // 
            this.nudWiederholung_Stunden.Location = new System.Drawing.Point(206, 203);
            this.nudWiederholung_Stunden.Maximum = new decimal(new int[] { 23, 0, 0, 0 });
            this.nudWiederholung_Stunden.Name = "nudWiederholung_Stunden";
            this.nudWiederholung_Stunden.Size = new System.Drawing.Size(44, 20);
            this.nudWiederholung_Stunden.TabIndex = 8;
            // 
            // nudWiederholung_Minuten
            // 
            this.nudWiederholung_Minuten.Location = new System.Drawing.Point(256, 203);
            this.nudWiederholung_Minuten.Maximum = new decimal(new int[] { 59, 0, 0, 0 });
            this.nudWiederholung_Minuten.Name = "nudWiederholung_Minuten";
            this.nudWiederholung_Minuten.Size = new System.Drawing.Size(44, 20);
            this.nudWiederholung_Minuten.TabIndex = 9;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(214, 238);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 10;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnAbbrechen
            // 
            this.btnAbbrechen.Location = new System.Drawing.Point(295, 238);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new System.Drawing.Size(75, 23);
            this.btnAbbrechen.TabIndex = 11;
            this.btnAbbrechen.Text = "Abbrechen";
            this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
            // 
            // frmDialog_neuer_Termin
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnAbbrechen;
            this.ClientSize = new System.Drawing.Size(384, 273);
            this.Controls.Add(this.lblDatum_Uhrzeit);
            this.Controls.Add(this.dtpDatum_Uhrzeit);
            this.Controls.Add(this.lblVorlauf);
            this.Controls.Add(this.nudVorlauf_Tage);
            this.Controls.Add(this.nudVorlauf_Stunden);
            this.Controls.Add(this.nudVorlauf_Minuten);
            this.Controls.Add(this.lblKurzfassung);
            this.Controls.Add(this.txtKurzfassung);
            this.Controls.Add(this.lblBeschreibung);
            this.Controls.Add(this.txtBeschreibung);
            this.Controls.Add(this.lblTyp_Wiederholung);
            this.Controls.Add(this.cmbTyp_Wiederholung);
            this.Controls.Add(this.lblWiederholung);
            this.Controls.Add(this.nudWiederholung_Tage);
            this.Controls.Add(this.nudWiederholung_Stunden);
            this.Controls.Add(this.nudWiederholung_Minuten);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnAbbrechen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDialog_neuer_Termin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Termin";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmDialog_neuer_Termin_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.nudVorlauf_Tage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudVorlauf_Stunden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudVorlauf_Minuten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWiederholung_Tage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWiederholung_Stunden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWiederholung_Minuten)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lblDatum_Uhrzeit;
        private System.Windows.Forms.DateTimePicker dtpDatum_Uhrzeit;
        private System.Windows.Forms.Label lblVorlauf;
        private System.Windows.Forms.NumericUpDown nudVorlauf_Tage;
        private System.Windows.Forms.NumericUpDown nudVorlauf_Stunden;
        private System.Windows.Forms.NumericUpDown nudVorlauf_Minuten;
        private System.Windows.Forms.Label lblKurzfassung;
        private System.Windows.Forms.TextBox txtKurzfassung;
        private System.Windows.Forms.Label lblBeschreibung;
        private System.Windows.Forms.TextBox txtBeschreibung;
        private System.Windows.Forms.Label lblTyp_Wiederholung;
        private System.Windows.Forms.ComboBox cmbTyp_Wiederholung;
        private System.Windows.Forms.Label lblWiederholung;
        private System.Windows.Forms.NumericUpDown nudWiederholung_Tage;
        private System.Windows.Forms.NumericUpDown nudWiederholung_Stunden;
        private System.Windows.Forms.NumericUpDown nudWiederholung_Minuten;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnAbbrechen;
    }
}
