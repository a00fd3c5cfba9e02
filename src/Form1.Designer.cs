namespace ConfrontaDati
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.stbStato = new System.Windows.Forms.ToolStripStatusLabel();
            this.stbRecords = new System.Windows.Forms.ToolStripStatusLabel();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.btnOpenAGE2 = new System.Windows.Forms.Button();
            this.txtAge2 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.btnOpenPAD = new System.Windows.Forms.Button();
            this.btnOpenAGE = new System.Windows.Forms.Button();
            this.txtPad = new System.Windows.Forms.TextBox();
            this.txtAge = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.linkGuidaInLinea = new System.Windows.Forms.LinkLabel();
            this.btnRead = new System.Windows.Forms.Button();
            this.pnlFill = new System.Windows.Forms.Panel();
            this.tabMain = new System.Windows.Forms.TabControl();
            this.pageResult = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblFilterPresenteIn = new System.Windows.Forms.Label();
            this.cmbFilterPresenteIn = new System.Windows.Forms.ComboBox();
            this.dgMerge = new System.Windows.Forms.DataGridView();
            this.pgAGE = new System.Windows.Forms.TabPage();
            this.pnlAGE = new System.Windows.Forms.Panel();
            this.dgAGE = new System.Windows.Forms.DataGridView();
            this.label3 = new System.Windows.Forms.Label();
            this.txtAGE_pg = new System.Windows.Forms.TextBox();
            this.pgAGE2 = new System.Windows.Forms.TabPage();
            this.pnlAGE2 = new System.Windows.Forms.Panel();
            this.dgAGE2 = new System.Windows.Forms.DataGridView();
            this.label6 = new System.Windows.Forms.Label();
            this.txtAGE2_pg = new System.Windows.Forms.TextBox();
            this.pgPAD = new System.Windows.Forms.TabPage();
            this.pnlPAD = new System.Windows.Forms.Panel();
            this.dgPAD = new System.Windows.Forms.DataGridView();
            this.label4 = new System.Windows.Forms.Label();
            this.txtPAD_pg = new System.Windows.Forms.TextBox();
            this.openInputFile = new System.Windows.Forms.OpenFileDialog();
            this.mnuGridMerge = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.copiaSelezioneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.pnlFill.SuspendLayout();
            this.tabMain.SuspendLayout();
            this.pageResult.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMerge)).BeginInit();
            this.pgAGE.SuspendLayout();
            this.pnlAGE.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgAGE)).BeginInit();
            this.pgAGE2.SuspendLayout();
            this.pnlAGE2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgAGE2)).BeginInit();
            this.pgPAD.SuspendLayout();
            this.pnlPAD.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPAD)).BeginInit();
            this.mnuGridMerge.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.stbStato,
            this.stbRecords});
            this.statusStrip1.Location = new System.Drawing.Point(0, 576);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1070, 22);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // stbStato
            // 
            this.stbStato.Name = "stbStato";
            this.stbStato.Size = new System.Drawing.Size(43, 17);
            this.stbStato.Text = "Pronto";
            // 
            // stbRecords
            // 
            this.stbRecords.Name = "stbRecords";
            this.stbRecords.Size = new System.Drawing.Size(0, 17);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.btnOpenAGE2);
            this.pnlTop.Controls.Add(this.txtAge2);
            this.pnlTop.Controls.Add(this.label5);
            this.pnlTop.Controls.Add(this.btnOpenPAD);
            this.pnlTop.Controls.Add(this.btnOpenAGE);
            this.pnlTop.Controls.Add(this.txtPad);
            this.pnlTop.Controls.Add(this.txtAge);
            this.pnlTop.Controls.Add(this.label2);
            this.pnlTop.Controls.Add(this.label1);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(1070, 95);
            this.pnlTop.TabIndex = 3;
            // 
            // btnOpenAGE2
            // 
            this.btnOpenAGE2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOpenAGE2.Location = new System.Drawing.Point(1028, 35);
            this.btnOpenAGE2.Name = "btnOpenAGE2";
            this.btnOpenAGE2.Size = new System.Drawing.Size(24, 22);
            this.btnOpenAGE2.TabIndex = 5;
            this.btnOpenAGE2.Text = "...";
            this.btnOpenAGE2.UseVisualStyleBackColor = true;
            this.btnOpenAGE2.Click += new System.EventHandler(this.btnOpenAGE2_Click);
            // 
            // txtAge2
            // 
            this.txtAge2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAge2.Location = new System.Drawing.Point(301, 36);
            this.txtAge2.Name = "txtAge2";
            this.txtAge2.Size = new System.Drawing.Size(721, 20);
            this.txtAge2.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 39);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(248, 13);
            this.label5.TabIndex = 3;
            this.label5.Text = "Agenzia delle Entrate (fatture messe a disposizione)";
            // 
            // btnOpenPAD
            // 
            this.btnOpenPAD.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOpenPAD.Location = new System.Drawing.Point(1028, 63);
            this.btnOpenPAD.Name = "btnOpenPAD";
            this.btnOpenPAD.Size = new System.Drawing.Size(24, 22);
            this.btnOpenPAD.TabIndex = 8;
            this.btnOpenPAD.Text = "...";
            this.btnOpenPAD.UseVisualStyleBackColor = true;
            this.btnOpenPAD.Click += new System.EventHandler(this.btnOpenPAD_Click);
            // 
            // btnOpenAGE
            // 
            this.btnOpenAGE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOpenAGE.Location = new System.Drawing.Point(1028, 8);
            this.btnOpenAGE.Name = "btnOpenAGE";
            this.btnOpenAGE.Size = new System.Drawing.Size(24, 22);
            this.btnOpenAGE.TabIndex = 2;
            this.btnOpenAGE.Text = "...";
            this.btnOpenAGE.UseVisualStyleBackColor = true;
            this.btnOpenAGE.Click += new System.EventHandler(this.btnOpenAGE_Click);
            // 
            // txtPad
            // 
            this.txtPad.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPad.Location = new System.Drawing.Point(301, 65);
            this.txtPad.Name = "txtPad";
            this.txtPad.Size = new System.Drawing.Size(721, 20);
            this.txtPad.TabIndex = 7;
            // 
            // txtAge
            // 
            this.txtAge.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAge.Location = new System.Drawing.Point(301, 9);
            this.txtAge.Name = "txtAge";
            this.txtAge.Size = new System.Drawing.Size(721, 20);
            this.txtAge.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 68);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(203, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Azienda / Studio / Amministratore Digitale";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(234, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Agenzia delle Entrate (fatture ricevute / emesse)";
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.linkGuidaInLinea);
            this.pnlBottom.Controls.Add(this.btnRead);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 538);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(1070, 38);
            this.pnlBottom.TabIndex = 4;
            // 
            // linkGuidaInLinea
            // 
            this.linkGuidaInLinea.AutoSize = true;
            this.linkGuidaInLinea.Location = new System.Drawing.Point(25, 13);
            this.linkGuidaInLinea.Name = "linkGuidaInLinea";
            this.linkGuidaInLinea.Size = new System.Drawing.Size(71, 13);
            this.linkGuidaInLinea.TabIndex = 1;
            this.linkGuidaInLinea.TabStop = true;
            this.linkGuidaInLinea.Text = "Guida in linea";
            this.linkGuidaInLinea.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkGuidaInLinea_LinkClicked);
            // 
            // btnRead
            // 
            this.btnRead.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRead.Location = new System.Drawing.Point(934, 7);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(118, 25);
            this.btnRead.TabIndex = 0;
            this.btnRead.Text = "Leggi e confronta";
            this.btnRead.UseVisualStyleBackColor = true;
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // pnlFill
            // 
            this.pnlFill.Controls.Add(this.tabMain);
            this.pnlFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFill.Location = new System.Drawing.Point(0, 95);
            this.pnlFill.Name = "pnlFill";
            this.pnlFill.Size = new System.Drawing.Size(1070, 443);
            this.pnlFill.TabIndex = 5;
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.pageResult);
            this.tabMain.Controls.Add(this.pgAGE);
            this.tabMain.Controls.Add(this.pgAGE2);
            this.tabMain.Controls.Add(this.pgPAD);
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.Location = new System.Drawing.Point(0, 0);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(1070, 443);
            this.tabMain.TabIndex = 9;
            this.tabMain.SelectedIndexChanged += new System.EventHandler(this.tabMain_SelectedIndexChanged);
            // 
            // pageResult
            // 
            this.pageResult.Controls.Add(this.panel2);
            this.pageResult.Location = new System.Drawing.Point(4, 22);
            this.pageResult.Name = "pageResult";
            this.pageResult.Padding = new System.Windows.Forms.Padding(3);
            this.pageResult.Size = new System.Drawing.Size(1062, 417);
            this.pageResult.TabIndex = 0;
            this.pageResult.Text = "Risultato confronto";
            this.pageResult.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lblFilterPresenteIn);
            this.panel2.Controls.Add(this.cmbFilterPresenteIn);
            this.panel2.Controls.Add(this.dgMerge);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1056, 411);
            this.panel2.TabIndex = 2;
            // 
            // lblFilterPresenteIn
            // 
            this.lblFilterPresenteIn.AutoSize = true;
            this.lblFilterPresenteIn.Location = new System.Drawing.Point(657, 16);
            this.lblFilterPresenteIn.Name = "lblFilterPresenteIn";
            this.lblFilterPresenteIn.Size = new System.Drawing.Size(99, 13);
            this.lblFilterPresenteIn.TabIndex = 12;
            this.lblFilterPresenteIn.Text = "filtro visualizzazione";
            this.lblFilterPresenteIn.Visible = false;
            // 
            // cmbFilterPresenteIn
            // 
            this.cmbFilterPresenteIn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFilterPresenteIn.FormattingEnabled = true;
            this.cmbFilterPresenteIn.Location = new System.Drawing.Point(762, 13);
            this.cmbFilterPresenteIn.Name = "cmbFilterPresenteIn";
            this.cmbFilterPresenteIn.Size = new System.Drawing.Size(160, 21);
            this.cmbFilterPresenteIn.TabIndex = 11;
            this.cmbFilterPresenteIn.Visible = false;
            this.cmbFilterPresenteIn.SelectedIndexChanged += new System.EventHandler(this.cmbFilterPresenteIn_SelectedIndexChanged);
            // 
            // dgMerge
            // 
            this.dgMerge.AllowUserToAddRows = false;
            this.dgMerge.AllowUserToDeleteRows = false;
            this.dgMerge.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgMerge.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            this.dgMerge.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMerge.Location = new System.Drawing.Point(21, 40);
            this.dgMerge.Name = "dgMerge";
            this.dgMerge.ReadOnly = true;
            this.dgMerge.Size = new System.Drawing.Size(1018, 356);
            this.dgMerge.TabIndex = 10;
            this.dgMerge.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgMerge_CellFormatting);
            this.dgMerge.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgMerge_CellMouseDown);
            // 
            // pgAGE
            // 
            this.pgAGE.Controls.Add(this.pnlAGE);
            this.pgAGE.Location = new System.Drawing.Point(4, 22);
            this.pgAGE.Name = "pgAGE";
            this.pgAGE.Padding = new System.Windows.Forms.Padding(3);
            this.pgAGE.Size = new System.Drawing.Size(1062, 417);
            this.pgAGE.TabIndex = 1;
            this.pgAGE.Text = "AdE (fatture ricevute / emesse)";
            this.pgAGE.UseVisualStyleBackColor = true;
            // 
            // pnlAGE
            // 
            this.pnlAGE.Controls.Add(this.dgAGE);
            this.pnlAGE.Controls.Add(this.label3);
            this.pnlAGE.Controls.Add(this.txtAGE_pg);
            this.pnlAGE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAGE.Location = new System.Drawing.Point(3, 3);
            this.pnlAGE.Name = "pnlAGE";
            this.pnlAGE.Size = new System.Drawing.Size(1056, 411);
            this.pnlAGE.TabIndex = 1;
            // 
            // dgAGE
            // 
            this.dgAGE.AllowUserToAddRows = false;
            this.dgAGE.AllowUserToDeleteRows = false;
            this.dgAGE.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgAGE.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            this.dgAGE.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgAGE.Location = new System.Drawing.Point(21, 40);
            this.dgAGE.Name = "dgAGE";
            this.dgAGE.ReadOnly = true;
            this.dgAGE.Size = new System.Drawing.Size(1024, 356);
            this.dgAGE.TabIndex = 11;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(18, 17);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "nome file";
            // 
            // txtAGE_pg
            // 
            this.txtAGE_pg.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAGE_pg.Location = new System.Drawing.Point(92, 14);
            this.txtAGE_pg.Name = "txtAGE_pg";
            this.txtAGE_pg.ReadOnly = true;
            this.txtAGE_pg.Size = new System.Drawing.Size(953, 20);
            this.txtAGE_pg.TabIndex = 4;
            // 
            // pgAGE2
            // 
            this.pgAGE2.Controls.Add(this.pnlAGE2);
            this.pgAGE2.Location = new System.Drawing.Point(4, 22);
            this.pgAGE2.Name = "pgAGE2";
            this.pgAGE2.Padding = new System.Windows.Forms.Padding(3);
            this.pgAGE2.Size = new System.Drawing.Size(1062, 417);
            this.pgAGE2.TabIndex = 3;
            this.pgAGE2.Text = "AdE (fatture messe a disposizione)";
            this.pgAGE2.UseVisualStyleBackColor = true;
            // 
            // pnlAGE2
            // 
            this.pnlAGE2.Controls.Add(this.dgAGE2);
            this.pnlAGE2.Controls.Add(this.label6);
            this.pnlAGE2.Controls.Add(this.txtAGE2_pg);
            this.pnlAGE2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAGE2.Location = new System.Drawing.Point(3, 3);
            this.pnlAGE2.Name = "pnlAGE2";
            this.pnlAGE2.Size = new System.Drawing.Size(1056, 411);
            this.pnlAGE2.TabIndex = 2;
            // 
            // dgAGE2
            // 
            this.dgAGE2.AllowUserToAddRows = false;
            this.dgAGE2.AllowUserToDeleteRows = false;
            this.dgAGE2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgAGE2.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            this.dgAGE2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgAGE2.Location = new System.Drawing.Point(21, 40);
            this.dgAGE2.Name = "dgAGE2";
            this.dgAGE2.ReadOnly = true;
            this.dgAGE2.Size = new System.Drawing.Size(1024, 356);
            this.dgAGE2.TabIndex = 11;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(18, 17);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(49, 13);
            this.label6.TabIndex = 5;
            this.label6.Text = "nome file";
            // 
            // txtAGE2_pg
            // 
            this.txtAGE2_pg.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAGE2_pg.Location = new System.Drawing.Point(92, 14);
            this.txtAGE2_pg.Name = "txtAGE2_pg";
            this.txtAGE2_pg.ReadOnly = true;
            this.txtAGE2_pg.Size = new System.Drawing.Size(953, 20);
            this.txtAGE2_pg.TabIndex = 4;
            // 
            // pgPAD
            // 
            this.pgPAD.Controls.Add(this.pnlPAD);
            this.pgPAD.Location = new System.Drawing.Point(4, 22);
            this.pgPAD.Name = "pgPAD";
            this.pgPAD.Size = new System.Drawing.Size(1062, 417);
            this.pgPAD.TabIndex = 2;
            this.pgPAD.Text = "Azienda / Studio / Amministratore Digitale";
            this.pgPAD.UseVisualStyleBackColor = true;
            // 
            // pnlPAD
            // 
            this.pnlPAD.Controls.Add(this.dgPAD);
            this.pnlPAD.Controls.Add(this.label4);
            this.pnlPAD.Controls.Add(this.txtPAD_pg);
            this.pnlPAD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPAD.Location = new System.Drawing.Point(0, 0);
            this.pnlPAD.Name = "pnlPAD";
            this.pnlPAD.Size = new System.Drawing.Size(1062, 417);
            this.pnlPAD.TabIndex = 4;
            // 
            // dgPAD
            // 
            this.dgPAD.AllowUserToAddRows = false;
            this.dgPAD.AllowUserToDeleteRows = false;
            this.dgPAD.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgPAD.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            this.dgPAD.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgPAD.Location = new System.Drawing.Point(24, 43);
            this.dgPAD.Name = "dgPAD";
            this.dgPAD.ReadOnly = true;
            this.dgPAD.Size = new System.Drawing.Size(1024, 356);
            this.dgPAD.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(21, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "nome file";
            // 
            // txtPAD_pg
            // 
            this.txtPAD_pg.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPAD_pg.Location = new System.Drawing.Point(95, 17);
            this.txtPAD_pg.Name = "txtPAD_pg";
            this.txtPAD_pg.ReadOnly = true;
            this.txtPAD_pg.Size = new System.Drawing.Size(952, 20);
            this.txtPAD_pg.TabIndex = 4;
            // 
            // openInputFile
            // 
            this.openInputFile.FileName = "openFileDialog1";
            // 
            // mnuGridMerge
            // 
            this.mnuGridMerge.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copiaSelezioneToolStripMenuItem});
            this.mnuGridMerge.Name = "mnuGridMerge";
            this.mnuGridMerge.Size = new System.Drawing.Size(157, 26);
            // 
            // copiaSelezioneToolStripMenuItem
            // 
            this.copiaSelezioneToolStripMenuItem.Name = "copiaSelezioneToolStripMenuItem";
            this.copiaSelezioneToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.copiaSelezioneToolStripMenuItem.Text = "Copia selezione";
            this.copiaSelezioneToolStripMenuItem.Click += new System.EventHandler(this.copiaSelezioneToolStripMenuItem_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1070, 598);
            this.Controls.Add(this.pnlFill);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.statusStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Confronta file ADE e file Studio Digitale";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottom.PerformLayout();
            this.pnlFill.ResumeLayout(false);
            this.tabMain.ResumeLayout(false);
            this.pageResult.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMerge)).EndInit();
            this.pgAGE.ResumeLayout(false);
            this.pnlAGE.ResumeLayout(false);
            this.pnlAGE.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgAGE)).EndInit();
            this.pgAGE2.ResumeLayout(false);
            this.pnlAGE2.ResumeLayout(false);
            this.pnlAGE2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgAGE2)).EndInit();
            this.pgPAD.ResumeLayout(false);
            this.pnlPAD.ResumeLayout(false);
            this.pnlPAD.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPAD)).EndInit();
            this.mnuGridMerge.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel stbStato;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Panel pnlFill;
        private System.Windows.Forms.Button btnRead;
        private System.Windows.Forms.TextBox txtPad;
        private System.Windows.Forms.TextBox txtAge;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabControl tabMain;
        private System.Windows.Forms.TabPage pageResult;
        private System.Windows.Forms.TabPage pgAGE;
        private System.Windows.Forms.TabPage pgPAD;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.DataGridView dgMerge;
        private System.Windows.Forms.Button btnOpenPAD;
        private System.Windows.Forms.Button btnOpenAGE;
        private System.Windows.Forms.OpenFileDialog openInputFile;
        private System.Windows.Forms.Panel pnlAGE;
        private System.Windows.Forms.DataGridView dgAGE;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtAGE_pg;
        private System.Windows.Forms.Panel pnlPAD;
        private System.Windows.Forms.DataGridView dgPAD;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtPAD_pg;
        private System.Windows.Forms.ContextMenuStrip mnuGridMerge;
        private System.Windows.Forms.ToolStripMenuItem copiaSelezioneToolStripMenuItem;
        private System.Windows.Forms.Button btnOpenAGE2;
        private System.Windows.Forms.TextBox txtAge2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.LinkLabel linkGuidaInLinea;
        private System.Windows.Forms.TabPage pgAGE2;
        private System.Windows.Forms.Panel pnlAGE2;
        private System.Windows.Forms.DataGridView dgAGE2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtAGE2_pg;
        private System.Windows.Forms.ComboBox cmbFilterPresenteIn;
        private System.Windows.Forms.ToolStripStatusLabel stbRecords;
        private System.Windows.Forms.Label lblFilterPresenteIn;
    }
}
