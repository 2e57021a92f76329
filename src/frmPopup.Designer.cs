namespace Virtual_Personal_Organizer
{
    partial class frmPopup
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPopup));
            this.label1 = new System.Windows.Forms.Label();
            this.dgvPopupliste = new System.Windows.Forms.DataGridView();
            this.sspStatusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tslUhrzeit = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsbLoeschen = new System.Windows.Forms.ToolStripSplitButton();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tslDatum = new System.Windows.Forms.ToolStripStatusLabel();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPopupliste)).BeginInit();
            this.sspStatusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(284, 36);
            this.label1.TabIndex = 0;
            this.label1.Text = "Neue Ereignisse";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dgvPopupliste
            // 
            this.dgvPopupliste.AllowUserToAddRows = false;
            this.dgvPopupliste.AllowUserToDeleteRows = false;
            this.dgvPopupliste.AllowUserToResizeColumns = false;
            this.dgvPopupliste.AllowUserToResizeRows = false;
            this.dgvPopupliste.BackgroundColor = System.Drawing.Color.White;
            this.dgvPopupliste.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvPopupliste.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPopupliste.ColumnHeadersVisible = false;
            this.dgvPopupliste.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dgvPopupliste.Location = new System.Drawing.Point(0, 35);
            this.dgvPopupliste.MultiSelect = false;
            this.dgvPopupliste.Name = "dgvPopupliste";
            this.dgvPopupliste.ReadOnly = true;
            this.dgvPopupliste.RowHeadersVisible = false;
            this.dgvPopupliste.ShowCellErrors = false;
            this.dgvPopupliste.ShowEditingIcon = false;
            this.dgvPopupliste.ShowRowErrors = false;
            this.dgvPopupliste.Size = new System.Drawing.Size(284, 103);
            this.dgvPopupliste.TabIndex = 1;
            this.dgvPopupliste.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPopupliste_CellDoubleClick);
            this.dgvPopupliste.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvPopupliste_KeyDown);
            this.dgvPopupliste.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgvPopupliste_MouseClick);
            // 
            // sspStatusStrip
            // 
            this.sspStatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel2,
            this.tslUhrzeit,
            this.toolStripStatusLabel1,
            this.tsbLoeschen,
            this.toolStripStatusLabel3,
            this.tslDatum});
            this.sspStatusStrip.Location = new System.Drawing.Point(0, 138);
            this.sspStatusStrip.Name = "sspStatusStrip";
            this.sspStatusStrip.Size = new System.Drawing.Size(284, 22);
            this.sspStatusStrip.SizingGrip = false;
            this.sspStatusStrip.TabIndex = 2;
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.AutoSize = false;
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(14, 17);
            // 
            // tslUhrzeit
            // 
            this.tslUhrzeit.Name = "tslUhrzeit";
            this.tslUhrzeit.Size = new System.Drawing.Size(0, 17);
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(117, 17);
            this.toolStripStatusLabel1.Spring = true;
            this.toolStripStatusLabel1.ToolTipText = "string.Empty";
            // 
            // tsbLoeschen
            // 
            this.tsbLoeschen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbLoeschen.DropDownButtonWidth = 0;
            this.tsbLoeschen.Image = ((System.Drawing.Image)(resources.GetObject("tsbLoeschen.Image")));
            this.tsbLoeschen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbLoeschen.Name = "tsbLoeschen";
            this.tsbLoeschen.Size = new System.Drawing.Size(21, 20);
            this.tsbLoeschen.Text = "toolStripSplitButton1";
            this.tsbLoeschen.ToolTipText = "markierten Eintrag löschen";
            this.tsbLoeschen.ButtonClick += new System.EventHandler(this.tsbLoeschen_ButtonClick);
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(117, 17);
            this.toolStripStatusLabel3.Spring = true;
            // 
            // tslDatum
            // 
            this.tslDatum.Name = "tslDatum";
            this.tslDatum.Size = new System.Drawing.Size(0, 17);
            // 
            // frmPopup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 160);
            this.Controls.Add(this.dgvPopupliste);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.sspStatusStrip);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmPopup";
            this.Text = "Virtual Personal Organizer";
            this.TopMost = true;
            this.Shown += new System.EventHandler(this.frmPopup_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPopupliste)).EndInit();
            this.sspStatusStrip.ResumeLayout(false);
            this.sspStatusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dgvPopupliste;
        private System.Windows.Forms.StatusStrip sspStatusStrip;
        private System.Windows.Forms.ToolStripStatusLabel tslUhrzeit;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel tslDatum;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripSplitButton tsbLoeschen;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
    }
}
