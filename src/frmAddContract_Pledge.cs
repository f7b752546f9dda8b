/*
 * Keeps contract guarantee rows in tb_detail_pledge up to date through a search grid and an entry
 * panel, all on one database connection opened at load. Load fills the two code combos, clears the
 * panel into insert mode and lists the rows. Clicking a grid row loads that row by its hidden id
 * into the panel and switches to edit mode by setting IdEdit. Save, Edit and Delete each confirm
 * with the user, run one parameterized statement, then clear the panel and reload the grid.
 * CheckData and AddParam serve both insert and update, so both write the same columns from the
 * same boxes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;

namespace finance_project
{
    /// <summary>
    /// Guarantee data of purchase and hire contracts (frmMain, menuAddContract_Pledge). One row of
    /// tb_detail_pledge per contract guarantee: contract party, contract, end of the obligation,
    /// and the guarantee (a bank guarantee letter, type_pledge '1', or cash with its receipt,
    /// '2'). A new row is not cut (status_cut '0') and belongs to no PO yet; frmCut_contract_pledge
    /// cuts it when the obligation has ended, and frmDetail_po_pledge puts it into a guarantee
    /// withdrawal PO. frmAddLease_Place is this form for lease contracts (type_contract '3').
    /// </summary>
    public partial class frmAddContract_Pledge : Form
    {
        /// <summary>
        /// Single connection shared by every query on the form; it is opened in Load and stays
        /// open, so each reader must be closed before the next command runs on it.
        /// </summary>
        db_connect conn = new db_connect();
        /// <summary>
        /// Shared buffer for building SQL text; every method empties it with Remove before
        /// appending, so a statement never carries text left over from the previous one.
        /// </summary>
        StringBuilder sb = new StringBuilder();
        private string user_login;
        /// <summary>"3" for lease contracts (frmAddLease_Place), "" for purchase and hire.</summary>
        private string TypeLease;
        /// <summary>
        /// Id of the row loaded into the panel, or "" when the panel is in insert mode;
        /// btnEdit_Click and btnDel_Click return at once on "".
        /// </summary>
        private string IdEdit;

        /// <summary>
        /// Chains with "" as the lease code, so this entry point always works on purchase and hire
        /// rows.
        /// </summary>
        public frmAddContract_Pledge(string user_log)
            : this(user_log, "")
        {
        }

        /// <summary>
        /// Protected so a derived form can pass "3" and reuse every handler for lease rows.
        /// </summary>
        protected frmAddContract_Pledge(string user_log, string type_lease)
        {
            InitializeComponent();
            user_login = user_log;
            TypeLease = type_lease;
        }

        private void frmAddContract_Pledge_Load(object sender, EventArgs e)
        {
            // Closing an already open connection first lets Open below succeed even if the shared
            // connection was left open.
            if (conn.dbcon.State == ConnectionState.Open)
            {
                conn.dbcon.Close();
            }
            conn.dbcon.Open();

            // The combos are bound before ClearText and ShowData, because ShowData reads TypeLease
            // and AddParam later reads the bound SelectedValue codes.
            ComboTypeContract();
            ComboTypePledge();
            // Lease rows have a fixed contract code, so the contract type picker and its label are
            // hidden rather than offered.
            if (TypeLease == "3")
            {
                label1.Visible = false;
                cboTypeContract.Visible = false;
            }
            ClearText();
            ShowData();
        }

        private void ComboTypeContract()
        {
            // The codes match the ones ShowData turns back into text: "1" and "2" are the two
            // purchase and hire choices, and "3" never appears here because lease forms hide this
            // combo.
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("id", typeof(string)));
            dt.Columns.Add(new DataColumn("name", typeof(string)));
            dt.Rows.Add("2", "ซื้อ");
            dt.Rows.Add("1", "จ้าง");
            cboTypeContract.DisplayMember = "name";
            cboTypeContract.ValueMember = "id";
            cboTypeContract.DataSource = dt;
        }

        private void ComboTypePledge()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("id", typeof(string)));
            dt.Columns.Add(new DataColumn("name", typeof(string)));
            dt.Rows.Add("1", "หนังสือค้ำประกัน");
            dt.Rows.Add("2", "เงินสด");
            cboTypePledge.DisplayMember = "name";
            cboTypePledge.ValueMember = "id";
            cboTypePledge.DataSource = dt;
        }

        /// <summary>
        /// The code written to type_contract: forced to "3" on the lease form whatever the hidden
        /// combo holds, otherwise the selected combo code.
        /// </summary>
        private string TypeContract
        {
            get { return TypeLease == "3" ? "3" : cboTypeContract.SelectedValue.ToString(); }
        }

        /// <summary>An empty date box gives "" rather than its "  /  /" literals.</summary>
        private static string MaskDate(MaskedTextBox msk)
        {
            // MaskCompleted is false for a partly typed date as well as an empty one, so a box
            // holding only a day and month is also stored as "".
            return msk.MaskCompleted ? msk.Text : "";
        }

        private void cboTypePledge_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A guarantee letter has a bank, letter number and date; cash has a receipt.
            bool letter = cboTypePledge.SelectedValue != null && cboTypePledge.SelectedValue.ToString() == "1";
            txtBankName.Enabled = letter;
            txtCheckNo.Enabled = letter;
            mskDateCheck.Enabled = letter;
            txtBillNo.Enabled = !letter;
            mskDateBill.Enabled = !letter;
        }

        private void ShowData()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("ประเภทสัญญา", typeof(string)));
            dt.Columns.Add(new DataColumn("ชื่อคู่สัญญา", typeof(string)));
            dt.Columns.Add(new DataColumn("เลขที่สัญญา", typeof(string)));
            dt.Columns.Add(new DataColumn("ลงวันที่", typeof(string)));
            dt.Columns.Add(new DataColumn("สิ้นสุดภาระผูกพัน", typeof(string)));
            dt.Columns.Add(new DataColumn("จำนวนเงินหลักประกัน", typeof(string)));
            dt.Columns.Add(new DataColumn("สถานะ", typeof(string)));
            dt.Columns.Add(new DataColumn("ID", typeof(string)));

            sb.Remove(0, sb.Length);
            sb.Append("SELECT id, type_contract, shop_name, contract_num, date_contract, date_end, money_pledge, status_cut, ref_po_id_dept");
            sb.Append(" FROM tb_detail_pledge");
            // Purchase and hire rows ("1", "2") and lease rows ("3") never show on each other's
            // form.
            sb.Append(TypeLease == "3" ? " WHERE type_contract = '3'" : " WHERE type_contract IN ('1','2')");
            if (txtKeyword.Text != "")
            {
                // The keyword is passed as a parameter and wrapped in wildcards inside SQL, so
                // typing "AB" matches any shop name or contract number containing AB.
                sb.Append(" AND (shop_name LIKE '%' + @keyword + '%' OR contract_num LIKE '%' + @keyword + '%')");
            }
            sb.Append(" ORDER BY id DESC");
            SqlCommand cmd = new SqlCommand(sb.ToString(), conn.dbcon);
            // The parameter is always added; when the keyword is empty the SQL never references
            // it, and the extra parameter does no harm.
            cmd.Parameters.AddWithValue("@keyword", txtKeyword.Text);
            SqlDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                DataRow row = dt.NewRow();
                // Any code other than "1" or "2" is shown with the third label, which is what
                // lease rows ("3") hit.
                if (dr["type_contract"].ToString() == "1")
                {
                    row[0] = "จ้าง";
                }
                else if (dr["type_contract"].ToString() == "2")
                {
                    row[0] = "ซื้อ";
                }
                else
                {
                    row[0] = "เช่า";
                }
                row[1] = dr["shop_name"].ToString();
                row[2] = dr["contract_num"].ToString();
                row[3] = dr["date_contract"].ToString();
                row[4] = dr["date_end"].ToString();
                // Formats the stored amount with thousands separators and two decimals, e.g.
                // 1234.5 becomes "1,234.50".
                row[5] = Convert.ToDouble(dr["money_pledge"]).ToString("#,##0.00");
                // A PO reference takes precedence over the cut flag: a row in a withdrawal PO
                // shows that PO id even if status_cut is "1".
                if (dr["ref_po_id_dept"].ToString() != "")
                {
                    row[6] = "ถอนคืนแล้ว (ชุดเบิก " + dr["ref_po_id_dept"].ToString() + ")";
                }
                else if (dr["status_cut"].ToString() == "1")
                {
                    row[6] = "ตัดสัญญาแล้ว";
                }
                else
                {
                    row[6] = "อยู่ระหว่างภาระผูกพัน";
                }
                // The row id goes into the last column, which is hidden below and read back by
                // dgMain_CellClick as Cells[7].
                row[7] = dr["id"].ToString();
                dt.Rows.Add(row);
            }
            dr.Close();

            dgMain.DataSource = dt;
            MyClass.MyStyle style = new MyClass.MyStyle();
            style.SetDataGridView(dgMain);
            dgMain.Columns[1].Width = 200;
            dgMain.Columns[6].Width = 180;
            // Hiding rather than removing the id column keeps it in the row for dgMain_CellClick.
            dgMain.Columns[7].Visible = false;
            dgMain.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            ShowData();
        }

        private void txtKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) ShowData();
        }

        private void dgMain_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The row is read again from the database by id, so the panel shows every column,
                // including ones the grid does not list.
                string id = dgMain.CurrentRow.Cells[7].Value.ToString();
                sb.Remove(0, sb.Length);
                sb.Append("SELECT * FROM tb_detail_pledge WHERE id = @id");
                SqlDataAdapter da = new SqlDataAdapter(sb.ToString(), conn.dbcon);
                da.SelectCommand.Parameters.AddWithValue("@id", id);
                DataTable dt = new DataTable();
                da.Fill(dt);
                // Rows[0] throws when the id no longer exists, and a null CurrentRow also throws
                // above; both end in the catch message.
                DataRow r = dt.Rows[0];
                if (TypeLease != "3")
                {
                    // The combo keeps its hidden value on the lease form, because TypeContract
                    // ignores it there.
                    cboTypeContract.SelectedValue = r["type_contract"].ToString();
                }
                txtShopName.Text = r["shop_name"].ToString();
                txtPhone.Text = r["phone"].ToString();
                txtDetailShop.Text = r["detail_shop"].ToString();
                txtContractNum.Text = r["contract_num"].ToString();
                mskDateContract.Text = r["date_contract"].ToString();
                mskDateEnd.Text = r["date_end"].ToString();
                cboTypePledge.SelectedValue = r["type_pledge"].ToString();
                // The amount is shown with separators, e.g. "1,234.50"; CheckData's
                // Double.TryParse accepts thousands separators by default, so an unchanged amount
                // parses back to 1234.5 on edit.
                txtMoneyPledge.Text = Convert.ToDouble(r["money_pledge"]).ToString("#,##0.00");
                txtBankName.Text = r["bank_name_f"].ToString();
                txtCheckNo.Text = r["check_no"].ToString();
                mskDateCheck.Text = r["date_check"].ToString();
                txtBillNo.Text = r["bill_no"].ToString();
                mskDateBill.Text = r["date_bill"].ToString();

                IdEdit = id;
                // Switching to edit mode disables Save, so saving the loaded data creates no
                // second copy of the row; Cancel returns to insert mode.
                btnSave.Enabled = false;
                btnEdit.Enabled = true;
                btnDel.Enabled = true;
            }
            catch
            {
                MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Checks the required boxes and the amount. Returns false (after a message) when the data
        /// cannot be saved.
        /// </summary>
        private bool CheckData(out double money)
        {
            // money is 0 whenever false is returned, and callers only use it after true.
            money = 0;
            // Only shop name, contract number and amount are required; phone, details and every
            // date may stay blank and are stored as "".
            if (txtShopName.Text == "" || txtContractNum.Text == "" || txtMoneyPledge.Text == "")
            {
                MessageBox.Show("กรุณากรอกข้อมูลให้ครบ", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (!Double.TryParse(txtMoneyPledge.Text, out money))
            {
                MessageBox.Show("กรอกข้อมูลเป็นตัวเลขและทศนิยมเท่านั้น", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtMoneyPledge.Focus();
                return false;
            }
            return true;
        }

        private void AddParam(SqlCommand cmd, double money)
        {
            MyClass.CurrentDate cDate = new MyClass.CurrentDate();
            // Fields belonging to the other guarantee type are written as "", so switching a row
            // from letter to cash on edit clears its old bank, letter number and date.
            bool letter = cboTypePledge.SelectedValue.ToString() == "1";
            cmd.Parameters.AddWithValue("@type_contract", TypeContract);
            cmd.Parameters.AddWithValue("@shop_name", txtShopName.Text);
            cmd.Parameters.AddWithValue("@phone", txtPhone.Text);
            cmd.Parameters.AddWithValue("@detail_shop", txtDetailShop.Text);
            cmd.Parameters.AddWithValue("@contract_num", txtContractNum.Text);
            cmd.Parameters.AddWithValue("@date_contract", MaskDate(mskDateContract));
            cmd.Parameters.AddWithValue("@date_end", MaskDate(mskDateEnd));
            cmd.Parameters.AddWithValue("@type_pledge", cboTypePledge.SelectedValue.ToString());
            cmd.Parameters.AddWithValue("@money_pledge", money);
            cmd.Parameters.AddWithValue("@bank_name_f", letter ? txtBankName.Text : "");
            cmd.Parameters.AddWithValue("@check_no", letter ? txtCheckNo.Text : "");
            cmd.Parameters.AddWithValue("@date_check", letter ? MaskDate(mskDateCheck) : "");
            cmd.Parameters.AddWithValue("@bill_no", letter ? "" : txtBillNo.Text);
            cmd.Parameters.AddWithValue("@date_bill", letter ? "" : MaskDate(mskDateBill));
            // Every insert and update stamps the current date, time and user; a null login is
            // stored as "".
            cmd.Parameters.AddWithValue("@last_date", cDate.ShortDate);
            cmd.Parameters.AddWithValue("@last_time", cDate.ShortTime);
            cmd.Parameters.AddWithValue("@user_update", user_login ?? "");
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            double money;
            if (!CheckData(out money)) return;
            if (MessageBox.Show("ต้องการบันทึกข้อมูลใช่หรือไม่", "ยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

            sb.Remove(0, sb.Length);
            sb.Append("INSERT INTO tb_detail_pledge(ref_po_id_dept, ref_project_id, type_contract, shop_name, phone, detail_shop, contract_num,");
            sb.Append(" date_contract, date_end, type_pledge, money_pledge, bank_name_f, check_no, date_check, bill_no, date_bill,");
            sb.Append(" status_cut, last_date, last_time, user_update)");
            // ref_po_id_dept and ref_project_id start as "", the value ShowData reads as no PO
            // yet.
            sb.Append(" VALUES('', '', @type_contract, @shop_name, @phone, @detail_shop, @contract_num,");
            sb.Append(" @date_contract, @date_end, @type_pledge, @money_pledge, @bank_name_f, @check_no, @date_check, @bill_no, @date_bill,");
            sb.Append(" '0', @last_date, @last_time, @user_update)");
            SqlCommand cmd = new SqlCommand(sb.ToString(), conn.dbcon);
            AddParam(cmd, money);
            // The panel is cleared and the grid reloaded only when the row was written; on failure
            // the typed data stays for another try.
            if (cmd.ExecuteNonQuery() > 0)
            {
                ClearText();
                ShowData();
                MessageBox.Show("บันทึกข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            double money;
            // Nothing happens without a loaded row; CheckData runs before the confirmation, so
            // invalid input is reported before the user is asked to confirm.
            if (IdEdit == "" || !CheckData(out money)) return;
            if (MessageBox.Show("ต้องการแก้ไขข้อมูลใช่หรือไม่", "ยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

            sb.Remove(0, sb.Length);
            // status_cut, ref_po_id_dept and ref_project_id are not in the SET list, so editing
            // never changes a row's cut state or PO link.
            sb.Append("UPDATE tb_detail_pledge SET type_contract = @type_contract, shop_name = @shop_name, phone = @phone,");
            sb.Append(" detail_shop = @detail_shop, contract_num = @contract_num, date_contract = @date_contract, date_end = @date_end,");
            sb.Append(" type_pledge = @type_pledge, money_pledge = @money_pledge, bank_name_f = @bank_name_f, check_no = @check_no,");
            sb.Append(" date_check = @date_check, bill_no = @bill_no, date_bill = @date_bill,");
            sb.Append(" last_date = @last_date, last_time = @last_time, user_update = @user_update");
            sb.Append(" WHERE id = @id");
            SqlCommand cmd = new SqlCommand(sb.ToString(), conn.dbcon);
            AddParam(cmd, money);
            cmd.Parameters.AddWithValue("@id", IdEdit);
            // A zero count means no row has IdEdit any more, and the panel keeps its data.
            if (cmd.ExecuteNonQuery() > 0)
            {
                ClearText();
                ShowData();
                MessageBox.Show("แก้ไขข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            if (IdEdit == "") return;
            if (MessageBox.Show("ต้องการลบข้อมูลใช่หรือไม่", "ยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

            // A guarantee already put into a withdrawal PO is kept.
            sb.Remove(0, sb.Length);
            // The PO test is part of the DELETE itself, so a row linked to a PO (whether the link
            // is NULL-free and non-empty) is left untouched and zero rows are reported.
            sb.Append("DELETE FROM tb_detail_pledge WHERE id = @id AND (ref_po_id_dept IS NULL OR ref_po_id_dept = '')");
            SqlCommand cmd = new SqlCommand(sb.ToString(), conn.dbcon);
            cmd.Parameters.AddWithValue("@id", IdEdit);
            // On success the panel leaves edit mode through ClearText, so IdEdit no longer points
            // at the deleted id.
            if (cmd.ExecuteNonQuery() > 0)
            {
                ClearText();
                ShowData();
                MessageBox.Show("ลบข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("ไม่สามารถลบข้อมูลได้ เนื่องจากสัญญานี้อยู่ในชุดเบิกแล้ว", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Resets the panel to insert mode: IdEdit "" and only Save enabled; the combos and the
        /// search keyword keep their values.
        /// </summary>
        private void ClearText()
        {
            IdEdit = "";
            txtShopName.Clear();
            txtPhone.Clear();
            txtDetailShop.Clear();
            txtContractNum.Clear();
            mskDateContract.Clear();
            mskDateEnd.Clear();
            txtMoneyPledge.Clear();
            txtBankName.Clear();
            txtCheckNo.Clear();
            mskDateCheck.Clear();
            txtBillNo.Clear();
            mskDateBill.Clear();
            btnSave.Enabled = true;
            btnEdit.Enabled = false;
            btnDel.Enabled = false;
        }

        private void btnCancle_Click(object sender, EventArgs e)
        {
            // Drops the loaded row without touching the database or the grid.
            ClearText();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
