/*
 * Shows allow-list entries in a grid and lets the user export selected rows to a new .db file or
 * import rows from one. The constructor fills the grid from a reader that the caller passes in.
 * Selection is tracked in four places that the handlers keep in step: each row's Selected flag,
 * the check image in column 0, the selectedRow index list and the static All_RECORD_SELECT flag.
 * Export copies the selected rows, plus a digit count looked up in the local database, into the
 * chosen file. Import copies a file's whitelist table into the local database, then rebuilds the
 * grid and refreshes the owning Form1.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.IO;
using System.Data.SQLite;
using System.Drawing;

namespace VelnoTec
{
    public partial class Export : Form
    {
        /// <summary>
        /// Built in the constructor with Export as item 0 and Import as item 1. The click handler
        /// tells them apart by index, so the order in which they are added matters.
        /// </summary>
        private ContextMenuStrip contextMenuStrip;
        /// <summary>
        /// This field is static, so its value is shared by every Export instance; each new Export
        /// form starts it at false. It is true only while every row has been selected through the
        /// header button or Ctrl+A.
        /// </summary>
        public static bool All_RECORD_SELECT = false;
        /// <summary>
        /// Reader supplied by the caller. FillTheExportListGrid() reads it forward to the end
        /// during construction and does not close it.
        /// </summary>
        private SQLiteDataReader _datareader;
        /// <summary>
        /// Replaced on every export by a new instance opened on the file picked in the save dialog.
        /// </summary>
        private SqliteDataBaseClass exportDb = null;
        /// <summary>
        /// Opened on the file picked in the open dialog for each import and used only to read its
        /// whitelist table.
        /// </summary>
        private SqliteDataBaseClass importDb = null;
        /// <summary>
        /// Database passed to the constructor. Export looks up digit counts in it, import inserts
        /// into it, and the grid is rebuilt from it after an import.
        /// </summary>
        private SqliteDataBaseClass localDb = null;
        /// <summary>
        /// Owning main form. When it is not null, its allow-list grids are refreshed after an
        /// import.
        /// </summary>
        public Form1 form_object = null;
        /// <summary>
        /// Boxed int row indexes that left clicks have toggled on. Contains and Remove compare by
        /// value. The indexes are grid positions, so they stop being valid once the grid is
        /// rebuilt.
        /// </summary>
        private System.Collections.ArrayList selectedRow = new System.Collections.ArrayList();

        /// <summary>
        /// The order of steps matters here. InitializeComponent must run before the grid is
        /// touched, and the header fonts are set before the rows are added. The reader is stored
        /// before FillTheExportListGrid() reads it. The context menu comes last because its Export
        /// item is enabled from the row count that the fill produces.
        /// </summary>
        public Export(SQLiteDataReader datareader, SqliteDataBaseClass sqlite, Form1 FormObject)
        {
            InitializeComponent();
            All_RECORD_SELECT = false;
            dataGridView_toshw_exportlist.ClearSelection();
            form_object = FormObject;
            // The getter hands back the grid's own style object, so changing its properties below
            // restyles the headers without assigning it again. This overrides the colours set in
            // the designer.
            DataGridViewCellStyle headerCellStyle = this.dataGridView_toshw_exportlist.ColumnHeadersDefaultCellStyle;

            headerCellStyle.BackColor = System.Drawing.Color.FromArgb(55, 55, 55);
            headerCellStyle.ForeColor = System.Drawing.Color.White;
            // A bold copy of the grid font. changeTheHeaderFontOfGridView() later gives every one
            // of the seven header cells its own Calibri font, which takes precedence over this
            // default.
            headerCellStyle.Font = new System.Drawing.Font(this.dataGridView_toshw_exportlist.Font, System.Drawing.FontStyle.Bold);
            _datareader = datareader;
            localDb = sqlite;

            changeTheHeaderFontOfGridView();
            FillTheExportListGrid();
            contextMenuStrip = new ContextMenuStrip();
            //Add the items "Export" and "import"
            contextMenuStrip.Items.Add("Export");
            contextMenuStrip.Items.Add("Import");
            this.dataGridView_toshw_exportlist.ContextMenuStrip = this.contextMenuStrip;
            // Export starts disabled when the reader produced no rows. The check runs only here,
            // and the item handler turns the item back on after any click.
            if (this.dataGridView_toshw_exportlist.Rows.Count < 1)
            {
                this.contextMenuStrip.Items[0].Enabled = false;
            }
            else
            {
                this.contextMenuStrip.Items[0].Enabled = true;
            }
            contextMenuStrip.ItemClicked += new ToolStripItemClickedEventHandler(contextMenuStrip_ItemClicked);
        }

        /// <summary>
        /// Handles both menu items. The Export branch follows the same steps as
        /// ExportButtonFunctionality(). Import opens a file dialog and rebuilds the grid.
        /// </summary>
        private void contextMenuStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {            
            // Hides the menu first so it is not left showing while a file dialog is open.
            contextMenuStrip.Hide();
            // Enabling Export on every click means that, once Import has filled a grid that
            // started empty, Export becomes usable the next time the menu opens.
            contextMenuStrip.Items[0].Enabled = true;            
            if (e.ClickedItem == contextMenuStrip.Items[0])
            {
                // As with the Export button, an empty selection is rejected before the save dialog.
                if (this.dataGridView_toshw_exportlist.SelectedRows.Count == 0)
                {
                    MessageBox.Show("Please select the record to export");
                    return;
                }
                // An empty result means the dialog was cancelled, and nothing is written.
                string filePath = pathtosave();
                if (filePath != "")
                {
                    // The database class takes the file name and the folder as separate arguments,
                    // so the chosen path is split with Path.
                    exportDb = new SqliteDataBaseClass(Path.GetFileName(filePath), Path.GetDirectoryName(filePath));
                    // count indexes the same collection that foreach walks, so rowSelected[count]
                    // is the current row. Its Index is a position in the grid.
                    DataGridViewSelectedRowCollection rowSelected = this.dataGridView_toshw_exportlist.SelectedRows;
                    int count = 0;
                    // Declared once outside the loop. A row with no local match therefore keeps
                    // the value left by the previous row, and the first row starts at 0.
                    int numberofDigitsToCompare = 0;
                    foreach (DataGridViewRow row in rowSelected)
                    {
                        int index = rowSelected[count].Index;
                        // Cell positions 1 to 6 follow the designer's column order: Description,
                        // Model Number, VID, PID, Unique ID From and Unique ID To. Position 0
                        // holds the check image.
                        string DevicenameSelected = this.dataGridView_toshw_exportlist.Rows[index].Cells[1].Value.ToString();
                        string PartnumberSelected = this.dataGridView_toshw_exportlist.Rows[index].Cells[2].Value.ToString();
                        string VidSelected = this.dataGridView_toshw_exportlist.Rows[index].Cells[3].Value.ToString();
                        string PidSelected = this.dataGridView_toshw_exportlist.Rows[index].Cells[4].Value.ToString();
                        string UniqueIDFromSelected = this.dataGridView_toshw_exportlist.Rows[index].Cells[5].Value.ToString();


                        string UniqueIDToSelected = this.dataGridView_toshw_exportlist.Rows[index].Cells[6].Value.ToString();

                        // Looks up the local entry with these four values to get
                        // NUMBEROFDIGITSTOCOMPARE, a value the grid does not display.
                        SQLiteDataReader localReader = localDb.processAllRowsbeforeUpdate(VidSelected, PidSelected, UniqueIDFromSelected, UniqueIDToSelected);

                        if (localReader.HasRows)
                        {
                            while (localReader.Read())
                            {
                                // TryParse sets the out value to 0 when parsing fails. If several
                                // local rows match, the last one read wins.
                                int.TryParse(localReader["NUMBEROFDIGITSTOCOMPARE"].ToString(), out numberofDigitsToCompare);
                            }
                        }
                        // Closed on every pass, so the loop does not leave one open reader behind
                        // for each selected row.
                        localReader.Close();
                        // The grid index goes in as the last argument, so the export file records
                        // where each row sat in the grid.
                        exportDb.InsertNewDeviceINWHiteList(DevicenameSelected, PartnumberSelected, VidSelected, PidSelected, UniqueIDFromSelected, UniqueIDToSelected, numberofDigitsToCompare, index);
                        count = count + 1;
                    }
                }
            }
            // Checked separately from the Export branch; a click matches at most one of the two
            // items.
            if (e.ClickedItem == contextMenuStrip.Items[1])
            {
                importFunctionality();
            }
        }

        /// <summary>
        /// Returns the full path chosen in the save dialog, or an empty string on cancel. Callers
        /// test for that empty string. The suggested file name is ExportList.
        /// </summary>
        private string pathtosave()
        {
            string filePath = "";
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "Db files (*.db)|*.db|All files (*.db)|*.db";
            dlg.Title = "Save an export Db File";
            dlg.FileName = "ExportList";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                filePath = dlg.FileName;
            }
            return filePath;
        }

        private void contextMenuStrip_MouseClick(object sender, MouseEventArgs e)
        {
            
        }

        /// <summary>
        /// Adds one grid row for each record in _datareader and widens columns so the text fits.
        /// calculatePixels() measures each value. When the measured width exceeds the column's
        /// current width, the column's Width and MinimumWidth both become that width plus padding:
        /// 20 px for Description and 10 px for the rest. For example, a 150 px device name in the
        /// 135 px Description column gives 170. Because MinimumWidth is raised as well, a column
        /// never gets narrower than its longest value seen so far.
        /// </summary>
        public void FillTheExportListGrid()
        {
            // With no rows the grid stays empty, and the constructor then disables Export.
            if (_datareader.HasRows)
            {
                // count equals the new textWidth's index only because the grid holds no rows when this
                // runs from the constructor.
                int count = 0;
                while (_datareader.Read())
                {
                    int NumberOfSelected = 0;
                    int NumberOfUnselected = 0;
                    if (NumberOfUnselected - NumberOfSelected > 0)
                    {
                        int textWidth = 0;
                        int width = 0;
                        this.dataGridView_toshw_exportlist.Rows.Add();
                        width = this.dataGridView_toshw_exportlist.Columns[1].Width;
                        textWidth = calculatePixels(_datareader["DeviceName"].ToString());
                        if (width < textWidth)
                        {
                            this.dataGridView_toshw_exportlist.Columns[1].Width = textWidth + 20;
                            this.dataGridView_toshw_exportlist.Columns[1].MinimumWidth = textWidth + 20;
                        }
                        width = this.dataGridView_toshw_exportlist.Columns[2].Width;
                        textWidth = calculatePixels(_datareader["PartNumber"].ToString());
                        if (width < textWidth)
                        {
                            this.dataGridView_toshw_exportlist.Columns[2].Width = textWidth + 10;
                            this.dataGridView_toshw_exportlist.Columns[2].MinimumWidth = textWidth + 10;
                        }
                        width = this.dataGridView_toshw_exportlist.Columns[3].Width;
                        textWidth = calculatePixels(_datareader["VID"].ToString());
                        if (width < textWidth)
                        {
                            this.dataGridView_toshw_exportlist.Columns[3].Width = textWidth + 10;
                            this.dataGridView_toshw_exportlist.Columns[3].MinimumWidth = textWidth + 10;
                        }
                        width = this.dataGridView_toshw_exportlist.Columns[4].Width;
                        textWidth = calculatePixels(_datareader["PID"].ToString());
                        if (width < textWidth)
                        {
                            this.dataGridView_toshw_exportlist.Columns[4].Width = textWidth + 10;
                            this.dataGridView_toshw_exportlist.Columns[4].MinimumWidth = textWidth + 10;
                        }
                        width = this.dataGridView_toshw_exportlist.Columns[5].Width;
                        textWidth = calculatePixels(_datareader["UNIQUEIDFROM"].ToString());
                        if (width < textWidth)
                        {
                            this.dataGridView_toshw_exportlist.Columns[5].Width = textWidth + 10;
                            this.dataGridView_toshw_exportlist.Columns[5].MinimumWidth = textWidth + 10;
                        }
                        width = this.dataGridView_toshw_exportlist.Columns[6].Width;
                        textWidth = calculatePixels(_datareader["UNIQUEIDTO"].ToString());
                        if (width < textWidth)
                        {
                            this.dataGridView_toshw_exportlist.Columns[6].Width = textWidth + 10;
                            this.dataGridView_toshw_exportlist.Columns[6].MinimumWidth = textWidth + 10;
                        }

                        // Column 0 shows the unselected check image. Every handler keeps this
                        // image in step with the textWidth's Selected state.
                        this.dataGridView_toshw_exportlist.Rows[count].Cells[0].Value = VelnoTec.Properties.Resources.without_sel;
                        this.dataGridView_toshw_exportlist.Rows[count].Cells[1].Value = _datareader["DeviceName"];
                        this.dataGridView_toshw_exportlist.Rows[count].Cells[2].Value = _datareader["PartNumber"];
                        this.dataGridView_toshw_exportlist.Rows[count].Cells[3].Value = _datareader["VID"];
                        this.dataGridView_toshw_exportlist.Rows[count].Cells[4].Value = _datareader["PID"];
                        // The Unique ID cells hold strings, while cells 1 to 4 hold the raw reader
                        // values. Export calls ToString on all of them, so both kinds end up as
                        // text in the file.
                        this.dataGridView_toshw_exportlist.Rows[count].Cells[5].Value = _datareader["UNIQUEIDFROM"].ToString();
                        this.dataGridView_toshw_exportlist.Rows[count].Cells[6].Value = _datareader["UNIQUEIDTO"].ToString();
                        count++;
                    }
                    else
                    {
                        // Rows.Add() appends an empty row at index count. Each column is measured
                        // and widened before the row's cells are filled.
                        int textWidth = 0;
                        int width = 0;
                        this.dataGridView_toshw_exportlist.Rows.Add();
                        width = this.dataGridView_toshw_exportlist.Columns[1].Width;
                        textWidth = calculatePixels(_datareader["DeviceName"].ToString());
                        if (width < textWidth)
                        {
                            this.dataGridView_toshw_exportlist.Columns[1].Width = textWidth + 20;
                            this.dataGridView_toshw_exportlist.Columns[1].MinimumWidth = textWidth + 20;
                        }
                        width = this.dataGridView_toshw_exportlist.Columns[2].Width;
                        textWidth = calculatePixels(_datareader["PartNumber"].ToString());
                        if (width < textWidth)
                        {
                            this.dataGridView_toshw_exportlist.Columns[2].Width = textWidth + 10;
                            this.dataGridView_toshw_exportlist.Columns[2].MinimumWidth = textWidth + 10;
                        }
                        width = this.dataGridView_toshw_exportlist.Columns[3].Width;
                        textWidth = calculatePixels(_datareader["VID"].ToString());
                        if (width < textWidth)
                        {
                            this.dataGridView_toshw_exportlist.Columns[3].Width = textWidth + 10;
                            this.dataGridView_toshw_exportlist.Columns[3].MinimumWidth = textWidth + 10;
                        }
                        width = this.dataGridView_toshw_exportlist.Columns[4].Width;
                        textWidth = calculatePixels(_datareader["PID"].ToString());
                        if (width < textWidth)
                        {
                            this.dataGridView_toshw_exportlist.Columns[4].Width = textWidth + 10;
                            this.dataGridView_toshw_exportlist.Columns[4].MinimumWidth = textWidth + 10;
                        }
                        width = this.dataGridView_toshw_exportlist.Columns[5].Width;
                        textWidth = calculatePixels(_datareader["UNIQUEIDFROM"].ToString());
                        if (width < textWidth)
                        {
                            this.dataGridView_toshw_exportlist.Columns[5].Width = textWidth + 10;
                            this.dataGridView_toshw_exportlist.Columns[5].MinimumWidth = textWidth + 10;
                        }
                        width = this.dataGridView_toshw_exportlist.Columns[6].Width;
                        textWidth = calculatePixels(_datareader["UNIQUEIDTO"].ToString());
                        if (width < textWidth)
                        {
                            this.dataGridView_toshw_exportlist.Columns[6].Width = textWidth + 10;
                            this.dataGridView_toshw_exportlist.Columns[6].MinimumWidth = textWidth + 10;
                        }

                        // Every new row starts unchecked, matching the ClearSelection calls in the
                        // constructor and in Export_Load.
                        this.dataGridView_toshw_exportlist.Rows[count].Cells[0].Value = VelnoTec.Properties.Resources.without_sel;
                        this.dataGridView_toshw_exportlist.Rows[count].Cells[1].Value = _datareader["DeviceName"];
                        this.dataGridView_toshw_exportlist.Rows[count].Cells[2].Value = _datareader["PartNumber"];
                        this.dataGridView_toshw_exportlist.Rows[count].Cells[3].Value = _datareader["VID"];
                        this.dataGridView_toshw_exportlist.Rows[count].Cells[4].Value = _datareader["PID"];
                        this.dataGridView_toshw_exportlist.Rows[count].Cells[5].Value = _datareader["UNIQUEIDFROM"].ToString();
                        this.dataGridView_toshw_exportlist.Rows[count].Cells[6].Value = _datareader["UNIQUEIDTO"].ToString();
                        count++;
                    }
                }
            }
        }

        /// <summary>
        /// Handles the right button before the context menu opens, so the menu acts on the intended
        /// rows. MultiSelect is switched on with every press. With Ctrl held, the row under the
        /// pointer is added to the selection. Without Ctrl, it becomes the only selected row when
        /// at most one row was selected. When several rows were selected, they are kept, so a right
        /// click lets Export act on all of them. selectedRow is not updated here.
        /// </summary>
        private void dataGridView_toshw_exportlist_MouseDown(object sender, MouseEventArgs e)
        {            
            dataGridView_toshw_exportlist.MultiSelect = true;
            if (this.dataGridView_toshw_exportlist.Rows.Count > 0)
            {                
                if (e.Button == MouseButtons.Right)
                {
                    // HitTest gives a RowIndex of -1 for the header or the empty area below the
                    // rows, and those presses are ignored.
                    var hit = dataGridView_toshw_exportlist.HitTest(e.X, e.Y);
                    if (hit.RowIndex >= 0)
                    {
                        if ((Control.ModifierKeys & Keys.Control) == Keys.Control)
                        {
                            dataGridView_toshw_exportlist.Rows[hit.RowIndex].Selected = true;
                            dataGridView_toshw_exportlist.Rows[hit.RowIndex].Cells[0].Value = VelnoTec.Properties.Resources.with_sel;                           
                        }else
                        {
                            if (dataGridView_toshw_exportlist.SelectedRows.Count <= 1)
                            {
                                dataGridView_toshw_exportlist.ClearSelection();
                                dataGridView_toshw_exportlist.Rows[hit.RowIndex].Selected = true;
                                // Repaints every row's check image so that only the row just
                                // right-clicked shows as selected.
                                for (int count = 0; count < dataGridView_toshw_exportlist.RowCount; count++)
                                {
                                    if (hit.RowIndex == count)
                                    {
                                        dataGridView_toshw_exportlist.Rows[count].Cells[0].Value = VelnoTec.Properties.Resources.with_sel;
                                     }
                                    else
                                        dataGridView_toshw_exportlist.Rows[count].Cells[0].Value = VelnoTec.Properties.Resources.without_sel;
                                }
                            }
                       
                        }
                    }
                }
            } 
        } 

        private void btn_Import_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Lets the user pick a .db file and reads every row of its whitelist table. Those rows go
        /// to FillTheExportListGrid(SQLiteDataReader), which inserts them into the local database
        /// and rebuilds the grid. If the dialog is cancelled, fileName stays null and nothing
        /// changes.
        /// </summary>
        private void importFunctionality()
        {
            string fileName = null;
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Title = "C# Corner Open File Dialog";
            openFileDialog1.InitialDirectory = @"c:\";
            openFileDialog1.Filter = "db files (*.db)|*.db|All files (*.db)|*.db";
            // FilterIndex counts from 1, so this picks the second filter entry.
            openFileDialog1.FilterIndex = 2;
            // Puts the process's current directory back after the dialog closes, so browsing does
            // not change it.
            openFileDialog1.RestoreDirectory = true;

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                fileName = openFileDialog1.FileName;
            }
            if (fileName != null)
            {
                importDb = new SqliteDataBaseClass(Path.GetFileName(fileName), Path.GetDirectoryName(fileName));
                // The reader has to be read to the end inside the fill call before it and then the
                // command's connection are closed.
                SQLiteCommand cmd = importDb.CreateCMD();
                string sql = "SELECT * FROM whitelist;";
                SQLiteDataReader datareader = importDb.ExecuteQuerySQL(sql, cmd);
                FillTheExportListGrid(datareader);
                datareader.Close();
                cmd.Connection.Close();
                // Clears the selection and the toggle list so no rebuilt row starts out marked for
                // export.
                this.dataGridView_toshw_exportlist.ClearSelection();
                selectedRow.Clear();
            } 
        }
        /// <summary>
        /// Works in two passes. First, each record from the given reader is inserted into localDb,
        /// with counter (0, 1, 2, and so on) as the last argument. Then the grid is rebuilt from
        /// localDb.fillwhiteList(), with the same column widening as the constructor's fill. Last,
        /// a fresh list is passed to Form1 so the main window shows the same entries.
        /// </summary>
        public void FillTheExportListGrid(SQLiteDataReader datareader)
        {
            int counter = 0;
            int NumberOfSelected = 0;
            int NumberOfUnselected = 0;
            // The grid is emptied once, before the imported rows are read. The loop below then
            // rebuilds it from the whole local allow list, so after an import the grid shows every
            // local entry and not only the imported ones.
            this.dataGridView_toshw_exportlist.RowCount = 0;
            if (datareader.HasRows)
            {
                while (datareader.Read())
                {
                    NumberOfSelected = 0;
                    int numberofDigitsToCompare = 0;
                    // A missing or non-numeric value gives 0.
                    int.TryParse(datareader["NUMBEROFDIGITSTOCOMPARE"].ToString(), out numberofDigitsToCompare);
                    localDb.InsertNewDeviceINWHiteList(datareader["DeviceName"].ToString(), datareader["PartNumber"].ToString(), datareader["VID"].ToString(), datareader["PID"].ToString(), datareader["UNIQUEIDFROM"].ToString(), datareader["UNIQUEIDTO"].ToString(), numberofDigitsToCompare, counter);
                    counter = counter + 1;
                }
            }
            SQLiteDataReader whitelistReader = localDb.fillwhiteList();
            while (whitelistReader.Read())
            {
                NumberOfSelected = 0;
                NumberOfUnselected = 0;
                if (NumberOfUnselected - NumberOfSelected > 0)
                {
                    int textWidth = 0;
                    int width = 0;
                    int rowNumber = this.dataGridView_toshw_exportlist.Rows.Add();
                    width = this.dataGridView_toshw_exportlist.Columns[1].Width;
                    textWidth = calculatePixels(_datareader["DeviceName"].ToString());
                    if (width < textWidth)
                    {
                        this.dataGridView_toshw_exportlist.Columns[1].Width = textWidth + 20;
                        this.dataGridView_toshw_exportlist.Columns[1].MinimumWidth = textWidth + 20;
                    }
                    width = this.dataGridView_toshw_exportlist.Columns[2].Width;
                    textWidth = calculatePixels(_datareader["PartNumber"].ToString());
                    if (width < textWidth)
                    {
                        this.dataGridView_toshw_exportlist.Columns[2].Width = textWidth + 10;
                        this.dataGridView_toshw_exportlist.Columns[2].MinimumWidth = textWidth + 10;
                    }
                    width = this.dataGridView_toshw_exportlist.Columns[3].Width;
                    textWidth = calculatePixels(_datareader["VID"].ToString());
                    if (width < textWidth)
                    {
                        this.dataGridView_toshw_exportlist.Columns[3].Width = textWidth + 10;
                        this.dataGridView_toshw_exportlist.Columns[3].MinimumWidth = textWidth + 10;
                    }
                    width = this.dataGridView_toshw_exportlist.Columns[4].Width;
                    textWidth = calculatePixels(_datareader["PID"].ToString());
                    if (width < textWidth)
                    {
                        this.dataGridView_toshw_exportlist.Columns[4].Width = textWidth + 10;
                        this.dataGridView_toshw_exportlist.Columns[4].MinimumWidth = textWidth + 10;
                    }
                    width = this.dataGridView_toshw_exportlist.Columns[5].Width;
                    textWidth = calculatePixels(_datareader["UNIQUEIDFROM"].ToString());
                    if (width < textWidth)
                    {
                        this.dataGridView_toshw_exportlist.Columns[5].Width = textWidth + 10;
                        this.dataGridView_toshw_exportlist.Columns[5].MinimumWidth = textWidth + 10;
                    }
                    width = this.dataGridView_toshw_exportlist.Columns[6].Width;
                    textWidth = calculatePixels(_datareader["UNIQUEIDTO"].ToString());
                    if (width < textWidth)
                    {
                        this.dataGridView_toshw_exportlist.Columns[6].Width = textWidth + 10;
                        this.dataGridView_toshw_exportlist.Columns[6].MinimumWidth = textWidth + 10;
                    }

                    this.dataGridView_toshw_exportlist.Rows[rowNumber].Cells[0].Value = VelnoTec.Properties.Resources.without_sel;
                    this.dataGridView_toshw_exportlist.Rows[rowNumber].Cells[1].Value = whitelistReader["DeviceName"];
                    this.dataGridView_toshw_exportlist.Rows[rowNumber].Cells[2].Value = whitelistReader["PartNumber"];
                    this.dataGridView_toshw_exportlist.Rows[rowNumber].Cells[3].Value = whitelistReader["VID"];
                    this.dataGridView_toshw_exportlist.Rows[rowNumber].Cells[4].Value = whitelistReader["PID"];
                    this.dataGridView_toshw_exportlist.Rows[rowNumber].Cells[5].Value = whitelistReader["UNIQUEIDFROM"].ToString() + whitelistReader["MINVALUE"].ToString();
                    this.dataGridView_toshw_exportlist.Rows[rowNumber].Cells[6].Value = whitelistReader["UNIQUEIDTO"].ToString() + whitelistReader["MAXVALUE"].ToString();
                }
                else
                {
                    int textWidth = 0;
                    int width = 0;
                    // Rows.Add() returns the new row's index, so rows land at the right place
                    // without a separate counter.
                    int rowNumber = this.dataGridView_toshw_exportlist.Rows.Add();
                    width = this.dataGridView_toshw_exportlist.Columns[1].Width;
                    textWidth = calculatePixels(whitelistReader["DeviceName"].ToString());
                    if (width < textWidth)
                    {
                        this.dataGridView_toshw_exportlist.Columns[1].Width = textWidth + 20;
                        this.dataGridView_toshw_exportlist.Columns[1].MinimumWidth = textWidth + 20;
                    }
                    width = this.dataGridView_toshw_exportlist.Columns[2].Width;
                    textWidth = calculatePixels(whitelistReader["PartNumber"].ToString());
                    if (width < textWidth)
                    {
                        this.dataGridView_toshw_exportlist.Columns[2].Width = textWidth + 10;
                        this.dataGridView_toshw_exportlist.Columns[2].MinimumWidth = textWidth + 10;
                    }
                    width = this.dataGridView_toshw_exportlist.Columns[3].Width;
                    textWidth = calculatePixels(whitelistReader["VID"].ToString());
                    if (width < textWidth)
                    {
                        this.dataGridView_toshw_exportlist.Columns[3].Width = textWidth + 10;
                        this.dataGridView_toshw_exportlist.Columns[3].MinimumWidth = textWidth + 10;
                    }
                    width = this.dataGridView_toshw_exportlist.Columns[4].Width;
                    textWidth = calculatePixels(whitelistReader["PID"].ToString());
                    if (width < textWidth)
                    {
                        this.dataGridView_toshw_exportlist.Columns[4].Width = textWidth + 10;
                        this.dataGridView_toshw_exportlist.Columns[4].MinimumWidth = textWidth + 10;
                    }
                    width = this.dataGridView_toshw_exportlist.Columns[5].Width;
                    textWidth = calculatePixels(whitelistReader["UNIQUEIDFROM"].ToString());
                    if (width < textWidth)
                    {
                        this.dataGridView_toshw_exportlist.Columns[5].Width = textWidth + 10;
                        this.dataGridView_toshw_exportlist.Columns[5].MinimumWidth = textWidth + 10;
                    }
                    width = this.dataGridView_toshw_exportlist.Columns[6].Width;
                    textWidth = calculatePixels(whitelistReader["UNIQUEIDTO"].ToString());
                    if (width < textWidth)
                    {
                        this.dataGridView_toshw_exportlist.Columns[6].Width = textWidth + 10;
                        this.dataGridView_toshw_exportlist.Columns[6].MinimumWidth = textWidth + 10;
                    }

                    this.dataGridView_toshw_exportlist.Rows[rowNumber].Cells[0].Value = VelnoTec.Properties.Resources.without_sel;
                    this.dataGridView_toshw_exportlist.Rows[rowNumber].Cells[1].Value = whitelistReader["DeviceName"];
                    this.dataGridView_toshw_exportlist.Rows[rowNumber].Cells[2].Value = whitelistReader["PartNumber"];
                    this.dataGridView_toshw_exportlist.Rows[rowNumber].Cells[3].Value = whitelistReader["VID"];
                    this.dataGridView_toshw_exportlist.Rows[rowNumber].Cells[4].Value = whitelistReader["PID"];
                    // Cells 5 and 6 get the stored Unique ID values as text.
                    this.dataGridView_toshw_exportlist.Rows[rowNumber].Cells[5].Value = whitelistReader["UNIQUEIDFROM"].ToString();
                    this.dataGridView_toshw_exportlist.Rows[rowNumber].Cells[6].Value = whitelistReader["UNIQUEIDTO"].ToString();
                }
            }
            // A data reader only moves forward and the one above has been read to the end, so a
            // new one is fetched for the main form.
            SQLiteDataReader datareaderWhitelist = localDb.fillwhiteList();
            if (form_object != null)
            {
                // Skipped when the form was built without an owner form.
                form_object.FillThe_Auto_displayed_WhiteListGrid(datareaderWhitelist);
                form_object.refillGridONRemove();
            }
        }
        private void Export_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        private void dataGridView_toshw_exportlist_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        /// <summary>
        /// Ignores clicks on the header row (index -1). A click on a data row turns the select-all
        /// button image off. If select-all mode was on, it first clears every row and removes each
        /// index from the toggle list. The clicked row is then selected and checked. Other rows
        /// lose their check image only if they are no longer selected, so rows still in a
        /// multi-selection keep their check.
        /// </summary>
        private void dataGridView_toshw_exportlist_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
            {
                return;
            }else
            if (this.dataGridView_toshw_exportlist.RowCount > 0)
            { 
                this.btn_all_Select.BackgroundImage = VelnoTec.Properties.Resources.without_sel;
                if (All_RECORD_SELECT == true)
                {
                    for (int count = 0; count < this.dataGridView_toshw_exportlist.RowCount; count++)
                    {
                        this.dataGridView_toshw_exportlist.Rows[count].Selected = false;
                        this.dataGridView_toshw_exportlist.Rows[count].Cells[0].Value = VelnoTec.Properties.Resources.without_sel;
                        // ArrayList.Remove takes the first entry equal to the boxed index and does
                        // nothing when there is none.
                        selectedRow.Remove(count);
                    }
                    All_RECORD_SELECT = false;
                } 
                // Takes the row from CurrentCell rather than from e.RowIndex.
                int rowIndex = this.dataGridView_toshw_exportlist.CurrentCell.RowIndex;
                this.dataGridView_toshw_exportlist.Rows[rowIndex].Selected = true;
                for (int count = 0; count < this.dataGridView_toshw_exportlist.RowCount; count++)
                {
                    if (rowIndex == count)
                    {
                       
                            this.dataGridView_toshw_exportlist.Rows[count].Cells[0].Value = VelnoTec.Properties.Resources.with_sel;
                    }
                    else{
                        if (this.dataGridView_toshw_exportlist.Rows[count].Selected == false)
                        this.dataGridView_toshw_exportlist.Rows[count].Cells[0].Value = VelnoTec.Properties.Resources.without_sel;
                    }

                }

            }
        }

        /// <summary>
        /// Ctrl+A selects and checks every row and turns on select-all mode. Modifiers must be
        /// exactly Control, so Ctrl+Shift+A does not match. Unlike the header button, pressing it
        /// again does not toggle anything, and selectedRow is left unchanged.
        /// </summary>
        private void dataGridView_toshw_exportlist_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.A)
            {                
                this.btn_all_Select.BackgroundImage = VelnoTec.Properties.Resources.with_sel;
                btn_all_Select.ForeColor = Color.FromArgb(55, 55, 55);
                All_RECORD_SELECT = true;                
                int total_rows = this.dataGridView_toshw_exportlist.RowCount;
                if (total_rows > 0)
                {
                    for (int count = 0; count < total_rows; count++)
                    {
                        this.dataGridView_toshw_exportlist.Rows[count].Cells[0].Value = VelnoTec.Properties.Resources.with_sel;
                        this.dataGridView_toshw_exportlist.Rows[count].Selected = true;
                    }
                }
            }
        }
        private void dataGridView_toshw_exportlist_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// A left click on a data row toggles that row in selectedRow, but only outside select-all
        /// mode. For example, clicking row 2 gives [2], clicking row 4 gives [2, 4], and clicking
        /// row 2 again gives [4] and unchecks row 2. The loop then reselects every listed row. This
        /// keeps the toggled rows selected together after the grid's own click handling, which
        /// would otherwise leave a single row.
        /// </summary>
        private void dataGridView_toshw_exportlist_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex == -1)
            {
                return;
            }else
            if (e.Button == MouseButtons.Left)
            {
                if (All_RECORD_SELECT == false)
                {
                    int rowIndex = this.dataGridView_toshw_exportlist.CurrentCell.RowIndex;

                    if (selectedRow.Contains(rowIndex))
                    {
                        this.dataGridView_toshw_exportlist.Rows[rowIndex].Cells[0].Value = VelnoTec.Properties.Resources.without_sel;
                        this.dataGridView_toshw_exportlist.Rows[rowIndex].Selected = false;
                        selectedRow.Remove(rowIndex);

                    }
                    else
                    {
                        this.dataGridView_toshw_exportlist.Rows[rowIndex].Selected = true;
                        this.dataGridView_toshw_exportlist.Rows[rowIndex].Cells[0].Value = VelnoTec.Properties.Resources.with_sel;
                        selectedRow.Add(rowIndex);
                    }
                    
                    for (int count = 0; count < selectedRow.Count; count++)
                    {
                        // The list holds only the ints added just above, so the unboxing cast
                        // holds.
                        int value = (int)selectedRow[count];
                        
                        if (this.dataGridView_toshw_exportlist.Rows[value].Selected == false)
                        {
                            this.dataGridView_toshw_exportlist.Rows[value].Selected = true;
                            this.dataGridView_toshw_exportlist.Rows[value].Cells[0].Value = VelnoTec.Properties.Resources.with_sel;
                        }
                    }
                }
                
            }
        }

        private void dataGridView_toshw_exportlist_Click(object sender, EventArgs e)
        {

        }

        private void dataGridView_toshw_exportlist_MouseUp(object sender, MouseEventArgs e)
        {

        }



        /// <summary>
        /// Hover images for the Export and Import buttons and the close label. The cursor is
        /// changed on the whole form and reset to the default when the pointer leaves.
        /// </summary>
        private void btn_export_MouseEnter(object sender, EventArgs e)
        {
            this.btn_export.BackgroundImage =
                VelnoTec.Properties.Resources.Export__Hover;
            this.Cursor = Cursors.Hand;
        }

        private void btn_export_MouseLeave(object sender, EventArgs e)
        {
            this.btn_export.BackgroundImage =
                     VelnoTec.Properties.Resources.Export__Normal;
            this.Cursor = Cursors.Default;
        }

        private void btn_import_MouseEnter(object sender, EventArgs e)
        {
            this.btn_import.BackgroundImage =
                VelnoTec.Properties.Resources.Import_hover;
            this.Cursor = Cursors.Hand;
        }

        private void btn_import_MouseLeave(object sender, EventArgs e)
        {
            this.btn_import.BackgroundImage =
                VelnoTec.Properties.Resources.Import_normal;
            this.Cursor = Cursors.Default;
        }

        private void lbl_close_MouseEnter(object sender, EventArgs e)
        {
            this.lbl_close.Image = VelnoTec.Properties.Resources.close_hover;
            this.Cursor = Cursors.Hand;
        }

        private void lbl_close_MouseLeave(object sender, EventArgs e)
        {
            this.lbl_close.Image = VelnoTec.Properties.Resources.close;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Shows a message and writes nothing when no row is selected. Otherwise, for each selected
        /// row, it reads the six text cells, looks up the row's digit count in localDb and inserts
        /// all of them into a new database at the chosen path. numberofDigitsToCompare carries over
        /// between rows in the same way as in the context-menu export.
        /// </summary>
        public void ExportButtonFunctionality()
        {
                DataGridViewSelectedRowCollection rowSelected = this.dataGridView_toshw_exportlist.SelectedRows;                
                if (rowSelected.Count > 0)
                {
                    string filePath = pathtosave();
                    if (filePath != "")
                    {
                        exportDb = new SqliteDataBaseClass(Path.GetFileName(filePath), Path.GetDirectoryName(filePath));
                        int count = 0;
                        int numberofDigitsToCompare = 0;
                        foreach (DataGridViewRow row in rowSelected)
                        {
                            int index = rowSelected[count].Index;
                            string DevicenameSelected = this.dataGridView_toshw_exportlist.Rows[index].Cells[1].Value.ToString();
                            string PartnumberSelected = this.dataGridView_toshw_exportlist.Rows[index].Cells[2].Value.ToString();
                            string VidSelected = this.dataGridView_toshw_exportlist.Rows[index].Cells[3].Value.ToString();
                            string PidSelected = this.dataGridView_toshw_exportlist.Rows[index].Cells[4].Value.ToString();
                            string UniqueIDFromSelected = this.dataGridView_toshw_exportlist.Rows[index].Cells[5].Value.ToString();


                            string UniqueIDToSelected = this.dataGridView_toshw_exportlist.Rows[index].Cells[6].Value.ToString();

                            // Each lookup's reader is closed before the insert on the same pass.
                            SQLiteDataReader localReader = localDb.processAllRowsbeforeUpdate(VidSelected, PidSelected, UniqueIDFromSelected, UniqueIDToSelected);

                            if (localReader.HasRows)
                            {
                                while (localReader.Read())
                                {
                                    int.TryParse(localReader["NUMBEROFDIGITSTOCOMPARE"].ToString(), out numberofDigitsToCompare);
                                }
                            }
                            localReader.Close();
                            // The last argument is the row's grid index, the same value the
                            // context-menu export passes.
                            exportDb.InsertNewDeviceINWHiteList(DevicenameSelected, PartnumberSelected, VidSelected, PidSelected, UniqueIDFromSelected, UniqueIDToSelected, numberofDigitsToCompare, index);
                            count = count + 1;
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Please select the record to export");
                    return;
                }
            
        }

        private void btn_export_Click(object sender, EventArgs e)
        {
            ExportButtonFunctionality();
        }

        private void btn_import_Click_1(object sender, EventArgs e)
        {
            importFunctionality();
        }

        /// <summary>
        /// The form has no border (FormBorderStyle.None), so this label is its only close control.
        /// Dispose ends the form.
        /// </summary>
        private void lbl_close_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        /// <summary>
        /// Clears the selection again when the form loads, so no row is highlighted when it first
        /// appears.
        /// </summary>
        private void Export_Load(object sender, EventArgs e)
        {
            this.dataGridView_toshw_exportlist.ClearSelection();
        }

        /// <summary>
        /// Sets a bold 9-point Calibri header font on each of the seven columns, replacing the bold
        /// grid font given to the header default style in the constructor.
        /// </summary>
        private void changeTheHeaderFontOfGridView()
        {
            this.dataGridView_toshw_exportlist.Columns[0].HeaderCell.Style.Font = new System.Drawing.Font("Calibri", 9, System.Drawing.FontStyle.Bold);
            this.dataGridView_toshw_exportlist.Columns[1].HeaderCell.Style.Font = new System.Drawing.Font("Calibri", 9, System.Drawing.FontStyle.Bold);
            this.dataGridView_toshw_exportlist.Columns[2].HeaderCell.Style.Font = new System.Drawing.Font("Calibri", 9, System.Drawing.FontStyle.Bold);
            this.dataGridView_toshw_exportlist.Columns[3].HeaderCell.Style.Font = new System.Drawing.Font("Calibri", 9, System.Drawing.FontStyle.Bold);
            this.dataGridView_toshw_exportlist.Columns[4].HeaderCell.Style.Font = new System.Drawing.Font("Calibri", 9, System.Drawing.FontStyle.Bold);
            this.dataGridView_toshw_exportlist.Columns[5].HeaderCell.Style.Font = new System.Drawing.Font("Calibri", 9, System.Drawing.FontStyle.Bold);
            this.dataGridView_toshw_exportlist.Columns[6].HeaderCell.Style.Font = new System.Drawing.Font("Calibri", 9, System.Drawing.FontStyle.Bold);
            
        }

        private void btn_all_Select_MouseDown(object sender, MouseEventArgs e)
        {
            
        }

        

        /// <summary>
        /// Toggles select-all mode. Turning it on selects and checks every row but does not fill
        /// selectedRow; the mode flag stands in for the list while it is on. Turning it off
        /// unselects and unchecks every row.
        /// </summary>
        private void btn_all_Select_Click(object sender, EventArgs e)
        {
            if (All_RECORD_SELECT == false)
            {
                this.btn_all_Select.BackgroundImage = VelnoTec.Properties.Resources.with_sel;
                btn_all_Select.ForeColor = Color.FromArgb(55, 55, 55);
                All_RECORD_SELECT = true;
                int total_rows = this.dataGridView_toshw_exportlist.RowCount;
                if (total_rows > 0)
                {
                    for (int count = 0; count < total_rows; count++)
                    {
                        this.dataGridView_toshw_exportlist.Rows[count].Cells[0].Value = VelnoTec.Properties.Resources.with_sel;
                        this.dataGridView_toshw_exportlist.Rows[count].Selected = true;
                    }
                }
            }
            else
            {
                // Emptied so the next left clicks start a new set of toggled rows.
                selectedRow.Clear();
                this.btn_all_Select.BackgroundImage = VelnoTec.Properties.Resources.without_sel;
                btn_all_Select.ForeColor = Color.FromArgb(55, 55, 55);
                All_RECORD_SELECT = false;
                int total_rows = this.dataGridView_toshw_exportlist.RowCount;
                if (total_rows > 0)
                {
                    for (int count = 0; count < total_rows; count++)
                    {
                        this.dataGridView_toshw_exportlist.Rows[count].Cells[0].Value = VelnoTec.Properties.Resources.without_sel;
                        this.dataGridView_toshw_exportlist.Rows[count].Selected = false;
                    }
                }
            }
        }

        /// <summary>
        /// Measures the text's pixel width in 9-point Microsoft Sans Serif, the font the designer
        /// gives the grid cells, so the widths fit what is drawn. Only the width is returned. The
        /// font is disposed once the measurement is taken.
        /// </summary>
        private int calculatePixels(string columnsString)
        {
            System.Drawing.Font printFontItem = new System.Drawing.Font("Microsoft Sans Serif", 9);
            System.Drawing.Size labelWidth = System.Windows.Forms.TextRenderer.MeasureText(columnsString, printFontItem);
            printFontItem.Dispose();
            return labelWidth.Width;

        }
    }

}
