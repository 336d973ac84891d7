namespace monitoruj
{
    partial class GlowneOkno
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GlowneOkno));
            this.dodaj_btn = new System.Windows.Forms.Button();
            this.listaPlikow = new System.Windows.Forms.ListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.zapiszUst_btn = new System.Windows.Forms.Button();
            this.wczytajUst_btn = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.monitoruj_btn = new System.Windows.Forms.Button();
            this.hScrollBar1 = new System.Windows.Forms.HScrollBar();
            this.czas_lbl = new System.Windows.Forms.Label();
            this.Stop_btn = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.infoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.oProgramieToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.oAutorzeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pokazTrybToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pokazToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ukryjToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.trybDeweloperaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pokazToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ukryjToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.przestan_btn = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.zmien_btn = new System.Windows.Forms.Button();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dodaj_btn
            // 
            this.dodaj_btn.Location = new System.Drawing.Point(33, 199);
            this.dodaj_btn.Name = "dodaj_btn";
            this.dodaj_btn.Size = new System.Drawing.Size(112, 23);
            this.dodaj_btn.TabIndex = 0;
            this.dodaj_btn.Text = "Add file";
            this.dodaj_btn.UseVisualStyleBackColor = true;
            this.dodaj_btn.Click += new System.EventHandler(this.dodaj_btn_Click);
            // 
            // listaPlikow
            // 
            this.listaPlikow.AllowDrop = true;
            this.listaPlikow.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listaPlikow.FormattingEnabled = true;
            this.listaPlikow.Location = new System.Drawing.Point(33, 46);
            this.listaPlikow.Name = "listaPlikow";
            this.listaPlikow.Size = new System.Drawing.Size(229, 145);
            this.listaPlikow.TabIndex = 1;
            this.listaPlikow.SelectedIndexChanged += new System.EventHandler(this.listaPlikow_SelectedIndexChanged);
            this.listaPlikow.DragDrop += new System.Windows.Forms.DragEventHandler(this.listaPlikow_DragDrop);
            this.listaPlikow.DragEnter += new System.Windows.Forms.DragEventHandler(this.listaPlikow_DragEnter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(33, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Tracking files:";
            // 
            // zapiszUst_btn
            // 
            this.zapiszUst_btn.Enabled = false;
            this.zapiszUst_btn.Location = new System.Drawing.Point(33, 228);
            this.zapiszUst_btn.Name = "zapiszUst_btn";
            this.zapiszUst_btn.Size = new System.Drawing.Size(112, 23);
            this.zapiszUst_btn.TabIndex = 3;
            this.zapiszUst_btn.Text = "Save settings";
            this.zapiszUst_btn.UseVisualStyleBackColor = true;
            this.zapiszUst_btn.Click += new System.EventHandler(this.zapiszUst_btn_Click);
            // 
            // wczytajUst_btn
            // 
            this.wczytajUst_btn.Location = new System.Drawing.Point(151, 228);
            this.wczytajUst_btn.Name = "wczytajUst_btn";
            this.wczytajUst_btn.Size = new System.Drawing.Size(111, 23);
            this.wczytajUst_btn.TabIndex = 4;
            this.wczytajUst_btn.Text = "Load settings";
            this.wczytajUst_btn.UseVisualStyleBackColor = true;
            this.wczytajUst_btn.Click += new System.EventHandler(this.wczytajUst_btn_Click);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // monitoruj_btn
            // 
            this.monitoruj_btn.Enabled = false;
            this.monitoruj_btn.Location = new System.Drawing.Point(107, 364);
            this.monitoruj_btn.Name = "monitoruj_btn";
            this.monitoruj_btn.Size = new System.Drawing.Size(75, 23);
            this.monitoruj_btn.TabIndex = 5;
            this.monitoruj_btn.Text = "Track File";
            this.monitoruj_btn.UseVisualStyleBackColor = true;
            this.monitoruj_btn.Click += new System.EventHandler(this.monitoruj_btn_Click);
            // 
            // hScrollBar1
            // 
            this.hScrollBar1.LargeChange = 1;
            this.hScrollBar1.Location = new System.Drawing.Point(33, 314);
            this.hScrollBar1.Maximum = 60;
            this.hScrollBar1.Minimum = 1;
            this.hScrollBar1.Name = "hScrollBar1";
            this.hScrollBar1.Size = new System.Drawing.Size(229, 17);
            this.hScrollBar1.TabIndex = 6;
            this.hScrollBar1.Value = 1;
            this.hScrollBar1.ValueChanged += new System.EventHandler(this.hScrollBar1_ValueChanged);
            // 
            // czas_lbl
            // 
            this.czas_lbl.AutoSize = true;
            this.czas_lbl.Location = new System.Drawing.Point(90, 331);
            this.czas_lbl.Name = "czas_lbl";
            this.czas_lbl.Size = new System.Drawing.Size(109, 13);
            this.czas_lbl.TabIndex = 7;
            this.czas_lbl.Text = "Tracking every: 1 min";
            // 
            // Stop_btn
            // 
            this.Stop_btn.Enabled = false;
            this.Stop_btn.Location = new System.Drawing.Point(107, 393);
            this.Stop_btn.Name = "Stop_btn";
            this.Stop_btn.Size = new System.Drawing.Size(75, 23);
            this.Stop_btn.TabIndex = 8;
            this.Stop_btn.Text = "Stop";
            this.Stop_btn.UseVisualStyleBackColor = true;
            this.Stop_btn.Visible = false;
            this.Stop_btn.Click += new System.EventHandler(this.Stop_btn_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.infoToolStripMenuItem,
            this.pokazTrybToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(291, 24);
            this.menuStrip1.TabIndex = 9;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // infoToolStripMenuItem
            // 
            this.infoToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.oProgramieToolStripMenuItem,
            this.oAutorzeToolStripMenuItem});
            this.infoToolStripMenuItem.Name = "infoToolStripMenuItem";
            this.infoToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.infoToolStripMenuItem.Text = "Info";
            // 
            // oProgramieToolStripMenuItem
            // 
            this.oProgramieToolStripMenuItem.Name = "oProgramieToolStripMenuItem";
            this.oProgramieToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.oProgramieToolStripMenuItem.Text = "About program";
            this.oProgramieToolStripMenuItem.Click += new System.EventHandler(this.oProgramieToolStripMenuItem_Click);
            // 
            // oAutorzeToolStripMenuItem
            // 
            this.oAutorzeToolStripMenuItem.Name = "oAutorzeToolStripMenuItem";
            this.oAutorzeToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.oAutorzeToolStripMenuItem.Text = "About author";
            this.oAutorzeToolStripMenuItem.Click += new System.EventHandler(this.oAutorzeToolStripMenuItem_Click);
            // 
            // pokazTrybToolStripMenuItem
            // 
            this.pokazTrybToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pokazToolStripMenuItem1,
            this.ukryjToolStripMenuItem1});
            this.pokazTrybToolStripMenuItem.Name = "pokazTrybToolStripMenuItem";
            this.pokazTrybToolStripMenuItem.Size = new System.Drawing.Size(106, 20);
            this.pokazTrybToolStripMenuItem.Text = "Developer Mode";
            // 
            // pokazToolStripMenuItem1
            // 
            this.pokazToolStripMenuItem1.Name = "pokazToolStripMenuItem1";
            this.pokazToolStripMenuItem1.Size = new System.Drawing.Size(152, 22);
            this.pokazToolStripMenuItem1.Text = "Show";
            this.pokazToolStripMenuItem1.Click += new System.EventHandler(this.pokazToolStripMenuItem1_Click);
            // 
            // ukryjToolStripMenuItem1
            // 
            this.ukryjToolStripMenuItem1.Name = "ukryjToolStripMenuItem1";
            this.ukryjToolStripMenuItem1.Size = new System.Drawing.Size(152, 22);
            this.ukryjToolStripMenuItem1.Text = "Hide";
            this.ukryjToolStripMenuItem1.Click += new System.EventHandler(this.ukryjToolStripMenuItem1_Click);
            // 
            // trybDeweloperaToolStripMenuItem
            // 
            this.trybDeweloperaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pokazToolStripMenuItem,
            this.ukryjToolStripMenuItem});
            this.trybDeweloperaToolStripMenuItem.Name = "trybDeweloperaToolStripMenuItem";
            this.trybDeweloperaToolStripMenuItem.Size = new System.Drawing.Size(106, 20);
            this.trybDeweloperaToolStripMenuItem.Text = "Tryb dewelopera";
            // 
            // pokazToolStripMenuItem
            // 
            this.pokazToolStripMenuItem.Name = "pokazToolStripMenuItem";
            this.pokazToolStripMenuItem.Size = new System.Drawing.Size(67, 22);
            // 
            // ukryjToolStripMenuItem
            // 
            this.ukryjToolStripMenuItem.Name = "ukryjToolStripMenuItem";
            this.ukryjToolStripMenuItem.Size = new System.Drawing.Size(67, 22);
            // 
            // przestan_btn
            // 
            this.przestan_btn.Location = new System.Drawing.Point(71, 257);
            this.przestan_btn.Name = "przestan_btn";
            this.przestan_btn.Size = new System.Drawing.Size(155, 23);
            this.przestan_btn.TabIndex = 10;
            this.przestan_btn.Text = "Stop Tracking";
            this.przestan_btn.UseVisualStyleBackColor = true;
            this.przestan_btn.Click += new System.EventHandler(this.przestan_btn_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(93, 286);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(98, 23);
            this.button1.TabIndex = 11;
            this.button1.Text = "Read File";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // zmien_btn
            // 
            this.zmien_btn.Location = new System.Drawing.Point(151, 199);
            this.zmien_btn.Name = "zmien_btn";
            this.zmien_btn.Size = new System.Drawing.Size(111, 23);
            this.zmien_btn.TabIndex = 12;
            this.zmien_btn.Text = "Change directory";
            this.zmien_btn.UseVisualStyleBackColor = true;
            this.zmien_btn.Click += new System.EventHandler(this.zmien_btn_Click);
            // 
            // GlowneOkno
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(291, 428);
            this.Controls.Add(this.zmien_btn);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.przestan_btn);
            this.Controls.Add(this.Stop_btn);
            this.Controls.Add(this.czas_lbl);
            this.Controls.Add(this.hScrollBar1);
            this.Controls.Add(this.monitoruj_btn);
            this.Controls.Add(this.wczytajUst_btn);
            this.Controls.Add(this.zapiszUst_btn);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.listaPlikow);
            this.Controls.Add(this.dodaj_btn);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "GlowneOkno";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Track files";
            this.Load += new System.EventHandler(this.GlowneOkno_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button dodaj_btn;
        private System.Windows.Forms.ListBox listaPlikow;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button zapiszUst_btn;
        private System.Windows.Forms.Button wczytajUst_btn;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Button monitoruj_btn;
        private System.Windows.Forms.HScrollBar hScrollBar1;
        private System.Windows.Forms.Label czas_lbl;
        private System.Windows.Forms.Button Stop_btn;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem trybDeweloperaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pokazToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ukryjToolStripMenuItem;
        private System.Windows.Forms.Button przestan_btn;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ToolStripMenuItem pokazTrybToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pokazToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem ukryjToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem infoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem oAutorzeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem oProgramieToolStripMenuItem;
        private System.Windows.Forms.Button zmien_btn;
    }
}
