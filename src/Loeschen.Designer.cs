namespace Virtual_Personal_Organizer
{
    partial class Loeschen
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
            this.lblText = new System.Windows.Forms.Label();
            this.cbxNicht_mehr_anzeigen = new System.Windows.Forms.CheckBox();
            this.btnJa = new System.Windows.Forms.Button();
            this.btnNein = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblText
            // 
            this.lblText.Location = new System.Drawing.Point(12, 12);
            this.lblText.Name = "lblText";
            this.lblText.Size = new System.Drawing.Size(290, 40);
            // 
            // cbxNicht_mehr_anzeigen
            // 
            this.cbxNicht_mehr_anzeigen.AutoSize = true;
            this.cbxNicht_mehr_anzeigen.Location = new System.Drawing.Point(15, 62);
            this.cbxNicht_mehr_anzeigen.Name = "cbxNicht_mehr_anzeigen";
            this.cbxNicht_mehr_anzeigen.TabIndex = 2;
            this.cbxNicht_mehr_anzeigen.Text = "Nicht mehr anzeigen";
            // 
            // btnJa
            // 
            this.btnJa.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.btnJa.Location = new System.Drawing.Point(146, 90);
            this.btnJa.Name = "btnJa";
            this.btnJa.Size = new System.Drawing.Size(75, 23);
            this.btnJa.TabIndex = 0;
            this.btnJa.Text = "Ja";
            this.btnJa.Click += new System.EventHandler(this.btnJa_Click);
            // 
            // btnNein
            // 
            this.btnNein.DialogResult = System.Windows.Forms.DialogResult.No;
            this.btnNein.Location = new System.Drawing.Point(227, 90);
            this.btnNein.Name = "btnNein";
            this.btnNein.Size = new System.Drawing.Size(75, 23);
            this.btnNein.TabIndex = 1;
            this.btnNein.Text = "Nein";
            // 
            // Loeschen
            // 
            this.AcceptButton = this.btnJa;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnNein;
            this.ClientSize = new System.Drawing.Size(314, 125);
            this.Controls.Add(this.lblText);
            this.Controls.Add(this.cbxNicht_mehr_anzeigen);
            this.Controls.Add(this.btnJa);
            this.Controls.Add(this.btnNein);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Loeschen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Löschen";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lblText;
        private System.Windows.Forms.CheckBox cbxNicht_mehr_anzeigen;
        private System.Windows.Forms.Button btnJa;
        private System.Windows.Forms.Button btnNein;
    }
}
