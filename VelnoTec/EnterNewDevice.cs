/*
 * Collects a USB device's description, model number, VID, PID and either one unique ID or a series
 * of IDs, and writes them to the whitelist through SqliteDataBaseClass. The first constructor
 * opens the form for a new insert and the second for editing a record, preloading its values and
 * setting the static Update_new_flag that btn_add_toList_Click uses to choose
 * insertnewDeviceInWhitelist or UpdateTheExistingDevice. Both paths validate the fields, call the
 * database helper, refresh the owning Form1's grids on success and then dispose the form. The
 * Yes/No labels act as custom radio buttons: they flip the static yes_No_checked and enable either
 * the single ID box or the series fields. Clicking a field shows matching help text in the side
 * panel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Resources;
using System.Data.SQLite;

namespace VelnoTec
{
    public partial class EnterNewDevice : Form
    {
        #region "Variables"
        /// <summary>
        /// Database helper passed in by either constructor. Every insert, update and lookup on this
        /// form goes through it.
        /// </summary>
        SqliteDataBaseClass sqldbcls = null;
        /// <summary>
        /// The edit constructor stores the record's original values in these fields.
        /// UpdateTheExistingDevice uses them to look up the row and to detect an unchanged record.
        /// The insert path overwrites them with the current text box contents.
        /// </summary>
        string USB_Name = "";
        string product_no = "";
        string vid = "";
        string pid = "";
        string range_UnqID = "";
        string uniqueIDStart = "";
        string uniqueIDEnd = "", uniqueIDfrom = "", uniqueIDTo = "";
        /// <summary>
        /// Two-digit text built by btn_add_Click from the min combo, for example "07" for 7.
        /// </summary>
        string uniqueID_min = "";

        /// <summary>
        /// Two-digit text built by btn_add_Click from the max combo, for example "12" for 12.
        /// </summary>
        string uniqueID_max = "";

        int Compare_Range = 0;
        /// <summary>
        /// The digit count passed to the edit constructor. It is compared with the selected count
        /// to detect an unchanged record.
        /// </summary>
        int stored_digits = 0;
        /// <summary>
        /// this is to identify if the form has actually gone through a New Insert event (0) OR an Update Exisitng Record event (1)
        /// </summary>
        public static int Update_new_flag = 0;
        /// <summary>
        /// Mirrors the visible Yes/No choice. True sends insert and update down the series-of-IDs
        /// path. It is static, so all instances share it, and each constructor resets it to false
        /// before showing its choice.
        /// </summary>
        public static bool yes_No_checked = false;
        EnterNewDevice modifyDialog = null;
        /// <summary>
        /// Lower bound used when choosing the default selection in cmb_max.
        /// </summary>
        int aMin = 0;
        /// <summary>
        /// Upper bound used together with aMin to choose the default index in cmb_max.
        /// </summary>
        int amax = 0;
        /// <summary>
        /// Owning main form. Its whitelist and device grids are refreshed after a successful insert
        /// or update.
        /// </summary>
        public Form1 form_object = null;

        #endregion

        #region Constructor
        /// <summary>
        /// Insert-mode constructor. It resets the shared static flags to "new insert" and "No
        /// series", then fills the min combo.
        /// </summary>
        public EnterNewDevice(SqliteDataBaseClass sqlDBcls, Form1 object_form)
        {
            
            // The designer creates the controls here, so this must run before any control is
            // touched below.
            InitializeComponent();

            //remove focus from text box control
            txt_help.Focus();
            // Kept so that insertnewDeviceInWhitelist can refresh the main form's grids after a
            // successful insert.
            form_object = object_form;
            
            
            txt_name.Focus();
            // 0 routes btn_add_toList_Click to insertnewDeviceInWhitelist. Because the flag is
            // static, this also changes routing for any other instance of this form that is still
            // open.
            Update_new_flag = 0;
            // Index 1 is "No". Changing SelectedIndex from its initial -1 raises
            // cmb_yes_no_SelectedIndexChanged, which enables the single Unique ID box and disables
            // the series fields. This sets the form's starting layout.
            cmb_yes_no.SelectedIndex = 1;
            Rad_btn_no.Checked = true;

            // The visible choice is drawn with label images. The checked image on "No" must agree
            // with yes_No_checked, because the insert and update paths read that flag and not the
            // radio buttons.
            lbl_yes.Image = global::VelnoTec.Properties.Resources.radio;
            labl_No.Image = global::VelnoTec.Properties.Resources.radio_checked;
            yes_No_checked = false;
            
            sqldbcls = sqlDBcls;
            // Adds the 101 values 0 through 100, so each item's index equals its value.
            for (int i = 0; i <= 100; i++)
            {
                cmb_min.Items.Add(i);
            }
            cmb_min.SelectedIndex = 0;
            
        }

        /// <summary>
        /// Edit-mode constructor. It stores the record's original values before InitializeComponent
        /// so they can later serve as the baseline for change detection. A comp_digits above 0
        /// marks a series record, and 0 marks a single-ID record.
        /// </summary>
        public EnterNewDevice(string Dev_name, string productNo, string vId, string PId, string uniqueIdstart,
            string UniqueIDEnd, SqliteDataBaseClass sqlDBcls,int comp_digits, Form1 object_form)
        {
            // 1 routes btn_add_toList_Click to UpdateTheExistingDevice.
            Update_new_flag = 1;
            // This is the dialog that modifies the record, which the save button closes.
            modifyDialog = this;
            // Kept so that UpdateTheExistingDevice can report "No change in record" when the digit
            // count is unchanged.
            stored_digits = comp_digits;
            USB_Name = Dev_name;
            product_no = productNo;
            vid = vId;
            pid = PId;
            uniqueIDStart = uniqueIdstart;
            uniqueIDEnd = UniqueIDEnd;
            // Runs after the plain string fields are set but before any control is used, since the
            // controls exist only after this call.
            InitializeComponent();

            //change the heading text
            lbl_heading.Text = "Modify an Existing Whitelisted Device";
            //set focus to new form
            this.Focus();
            form_object = object_form;
            // Raises cmb_yes_no_SelectedIndexChanged, which applies the "No" layout. The series
            // branch below replaces it when comp_digits is above 0.
            cmb_yes_no.SelectedIndex = 1;

            Rad_btn_no.Checked = true;

            lbl_yes.Image = global::VelnoTec.Properties.Resources.radio;
            labl_No.Image = global::VelnoTec.Properties.Resources.radio_checked;

            yes_No_checked = false;
            

            sqldbcls = sqlDBcls;

            txt_name.Text = Dev_name;
            txt_Model_No.Text = productNo;
            // Uses the fields just assigned, which hold the same values as the vId and PId
            // parameters.
            txt_vid.Text = vid;
            txt_Pid.Text = pid;
            // A series record stores a positive count of trailing digits. A single-ID record
            // stores 0, as the insert path writes.
            if (comp_digits > 0)
            {
                // Index 0 is "Yes". Its handler enables the series fields and disables the single
                // ID box.
                cmb_yes_no.SelectedIndex = 0;
                // Setting Checked raises Rad_btn_yes_CheckedChanged, which applies the same
                // enabled state as the combo handler.
                Rad_btn_yes.Checked = true;
                lbl_yes.Image = global::VelnoTec.Properties.Resources.radio_checked;
                labl_No.Image = global::VelnoTec.Properties.Resources.radio;
                // Must be true so that saving takes the series path and reads the start, end and
                // digit fields filled just below.
                yes_No_checked = true;

                txt_unqu_id_start.Text = uniqueIDStart;
                txt_Unq_idSeriesENd.Text = uniqueIDEnd;
                // The list holds "1" to "20" at indexes 0 to 19, so a stored count of 3 selects
                // index 2, whose text is "3".
                cmb_number_ofLastdigits1.SelectedIndex = comp_digits-1;
            }
            else
            {
                // For a single-ID record the insert path stores the same ID as both start and end,
                // so only the start is shown.
                cmb_UniqueIDFrom.Text = uniqueIDStart;
            }
        }

        #endregion

        #region Events

        private void txt_name_TextChanged(object sender, EventArgs e)
        {
            return;
        }

        /// <summary>
        /// Requires a VID or a PID, reads the min and max combos, and pads both to two digits when
        /// they form a valid range.
        /// </summary>
        private void btn_add_Click(object sender, EventArgs e)
        {
            try
            {
                sqldbcls.getRowCount(SqliteDataBaseClass.TABLE_NAME_WHITELIST);
            }
            catch (Exception ex) { }

            // Rejects the entry only when both VID and PID are blank after trimming. Either one
            // alone passes this check.
            if (txt_vid.Text.Trim().Equals("") && txt_Pid.Text.Trim().Equals(""))
            {
                MessageBox.Show("Please Enter the VID or PID of the device");
                txt_vid.Focus();
                return;
            }

            bool retValue = false;

            USB_Name = txt_name.Text;
            product_no = txt_Model_No.Text;
            vid = txt_vid.Text;
            pid = txt_Pid.Text;

            try
            {
                // SelectedIndex is -1 with no selection. Items[-1] then throws, and the catch
                // below shows "Enter the values".
                int Int_Min = cmb_min.SelectedIndex;
                uniqueID_min = cmb_min.Items[Int_Min].ToString();
                int min;
                bool flag = int.TryParse(uniqueID_min, out min);

                int Int_max_ = cmb_max.SelectedIndex;
                int max = 0;
                bool flag2 = false;
                // With no max selection, flag2 stays false and the padding below is skipped.
                if (Int_max_ >= 0)
                {
                    uniqueID_max = cmb_max.Items[Int_max_].ToString();
                    flag2 = int.TryParse(uniqueID_max, out max);
                }
                // Padding happens only when both values parse and max is not below min. For
                // example, min 7 and max 12 become "07" and "12".
                if (flag2 && flag == true && max >= min)
                {
                    sqldbcls.CreateTables();
                    if (min < 10)
                    {
                        uniqueID_min = "0"+min.ToString();
                    }
                    else
		            {
			          uniqueID_min = min.ToString();
		            }
                    if (max < 10)
                    {
                        uniqueID_max = "0" + max.ToString();
                    }
                    else
                    {
                        uniqueID_max = max.ToString();
                    }
                }

        
                if (retValue)
                {
                    MessageBox.Show("Record already Exist");
                }
                else
                {
                    MessageBox.Show("Record is Added");
                    Dispose();
	            }
            }
            catch (Exception ex) {
                // Any exception raised in the block above ends up here with a generic prompt.
                MessageBox.Show("Enter the values");
            }
        }

       private void save_btnValidation()
        {
        }
       private void und_id_ibl_Click(object sender, EventArgs e)
       {
       }

       private void label5_Click(object sender, EventArgs e)
       {
       }

       /// <summary>
       /// Rebuilds the max list so that it starts at the chosen min. For example, min 40 yields
       /// items 40 through 100, 61 in all, so a max below the min cannot be picked.
       /// </summary>
       private void cmb_min_SelectedIndexChanged(object sender, EventArgs e)
       {
           int Int_Min = cmb_min.SelectedIndex;
           string _Min = cmb_min.Items[Int_Min].ToString();
           int min;
           bool flag=int.TryParse(_Min,out min);
           
           if (flag)
           {
               
               cmb_max.Items.Clear();
               for (int i = min; i <= 100; i++)
               {
                   cmb_max.Items.Add(i);
               }
               // With aMin and amax both at their initial 0, this selects index 0, so max starts
               // out equal to min.
               cmb_max.SelectedIndex = amax - aMin;
           }

       }
       private void cmb_UniqueIDFrom_TextChanged(object sender, EventArgs e)
       {
       }


       /// <summary>
       /// Disposing the form closes it.
       /// </summary>
       private void btn_cancel_Click(object sender, EventArgs e)
       {
           Dispose();
       }

       /// <summary>
       /// Captures the text boxes as current values and requires a VID or a PID. It then needs
       /// selections in both combos with max at least min, and it stops when nothing differs from
       /// the stored fields.
       /// </summary>
       private void button_save_Click(object sender, EventArgs e)
       {
           
           string old_usbName = txt_name.Text;
           string old_product_no = txt_Model_No.Text;
           string old_vid = txt_vid.Text;
           string old_pid = txt_Pid.Text;
           string old_uniqueIDfrom=cmb_UniqueIDFrom.Text;
           if (txt_vid.Text.Trim().Equals("") && txt_Pid.Text.Trim().Equals(""))
           {
               MessageBox.Show("Please Enter the VID or PID of the device");
               txt_vid.Focus();
               return;
           }
           try
           {
               int Int_Min = cmb_min.SelectedIndex;
               string _Min = cmb_min.Items[Int_Min].ToString();
               int min;
               bool flag = int.TryParse(_Min, out min);

               // The same two-digit padding as in btn_add_Click applies here. The padded text is
               // used only as a string, while the numeric values min and max are what get compared.
               if (min < 10)
               {
                   _Min = "0" + min.ToString();
               }

               int Int_max = cmb_max.SelectedIndex;
               // With no max selected, the user is asked for the upper bound and the form stays
               // open.
               if (Int_max >= 0)
               {
                   string _max = cmb_max.Items[Int_max].ToString();
                   int max;
                   bool flag2 = int.TryParse(_max, out max);

                   if (max < 10)
                   {
                       _max = "0" + max.ToString();
                   }

                   // The range check uses the parsed integers, so a padded "07" is still compared
                   // as 7.
                   if (flag2 && flag == true && max >= min)
                   {

                       // return if nothing has been changed
                       if (old_usbName == USB_Name && old_product_no == product_no &&
                           old_vid == vid && old_pid == pid &&
                           old_uniqueIDfrom == uniqueIDfrom &&
                           max == amax && min == aMin)
                       {
                           MessageBox.Show("No change in record");
                           return;
                       }


                       // In edit mode modifyDialog refers to this same form.
                       modifyDialog.Dispose();
                       Dispose();
                   }
               }
               else
               {
                   MessageBox.Show("please enter the Max range");
               }
           }
           catch (Exception ex) {
               // Covers exceptions such as Items[-1] when the min combo has no selection.
               MessageBox.Show("Enter the values");
           }
       }

       private void button_Delete_Click(object sender, EventArgs e)
       {
       }

       /// <summary>
       /// "Yes" enables the series fields and disables the single Unique ID box. Any other text,
       /// which here is "No", does the reverse. The combo is hidden, but setting its SelectedIndex
       /// in code still raises this handler.
       /// </summary>
       private void cmb_yes_no_SelectedIndexChanged(object sender, EventArgs e)
       {
           if (cmb_yes_no.Text == "Yes")
           {
               unq_id_lbl.Enabled = false;
               cmb_UniqueIDFrom.Enabled = false;
               lbl_lastnumber.Enabled = true;
               cmb_number_ofLastdigits1.Enabled = true;
               uniqu_idstart_lbl.Enabled = true;
               txt_unqu_id_start.Enabled = true;
               unqId_seriesEnd_labl.Enabled = true;
               txt_Unq_idSeriesENd.Enabled = true;
           }
           else
           {
               unq_id_lbl.Enabled = true;
               cmb_UniqueIDFrom.Enabled = true;
               lbl_lastnumber.Enabled = false;
               cmb_number_ofLastdigits1.Enabled = false;
               uniqu_idstart_lbl.Enabled = false;
               txt_unqu_id_start.Enabled = false;
               unqId_seriesEnd_labl.Enabled = false;
               txt_Unq_idSeriesENd.Enabled = false;
           }
       }
       #endregion

       /// <summary>
       /// The static flag decides the action: 1 updates the record, 0 inserts a new one, and any
       /// other value does nothing.
       /// </summary>
       private void btn_add_toList_Click(object sender, EventArgs e)
       {
           if (Update_new_flag == 1)
           {
               UpdateTheExistingDevice();

               return;
           }
           else if (Update_new_flag == 0)
           {
                insertnewDeviceInWhitelist();
           }

       }

        #region "Methods"

       /// <summary>
       /// Acts only when VID is non-blank. With range 0, the branches sort VID-only, VID+PID,
       /// VID+ID and VID+PID+ID cases. With a positive range, the last range characters of both IDs
       /// are read as the numeric bounds.
       /// </summary>
       private void DeleteDeviceFromBlackList(string VID,string PID,string UniqueIDfrom,string UniqueIDto,
           int range)
       {
           //if VID has been provided
           if (!VID.Equals(""))
           {
               //if range is not specified
               if (range == 0)
               {
                   if (!PID.Equals("") || !UniqueIDfrom.Equals("") || !UniqueIDto.Equals(""))
                   {
                       if ((!PID.Equals("")) && (UniqueIDfrom.Equals("")))
                       {
                           //vid pid only
                       }
                       else if ((!UniqueIDfrom.Equals("")) && (PID.Equals("")))
                       {
                           //vid and unique id
                       }
                       else if ((!UniqueIDfrom.Equals("")) && (!PID.Equals("")))
                       {
                           //vid pid and unique id
                       }
                   }
               }
               else
               {
                   // Needs UniqueIDfrom to be at least range characters long, or Substring throws.
                   // For example, range 3 and 20990516111146000810 give "810".
                   string tempFromStr = UniqueIDfrom.Substring(UniqueIDfrom.Length - range,range);
                   string tempToStr = UniqueIDto.Substring(UniqueIDto.Length - range,range);

                   int from = 0;
                   int to = 0;

                   // A tail containing non-digits fails to parse and leaves the bound at 0.
                   int.TryParse(tempFromStr, out from);
                   int.TryParse(tempToStr, out to);

                   for (int i = from; i <= to; i++)
                   {
                       UniqueIDfrom = UniqueIDfrom.Substring(UniqueIDfrom.Length - range,range) + i.ToString();
                   }
               }
           }
       }

       /// <summary>
       /// Requires a VID. It then builds either a series entry, with a shared prefix and a numeric
       /// tail range, or a single-ID entry with digit count 0, inserts it, refreshes the main form
       /// and closes.
       /// </summary>
       private void insertnewDeviceInWhitelist()
       {
           try
           {
               sqldbcls.getRowCount(SqliteDataBaseClass.TABLE_NAME_WHITELIST);
           }
           catch (Exception ex) { }

           // Only VID is required here. PID, description, model number and unique ID may be blank.
           if (txt_vid.Text.Trim().Equals(""))
           {
               MessageBox.Show("The VID, at a minimum must be entered to add a new device");
               txt_vid.Focus();
               return;
           }

           bool retValue = false;
           int startTail = 0, endTail = 0, digits = 0;
           USB_Name = txt_name.Text;
           product_no = txt_Model_No.Text;
           vid = txt_vid.Text;
           pid = txt_Pid.Text;
           // Records the combo text, but the branch below is chosen by yes_No_checked, which the
           // Yes/No labels set.
           range_UnqID = cmb_yes_no.Text;

           // The label-driven flag, not the combo text, selects the series path.
           if (yes_No_checked)
           {
               // The list holds "1" to "20". If nothing is selected, Text is empty and digits
               // stays 0. Both tails are then empty strings that fail to parse, so startTail and
               // endTail are both 0 and the entry is rejected as an invalid range.
               int.TryParse(cmb_number_ofLastdigits1.Text, out digits);
               uniqueIDStart = txt_unqu_id_start.Text;
               // Substring needs at least digits characters. This length check keeps the Substring
               // calls below from receiving a negative length.
               if (uniqueIDStart.Length  < digits)
               {
                   // The message is shown, nothing is inserted, and the form stays open for
                   // correction.
                   MessageBox.Show( "Please enter the UniqueId length greater than number selected");
               }
               else
               {
                   uniqueIDEnd = txt_Unq_idSeriesENd.Text;
                   if (uniqueIDEnd.Length < digits)
                   {
                       MessageBox.Show( "Please enter the UniqueId length greater than number selected");
                   }
                       else
                       {
                            // The series is split into a shared prefix and a numeric tail of the
                            // last `digits` characters. For example, with start
                            // 20990516111146000810, end 20990516111146000959 and digits 3,
                            // startTail is 810, endTail is 959 and both prefixes are
                            // "20990516111146000". That covers the 150 IDs from
                            // 810 through 959.
                            int.TryParse(uniqueIDStart.Substring(uniqueIDStart.Length - digits, digits), out startTail);
                            int.TryParse(uniqueIDEnd.Substring(uniqueIDEnd.Length - digits, digits), out endTail);

                            // Uses exact string comparison, so the prefixes must match character
                            // for character, including letter case.
                            if (!uniqueIDStart.Substring(0, uniqueIDStart.Length - digits).Equals(uniqueIDEnd.Substring(0, uniqueIDEnd.Length - digits)))
                            {
                                MessageBox.Show("Unique ID characters prior to the Last # of Digits in Series specified should match for both Unique ID Series Start and Unique ID Series End");
                            }
                            else if (endTail > startTail)
                            {
                                // As the branches below read it, false means the row was inserted
                                // and true means a matching record already exists.
                                retValue = sqldbcls.InsertNewDeviceINWHiteList(USB_Name,
                                   product_no, vid, pid, uniqueIDStart, uniqueIDEnd, digits, 1);
                                if (retValue == false)
                                {
                                    MessageBox.Show("Device information is inserted into whitelist");
                                    // Re-reads the whole whitelist and passes the reader to the
                                    // main form to refill its grid, then refreshes the
                                    // connected-device view before the dialog is disposed.
                                    SQLiteDataReader whitelistReader = sqldbcls.fillwhiteList();
                                    if(form_object != null)
                                    form_object.FillThe_Auto_displayed_WhiteListGrid(whitelistReader);
                                    form_object.RefershConnectedDevice();
                                    this.Dispose();
                                }
                                else
                                {
                                    // The form stays open so the user can change the values.
                                    MessageBox.Show( "Record already exist");
                                    return;
                                }
                            }
                            else
                            {
                                MessageBox.Show("Please enter the valid range");
                            }
                        }
               }
           }
           else
           {
               // Stores the same text as both start and end, with digit count 0. This field's help
               // text says a blank ID covers all devices of the VID or VID+PID.
               string uniqueId = cmb_UniqueIDFrom.Text;
               retValue = sqldbcls.InsertNewDeviceINWHiteList(USB_Name,
                     product_no, vid, pid, uniqueId, uniqueId, 0, 1);

               if (retValue == false)
               {
                   MessageBox.Show("Device information is inserted into whitelist");
                    SQLiteDataReader whitelistReader = sqldbcls.fillwhiteList();
                    if(form_object != null)
                    form_object.FillThe_Auto_displayed_WhiteListGrid(whitelistReader);
                    form_object.RefershConnectedDevice();
                    this.Dispose();
               }
               else
               {
                   MessageBox.Show("Record already exist");
                   return;
               }
           }
           
       }

       /// <summary>
       /// Looks up the edited row by the record's original values, then validates the new values
       /// and writes them over that row by its id. On the single-ID path, the device at the old
       /// instance path may also be disabled when the path changes.
       /// </summary>
       private void UpdateTheExistingDevice()
       {
           string oldInstancePath = "";
           int idx = 0;
           bool retValue = false;

           try
           {
               sqldbcls.getRowCount(SqliteDataBaseClass.TABLE_NAME_WHITELIST);
           }
           catch (Exception ex) { }

           // Same VID requirement as the insert path.
           if (txt_vid.Text.Trim().Equals(""))
           {
               MessageBox.Show("The VID, at a minimum must be entered to add a new device");
               txt_vid.Focus();
               return;
           }
           // Passes the original values captured by the edit constructor, not the text boxes, so
           // the row found is the one opened for editing.
           SQLiteDataReader _reader = sqldbcls.processAllRowsbeforeUpdate(vid, pid, uniqueIDStart, uniqueIDEnd);

           if (_reader.HasRows)
           {
               // If several rows match, idx and the path come from the last row read. With no
               // rows, idx stays 0 and the path stays empty.
               while (_reader.Read())
               {
                   // Reads the row's id column as text and parses it. A value that does not parse
                   // leaves idx at 0.
                   int.TryParse(_reader["id"].ToString(), out idx);
                   // For example, VID 2099, PID 0304 and start ID 20990516111146000929 give
                   // USB\VID_2099&PID_0304\20990516111146000929.
                   oldInstancePath = "USB\\VID_" + vid + "&PID_" + pid + "\\" + uniqueIDStart;
               }
           }
           // The reader is closed before the update and the refresh calls below use the database.
           _reader.Close();

           // These defaults mean the single-ID path below writes digit count 0, just as the insert
           // path does.
           int digits = 0;
           int startTail = 0;
           int endTail = 0;
           string new_usbName = txt_name.Text;
           string new_product_no = txt_Model_No.Text;
           string new_vid = txt_vid.Text;
           string new_pid = txt_Pid.Text;
           string new_uniqueIDfrom = cmb_UniqueIDFrom.Text;
           string new_uniqueIDStart = "";
           string new_uniqueIDEnd = "";

           // Same label-driven choice between the series path and the single-ID path as in
           // insertnewDeviceInWhitelist.
           if (yes_No_checked)
           {
               int.TryParse(cmb_number_ofLastdigits1.Text, out digits);
               new_uniqueIDStart = txt_unqu_id_start.Text;
               // Keeps the Substring calls below from getting a negative length.
               if (new_uniqueIDStart.Length < digits)
               {
                   MessageBox.Show("Please enter the UniqueId length greater than number selected");
               }
               else
               {
                   new_uniqueIDEnd = txt_Unq_idSeriesENd.Text;
                   if (new_uniqueIDEnd.Length < digits)
                   {
                       MessageBox.Show("Please enter the UniqueId length greater than number selected");
                   }
                   else
                   {
                       // Splits each ID into a prefix and a numeric tail, as on the insert path.
                       int.TryParse(new_uniqueIDStart.Substring(new_uniqueIDStart.Length - digits, digits), out startTail);
                       int.TryParse(new_uniqueIDEnd.Substring(new_uniqueIDEnd.Length - digits, digits), out endTail);

                       if (!new_uniqueIDStart.Substring(0, new_uniqueIDStart.Length - digits).Equals(new_uniqueIDEnd.Substring(0, new_uniqueIDEnd.Length - digits)))
                       {
                           MessageBox.Show("Unique ID characters prior to the Last # of Digits in Series specified should match for both Unique ID Series Start and Unique ID Series End");
                       }
                       else
                       {
                           // Equal tails are allowed here, so a series covering a single ID, such
                           // as 810 to 810, passes.
                           if (endTail >= startTail)
                           {
                               // Change detection compares against the fields captured by the edit
                               // constructor. stored_digits holds the digit count the record was opened
                               // with.
                               if (new_usbName == USB_Name && new_product_no == product_no &&
                                   new_vid == vid && new_pid == pid &&
                                   new_uniqueIDfrom == uniqueIDfrom && new_uniqueIDStart == uniqueIDStart && new_uniqueIDEnd == uniqueIDEnd &&
                                   digits == stored_digits)
                               {
                                   MessageBox.Show("No change in record");
                                   return;
                               }

                               // The record's idx selects the row to overwrite. A true result
                               // means the new values collide with an existing record.
                               retValue = sqldbcls.upDateExistingTable(new_usbName,
                                    new_product_no, new_vid, new_pid, new_uniqueIDStart, new_uniqueIDEnd, digits, idx);

                               if (retValue==true)
                               {
                               MessageBox.Show("Record already Exist");
                               txt_vid.Focus();
                               return;
                               }
                               form_object.getDetailDevice(null, null);
                               MessageBox.Show("Record updated");
                               SQLiteDataReader whitelistReader = sqldbcls.fillwhiteList();
                               // Refills the main form's whitelist grid from a fresh reader before
                               // the form is disposed.
                               if(form_object != null)
                               form_object.FillThe_Auto_displayed_WhiteListGrid(whitelistReader);
                               form_object.refillGridONRemove();
                               this.Dispose();
                           }
                           else
                           {
                               MessageBox.Show("Please enter the valid range");
                           }
                       }
                   }
               }
           }
           else
           {
               // The single ID is written as both start and end with digit count 0, matching the
               // insert path.
               string uniqueId = cmb_UniqueIDFrom.Text;
               retValue = sqldbcls.upDateExistingTable(new_usbName,
                    new_product_no, new_vid, new_pid, uniqueId, uniqueId, 0, idx);

               // On this path a true result reports "No change in record", while the series path
               // reports "Record already Exist" for the same return value.
               if (retValue == false)
               {
                   // oldInstancePath stays empty when the lookup found no rows. In that case no
                   // device path is compared or disabled.
                   if (!oldInstancePath.Equals(""))
                   {
                       // Built in the same format as oldInstancePath, so the plain string
                       // comparison below detects any change to VID, PID or ID.
                       string newInstancePath = "USB\\VID_" + new_vid + "&PID_" + new_pid + "\\" + uniqueId;
                       if (!oldInstancePath.Equals(newInstancePath))
                       {
                           // The old path is passed to Enable_Diable_Device with false only when
                           // DeviceEntryInDatabase returns false for the original VID, PID and
                           // start ID.
                           if (!sqldbcls.DeviceEntryInDatabase(vid,pid,uniqueIDStart))
                           {
                               form_object.Enable_Diable_Device(oldInstancePath, false, "updateExcistingTable");
                           }
                       }
                   }
                   MessageBox.Show("Record is updated");
                   form_object.getDetailDevice(null, null);
                   SQLiteDataReader whitelistReader = sqldbcls.fillwhiteList();
                   if(form_object != null)
                   form_object.FillThe_Auto_displayed_WhiteListGrid(whitelistReader);
                   form_object.refillGridONRemove();
                   this.Dispose();
               }
               else
               {
                   MessageBox.Show("No change in record");
               }
           }

       }
      #endregion

        /// <summary>
        /// Each hover creates a new ToolTip and attaches the text to the help icon.
        /// </summary>
        private void pictureBox_desc_MouseHover(object sender, EventArgs e)
        {
            ToolTip tt = new ToolTip();
            tt.SetToolTip(pictureBox_desc, "Description Of the USB Device");
        }

        private void pictureBox_whitlst_series_id_MouseHover(object sender, EventArgs e)
        {
            ToolTip tt = new ToolTip();
            // The \r\n in the text breaks the tooltip over two lines.
            tt.SetToolTip(pictureBox_whitlst_series_id, "Would you like to whitelist multiple devices\r\n within a consecutive series of Unique IDs?");
        }

        private void pictureBox_whitlst_series_id_Click(object sender, EventArgs e)
        {
            ToolTip tt = new ToolTip();
        }

        private void pictureBox_no_ofLastDgt_MouseHover(object sender, EventArgs e)
        {
            ToolTip tt = new ToolTip();
            // The example shows a 3-digit tail: 232 to 466 covers 235 IDs sharing the same leading
            // digits.
            tt.SetToolTip(pictureBox_no_ofLastDgt, "for example, if my starting Unique ID is 35287335255399232 \r\n and my ending series is 35287335255399466 and I wanted to whitelist \r\n all devices the ended between 232 and 466, \r\n I would select 3 for my # of Last Digits in Series");
        }

        private void pictureBox_series_start_MouseHover(object sender, EventArgs e)
        {
            ToolTip tt = new ToolTip();
            tt.SetToolTip(pictureBox_series_start, "this will be the full length Unique ID.\r\n Likely longer that the # entered in field above");
        }

        private void pictureBox_model_no_MouseHover(object sender, EventArgs e)
        {
            ToolTip tt = new ToolTip();
            tt.SetToolTip(pictureBox_model_no, "Model number of the device , which you want to whitelist");
        }

        private void pictureBox_vid_MouseHover(object sender, EventArgs e)
        {
            ToolTip tt = new ToolTip();
            tt.SetToolTip(pictureBox_vid, "Vender ID of the Device");
        }
        private void pictureBox_pid_MouseHover(object sender, EventArgs e)
        {
            ToolTip tt = new ToolTip();
            tt.SetToolTip(pictureBox_pid, "Product ID of the Device");
        }

        /// <summary>
        /// Shows the Description help at load, matching txt_name, which the insert constructor
        /// focuses.
        /// </summary>
        private void EnterNewDevice_Load(object sender, EventArgs e)
        {
            txt_help.Text = "A Description is not required but can be useful when scanning the whitelist to understand what USB storage device or devices are applicable.\r\n\r\n"+
                                " Examples: \r\n"+
                                "-TELREDOR-IT  – all FIPS \r\n"+
                                "-TELREDOR-IT 3/1/13 200 qty\r\n"+
                                "-Pat Doe’s WD 1TB Portable Hard Drive ";
        }

        /// <summary>
        /// Each field's Click handler follows the same pattern: it sets the side panel heading to
        /// the field's name and replaces the help text below it.
        /// </summary>
        private void txt_name_Click(object sender, EventArgs e)
        {
            lbl_des.Text = "";
            lbl_des.Text = "Description";

            txt_help.Text = "A Description is not required but can be useful when scanning the whitelist to understand what USB storage device or devices are applicable.\r\n\r\n" +
                                " Examples: \r\n" +
                                "-TELREDOR-IT  – all FIPS \r\n" +
                                "-TELREDOR-IT 3/1/13 200 qty\r\n" +
                                "-Pat Doe’s WD 1TB Portable Hard Drive ";
        }

        private void txt_Model_No_Click(object sender, EventArgs e)
        {
            lbl_des.Text = "";
            lbl_des.Text = "Model Number";

            txt_help.Text = "For informational purposes only \n" +
                                "and not required.\n\n"+
                                "Examples:\n" +
                                "MIROVIA003FM-8GB\n" +
                                "MIROVIA005M-16GB";
        }

        private void txt_vid_Click(object sender, EventArgs e)
        {
            lbl_des.Text = "";
            lbl_des.Text = "VID";

            txt_help.Text = "Vendor ID (VID) is the only required field for whitelisted devices.\n\n" +
                                "Manufacturers are assigned unique IDs and the same VID is used across multiple models.\n\n" +
                                "The VID is identified by this \n" +
                                "software when a device is inserted\n" +
                                "into a USB port.\n\n"+
                                "Examples:\n" +
                                "2099\n" +
                                "0652";
        }

        private void txt_Pid_Click(object sender, EventArgs e)
        {
            lbl_des.Text = "";
            lbl_des.Text = "PID";

            txt_help.Text = "Product ID (PID) is not a required field, but in combination with VID,\n" +
                                "is used to identify whitelisted\n" +
                                "devices.\n\n" +
                                "Manufacturers assign PIDs that\n"+
                                "often pertain to a model.\n\n" +
                                "The PID is identified by this\n" +
                                "software when a device is inserted\n" +
                                "into a USB port and it is available.\n\n" +
                                "To whitelist an entire device model, enter the VID and PID, leaving the Unique ID field blank.\n\n"+
                                "Examples:\n" +
                                "0304\n"+
                                "5E0E";
        }

        private void cmb_yes_no_Click(object sender, EventArgs e)
        {
            lbl_des.Text = "";
            lbl_des.Text = "Whitelist Series of unique IDs";

            txt_help.Text = "Devices have serial numbers that are unique within one VID.  A company may wish to only whitelist devices that it has purchased. If these devices have been purchased together, multiple devices can be added to the whitelist with a single entry by selecting the “Yes” radio button.\n\n" +
                                "Select “No” if only a single device should be whitelisted in this entry,\n" +
                                "or to whitelist ALL devices within a VID or VID+PID.";
        }

        private void cmb_UniqueIDFrom_Click(object sender, EventArgs e)
        {
            lbl_des.Text = "";
            lbl_des.Text = "Unique ID";

            txt_help.Text = "The Unique ID of a device is identified by this software when\n" +
                                "the device is inserted into a USB port. If you do not wish to whitelist\n" +
                                "a series of devices and selected the “No” radio button above, then you may choose to whitelist a single device that has the matching\n" +
                                "Unique ID listed.\n\n" +
                                "If you wish to whitelist all devices within a VID or VID+PID, then leave this field blank.\n\n"+
                                "Examples:\n" +
                                "20990516111146000929\n" +
                                "43228007FC52A202";
        }

        private void cmb_number_ofLastdigits1_Click(object sender, EventArgs e)
        {
            lbl_des.Text = "";
            lbl_des.Text = "# of Last Digits in Series";

            // The worked example matches the tail split in insertnewDeviceInWhitelist: tails 810
            // to 959 cover 959 - 810 + 1 = 150 IDs.
            txt_help.Text = "This field is only valid if you chose\n" +
                                "to whitelist a Series of Unique IDs.\n" +
                                "A series of devices must be sequentially numbered.  Only\n" +
                                "specify the # of Last Digits that\n" +
                                "include numbers – alpha characters\n" +
                                "are not allowed.\n\n" +
                                "This field is used to specify how\n" +
                                "many digits (counting from right to\n" +
                                "left) to reference in the series.For\n" +
                                "example:\n\n" +

                                "If the # Last Digits = 3\n" +
                                "Unique ID From = 20990516111146000810\n" +
                                "Unique ID To     = 20990516111146000959\n\n" +
                                "Then, the one hundred fifty devices that have Unique IDs that end in\n" +
                                "810 through 959 will be whitelisted.";
        }

        private void txt_unqu_id_start_Click(object sender, EventArgs e)
        {
            lbl_des.Text = "";
            lbl_des.Text = "Unique ID Series Start";

            txt_help.Text = "Enter the full Unique ID in this field.  Do not just enter a shortened # of digits specified in # of Last Digits in Series above. \n\n" +
                                "Considering the # of Last Digits specified, enter the lower number\n" +
                                "in this field.\n\n" +
                                "Examples:\n\n" +
                                "20990516111146000810\n" +
                                "43228007FC52A202";
        }

        private void txt_Unq_idSeriesENd_Click(object sender, EventArgs e)
        {
            lbl_des.Text = "";
            lbl_des.Text = "Unique ID Series End";

            txt_help.Text = "Enter the full Unique ID in this field.  Do not just enter a shortened # of digits specified in # of Last Digits in Series above.\n\n" +
                                "Considering the # of Last Digits specified, enter the higher number\n" +
                                "in this field.\n\n" +
                                "Examples:\n\n" +
                                "20990516111146000959\n" +
                                "43228007FC52A351";
        }

        private void txt_help_Click(object sender, EventArgs e)
        {

        }

        private void txt_help_MouseEnter(object sender, EventArgs e)
        {

        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Scans Application.OpenForms for a form named "DesForm" and creates a new one only when
        /// none is open, so repeated calls never stack a second one.
        /// </summary>
        private void OpenSlidingDescriptionForm(string text)
        {
            bool formIsOpen = false;

            FormCollection fc = Application.OpenForms;

            foreach (Form frm in fc)
            {
                if (frm.Name == "DesForm")
                {
                    formIsOpen = true;
                    break;
                }
            }

            if (formIsOpen == false)
            {
                // The window is shown modeless, so this form stays usable while it is open.
                DesForm desForm = new DesForm(text);
                desForm.Show();
            }
        }

        /// <summary>
        /// Disposing the form closes it without saving.
        /// </summary>
        private void btn_close_Click(object sender, EventArgs e)
        {
            Dispose();
        }

        /// <summary>
        /// Hover feedback swaps in the highlighted button image and a hand cursor. MouseLeave below
        /// restores both.
        /// </summary>
        private void btn_add_toList_MouseEnter(object sender, EventArgs e)
        {
            btn_add_toList.BackgroundImage = global::VelnoTec.Properties.Resources.Add_toList_btn_hover;
            Cursor = Cursors.Hand;
        }

        private void btn_add_toList_MouseLeave(object sender, EventArgs e)
        {
            btn_add_toList.BackgroundImage = global::VelnoTec.Properties.Resources.Add_toList_btn;
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Same hover swap for the close button, with a white background kept behind its image.
        /// </summary>
        private void btn_close_MouseEnter(object sender, EventArgs e)
        {
            btn_close.BackgroundImage = global::VelnoTec.Properties.Resources.close_hover;
            btn_close.BackColor = Color.FromArgb(255, 255, 255);
            Cursor = Cursors.Hand;
        }

        private void btn_close_MouseLeave(object sender, EventArgs e)
        {
            btn_close.BackgroundImage = global::VelnoTec.Properties.Resources.close;
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Applies the same enabled layout as cmb_yes_no_SelectedIndexChanged, keyed on the radio
        /// button's checked state.
        /// </summary>
        private void Rad_btn_yes_CheckedChanged(object sender, EventArgs e)
        {
            if (Rad_btn_yes.Checked)
            {
                unq_id_lbl.Enabled = false;
                cmb_UniqueIDFrom.Enabled = false;
                lbl_lastnumber.Enabled = true;
                cmb_number_ofLastdigits1.Enabled = true;
                uniqu_idstart_lbl.Enabled = true;
                txt_unqu_id_start.Enabled = true;
                unqId_seriesEnd_labl.Enabled = true;
                txt_Unq_idSeriesENd.Enabled = true;
            }
            else
            {
                unq_id_lbl.Enabled = true;
                cmb_UniqueIDFrom.Enabled = true;
                lbl_lastnumber.Enabled = false;
                cmb_number_ofLastdigits1.Enabled = false;
                uniqu_idstart_lbl.Enabled = false;
                txt_unqu_id_start.Enabled = false;
                unqId_seriesEnd_labl.Enabled = false;
                txt_Unq_idSeriesENd.Enabled = false;
            }
        }

        /// <summary>
        /// Acts only when "No" is currently chosen, so a repeat click on "Yes" does nothing. It
        /// sets the static flag and swaps the images. It does not change cmb_yes_no, so that
        /// combo's text can differ from the flag afterward.
        /// </summary>
        private void lbl_yes_Click(object sender, EventArgs e)
        {
            lbl_yes.Focus();
            if (!yes_No_checked)
            {
                lbl_des.Text = "";
                lbl_des.Text = "Whitelist Series of unique IDs";

                txt_help.Text = "Devices have serial numbers that are unique within one VID.  A company may wish to only whitelist devices that it has purchased. If these devices have been purchased together, multiple devices can be added to the whitelist with a single entry by selecting the “Yes” radio button.\n\n" +
                                    "Select “No” if only a single device should be whitelisted in this entry,\n" +
                                    "or to whitelist ALL devices within a VID or VID+PID.";

                // This is the flag that insertnewDeviceInWhitelist and UpdateTheExistingDevice
                // read to take the series path.
                yes_No_checked = true;

                lbl_yes.Image = global::VelnoTec.Properties.Resources.radio_checked;
                labl_No.Image = global::VelnoTec.Properties.Resources.radio;

                unq_id_lbl.Enabled = false;
                cmb_UniqueIDFrom.Enabled = false;
                lbl_lastnumber.Enabled = true;
                cmb_number_ofLastdigits1.Enabled = true;
                uniqu_idstart_lbl.Enabled = true;
                txt_unqu_id_start.Enabled = true;
                unqId_seriesEnd_labl.Enabled = true;
                txt_Unq_idSeriesENd.Enabled = true;
            }
            else
            {

            }
        }

        /// <summary>
        /// Mirror of lbl_yes_Click. It acts only when "Yes" is currently chosen, and it restores
        /// the single-ID layout and the flag.
        /// </summary>
        private void labl_No_Click(object sender, EventArgs e)
        {
            labl_No.Focus();
            if (yes_No_checked)
            {
                lbl_des.Text = "";
                lbl_des.Text = "Whitelist Series of unique IDs";

                txt_help.Text = "Devices have serial numbers that are unique within one VID.  A company may wish to only whitelist devices that it has purchased. If these devices have been purchased together, multiple devices can be added to the whitelist with a single entry by selecting the “Yes” radio button.\n\n" +
                                    "Select “No” if only a single device should be whitelisted in this entry,\n" +
                                    "or to whitelist ALL devices within a VID or VID+PID.";
                // Sends the next insert or update down the single-ID path.
                yes_No_checked = false;

                labl_No.Image = global::VelnoTec.Properties.Resources.radio_checked;
                lbl_yes.Image = global::VelnoTec.Properties.Resources.radio;

                unq_id_lbl.Enabled = true;
                cmb_UniqueIDFrom.Enabled = true;
                lbl_lastnumber.Enabled = false;
                cmb_number_ofLastdigits1.Enabled = false;
                uniqu_idstart_lbl.Enabled = false;
                txt_unqu_id_start.Enabled = false;
                unqId_seriesEnd_labl.Enabled = false;
                txt_Unq_idSeriesENd.Enabled = false;
            }
            else
	        {
		
	        }
        }

        private void lbl_close_MouseEnter(object sender, EventArgs e)
        {
            lbl_close.Image = global::VelnoTec.Properties.Resources.close_hover;
            Cursor = Cursors.Hand;
        }

        private void lbl_close_MouseLeave(object sender, EventArgs e)
        {
            lbl_close.Image = global::VelnoTec.Properties.Resources.close;
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Disposing the form closes it without saving. It is wired to the close label that the
        /// container panel shows.
        /// </summary>
        private void lbl_close_Click(object sender, EventArgs e)
        {
            Dispose();
        }
    }
}
