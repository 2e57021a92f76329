namespace Virtual_Personal_Organizer
{
    partial class frmVirtual_Personal_Organizer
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVirtual_Personal_Organizer));
            this.mspHauptmenue = new System.Windows.Forms.MenuStrip();
            this.mitDatei = new System.Windows.Forms.ToolStripMenuItem();
            this.mitBeenden = new System.Windows.Forms.ToolStripMenuItem();
            this.mitBearbeiten = new System.Windows.Forms.ToolStripMenuItem();
            this.mitEinstellungen = new System.Windows.Forms.ToolStripMenuItem();
            this.mitHilfe = new System.Windows.Forms.ToolStripMenuItem();
            this.mitHandbuch_anzeigen = new System.Windows.Forms.ToolStripMenuItem();
            this.mitInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.tspTools = new System.Windows.Forms.ToolStrip();
            this.tsbHinzufügen = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tspLöschen = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbBearbeiten = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbBackup = new System.Windows.Forms.ToolStripButton();
            this.dgvDaten = new System.Windows.Forms.DataGridView();
            this.dstDataset = new System.Data.DataSet();
            this.nfiNotifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.cmsNotify = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.öffnenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.beendenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tmrIntervall1000 = new System.Windows.Forms.Timer(this.components);
            this.mspHauptmenue.SuspendLayout();
            this.tspTools.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDaten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dstDataset)).BeginInit();
            this.cmsNotify.SuspendLayout();
            this.SuspendLayout();
            // 
            // mspHauptmenue
            // 
            this.mspHauptmenue.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mitDatei,
            this.mitBearbeiten,
            this.mitHilfe});
            this.mspHauptmenue.Location = new System.Drawing.Point(0, 0);
            this.mspHauptmenue.Name = "mspHauptmenue";
            this.mspHauptmenue.Size = new System.Drawing.Size(726, 24);
            this.mspHauptmenue.TabIndex = 0;
            this.mspHauptmenue.Text = "menuStrip1";
            // 
            // mitDatei
            // 
            this.mitDatei.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mitBeenden});
            this.mitDatei.Name = "mitDatei";
            this.mitDatei.Size = new System.Drawing.Size(46, 20);
            this.mitDatei.Text = "Datei";
            // 
            // mitBeenden
            // 
            this.mitBeenden.Name = "mitBeenden";
            this.mitBeenden.Size = new System.Drawing.Size(120, 22);
            this.mitBeenden.Text = "Beenden";
            this.mitBeenden.Click += new System.EventHandler(this.mitBeenden_Click);
            // 
            // mitBearbeiten
            // 
            this.mitBearbeiten.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mitEinstellungen});
            this.mitBearbeiten.Name = "mitBearbeiten";
            this.mitBearbeiten.Size = new System.Drawing.Size(75, 20);
            this.mitBearbeiten.Text = "Bearbeiten";
            // 
            // mitEinstellungen
            // 
            this.mitEinstellungen.Name = "mitEinstellungen";
            this.mitEinstellungen.Size = new System.Drawing.Size(152, 22);
            this.mitEinstellungen.Text = "Einstellungen";
            this.mitEinstellungen.Click += new System.EventHandler(this.mitEinstellungen_Click);
            // 
            // mitHilfe
            // 
            this.mitHilfe.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mitHandbuch_anzeigen,
            this.mitInfo});
            this.mitHilfe.Name = "mitHilfe";
            this.mitHilfe.Size = new System.Drawing.Size(44, 20);
            this.mitHilfe.Text = "Hilfe";
            // 
            // mitHandbuch_anzeigen
            // 
            this.mitHandbuch_anzeigen.Name = "mitHandbuch_anzeigen";
            this.mitHandbuch_anzeigen.Size = new System.Drawing.Size(168, 22);
            this.mitHandbuch_anzeigen.Text = "Handbuch öffnen";
            this.mitHandbuch_anzeigen.Click += new System.EventHandler(this.mitHandbuch_anzeigen_Click);
            // 
            // mitInfo
            // 
            this.mitInfo.Name = "mitInfo";
            this.mitInfo.Size = new System.Drawing.Size(168, 22);
            this.mitInfo.Text = "Info";
            this.mitInfo.Click += new System.EventHandler(this.mitInfo_Click);
            // 
            // tspTools
            // 
            this.tspTools.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tspTools.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbHinzufügen,
            this.toolStripSeparator1,
            this.tspLöschen,
            this.toolStripSeparator2,
            this.tsbBearbeiten,
            this.toolStripSeparator3,
            this.tsbBackup});
            this.tspTools.Location = new System.Drawing.Point(0, 24);
            this.tspTools.Name = "tspTools";
            this.tspTools.Padding = new System.Windows.Forms.Padding(5, 0, 1, 0);
            this.tspTools.Size = new System.Drawing.Size(726, 25);
            this.tspTools.TabIndex = 1;
            this.tspTools.Text = "toolStrip1";
            // 
            // tsbHinzufügen
            // 
            this.tsbHinzufügen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbHinzufügen.Image = ((System.Drawing.Image)(resources.GetObject("tsbHinzufügen.Image")));
            this.tsbHinzufügen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbHinzufügen.Name = "tsbHinzufügen";
            this.tsbHinzufügen.Size = new System.Drawing.Size(23, 22);
            this.tsbHinzufügen.Text = "Neuen Eintrag hinzufügen";
            this.tsbHinzufügen.Click += new System.EventHandler(this.tsbHinzufügen_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tspLöschen
            // 
            this.tspLöschen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tspLöschen.Image = ((System.Drawing.Image)(resources.GetObject("tspLöschen.Image")));
            this.tspLöschen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tspLöschen.Name = "tspLöschen";
            this.tspLöschen.Size = new System.Drawing.Size(23, 22);
            this.tspLöschen.Text = "Markierte Zeilen löschen";
            this.tspLöschen.Click += new System.EventHandler(this.tspLöschen_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbBearbeiten
            // 
            this.tsbBearbeiten.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbBearbeiten.Image = ((System.Drawing.Image)(resources.GetObject("tsbBearbeiten.Image")));
            this.tsbBearbeiten.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbBearbeiten.Name = "tsbBearbeiten";
            this.tsbBearbeiten.Size = new System.Drawing.Size(23, 22);
            this.tsbBearbeiten.Text = "Eintrag bearbeiten";
            this.tsbBearbeiten.Click += new System.EventHandler(this.tsbBearbeiten_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbBackup
            // 
            this.tsbBackup.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbBackup.Image = ((System.Drawing.Image)(resources.GetObject("tsbBackup.Image")));
            this.tsbBackup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbBackup.Name = "tsbBackup";
            this.tsbBackup.Size = new System.Drawing.Size(23, 22);
            this.tsbBackup.Text = "Backup";
            this.tsbBackup.Click += new System.EventHandler(this.tsbBackup_Click);
            // 
            // dgvDaten
            // 
            this.dgvDaten.AllowUserToAddRows = false;
            this.dgvDaten.AllowUserToDeleteRows = false;
            this.dgvDaten.AllowUserToResizeColumns = false;
            this.dgvDaten.AllowUserToResizeRows = false;
            this.dgvDaten.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDaten.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDaten.Location = new System.Drawing.Point(0, 49);
            this.dgvDaten.Name = "dgvDaten";
            this.dgvDaten.ReadOnly = true;
            this.dgvDaten.Size = new System.Drawing.Size(726, 379);
            this.dgvDaten.TabIndex = 2;
            this.dgvDaten.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvDaten_KeyDown);
            // 
            // dstDataset
            // 
            this.dstDataset.DataSetName = "NewDataSet";
            // 
            // nfiNotifyIcon
            // 
            this.nfiNotifyIcon.ContextMenuStrip = this.cmsNotify;
            this.nfiNotifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("nfiNotifyIcon.Icon")));
            this.nfiNotifyIcon.Text = "Virtual Personal Organizer";
            this.nfiNotifyIcon.Visible = true;
            this.nfiNotifyIcon.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nfiNotifyIcon_MouseClick);
            this.nfiNotifyIcon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.nfiNotifyIcon_MouseDoubleClick);
            // 
            // cmsNotify
            // 
            this.cmsNotify.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.öffnenToolStripMenuItem,
            this.beendenToolStripMenuItem});
            this.cmsNotify.Name = "cmsNotify";
            this.cmsNotify.Size = new System.Drawing.Size(121, 48);
            // 
            // öffnenToolStripMenuItem
            // 
            this.öffnenToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.öffnenToolStripMenuItem.Name = "öffnenToolStripMenuItem";
            this.öffnenToolStripMenuItem.Size = new System.Drawing.Size(120, 22);
            this.öffnenToolStripMenuItem.Text = "Öffnen";
            this.öffnenToolStripMenuItem.Click += new System.EventHandler(this.öffnenToolStripMenuItem_Click);
            // 
            // beendenToolStripMenuItem
            // 
            this.beendenToolStripMenuItem.Name = "beendenToolStripMenuItem";
            this.beendenToolStripMenuItem.Size = new System.Drawing.Size(120, 22);
            this.beendenToolStripMenuItem.Text = "Beenden";
            this.beendenToolStripMenuItem.Click += new System.EventHandler(this.beendenToolStripMenuItem_Click);
            // 
            // tmrIntervall1000
            // 
            this.tmrIntervall1000.Enabled = true;
            this.tmrIntervall1000.Interval = 1000;
            this.tmrIntervall1000.Tick += new System.EventHandler(this.tmrIntervall1000_Tick);
            // 
            // frmVirtual_Personal_Organizer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(726, 428);
            this.Controls.Add(this.dgvDaten);
            this.Controls.Add(this.tspTools);
            this.Controls.Add(this.mspHauptmenue);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MainMenuStrip = this.mspHauptmenue;
            this.MinimumSize = new System.Drawing.Size(300, 250);
            this.Name = "frmVirtual_Personal_Organizer";
            this.Text = "Virtual Personal Organizer";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmVirtual_Personal_Organizer_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmVirtual_Personal_Organizer_FormClosed);
            this.Shown += new System.EventHandler(this.frmVirtual_Personal_Organizer_Shown);
            this.Resize += new System.EventHandler(this.frmVirtual_Personal_Organizer_Resize);
            this.mspHauptmenue.ResumeLayout(false);
            this.mspHauptmenue.PerformLayout();
            this.tspTools.ResumeLayout(false);
            this.tspTools.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDaten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dstDataset)).EndInit();
            this.cmsNotify.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.MenuStrip mspHauptmenue;
        private System.Windows.Forms.ToolStripMenuItem mitDatei;
        private System.Windows.Forms.ToolStripMenuItem mitBeenden;
        private System.Windows.Forms.ToolStripMenuItem mitBearbeiten;
        private System.Windows.Forms.ToolStripMenuItem mitHilfe;
        private System.Windows.Forms.ToolStripMenuItem mitHandbuch_anzeigen;
        private System.Windows.Forms.ToolStripMenuItem mitInfo;
        private System.Windows.Forms.ToolStrip tspTools;
        private System.Windows.Forms.ToolStripButton tsbHinzufügen;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tspLöschen;
        private System.Windows.Forms.DataGridView dgvDaten;
        private System.Windows.Forms.ToolStripMenuItem mitEinstellungen;
        private System.Data.DataSet dstDataset;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tsbBearbeiten;
        private System.Windows.Forms.NotifyIcon nfiNotifyIcon;
        private System.Windows.Forms.Timer tmrIntervall1000;
        private System.Windows.Forms.ContextMenuStrip cmsNotify;
        private System.Windows.Forms.ToolStripMenuItem öffnenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem beendenToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton tsbBackup;
    }
}
