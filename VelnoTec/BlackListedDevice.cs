/*
 * Shows the blacklisted devices read from a SQLite query in a grid inside a modal dialog, and
 * returns OK (Continue) or Cancel to whoever opened it. The constructor reads every row of the
 * supplied reader into the grid once. The grid then serves as the data source for the Save In File
 * and Copy To ClipBoard buttons, and Print prints whatever text is on the clipboard.
 * DownloadingStatus is a separate small holder pairing a flag with a message.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data.SQLite;

namespace VelnoTec
{
    public partial class BlackListedDevice : Form
    {

        /// <summary>
        /// Kept so FillTheBlackListGrid can read it after the constructor stores it. The reader is
        /// forward-only, so its rows can be consumed only once.
        /// </summary>
        private SQLiteDataReader _datareader;
        StringBuilder CpiedData = new StringBuilder();

        /// <summary>
        /// The reader must be open and not yet advanced. Rows already read before this call do not
        /// appear in the grid.
        /// </summary>
        public BlackListedDevice(SQLiteDataReader datareader, bool toShowBorder = false)
        {
            InitializeComponent();

            // This runs after InitializeComponent, so it replaces the designer's header colours
            // and font with a dark grey header and bold white text. The change shows because the
            // designer turns off header visual styles.
            DataGridViewCellStyle headerCellStyles = dataGridView_toshwBLacklisted.ColumnHeadersDefaultCellStyle;
            headerCellStyles.BackColor = System.Drawing.Color.FromArgb(55, 55, 55);
            headerCellStyles.ForeColor = Color.White;
            headerCellStyles.Font = new Font(dataGridView_toshwBLacklisted.Font, FontStyle.Bold);

            _datareader = datareader;
            lbl_blackListMasg.Text = "The devices listed above were Blacklisted within the application. If you Continue the uninstallation, those devices will continue to be disabled on this computer.";
            lbl_steps.Text = "1. Cancel this uninstallation, then insert the blacklisted device(s) into USB port and utilize this software to Add to Whitelist.\r\nor\r\n2. Insert blacklisted device(s) into USB port and use computer Device Manager to Enable.";
            // Fill the grid before clearing the selection, since adding rows can leave a row
            // selected.
            FillTheBlackListGrid();
            dataGridView_toshwBLacklisted.ClearSelection();
        }

        /// <summary>
        /// Both branches below write the same six cells, in the same order as the designer's
        /// columns: description, model number, VID, PID, unique ID from and unique ID to. An empty
        /// result set leaves the grid with no rows.
        /// </summary>
        public void FillTheBlackListGrid()
        {
            if (_datareader.HasRows)
            {
                // The designer forbids user-added rows, so the grid has no placeholder row. That
                // makes Rows[i] the row that Rows.Add just appended.
                int i = 0;
                while (_datareader.Read())
                {
                    int min = 0;
                    int max = 0;
                    if (max - min > 0)
                    {
                        dataGridView_toshwBLacklisted.Rows.Add();
                        dataGridView_toshwBLacklisted.Rows[i].Cells[0].Value = _datareader["DeviceName"];
                        dataGridView_toshwBLacklisted.Rows[i].Cells[1].Value = _datareader["PartNumber"];
                        dataGridView_toshwBLacklisted.Rows[i].Cells[2].Value = _datareader["VID"];
                        dataGridView_toshwBLacklisted.Rows[i].Cells[3].Value = _datareader["PID"];
                        // The two unique-ID columns hold strings. The other four cells hold the
                        // reader's raw objects, which are turned into text later with ToString.
                        dataGridView_toshwBLacklisted.Rows[i].Cells[4].Value = _datareader["UNIQUEIDFROM"].ToString();
                        dataGridView_toshwBLacklisted.Rows[i].Cells[5].Value = _datareader["UNIQUEIDTO"].ToString();
                        i++;
                    }

                    else
                    {
                        dataGridView_toshwBLacklisted.Rows.Add();
                        dataGridView_toshwBLacklisted.Rows[i].Cells[0].Value = _datareader["DeviceName"];
                        dataGridView_toshwBLacklisted.Rows[i].Cells[1].Value = _datareader["PartNumber"];
                        dataGridView_toshwBLacklisted.Rows[i].Cells[2].Value = _datareader["VID"];
                        dataGridView_toshwBLacklisted.Rows[i].Cells[3].Value = _datareader["PID"];
                        dataGridView_toshwBLacklisted.Rows[i].Cells[4].Value = _datareader["UNIQUEIDFROM"].ToString();
                        dataGridView_toshwBLacklisted.Rows[i].Cells[5].Value = _datareader["UNIQUEIDTO"].ToString();
                        i++;
                    }
                    
                }
            }
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            // Setting DialogResult lets the caller's ShowDialog return OK. Continue and Cancel are
            // told apart only by this value.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Appends one tab-separated row to the file at AppDataPath. It writes the header line
        /// first if the file does not exist yet. Each line is followed by extra newlines, so
        /// entries are separated by blank lines. Any I/O error is shown in a message box rather
        /// than thrown, and the caller simply moves on to the next row.
        /// </summary>
        public void WriteInTextFile(string Description, string modelnumber, string VID, string PID,string UniquId, string AppDataPath)
        {
            string headerText = "Description"+"\t"+"modelnumber"+"\t"+"VID"+"\t"+"PID"+"\t"+"UniquId";
            string rowText = String.Format("{0}\t{1}\t{2}\t{3}\t{4}",Description,modelnumber,VID,PID,UniquId);



            try
            {
                // The header goes in only when the file is new. That is why the save handler
                // deletes any old file first, so each save starts with exactly one header.
                if (!File.Exists(AppDataPath))
                {
                    FileStream fs = new FileStream(AppDataPath, FileMode.OpenOrCreate, FileAccess.Write);
                    StreamWriter headerWriter = new StreamWriter(fs);
                    headerWriter.BaseStream.Seek(0, SeekOrigin.End);
                    headerWriter.WriteLine(headerText + "\n" + "\n" + "\n");
                    headerWriter.Flush();
                    headerWriter.Close();
                    fs.Close();
                    
                }

                FileStream fss = new FileStream(AppDataPath, FileMode.OpenOrCreate, FileAccess.Write);
                StreamWriter rowWriter = new StreamWriter(fss);
                // Seeking to the end makes this write append after the header or earlier rows
                // instead of overwriting them.
                rowWriter.BaseStream.Seek(0, SeekOrigin.End);
                rowWriter.WriteLine(rowText + "\n" + "\n" + "\n");
                rowWriter.Flush();
                rowWriter.Close();
                fss.Close();


            }
            catch (Exception ex)
            {
                MessageBox.Show("The list could not be saved in " + AppDataPath + ": " + ex.Message);
            }
        }

        /// <summary>
        /// Writes every grid row to BlackListed.txt in the folder the user picks. Each row reopens
        /// the file through WriteInTextFile. If the dialog is cancelled, nothing is written.
        /// </summary>
        private void Btn_saveInFile_Click(object sender, EventArgs e)
        {

            FolderBrowserDialog folderBrowserDialog1 = new FolderBrowserDialog();
            folderBrowserDialog1.RootFolder = Environment.SpecialFolder.MyComputer;
            DialogResult result = folderBrowserDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                string dir = folderBrowserDialog1.SelectedPath;
                dir = Path.Combine(dir, "BlackListed.txt");                
                // Deleting the file here makes WriteInTextFile write a new header on the first
                // row.
                if (File.Exists(dir)) File.Delete(dir);
                if (dataGridView_toshwBLacklisted.RowCount > 0){
                    for (int i = 0; i < dataGridView_toshwBLacklisted.RowCount; i++)
                    {
                        string sDescription = dataGridView_toshwBLacklisted.Rows[i].Cells[0].Value.ToString();
                        string modelnumber = dataGridView_toshwBLacklisted.Rows[i].Cells[1].Value.ToString();
                        string VId = dataGridView_toshwBLacklisted.Rows[i].Cells[2].Value.ToString();
                        string PId = dataGridView_toshwBLacklisted.Rows[i].Cells[3].Value.ToString();
                        // The unique ID saved is the Unique ID To column (cell 5). Cell 4, Unique
                        // ID From, is not written.
                        string Uid = dataGridView_toshwBLacklisted.Rows[i].Cells[5].Value.ToString();


                        WriteInTextFile(sDescription, modelnumber, VId, PId, Uid, dir);
                    }
                }
                

            }
            
        }

        private void Btn_cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        private void PopulateInstalledPrintersCombo()
        {
            String pkInstalledPrinters;
            for (int i = 0; i < PrinterSettings.InstalledPrinters.Count; i++)
            {
                pkInstalledPrinters = PrinterSettings.InstalledPrinters[i];
            }
        }

        /// <summary>
        /// Prints the clipboard's current text on one page in 12-point Times New Roman. To get the
        /// grid rows, Copy To ClipBoard has to be used first. If the clipboard holds no text, the
        /// ToString call throws, and the outer catch turns that into a message box.
        /// </summary>
        private void btn_print_Click(object sender, EventArgs e)
        {
            try
            {
                if (PrinterSettings.InstalledPrinters.Count > 0)
                {
                    string s = Clipboard.GetData(DataFormats.Text).ToString();

                    PrintDocument p = new PrintDocument();

                    p.PrintPage += delegate (object sender1, PrintPageEventArgs e1)
                    {
                        // The text is wrapped inside the default page's printable-area size.
                        // Because HasMorePages is never set, only one page is produced.
                        e1.Graphics.DrawString(s, new Font("Times New Roman", 12), new SolidBrush(Color.Black), new RectangleF(0, 0, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                    };
                    try
                    {
                        p.Print();
                    }
                    catch (Exception ex)
                    {
                        // This wrapper's message is the one the outer catch shows, so the user
                        // sees the generic text rather than the printer's own error.
                        throw new Exception("Exception Occured While Printing", ex);
                    }
                }
                else
                {
                    MessageBox.Show("There is no printer installed  found in the system ");

                }
            }
            catch (Exception ep)
            {
                MessageBox.Show("The list could not be printed: " + ep.Message);
            }
        }

        /// <summary>
        /// Builds the same tab-separated fields as the saved file and puts them on the clipboard.
        /// Each row is preceded by two CRLFs, so the text starts with blank lines.
        /// </summary>
        private void btn_copyTOclipBorad_Click(object sender, EventArgs e)
        {
            StringBuilder printData = new StringBuilder();
            // Clipboard.SetText throws on an empty string. This check keeps an empty grid from
            // reaching it.
            if (dataGridView_toshwBLacklisted.RowCount > 0)
            {
                for (int i = 0; i < dataGridView_toshwBLacklisted.RowCount; i++)
                {
                    string sDescription = dataGridView_toshwBLacklisted.Rows[i].Cells[0].Value.ToString();
                    string modelnumber = dataGridView_toshwBLacklisted.Rows[i].Cells[1].Value.ToString();
                    string VId = dataGridView_toshwBLacklisted.Rows[i].Cells[2].Value.ToString();
                    string PId = dataGridView_toshwBLacklisted.Rows[i].Cells[3].Value.ToString();
                    string Uid = dataGridView_toshwBLacklisted.Rows[i].Cells[5].Value.ToString();
                   

                    string ListDevicesDetails = String.Format("{0}\t{1}\t{2}\t{3}\t{4}", sDescription, modelnumber, VId, PId, Uid);
                    printData.Append("\r\n" + "\r\n" + ListDevicesDetails);
                }

                Clipboard.SetText(printData.ToString());
            }

        }

        /// <summary>
        /// This close label is hidden by the designer. If it is shown, it ends the dialog the same
        /// way as Cancel.
        /// </summary>
        private void btn_close_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }
    }

    /// <summary>
    /// A plain pair of a success flag and a message. The constructor sets both, and neither value
    /// is checked.
    /// </summary>
    internal class DownloadingStatus
    {
        public bool status = false;
        public string Message = "";

        public DownloadingStatus(bool state, string msg)
        {
            status = state;
            Message = msg;
        }

    }
}
