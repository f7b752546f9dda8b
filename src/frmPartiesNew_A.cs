/*
 * Windows Forms screen for maintaining rows of tb_parties: it lists the 20 newest records from
 * V_Parties_Own_Add or the results of a keyword search, loads a clicked row into the entry fields
 * for editing, and inserts new rows with an attached file stored as varbinary. The Add button's
 * caption doubles as a mode flag. The first click switches to entry mode and proposes an id, and
 * the second click validates and inserts. Inserts and updates run as parameterized commands inside
 * a transaction on the shared connection opened in the Load handler, while lookups go through
 * manageData. One StringBuilder is reused for every SQL text, and the grid's hidden columns 6 and
 * 7 carry the file name and bytes that the download button writes to disk.
 */
namespace finance_project
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;

    public class frmPartiesNew_A : Form
    {
        private Label label9;
        private GroupBox groupBox1;
        private Button btnAdd;
        private Button btnEdit;
        private Label label17;
        private TextBox txtadd1;
        private TextBox txtParties_id;
        private Label label3;
        private Label label4;
        private TextBox txtParties_name;
        private Label label7;
        private TextBox txtTax_id;
        private Label label2;
        private Button btnSearch;
        private TextBox txtKeyword;
        private Button btnClose;
        private GroupBox dddd;
        private DataGridView dgParties;
        private Button btnCancle;
        private Label label5;
        private Label label1;
        private Button btnClearFile;
        private Button btnBrowse;
        private Label label20;
        private OpenFileDialog ofDlg;
        private Label lblFileName;
        private Label label6;
        private TextBox txtzipcode;
        private Label label11;
        private Label label8;
        private CheckBox chkStatus;
        private Button btnLoadFile;
        private FolderBrowserDialog ofFbd;
        /// <summary>
        /// Login name written to user_update on insert; a null value is sent as DBNull.
        /// </summary>
        private string user_login;
        private string FileNameOnly;
        /// <summary>
        /// Target path built by the download handler from the chosen folder and the grid's
        /// file-name cell.
        /// </summary>
        private string FullFileName;
        /// <summary>
        /// Login id compared with a fixed value to decide who skips the approval lock and who sees
        /// btnLoadFile.
        /// </summary>
        private string IdLogin;
        /// <summary>
        /// Transaction begun on conn.dbcon by the insert and update paths; each of those paths ends
        /// it with Commit or Rollback.
        /// </summary>
        private SqlTransaction tr;
        private MyClass.CurrentDate cDate;
        /// <summary>
        /// FileInfo of the last browsed file; save_parties reads its Name to enforce the
        /// 50-character limit.
        /// </summary>
        private FileInfo fif;
        private System.ComponentModel.IContainer components = null;
        private MyClass.manageData mData = new MyClass.manageData();
        /// <summary>
        /// Supplies dbcon, the connection opened in the Load handler and used directly by the
        /// insert and update commands and their transactions.
        /// </summary>
        private db_connect conn = new db_connect();
        /// <summary>
        /// Shared buffer for every SQL text in the form; each builder empties it with Remove(0,
        /// Length) before appending, so two queries must never be built at the same time.
        /// </summary>
        private StringBuilder sb = new StringBuilder();

        /// <summary>
        /// Keeps the login name and id for later use; the database connection is opened in the Load
        /// handler, not here.
        /// </summary>
        public frmPartiesNew_A(string user_log, string id_log)
        {
            this.InitializeComponent();
            this.user_login = user_log;
            this.IdLogin = id_log;
        }

        /// <summary>
        /// Both modes of the Add button go through save_parties, which reads the caption to decide
        /// what to do.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            this.save_parties();
        }

        /// <summary>
        /// Lets the user pick one file. Its full path is shown in lblFileName, and the insert and
        /// update paths later open the file from that path. CheckFileDetail records the file's name
        /// and rejects oversized files.
        /// </summary>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            this.ofDlg.Title = "เลือกไฟล์";
            this.ofDlg.Filter = "All Files(*.*)|*.*";
            this.ofDlg.FileName = "";
            this.ofDlg.Multiselect = false;
            this.ofDlg.FilterIndex = 0;
            if (this.ofDlg.ShowDialog() == DialogResult.OK)
            {
                this.lblFileName.Text = this.ofDlg.FileName;
                this.CheckFileDetail(this.lblFileName.Text);
            }
        }

        private void btnCancle_Click(object sender, EventArgs e)
        {
            this.ClearText();
        }

        /// <summary>
        /// Clearing the label is enough to drop the attachment, since the insert path refuses an
        /// empty label and the update path reads a file only when the label is non-empty.
        /// </summary>
        private void btnClearFile_Click(object sender, EventArgs e)
        {
            this.lblFileName.Text = "";
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Saves changes to the record loaded by a grid click, keyed by txtParties_id; name, tax id
        /// and zip code must be filled, but the address may be empty here.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            DataTable table;
            if ((this.txtParties_name.Text == "") || (this.txtTax_id.Text == ""))
            {
                MessageBox.Show("กรุณากรอกข้อมูลให้ครบ", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (this.txtzipcode.Text == "")
            {
                MessageBox.Show("กรุณากรอกข้อมูลรหัสไปรษณีย์", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                // Only the login id equal to this fixed value skips the approval lock. Every other
                // user is stopped when the stored status_approve is "1". If no row matches the id,
                // nothing blocks the edit.
                if (this.IdLogin != "0000000000000")
                {
                    this.sb.Remove(0, this.sb.Length);
                    // Quotes inside the id are doubled so the value stays a single SQL literal.
                    this.sb.Append("SELECT status_approve FROM tb_parties WHERE parties_id = '" + this.txtParties_id.Text.Replace("'", "''") + "'");
                    table = new DataTable();
                    table = this.mData.SelectByDataTable(this.sb.ToString());
                    if (table.Rows.Count > 0)
                    {
                        string text = table.Rows[0]["status_approve"].ToString();
                        if (text == "1")
                        {
                            MessageBox.Show("ไม่สามารถแก้ไขข้อมูลได้ เนื่องจากข้อมูลได้อนุมัติแล้ว", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                    }
                }
                // The transaction starts only after the user confirms, so answering No leaves
                // nothing open.
                if (MessageBox.Show("ต้องการบันทึกการแก้ไขข้อมูลใช่หรือไม่", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    this.tr = this.conn.dbcon.BeginTransaction();
                    try
                    {
                        this.sb.Remove(0, this.sb.Length);
                        this.sb.Append("UPDATE tb_parties SET parties_name=@PartiesName");
                        StringBuilder builder = this.sb;
                        // The same @Address value fills both address and address_asset.
                        builder.Append(", tax_id=@TaxId, address=@Address,address_asset=@Address,zipcode=@Zipcode");
                        // With the check box clear, filename and file1 are left out of the SET
                        // list and the stored attachment is kept.
                        if (this.chkStatus.Checked)
                        {
                            this.sb.Append(",filename = @FileName,file1 = @AnyFile");
                        }
                        this.sb.Append(" WHERE parties_id=@PartiesId");
                        SqlCommand command = new SqlCommand {
                            CommandText = this.sb.ToString(),
                            CommandType = CommandType.Text,
                            Connection = this.conn.dbcon
                        };
                        command.Parameters.Clear();
                        command.Parameters.AddWithValue("@PartiesName", this.txtParties_name.Text);
                        command.Parameters.AddWithValue("@TaxId", this.txtTax_id.Text);
                        command.Parameters.AddWithValue("@Address", this.txtadd1.Text);
                        command.Parameters.AddWithValue("@Zipcode", this.txtzipcode.Text);
                        command.Parameters.AddWithValue("@PartiesId", this.txtParties_id.Text);
                        if (this.chkStatus.Checked && (this.lblFileName.Text != ""))
                        {
                            FileStream stream = new FileStream(this.lblFileName.Text, FileMode.Open, FileAccess.Read);
                            // The whole file is read into one buffer; a file accepted by
                            // CheckFileDetail is at most 104,857,600 bytes, well within Int32.
                            byte[] buffer = new byte[Convert.ToInt32(stream.Length)];
                            stream.Position = 0L;
                            stream.Read(buffer, 0, Convert.ToInt32(stream.Length));
                            stream.Close();
                            command.Parameters.Add("@FileName", SqlDbType.VarChar).Value = this.FileNameOnly;
                            command.Parameters.Add("@AnyFile", SqlDbType.VarBinary).Value = buffer;
                        }
                        command.Transaction = this.tr;
                        // Zero affected rows means no row has this parties_id, which is treated as
                        // a failure and rolled back.
                        if (command.ExecuteNonQuery() > 0)
                        {
                            this.tr.Commit();
                            // After the commit the form returns to idle and the grid is reloaded
                            // with the newest 20 rows.
                            this.ClearText();
                            this.ShowParties();
                            MessageBox.Show("แก้ไขข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            this.tr.Rollback();
                            MessageBox.Show("ไม่สามารถแก้ไขข้อมูลได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                    }
                    catch
                    {
                        this.tr.Rollback();
                        MessageBox.Show("ไม่สามารถแก้ไขข้อมูลได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
            }
        }

        /// <summary>
        /// Writes the hidden bytes of the selected grid row to a file in a folder the user chooses,
        /// naming it from the row's hidden file-name cell. FileMode.Create overwrites a file of the
        /// same name there. A row without a file holds DBNull in column 7, so the cast throws and
        /// the catch shows the exception text.
        /// </summary>
        private void btnLoadFile_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.ofFbd.ShowDialog() == DialogResult.OK)
                {
                    byte[] buffer = (byte[]) this.dgParties.CurrentRow.Cells[7].Value;
                    this.FullFileName = this.ofFbd.SelectedPath + @"\" + this.dgParties.CurrentRow.Cells[6].Value.ToString();
                    FileStream stream = new FileStream(this.FullFileName, FileMode.Create, FileAccess.Write);
                    stream.Write(buffer, 0, buffer.Length);
                    stream.Close();
                    MessageBox.Show("โหลดไฟล์เรียบร้อยแล้ว ไฟล์จะอยู่ที่ตำแหน่งที่ท่านระบุ", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show("เกิดข้อผิดพลาด เนื่องจาก " + exception.Message, "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Searches for part of a tax id or name and shows up to 20 rows from V_Parties_Own_Add.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (this.txtKeyword.Text == "")
            {
                MessageBox.Show("กรุณากรอกข้อมูลที่ต้องการค้นหา", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.txtKeyword.Focus();
            }
            else
            {
                this.sb.Remove(0, this.sb.Length);
                this.sb.Append(" SELECT TOP 20 parties_id, parties_name, tax_id,user_update,dept,activity_name,filename, file1 FROM V_Parties_Own_Add ");
                // Quotes are doubled, so the keyword O'Neil becomes '%O''Neil%'; any % or _ the
                // user types still acts as a LIKE wildcard.
                this.sb.Append(" WHERE tax_id LIKE '%" + this.txtKeyword.Text.Replace("'", "''") + "%'");
                this.sb.Append(" OR parties_name LIKE '%" + this.txtKeyword.Text.Replace("'", "''") + "%'");
                this.ShowData(this.sb.ToString());
            }
            // ClearText runs on both branches, so the entry fields reset even when the
            // empty-keyword warning is shown.
            this.ClearText();
        }

        /// <summary>
        /// Ties Browse, Clear File and the file label to the check box that decides whether an edit
        /// replaces the stored attachment.
        /// </summary>
        private void chkStatus_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkStatus.Checked)
            {
                this.lblFileName.Enabled = true;
                this.btnBrowse.Enabled = true;
                this.btnClearFile.Enabled = true;
            }
            else
            {
                this.lblFileName.Enabled = false;
                this.btnBrowse.Enabled = false;
                this.btnClearFile.Enabled = false;
            }
        }

        /// <summary>
        /// Records the file's bare name in FileNameOnly and its FileInfo in fif, then rejects files
        /// over 1.048576E+08 bytes, that is 100 × 1,048,576 = 104,857,600. A 150,000,000-byte file
        /// clears lblFileName, while FileNameOnly and fif still describe that file, since they are
        /// set before the check. An empty name does nothing.
        /// </summary>
        private void CheckFileDetail(string FileName)
        {
            if (FileName != "")
            {
                this.fif = new FileInfo(FileName);
                double num = this.fif.Length;
                this.FileNameOnly = this.fif.Name;
                if (num > 1.048576E+08)
                {
                    MessageBox.Show("ไฟล์ที่เลือก มีขนาดใหญ่เกิน 100 MB", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.lblFileName.Text = "";
                }
            }
        }

        /// <summary>
        /// Returns the form to idle. The fields are cleared and locked, edit is disabled, the Add
        /// caption goes back to its first value, and the attachment check box is cleared.
        /// </summary>
        private void ClearText()
        {
            this.txtParties_id.Clear();
            this.txtParties_id.Enabled = false;
            this.txtParties_name.Clear();
            this.lblFileName.Text = "";
            this.txtParties_name.Enabled = false;
            this.txtTax_id.Clear();
            this.txtTax_id.Enabled = false;
            this.txtadd1.Clear();
            this.txtzipcode.Clear();
            this.chkStatus.Checked = false;
            this.txtadd1.Enabled = false;
            this.btnEdit.Enabled = false;
            this.btnAdd.Text = "เพิ่ม";
            // These two lines must follow the uncheck above. Setting Checked to false raises
            // chkStatus_CheckedChanged, which disables both buttons when the box was checked.
            this.btnBrowse.Enabled = true;
            this.btnClearFile.Enabled = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Loads the clicked row's record by the id in cell 0 and fills the fields by position in
        /// the select list: 1 name, 2 tax id, 3 address, 4 file name, 5 zip code. With no current
        /// row or no matching record, the exception is caught and the message is shown.
        /// </summary>
        private void dgParties_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                object obj2 = this.dgParties.CurrentRow.Cells[0].Value.ToString();
                string sql = "SELECT parties_id, parties_name, tax_id,address,filename,zipcode FROM tb_parties WHERE parties_id = '" + obj2.ToString() + "'";
                DataTable table = new DataTable();
                table = this.mData.SelectByDataTable(sql);
                this.txtParties_id.Text = obj2.ToString();
                this.txtParties_name.Text = table.Rows[0][1].ToString();
                this.txtTax_id.Text = table.Rows[0][2].ToString();
                this.txtadd1.Text = table.Rows[0][3].ToString();
                this.txtzipcode.Text = table.Rows[0][5].ToString();
                // The label gets the stored file name, not a path, so it shows which file is
                // attached.
                this.lblFileName.Text = table.Rows[0][4].ToString();
                this.enable_text();
                // Browse and Clear File stay off in edit mode until the attachment check box is
                // ticked.
                this.btnBrowse.Enabled = false;
                this.btnClearFile.Enabled = false;
                this.btnLoadFile.Enabled = true;
            }
            catch
            {
                MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Unlocks the fields for editing a loaded record; the id stays locked because it is the
        /// UPDATE key.
        /// </summary>
        private void enable_text()
        {
            this.txtParties_id.Enabled = false;
            this.txtParties_name.Enabled = true;
            this.txtTax_id.Enabled = true;
            this.txtadd1.Enabled = true;
            // Resetting the caption means a later Add click starts a new entry instead of saving.
            this.btnAdd.Text = "เพิ่ม";
            this.btnEdit.Enabled = true;
            this.chkStatus.Enabled = true;
        }

        /// <summary>
        /// Opens the shared connection, closing it first if it is already open, before any query or
        /// transaction in the form runs. btnLoadFile, hidden by the designer, is shown only when
        /// IdLogin matches the same fixed value compared in btnEdit_Click.
        /// </summary>
        private void frmPartiesNew_Load(object sender, EventArgs e)
        {
            if (this.conn.dbcon.State == ConnectionState.Open)
            {
                this.conn.dbcon.Close();
            }
            this.conn.dbcon.Open();
            if (this.IdLogin == "0000000000000")
            {
                this.btnLoadFile.Visible = true;
            }
            this.ShowParties();
        }

        /// <summary>
        /// Creates, places and wires every control. btnEdit starts disabled, btnLoadFile starts
        /// hidden and txtzipcode is limited to 5 characters, and the handlers change these states
        /// later.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPartiesNew_A));
            this.label9 = new Label();
            this.groupBox1 = new GroupBox();
            this.chkStatus = new CheckBox();
            this.label8 = new Label();
            this.txtzipcode = new TextBox();
            this.label11 = new Label();
            this.label6 = new Label();
            this.lblFileName = new Label();
            this.btnClearFile = new Button();
            this.btnBrowse = new Button();
            this.label20 = new Label();
            this.label5 = new Label();
            this.label1 = new Label();
            this.btnCancle = new Button();
            this.btnAdd = new Button();
            this.btnEdit = new Button();
            this.label17 = new Label();
            this.txtadd1 = new TextBox();
            this.txtParties_id = new TextBox();
            this.label3 = new Label();
            this.label4 = new Label();
            this.txtParties_name = new TextBox();
            this.label7 = new Label();
            this.txtTax_id = new TextBox();
            this.label2 = new Label();
            this.btnSearch = new Button();
            this.txtKeyword = new TextBox();
            this.dddd = new GroupBox();
            this.dgParties = new DataGridView();
            this.btnClose = new Button();
            this.ofDlg = new OpenFileDialog();
            this.btnLoadFile = new Button();
            this.ofFbd = new FolderBrowserDialog();
            this.groupBox1.SuspendLayout();
            this.dddd.SuspendLayout();
            ((ISupportInitialize) this.dgParties).BeginInit();
            base.SuspendLayout();
            this.label9.AutoSize = true;
            this.label9.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0xde);
            this.label9.ForeColor = Color.Black;
            this.label9.Location = new Point(12, 9);
            this.label9.Name = "label9";
            this.label9.Size = new Size(130, 0x18);
            this.label9.TabIndex = 0x45;
            this.label9.Text = "ข้อมูลหลักผู้ขาย";
            this.groupBox1.Controls.Add(this.btnLoadFile);
            this.groupBox1.Controls.Add(this.chkStatus);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.txtzipcode);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.lblFileName);
            this.groupBox1.Controls.Add(this.btnClearFile);
            this.groupBox1.Controls.Add(this.btnBrowse);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.btnCancle);
            this.groupBox1.Controls.Add(this.btnAdd);
            this.groupBox1.Controls.Add(this.btnEdit);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.txtadd1);
            this.groupBox1.Controls.Add(this.txtParties_id);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txtParties_name);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.txtTax_id);
            this.groupBox1.Location = new Point(12, 0x30);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(0x344, 0xd7);
            this.groupBox1.TabIndex = 70;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "เพิ่มข้อมูลหลักผู้ขาย";
            this.chkStatus.AutoSize = true;
            this.chkStatus.ForeColor = Color.DarkBlue;
            this.chkStatus.Location = new Point(0x55, 0x81);
            this.chkStatus.Name = "chkStatus";
            this.chkStatus.Size = new Size(0x68, 0x11);
            this.chkStatus.TabIndex = 0xde;
            this.chkStatus.Text = "แก้ไฟล์แนบด้วย";
            this.chkStatus.UseVisualStyleBackColor = true;
            this.chkStatus.CheckedChanged += new EventHandler(this.chkStatus_CheckedChanged);
            this.label8.AutoSize = true;
            this.label8.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.label8.ForeColor = Color.Red;
            this.label8.Location = new Point(0xc7, 0x6c);
            this.label8.Name = "label8";
            this.label8.Size = new Size(0x12, 0x10);
            this.label8.TabIndex = 0xdd;
            this.label8.Text = "**";
            this.txtzipcode.Location = new Point(0x55, 0x68);
            this.txtzipcode.MaxLength = 5;
            this.txtzipcode.Name = "txtzipcode";
            this.txtzipcode.Size = new Size(0x70, 20);
            this.txtzipcode.TabIndex = 0xdb;
            this.label11.AutoSize = true;
            this.label11.Location = new Point(10, 0x69);
            this.label11.Name = "label11";
            this.label11.Size = new Size(0x45, 13);
            this.label11.TabIndex = 220;
            this.label11.Text = "รหัสไปรษณีย์";
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.label6.ForeColor = Color.Red;
            this.label6.Location = new Point(0x238, 0x1a);
            this.label6.Name = "label6";
            this.label6.Size = new Size(0x12, 0x10);
            this.label6.TabIndex = 0xda;
            this.label6.Text = "**";
            this.lblFileName.BackColor = Color.LemonChiffon;
            this.lblFileName.BorderStyle = BorderStyle.Fixed3D;
            this.lblFileName.Location = new Point(0x55, 0x94);
            this.lblFileName.Name = "lblFileName";
            this.lblFileName.Size = new Size(0x143, 0x18);
            this.lblFileName.TabIndex = 0xd9;
            this.lblFileName.TextAlign = ContentAlignment.MiddleLeft;
            this.btnClearFile.Cursor = Cursors.Hand;
            this.btnClearFile.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0xde);
            this.btnClearFile.Location = new Point(480, 0x95);
            this.btnClearFile.Name = "btnClearFile";
            this.btnClearFile.Size = new Size(0x44, 0x1c);
            this.btnClearFile.TabIndex = 0xd8;
            this.btnClearFile.Text = "Clear File";
            this.btnClearFile.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnClearFile.UseVisualStyleBackColor = true;
            this.btnClearFile.Click += new EventHandler(this.btnClearFile_Click);
            this.btnBrowse.Cursor = Cursors.Hand;
            this.btnBrowse.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0xde);
            this.btnBrowse.Location = new Point(0x19e, 0x94);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new Size(0x3d, 0x1c);
            this.btnBrowse.TabIndex = 0xd7;
            this.btnBrowse.Text = "Browse";
            this.btnBrowse.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new EventHandler(this.btnBrowse_Click);
            this.label20.AutoSize = true;
            this.label20.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.label20.Location = new Point(0x1c, 0x94);
            this.label20.Name = "label20";
            this.label20.Size = new Size(50, 13);
            this.label20.TabIndex = 0xd5;
            this.label20.Text = "ไฟล์แนบ";
            this.label5.AutoSize = true;
            this.label5.ForeColor = Color.Red;
            this.label5.Location = new Point(0x164, 0xc5);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0x1b6, 13);
            this.label5.TabIndex = 0x68;
            this.label5.Text = "หมายเหตุ หากทำการกรอกข้อมูลไม่ได้เนื่องจากเป็นสาขาของข้อมูลหลักผู้ขายให้ติดต่อที่งานพัสดุ";
            this.label1.AutoSize = true;
            this.label1.ForeColor = Color.Red;
            this.label1.Location = new Point(0x250, 0x19);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x8f, 13);
            this.label1.TabIndex = 0x67;
            this.label1.Text = "รูปแบบเช่น 1234567890112";
            this.btnCancle.Image = (Image) resources.GetObject("btnCancle.Image");
            this.btnCancle.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnCancle.Location = new Point(0x113, 0xad);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new Size(0x4b, 0x25);
            this.btnCancle.TabIndex = 0x66;
            this.btnCancle.Text = "ยกเลิก";
            this.btnCancle.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnCancle.UseVisualStyleBackColor = true;
            this.btnCancle.Click += new EventHandler(this.btnCancle_Click);
            this.btnAdd.Cursor = Cursors.Hand;
            this.btnAdd.Image = (Image) resources.GetObject("btnAdd.Image");
            this.btnAdd.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnAdd.Location = new Point(0x55, 0xae);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(0x4e, 0x26);
            this.btnAdd.TabIndex = 11;
            this.btnAdd.Text = "เพิ่ม";
            this.btnAdd.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            this.btnEdit.Cursor = Cursors.Hand;
            this.btnEdit.Enabled = false;
            this.btnEdit.Image = (Image) resources.GetObject("btnEdit.Image");
            this.btnEdit.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnEdit.Location = new Point(0xa9, 0xad);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new Size(100, 0x26);
            this.btnEdit.TabIndex = 12;
            this.btnEdit.Text = "    บันทึกการแก้ไข";
            this.btnEdit.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
            this.label17.AutoSize = true;
            this.label17.Location = new Point(0x34, 0x45);
            this.label17.Name = "label17";
            this.label17.Size = new Size(0x1b, 13);
            this.label17.TabIndex = 0x5f;
            this.label17.Text = "ที่อยู่";
            this.txtadd1.Enabled = false;
            this.txtadd1.Location = new Point(0x55, 0x40);
            this.txtadd1.MaxLength = 0xff;
            this.txtadd1.Multiline = true;
            this.txtadd1.Name = "txtadd1";
            this.txtadd1.Size = new Size(0x1e2, 0x26);
            this.txtadd1.TabIndex = 3;
            this.txtParties_id.Enabled = false;
            this.txtParties_id.Location = new Point(0x55, 20);
            this.txtParties_id.Name = "txtParties_id";
            this.txtParties_id.Size = new Size(0x9c, 20);
            this.txtParties_id.TabIndex = 0;
            this.txtParties_id.KeyDown += new KeyEventHandler(this.txtParties_id_KeyDown);
            this.label3.AutoSize = true;
            this.label3.Location = new Point(0x1c, 0x17);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x33, 13);
            this.label3.TabIndex = 0x45;
            this.label3.Text = "รหัสผู้ขาย";
            this.label4.AutoSize = true;
            this.label4.Location = new Point(0xf5, 0x17);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0xa3, 13);
            this.label4.TabIndex = 0x44;
            this.label4.Text = "เลขที่เสียภาษี/เลขที่บัตรประชาชน";
            this.txtParties_name.Enabled = false;
            this.txtParties_name.Location = new Point(0x56, 0x2a);
            this.txtParties_name.Name = "txtParties_name";
            this.txtParties_name.Size = new Size(0x12a, 20);
            this.txtParties_name.TabIndex = 2;
            this.txtParties_name.KeyDown += new KeyEventHandler(this.txtParties_name_KeyDown);
            this.label7.AutoSize = true;
            this.label7.Location = new Point(0x22, 0x2d);
            this.label7.Name = "label7";
            this.label7.Size = new Size(0x2d, 13);
            this.label7.TabIndex = 0x41;
            this.label7.Text = "ชื่อผู้ขาย";
            this.txtTax_id.Enabled = false;
            this.txtTax_id.Location = new Point(0x19b, 20);
            this.txtTax_id.Name = "txtTax_id";
            this.txtTax_id.Size = new Size(0x9c, 20);
            this.txtTax_id.TabIndex = 1;
            this.txtTax_id.KeyDown += new KeyEventHandler(this.txtTax_id_KeyDown);
            this.label2.AutoSize = true;
            this.label2.Location = new Point(0x1ae, 0x11a);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x9d, 13);
            this.label2.TabIndex = 90;
            this.label2.Text = "ค้นหาข้อมูลจากชื่อ/เลขที่เสียภาษี";
            this.btnSearch.Cursor = Cursors.Hand;
            this.btnSearch.Image = (Image) resources.GetObject("btnSearch.Image");
            this.btnSearch.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSearch.Location = new Point(0x309, 0x10d);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new Size(0x4b, 0x23);
            this.btnSearch.TabIndex = 0x59;
            this.btnSearch.Text = "ค้นหา";
            this.btnSearch.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            this.txtKeyword.Location = new Point(0x251, 0x116);
            this.txtKeyword.Name = "txtKeyword";
            this.txtKeyword.Size = new Size(0xb0, 20);
            this.txtKeyword.TabIndex = 0x58;
            this.txtKeyword.KeyDown += new KeyEventHandler(this.txtKeyword_KeyDown);
            this.dddd.Controls.Add(this.dgParties);
            this.dddd.Location = new Point(0x10, 0x12f);
            this.dddd.Name = "dddd";
            this.dddd.Size = new Size(0x344, 260);
            this.dddd.TabIndex = 0x5c;
            this.dddd.TabStop = false;
            this.dddd.Text = "ข้อมูลหลักผู้ขาย";
            this.dgParties.AllowUserToAddRows = false;
            this.dgParties.AllowUserToDeleteRows = false;
            this.dgParties.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgParties.Location = new Point(12, 0x13);
            this.dgParties.MultiSelect = false;
            this.dgParties.Name = "dgParties";
            this.dgParties.ReadOnly = true;
            this.dgParties.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgParties.Size = new Size(0x32d, 0xe7);
            this.dgParties.TabIndex = 15;
            this.dgParties.CellClick += new DataGridViewCellEventHandler(this.dgParties_CellClick);
            this.btnClose.Cursor = Cursors.Hand;
            this.btnClose.Image = (Image) resources.GetObject("btnClose.Image");
            this.btnClose.Location = new Point(0x2f0, 0x237);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(100, 0x25);
            this.btnClose.TabIndex = 0x5b;
            this.btnClose.Text = "ปิดหน้าจอ";
            this.btnClose.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.ofDlg.FileName = "openFileDialog1";
            this.btnLoadFile.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnLoadFile.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0xde);
            this.btnLoadFile.Image = (Image) resources.GetObject("btnLoadFile.Image");
            this.btnLoadFile.Location = new Point(0x229, 0x94);
            this.btnLoadFile.Name = "btnLoadFile";
            this.btnLoadFile.Size = new Size(0x75, 0x1d);
            this.btnLoadFile.TabIndex = 0xdf;
            this.btnLoadFile.Text = "เรียกดูไฟล์แนบ";
            this.btnLoadFile.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnLoadFile.UseVisualStyleBackColor = true;
            this.btnLoadFile.Visible = false;
            this.btnLoadFile.Click += new EventHandler(this.btnLoadFile_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.LightGray;
            base.ClientSize = new Size(0x35e, 610);
            base.Controls.Add(this.btnClose);
            base.Controls.Add(this.dddd);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.btnSearch);
            base.Controls.Add(this.txtKeyword);
            base.Controls.Add(this.groupBox1);
            base.Controls.Add(this.label9);
            base.Name = "frmPartiesNew_A";
            this.Text = "ข้อมูลหลักผู้ขาย";
            base.Load += new EventHandler(this.frmPartiesNew_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.dddd.ResumeLayout(false);
            ((ISupportInitialize) this.dgParties).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// The next id is MAX(parties_id) + 1, for example 1234 becomes 1235. When the table is
        /// empty the scalar comes back empty, and the first id is 1. The id is only proposed: the
        /// value is shown in the text box and inserted later as typed.
        /// </summary>
        private double MaxID()
        {
            double num = 1.0;
            string sql = "SELECT MAX(parties_id) FROM tb_parties";
            object obj2 = this.mData.ExcuteByScalar(sql);
            if (obj2 != null && obj2.ToString() != "")
            {
                num = Convert.ToDouble(obj2) + 1.0;
            }
            return num;
        }

        /// <summary>
        /// The Add button's caption is the mode. With the first caption it enters entry mode, with
        /// the save caption it validates and inserts, and with any other caption it does nothing.
        /// </summary>
        private void save_parties()
        {
            if (this.btnAdd.Text == "เพิ่ม")
            {
                this.btnAdd.Text = "บันทึก";
                this.btnLoadFile.Enabled = false;
                this.set_text_parties();
                // The proposed id is MaxID as text, for example 1235; the user can overwrite it
                // because the id box is enabled in entry mode.
                this.txtParties_id.Text = this.MaxID().ToString();
                this.ShowParties();
                this.txtTax_id.Focus();
            }
            else
            {
                object obj2;
                int num;
                MyClass.CurrentDate date;
                SqlCommand command;
                FileStream stream;
                byte[] buffer;
                int num2;
                if (this.btnAdd.Text != "บันทึก")
                {
                    return;
                }
                // Validation runs in order: id, name, tax id and address, then zip code, then an
                // attached file. Each failure shows one message and returns without touching the
                // database.
                if (((this.txtParties_id.Text == "") || (this.txtParties_name.Text == "")) || ((this.txtTax_id.Text == "") || (this.txtadd1.Text == "")))
                {
                    MessageBox.Show("กรุณากรอกข้อมูลให้ครบ", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                if (this.txtzipcode.Text == "")
                {
                    MessageBox.Show("กรุณากรอกข้อมูลรหัสไปรษณีย์", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                if (this.lblFileName.Text == "")
                {
                    MessageBox.Show("กรุณาแนบไฟล์ข้อมูลหลักผู้ขาย", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                this.sb.Remove(0, this.sb.Length);
                // The duplicate check is by tax id, not parties_id, and runs before any
                // transaction; a single existing match is enough to refuse.
                this.sb.Append("SELECT COUNT(tax_id) FROM tb_parties WHERE tax_id = '" + this.txtTax_id.Text.Replace("'", "''") + "'");
                obj2 = this.mData.ExcuteByScalar(this.sb.ToString());
                num = Convert.ToInt32(obj2);
                if (num >= 1)
                {
                    MessageBox.Show("มีข้อมูลเลขที่ผู้เสียภาษีนี้แล้วไม่สามารถบันทึกซ้ำได้", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    // Unlike the edit path, this transaction begins before the confirmation, so
                    // every exit below, including answering No, rolls it back.
                    this.tr = this.conn.dbcon.BeginTransaction();
                    try
                    {
                        if (MessageBox.Show("ต้องการบันทึกข้อมูลใช่หรือไม่", "ยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            if (this.lblFileName.Text != "")
                            {
                                // fif comes from the last Browse, so the 50-character limit
                                // applies to the file's bare name; a 51-character name is refused.
                                if (this.fif.Name.Length > 50)
                                {
                                    MessageBox.Show("ชื่อไฟล์ ต้องยาวไม่เกิน 50 ตัวอักษร", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    this.btnBrowse.Focus();
                                    this.tr.Rollback();
                                    return;
                                }
                            }
                            date = new MyClass.CurrentDate();
                            this.sb.Remove(0, this.sb.Length);
                            this.sb.Append("INSERT INTO tb_parties(parties_id, parties_name, tax_id, address,address_asset,zipcode,status_approve,last_date,last_time,user_update");
                            if (this.lblFileName.Text != "")
                            {
                                this.sb.Append(",filename,file1");
                            }
                            this.sb.Append(")");
                            StringBuilder builder = this.sb;
                            builder.Append(" VALUES(@PartiesId,@PartiesName,@TaxId");
                            StringBuilder builder2 = this.sb;
                            // status_approve is written as the literal '0', so new records start
                            // unapproved and stay editable under the approval check in
                            // btnEdit_Click.
                            builder2.Append(",@Address,@Address,@Zipcode,'0', @LastDate, @LastTime,@UserUpdate");
                            if (this.lblFileName.Text != "")
                            {
                                this.sb.Append(", @FileName, @AnyFile");
                            }
                            this.sb.Append(")");
                            command = new SqlCommand {
                                CommandText = this.sb.ToString(),
                                CommandType = CommandType.Text,
                                Connection = this.conn.dbcon
                            };
                            command.Parameters.Clear();
                            command.Parameters.AddWithValue("@PartiesId", this.txtParties_id.Text);
                            command.Parameters.AddWithValue("@PartiesName", this.txtParties_name.Text);
                            command.Parameters.AddWithValue("@TaxId", this.txtTax_id.Text);
                            command.Parameters.AddWithValue("@Address", this.txtadd1.Text);
                            command.Parameters.AddWithValue("@Zipcode", this.txtzipcode.Text);
                            command.Parameters.AddWithValue("@LastDate", date.ShortDate);
                            command.Parameters.AddWithValue("@LastTime", date.ShortTime);
                            // A null login name is sent as DBNull so the parameter still carries a
                            // value and the column gets NULL.
                            command.Parameters.AddWithValue("@UserUpdate", (object) this.user_login ?? DBNull.Value);
                            if (this.lblFileName.Text != "")
                            {
                                stream = new FileStream(this.lblFileName.Text, FileMode.Open, FileAccess.Read);
                                buffer = new byte[Convert.ToInt32(stream.Length)];
                                stream.Position = 0L;
                                stream.Read(buffer, 0, Convert.ToInt32(stream.Length));
                                stream.Close();
                                command.Parameters.Add("@FileName", SqlDbType.VarChar).Value = this.FileNameOnly;
                                command.Parameters.Add("@AnyFile", SqlDbType.VarBinary).Value = buffer;
                            }
                            command.Transaction = this.tr;
                            num2 = command.ExecuteNonQuery();
                            // After rollback, both a zero row count and any exception are reported
                            // with the same duplicate-id message.
                            if (num2 > 0)
                            {
                                this.tr.Commit();
                                this.ClearText();
                                this.ShowParties();
                                this.btnAdd.Text = "เพิ่ม";
                                MessageBox.Show("บันทึกข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            else
                            {
                                this.tr.Rollback();
                                MessageBox.Show("ไม่สามารถบันทึกขัอมูลได้ เนื่องจากมีรหัสผู้ขายนี้อยู่แล้ว", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            }
                        }
                        else
                        {
                            this.tr.Rollback();
                        }
                    }
                    catch
                    {
                        this.tr.Rollback();
                        MessageBox.Show("ไม่สามารถบันทึกขัอมูลได้ เนื่องจากมีรหัสผู้ขายนี้อยู่แล้ว", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
            }
        }

        /// <summary>
        /// Enters entry mode for a new record. It clears and unlocks every field, including the id,
        /// and turns off edit and the attachment check box, which applies only to edits.
        /// </summary>
        private void set_text_parties()
        {
            this.txtParties_id.Clear();
            this.txtParties_id.Enabled = true;
            this.txtParties_id.Focus();
            this.txtParties_name.Clear();
            this.txtParties_name.Enabled = true;
            this.txtTax_id.Clear();
            this.txtTax_id.Enabled = true;
            this.txtadd1.Clear();
            this.txtzipcode.Clear();
            this.lblFileName.Text = "";
            this.txtadd1.Enabled = true;
            this.btnEdit.Enabled = false;
            this.chkStatus.Enabled = false;
            this.btnBrowse.Enabled = true;
            this.btnClearFile.Enabled = true;
        }

        /// <summary>
        /// Runs the query through SelectByDataReader and copies each row by column name into an
        /// eight-column table. The query must therefore return parties_id, parties_name, tax_id,
        /// user_update, dept, activity_name, filename and file1.
        /// </summary>
        private void ShowData(string sql)
        {
            DataTable table = new DataTable();
            table.Columns.Add(new DataColumn("รหัสคู่สัญญา", typeof(string)));
            table.Columns.Add(new DataColumn("ชื่อคู่สัญญา", typeof(string)));
            table.Columns.Add(new DataColumn("เลขที่เสียภาษี", typeof(string)));
            table.Columns.Add(new DataColumn("ผู้กรอกข้อมูล", typeof(string)));
            table.Columns.Add(new DataColumn("งานหลัก", typeof(string)));
            table.Columns.Add(new DataColumn("งานย่อย", typeof(string)));
            table.Columns.Add(new DataColumn("ชื่อไฟล์", typeof(string)));
            // object rather than byte[]: Mono's DataGridView makes no column for a byte[] column,
            // and Columns[7] below would not exist. The cell still holds the byte[].
            table.Columns.Add(new DataColumn("ไฟล์1", typeof(object)));
            new SqlCommand(sql, this.conn.dbcon);
            SqlDataReader reader = this.mData.SelectByDataReader(sql);
            while (reader.Read())
            {
                DataRow row = table.NewRow();
                row[0] = reader["parties_id"].ToString();
                row[1] = reader["parties_name"].ToString();
                row[2] = reader["tax_id"].ToString();
                row[3] = reader["user_update"].ToString();
                row[4] = reader["dept"].ToString();
                row[5] = reader["activity_name"].ToString();
                row[6] = reader["filename"].ToString();
                // file1 is read only when filename is non-empty; other rows keep DBNull in column
                // 7.
                if (reader["filename"].ToString() != "")
                {
                    byte[] buffer = (byte[]) reader["file1"];
                    row[7] = buffer;
                }
                table.Rows.Add(row);
            }
            // The reader is closed before binding, since its rows were already copied into the
            // table.
            reader.Close();
            this.dgParties.DataSource = table;
            new MyClass.MyStyle().SetDataGridView(this.dgParties);
            // Widths and alignment are set after DataSource, because the grid generates its
            // columns when the table is bound.
            this.dgParties.Columns[0].Width = 100;
            this.dgParties.Columns[1].Width = 300;
            this.dgParties.Columns[2].Width = 100;
            this.dgParties.Columns[3].Width = 190;
            this.dgParties.Columns[4].Width = 150;
            this.dgParties.Columns[5].Width = 150;
            this.dgParties.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgParties.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgParties.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            // Columns 6 and 7 stay in the grid, hidden, because the download handler reads the
            // file name and bytes from them.
            this.dgParties.Columns[6].Visible = false;
            this.dgParties.Columns[7].Visible = false;
        }

        /// <summary>
        /// Default listing of the 20 highest parties_id values, newest first; it is used after
        /// load, insert and edit, and on entering add mode.
        /// </summary>
        private void ShowParties()
        {
            string sql = "SELECT TOP 20 parties_id, parties_name, tax_id,user_update,dept,activity_name,filename, file1 FROM V_Parties_Own_Add ORDER BY parties_id DESC";
            this.ShowData(sql);
        }

        /// <summary>
        /// Enter in the keyword box runs the same search as the button; the null sender and args
        /// are not used by it.
        /// </summary>
        private void txtKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.btnSearch_Click(null, null);
            }
        }

        /// <summary>
        /// The Enter-key handlers move focus from id to tax id to name to address, following the
        /// tab order of those fields.
        /// </summary>
        private void txtParties_id_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txtTax_id.Focus();
            }
        }

        private void txtParties_name_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txtadd1.Focus();
            }
        }

        private void txtTax_id_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txtParties_name.Focus();
            }
        }
    }
}
