namespace monitoruj
{
    partial class PokazZawartosc
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PokazZawartosc));
            this.zamknijB = new System.Windows.Forms.Button();
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            this.maxL = new System.Windows.Forms.Label();
            this.minL = new System.Windows.Forms.Label();
            this.zrodloL = new System.Windows.Forms.Label();
            this.kopiaL = new System.Windows.Forms.Label();
            this.iloscL = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.kopiaR = new ScintillaNET.Scintilla();
            this.zrodloR = new ScintillaNET.Scintilla();
            this.linie_ch = new System.Windows.Forms.CheckBox();
            this.przewijanie_ch = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kopiaR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zrodloR)).BeginInit();
            this.SuspendLayout();
            // 
            // zamknijB
            // 
            this.zamknijB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zamknijB.Location = new System.Drawing.Point(339, 353);
            this.zamknijB.Name = "zamknijB";
            this.zamknijB.Size = new System.Drawing.Size(78, 37);
            this.zamknijB.TabIndex = 0;
            this.zamknijB.Text = "Close";
            this.zamknijB.UseVisualStyleBackColor = true;
            this.zamknijB.Click += new System.EventHandler(this.button1_Click);
            // 
            // trackBar1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.trackBar1, 3);
            this.trackBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.trackBar1.Location = new System.Drawing.Point(130, 302);
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Size = new System.Drawing.Size(496, 45);
            this.trackBar1.TabIndex = 3;
            this.trackBar1.Scroll += new System.EventHandler(this.trackBar1_Scroll);
            this.trackBar1.ValueChanged += new System.EventHandler(this.trackBar1_ValueChanged);
            // 
            // maxL
            // 
            this.maxL.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.maxL.AutoSize = true;
            this.maxL.Location = new System.Drawing.Point(640, 314);
            this.maxL.Name = "maxL";
            this.maxL.Size = new System.Drawing.Size(106, 13);
            this.maxL.TabIndex = 4;
            this.maxL.Text = "23-08-2015 12:23:12";
            // 
            // minL
            // 
            this.minL.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.minL.AutoSize = true;
            this.minL.Location = new System.Drawing.Point(10, 314);
            this.minL.Name = "minL";
            this.minL.Size = new System.Drawing.Size(106, 13);
            this.minL.TabIndex = 5;
            this.minL.Text = "23-08-2015 12:23:12";
            // 
            // zrodloL
            // 
            this.zrodloL.AutoSize = true;
            this.zrodloL.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.zrodloL.Location = new System.Drawing.Point(3, 9);
            this.zrodloL.Name = "zrodloL";
            this.zrodloL.Size = new System.Drawing.Size(121, 13);
            this.zrodloL.TabIndex = 6;
            this.zrodloL.Text = "Source file:";
            // 
            // kopiaL
            // 
            this.kopiaL.AutoSize = true;
            this.kopiaL.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kopiaL.Location = new System.Drawing.Point(423, 9);
            this.kopiaL.Name = "kopiaL";
            this.kopiaL.Size = new System.Drawing.Size(203, 13);
            this.kopiaL.TabIndex = 7;
            this.kopiaL.Text = "Copy:";
            // 
            // iloscL
            // 
            this.iloscL.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.iloscL.AutoSize = true;
            this.iloscL.Location = new System.Drawing.Point(366, 279);
            this.iloscL.Name = "iloscL";
            this.iloscL.Size = new System.Drawing.Size(24, 13);
            this.iloscL.TabIndex = 8;
            this.iloscL.Text = "0/0";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.81589F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 27.62212F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.12396F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 27.62213F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.81589F));
            this.tableLayoutPanel1.Controls.Add(this.zrodloL, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.iloscL, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.minL, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.kopiaL, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.maxL, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.zamknijB, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.trackBar1, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.kopiaR, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.zrodloR, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.linie_ch, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.przewijanie_ch, 3, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.534246F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 92.46575F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 58F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 43F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(757, 414);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // kopiaR
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.kopiaR, 2);
            this.kopiaR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kopiaR.Location = new System.Drawing.Point(423, 25);
            this.kopiaR.Name = "kopiaR";
            this.kopiaR.Size = new System.Drawing.Size(331, 264);
            this.kopiaR.TabIndex = 9;
            this.kopiaR.Scroll += new System.EventHandler<System.Windows.Forms.ScrollEventArgs>(this.kopiaR_Scroll_1);
            // 
            // zrodloR
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.zrodloR, 2);
            this.zrodloR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zrodloR.Location = new System.Drawing.Point(3, 25);
            this.zrodloR.Name = "zrodloR";
            this.zrodloR.Size = new System.Drawing.Size(330, 264);
            this.zrodloR.TabIndex = 10;
            this.zrodloR.Scroll += new System.EventHandler<System.Windows.Forms.ScrollEventArgs>(this.zrodloR_Scroll);
            // 
            // linie_ch
            // 
            this.linie_ch.AutoSize = true;
            this.linie_ch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.linie_ch.Location = new System.Drawing.Point(130, 353);
            this.linie_ch.Name = "linie_ch";
            this.linie_ch.Size = new System.Drawing.Size(203, 37);
            this.linie_ch.TabIndex = 11;
            this.linie_ch.Text = "Line\'s number";
            this.linie_ch.UseVisualStyleBackColor = true;
            this.linie_ch.CheckedChanged += new System.EventHandler(this.linie_ch_CheckedChanged);
            // 
            // przewijanie_ch
            // 
            this.przewijanie_ch.AutoSize = true;
            this.przewijanie_ch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.przewijanie_ch.Location = new System.Drawing.Point(423, 353);
            this.przewijanie_ch.Name = "przewijanie_ch";
            this.przewijanie_ch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.przewijanie_ch.Size = new System.Drawing.Size(203, 37);
            this.przewijanie_ch.TabIndex = 12;
            this.przewijanie_ch.Text = "Synchronous scrolling";
            this.przewijanie_ch.UseVisualStyleBackColor = true;
            this.przewijanie_ch.CheckStateChanged += new System.EventHandler(this.przewijanie_ch_CheckStateChanged);
            // 
            // PokazZawartosc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(757, 414);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "PokazZawartosc";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Show content";
            this.Load += new System.EventHandler(this.PokazZawartosc_Load);
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kopiaR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zrodloR)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Button zamknijB;

        private System.Windows.Forms.TrackBar trackBar1;

        private System.Windows.Forms.Label maxL;

        private System.Windows.Forms.Label minL;
        private System.Windows.Forms.Label zrodloL;
        private System.Windows.Forms.Label kopiaL;
        private System.Windows.Forms.Label iloscL;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ScintillaNET.Scintilla zrodloR;
        private System.Windows.Forms.CheckBox linie_ch;
        private System.Windows.Forms.CheckBox przewijanie_ch;
        private ScintillaNET.Scintilla kopiaR;
    }
}
