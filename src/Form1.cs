/*
 * A window that compares invoice lists: the browse buttons fill three path boxes, and "Leggi e
 * confronta" hands those paths to man, reads both AdE lists and the PAD list into their own tabs,
 * then passes man to merge and binds the merged table to dgMerge. The man and merge fields persist
 * across clicks, so each run overwrites the previous tables. The filter combo stays hidden until a
 * comparison has run, because its handler casts dgMerge.DataSource to a DataTable. Picking a
 * filter value also moves the combo and refreshes the row count in the status bar.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;

namespace ConfrontaDati
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Holds the input paths and the loaded tables between clicks; the merge step reads it
        /// directly.
        /// </summary>
        private BF.Manager man = new BF.Manager();
        private MergeData merge = new MergeData();

        public Form1() {
            InitializeComponent();

            //aggiorna il titolo della form (per mostrare il numero di versione)
            FileVersionInfo vi = FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location);
            this.Text += " (" + vi.FileVersion + ")";

            //creo un link alla guida in linea sul sito
            linkGuidaInLinea.Links.Add(0, @"https://help.example/ComparatoreListeFatture.pdf".Length, @"https://help.example/ComparatoreListeFatture.pdf");
        }

        private void Form1_Load(object sender, EventArgs e) {
            if (Debugger.IsAttached) {
                txtAge.Text = @"C:\Work\PAD\csv\oma_dic.csv";
                txtPad.Text = @"C:\Work\PAD\csv\ls0001541233909384256950821517172572847271.xls";
            }
        }//fine 


        /// <summary>
        /// Every step runs inside one try, so a failure at any point stops the remaining steps and
        /// leaves grids already rebound showing the new data.
        /// </summary>
        private void btnRead_Click(object sender, EventArgs e) {
            try {
                stbStato.Text = "elaborazione in corso...";
                stbRecords.Text = string.Empty;
                // Lets the status bar repaint before the reads, which block the UI thread.
                Application.DoEvents();

                txtAGE_pg.Text = txtAge.Text;
                txtAGE2_pg.Text = txtAge2.Text;
                man.FileAGE1 = txtAge.Text;
                man.FileAGE2 = txtAge2.Text;

                man.ReadAGE();
                dgAGE.DataSource = man.TableAGE1;
                dgAGE2.DataSource = man.TableAGE2;

                // Column 13 is moved to display position 4 only when rows were loaded.
                if (dgAGE.Rows.Count > 0) {
                    dgAGE.Columns[13].DisplayIndex = 4;
                }
                if (dgAGE2.Rows.Count > 0) {
                    dgAGE2.Columns[13].DisplayIndex = 4;
                }


                txtPAD_pg.Text = txtPad.Text;
                man.FilePAD = txtPad.Text;
                man.ReadPAD();
                dgPAD.DataSource = man.TablePAD;

                // Each assignment to position 2 pushes the columns already there one place right.
                // Col 10 then pushes col 2 to 3, and col 11 pushes them on, so the final order at
                // positions 2, 3, 4 is 11, 10, 2.
                dgPAD.Columns[2].DisplayIndex = 2;
                dgPAD.Columns[10].DisplayIndex = 2;
                dgPAD.Columns[11].DisplayIndex = 2;

                merge.Merge(man);

                dgMerge.DataSource = merge.TableMerge;
                for (int c = 0; c < dgMerge.Columns.Count; c++) {
                    dgMerge.Columns[c].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                }
                // The merge table's last column is used both as the sort key and as the place the
                // filter combo is moved to.
                dgMerge.Sort(dgMerge.Columns[dgMerge.Columns.Count - 1], ListSortDirection.Ascending);
                lblFilterPresenteIn.Visible = true;
                cmbFilterPresenteIn.Visible = true;
                // Clearing first stops a second run from adding the four choices again.
                cmbFilterPresenteIn.Items.Clear();
                cmbFilterPresenteIn.Items.Add("(tutti)");
                cmbFilterPresenteIn.Items.Add("AdE");
                cmbFilterPresenteIn.Items.Add("AdE / PAD");
                cmbFilterPresenteIn.Items.Add("PAD");
                // Setting the selection raises SelectedIndexChanged, so the result opens already
                // filtered to "AdE", with the combo positioned and the row count shown.
                cmbFilterPresenteIn.SelectedItem = "AdE";

                stbStato.Text = "Pronto";
            }
            catch(Exception ex) {
                stbStato.Text = "elaborazione interrotta per errore";
                MessageBox.Show(this, ex.Message);
            }
        }//fine 

        /// <summary>
        /// Starts from the grid's Left and adds each column width minus 7. For example, Left 21
        /// with widths 100, 80 and 120 gives 21 + 93 + 73 + 113 = 300. The combo takes the last
        /// column's width, and the label ends 7 pixels before it.
        /// </summary>
        private void RepositionFilterCombo() {
            int totColWidth = dgMerge.Left;
            //calcolo il valore di Left come somma delle larghezze delle colonne (meno 7, è uno "scostamento")
            for (int c = 0; c < dgMerge.Columns.Count; c++) {
                totColWidth = totColWidth + dgMerge.Columns[c].Width - 7;
            }
            cmbFilterPresenteIn.Left = totColWidth;
            cmbFilterPresenteIn.Width = dgMerge.Columns[dgMerge.Columns.Count - 1].Width;
            lblFilterPresenteIn.Left = totColWidth - lblFilterPresenteIn.Width - 7;
        }//fine 

        /// <summary>
        /// The three browse handlers share one dialog. Each resets the title and filter, starts in
        /// the folder of the path already typed, and writes the path back only on OK.
        /// </summary>
        private void btnOpenAGE_Click(object sender, EventArgs e) {
            openInputFile.Title = "selezionare l'elenco fatture \"ricevute\" proveniente da AdE";
            if (txtAge.Text.Length > 0) {
                openInputFile.InitialDirectory = Path.GetDirectoryName(txtAge.Text);
                openInputFile.FileName = txtAge.Text;
            }//if
            openInputFile.Filter = "File csv (*.csv)|*.csv|File Excel (*.xls;*.xlsx)|*.xls*";
            if (openInputFile.ShowDialog(this) == DialogResult.OK) {
                txtAge.Text = openInputFile.FileName;
            }//if
        }//fine 

        private void btnOpenAGE2_Click(object sender, EventArgs e) {
            openInputFile.Title = "selezionare l'elenco fatture \"messe a disposizione\" proveniente da AdE";
            if (txtAge2.Text.Length > 0) {
                openInputFile.InitialDirectory = Path.GetDirectoryName(txtAge2.Text);
                openInputFile.FileName = txtAge2.Text;
            }//if
            openInputFile.Filter = "File csv (*.csv)|*.csv|File Excel (*.xls;*.xlsx)|*.xls*";
            if (openInputFile.ShowDialog(this) == DialogResult.OK) {
                txtAge2.Text = openInputFile.FileName;
            }//if
        }//fine 


        private void btnOpenPAD_Click(object sender, EventArgs e) {
            openInputFile.Title = "selezionare l'elenco fatture proveniente da Studio digitale";
            if (txtPad.Text.Length > 0) {
                openInputFile.InitialDirectory = Path.GetDirectoryName(txtPad.Text);
                openInputFile.FileName = txtPad.Text;
            }//if
            // Excel comes first here, so it is the default type for the PAD file; the AdE dialogs
            // default to csv.
            openInputFile.Filter = "File Excel (*.xls;*.xlsx)|*.xls*|File csv (*.csv)|*.csv";
            if (openInputFile.ShowDialog(this) == DialogResult.OK) {
                txtPad.Text = openInputFile.FileName;
            }//if
        }//fine 


        private void dgMerge_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e) {
            foreach (DataGridViewRow row in dgMerge.Rows) {
                // The row colour depends on column 5 holding the presence value, and every row is
                // recoloured on each formatting event. While a new result is bound, Mono removes the
                // old columns one at a time and formats the rows in between, so a row may have fewer
                // cells for a moment.
                if (row.Cells.Count > 5 && row.Cells[5].Value.ToString() == "AdE") {
                    //evidenzio le righe dei dati presenti in AdE, ma non in PAD
                    row.DefaultCellStyle.BackColor = Color.PeachPuff;
                } else {
                    row.DefaultCellStyle.BackColor = Color.White;
                }
            }//for
        }//fine 

        /// <summary>
        /// Returns the selected cells. Because of the grid's ClipboardCopyMode, the header text is
        /// always included.
        /// </summary>
        private DataObject GetSelectedData(DataGridView dg) {
            return dg.GetClipboardContent();
        }

        /// <summary>
        /// Writes the selection as comma-separated text, replacing any existing file.
        /// </summary>
        private void SaveDataGridViewToCSV(DataGridView dg, string filename) {
            File.WriteAllText(filename, GetSelectedData(dg).GetText(TextDataFormat.CommaSeparatedValue));
        }

        private void SaveDataGridViewToClipboard(DataGridView dg) {
            Clipboard.SetText(GetSelectedData(dg).GetText());
        }

        private void copiaSelezioneToolStripMenuItem_Click(object sender, EventArgs e) {
            SaveDataGridViewToClipboard(dgMerge);
        }//fine 

        /// <summary>
        /// The link data set in the constructor is the address passed to the shell, and a failure
        /// to open it is shown as a warning.
        /// </summary>
        private void linkGuidaInLinea_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            try {
                Process.Start(e.Link.LinkData.ToString());

            }//try
            catch (Exception ex) {
                MessageBox.Show(ex.Message, "link non raggiungibile", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }//fine
        }//fine 

        private void cmbFilterPresenteIn_SelectedIndexChanged(object sender, EventArgs e) {
            ComboBox cmb = (ComboBox)sender;
            DataTable dt = (DataTable)dgMerge.DataSource;
            // Index 0 is "(tutti)" and clears the filter. Any other index filters on the chosen
            // text, so "AdE / PAD" matches only that exact value.
            if (cmb.SelectedIndex == 0) {
                dt.DefaultView.RowFilter = "";
            } else {
                try {
                    // The filter is set on the table's DefaultView, so the grid shows only
                    // matching rows and Rows.Count shrinks with it.
                    dt.DefaultView.RowFilter = "[Presente In] = '" + cmb.Text + "'";
                }
                catch { }
            }
            RepositionFilterCombo();
            VisualizzaNumeroRighe();
        }

        /// <summary>
        /// The tab indexes follow the order in which the pages were added: result, AdE
        /// received/issued, AdE made available, PAD. New-row placeholders are turned off, so the
        /// count is only data rows.
        /// </summary>
        private void VisualizzaNumeroRighe() {
            int nrRighe = 0;
            switch (tabMain.SelectedIndex) {
                case 0:
                    nrRighe = dgMerge.Rows.Count;
                    break;
                case 1:
                    nrRighe = dgAGE.Rows.Count;
                    break;
                case 2:
                    nrRighe = dgAGE2.Rows.Count;
                    break;
                case 3:
                    nrRighe = dgPAD.Rows.Count;
                    break;
            }
            stbRecords.Text = string.Format("righe visualizzate ({0})", nrRighe);
        }

        private void tabMain_SelectedIndexChanged(object sender, EventArgs e) {
            VisualizzaNumeroRighe();
        }

        private void dgMerge_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e) {
            // Index -1 means a header cell, so the menu opens only on a right-click over data.
            if (e.Button == MouseButtons.Right && e.RowIndex != -1 && e.ColumnIndex != -1) {
                // The menu is placed at the current cursor position, converted to grid
                // coordinates.
                Point clickLocation = dgMerge.PointToClient(Cursor.Position);
                mnuGridMerge.Show(dgMerge, clickLocation);
            }
        }

    }//fine della classe
}
