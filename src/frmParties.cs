/*
 * A Windows Forms screen for listing, searching, adding and editing rows of tb_parties in SQL
 * Server. On load it reopens the shared connection and fills the grid with ten rows. Clicking a
 * grid row loads that record into the text boxes and opens it for editing. btnAdd is a two-state
 * button whose own Text is the state: the first press clears and enables the fields and proposes
 * the next id, and the second press validates the input and inserts it inside a transaction. Grid
 * and detail reads go through mData, while inserts and updates run on conn.dbcon under tr, and
 * each committed write clears the form and reloads the grid.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using CrystalDecisions.CrystalReports;
using Qios.DevSuite.Components;

namespace finance_project
{
	public class frmParties : System.Windows.Forms.Form
	{
		/// <summary>
		/// Helper that runs the grid SELECTs, the single-row lookup and the MAX(parties_id) scalar
		/// query for this form.
		/// </summary>
		private MyClass.manageData mData = new MyClass.manageData();
		/// <summary>
		/// Its dbcon connection is opened in the Load handler, and every insert and update
		/// transaction begins on it.
		/// </summary>
		db_connect conn = new db_connect();
		/// <summary>
		/// Shared buffer for the INSERT, UPDATE and search SQL; each user empties it with Remove(0,
		/// Length) before appending, so text from an earlier command is not carried over.
		/// </summary>
		StringBuilder sb = new StringBuilder();
		/// <summary>
		/// Login name handed in by the caller when the form is created.
		/// </summary>
		string user_login;
		/// <summary>
		/// Transaction of the write in progress; save_parties and btnEdit_Click each assign it and
		/// end it with Commit or Rollback in the same handler.
		/// </summary>
		SqlTransaction tr;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TextBox txtParties_id;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox txtParties_name;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox txtTax_id;
		private System.Windows.Forms.Button btnEdit;
		private System.Windows.Forms.Button btnAdd;
		private System.Windows.Forms.GroupBox dddd;
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.DataGridView dgParties;
		private System.Windows.Forms.TextBox txtKeyword; 
		private System.Windows.Forms.Button btnSearch;
		private System.Windows.Forms.Label label2;

		private System.ComponentModel.IContainer components = null;

		public frmParties(string user_log)
		{
			// The controls must exist before anything else on the form touches them.
			InitializeComponent();
			user_login = user_log;
		}
		
		private void frm_parties_Load(object sender, System.EventArgs e)
		{
			// Closing first and then opening leaves the connection open whatever state it was in;
			// the BeginTransaction calls in the save and edit paths need it open.
			if(conn.dbcon.State == ConnectionState.Open){
				conn.dbcon.Close();
			}
			conn.dbcon.Open();
			ShowParties();
		}				

		//====== แสดงข้อมูลในตาราง tb_Parties =========
		private void ShowParties()
		{
			string sql;	
			// Shows the ten rows with the largest parties_id, for example ids 25 down to 16 when
			// ids 1 to 25 exist.
			sql="SELECT TOP 10 parties_id, parties_name, tax_id, province FROM tb_parties ORDER BY parties_id DESC";
			ShowData(sql);
		}		
		//==== แสดงข้อมูลผ่าน datagridview ====
		private void ShowData(string sql)
		{
			// The four columns carry Thai captions that become the grid headers, and their order
			// must match the row[0..3] assignments and the column widths set below.
			DataTable dt = new DataTable();
			dt.Columns.Add(new DataColumn("รหัสคู่สัญญา",typeof(string)));
			dt.Columns.Add(new DataColumn("ชื่อคู่สัญญา",typeof(string)));
			dt.Columns.Add(new DataColumn("เลขที่เสียภาษี",typeof(string)));
			dt.Columns.Add(new DataColumn("จังหวัด",typeof(string)));
			
			SqlCommand cmd = new SqlCommand(sql, conn.dbcon);	
			// Any query passed in must return the columns parties_id, parties_name, tax_id and
			// province, because each row reads them by name; ShowParties and the search both
			// select exactly these.
			SqlDataReader dr = mData.SelectByDataReader(sql);
			
			while (dr.Read()) 
			{
				DataRow row = dt.NewRow();
				row[0] = dr["parties_id"].ToString();
				row[1] = dr["parties_name"].ToString();
				row[2] = dr["tax_id"].ToString();
				row[3] = dr["province"].ToString();
				
				dt.Rows.Add(row);
			}
			dr.Close();
			
			// Styling comes after binding because the grid's Columns exist only once DataSource is
			// set; indexes 0 to 3 follow dt's column order.
			dgParties.DataSource = dt;
			MyClass.MyStyle mdg = new MyClass.MyStyle();
			mdg.SetDataGridView(dgParties);
			dgParties.Columns[0].Width = 100;
			dgParties.Columns[1].Width = 300;
			dgParties.Columns[2].Width = 100;
			dgParties.Columns[3].Width = 130;
			dgParties.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dgParties.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dgParties.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
		}
		
		//=== เคลียร์ข้อมูลใน textbox ===
		private void ClearText()
		{
			// Returns the form to idle: every input is cleared and disabled, editing is turned
			// off, and btnAdd gets the caption that save_parties treats as the first-press state.
			this.txtParties_id.Clear();
			this.txtParties_id.Enabled=false;
			this.txtParties_name.Clear();
			this.txtParties_name.Enabled=false;
			this.txtTax_id.Clear();
			this.txtTax_id.Enabled=false;					
			this.txtadd1.Clear();
			this.txtadd1.Enabled=false;
			this.txtmoo.Clear();
			this.txtmoo.Enabled=false;	
			this.txtsoi.Clear();
			this.txtsoi.Enabled=false;	
			this.txtroad.Clear();
			this.txtroad.Enabled=false;	
			this.txttumbol.Clear();
			this.txttumbol.Enabled=false;
			this.txtaumphur.Clear();
			this.txtaumphur.Enabled=false;
			this.txtprovince.Clear();
			this.txtprovince.Enabled=false;
			this.txtzipcode.Clear();
			this.txtzipcode.Enabled=false;		
			this.btnEdit.Enabled = false;
			this.txtaddress_old.Clear();
			btnAdd.Text="เพิ่ม";
		}
		
		//=== เคลียร์ข้อมูลใน textbox ===
		private void set_text_parties()
		{
			// Opens a blank record for entry; save_parties sets btnAdd's caption and the proposed
			// id around this call. The id box stays enabled, so the user can overwrite the
			// proposed id.
			this.txtParties_id.Clear();
			this.txtParties_id.Enabled=true;
			this.txtParties_id.Focus();
			this.txtParties_name.Clear();
			this.txtParties_name.Enabled=true;
			this.txtTax_id.Clear();
			this.txtTax_id.Enabled=true;	
			this.txtaddress_old.Clear();		
			this.txtadd1.Clear();
			this.txtadd1.Enabled=true;	
			this.txtmoo.Clear();
			this.txtmoo.Enabled=true;	
			this.txtsoi.Clear();
			this.txtsoi.Enabled=true;	
			this.txtroad.Clear();
			this.txtroad.Enabled=true;	
			this.txttumbol.Clear();
			this.txttumbol.Enabled=true;
			this.txtaumphur.Clear();
			this.txtaumphur.Enabled=true;
			this.txtprovince.Clear();
			this.txtprovince.Enabled=true;
			this.txtzipcode.Clear();
			this.txtzipcode.Enabled=true;		
			this.btnEdit.Enabled = false;
		}
		private void enable_text()
		{
			// The id is locked in edit mode because it is the WHERE key of the UPDATE. Resetting
			// btnAdd's caption abandons any add that was half finished.
			txtParties_id.Enabled=false;
			txtParties_name.Enabled=true;
			txtTax_id.Enabled=true;
			txtadd1.Enabled=true;
			txtmoo.Enabled=true;
			txtsoi.Enabled=true;
			txtroad.Enabled=true;
			txttumbol.Enabled=true;
			txtaumphur.Enabled=true;
			txtprovince.Enabled=true;
			txtzipcode.Enabled=true;
			this.btnAdd.Text = "เพิ่ม";
			this.btnEdit.Enabled = true;
		}

		private void dgParties_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				// Cell 0 of the current row is the id column; with no current row this throws and
				// ends in the "No Record" message.
				object parties_id = dgParties.CurrentRow.Cells[0].Value.ToString();
				// Quotes are doubled so that an id containing an apostrophe stays inside the SQL
				// literal.
				string p = "SELECT * FROM tb_parties WHERE parties_id = '"+parties_id.ToString().Replace("'", "''")+"'";
				DataTable dt = new DataTable();
				dt = mData.SelectByDataTable(p);
				//=== กำหนดค่าให้ textbox ===
				this.txtParties_id.Text = parties_id.ToString();
				// Fields are read by position, so this relies on tb_parties columns being in the
				// order id, name, tax id, old address, add1, moo, soi, road, tumbol, aumphur,
				// province, zipcode. A lookup with no rows throws at Rows[0].
				this.txtParties_name.Text = dt.Rows[0][1].ToString();
				this.txtTax_id.Text = dt.Rows[0][2].ToString();
				this.txtaddress_old.Text = dt.Rows[0][3].ToString();
				this.txtadd1.Text = dt.Rows[0][4].ToString();
				this.txtmoo.Text = dt.Rows[0][5].ToString();
				this.txtsoi.Text = dt.Rows[0][6].ToString();
				this.txtroad.Text = dt.Rows[0][7].ToString();
				this.txttumbol.Text = dt.Rows[0][8].ToString();
				this.txtaumphur.Text = dt.Rows[0][9].ToString();
				this.txtprovince.Text = dt.Rows[0][10].ToString();
				this.txtzipcode.Text = dt.Rows[0][11].ToString();
				this.enable_text();				
			}
			catch
			{
				MessageBox.Show("No Record","ข้อผิดพลาด",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
			}
		}
		
		//=== รหัสผู้ขาย ===
		private double MaxID()
		{
			// Returns 1 when the table is empty, because MAX yields DBNull, whose ToString is
			// empty. Otherwise it returns the maximum plus one: a maximum of 105 gives 106, which
			// ToString renders as "106".
			double max_id = 1;
			string ssql="SELECT MAX(parties_id) FROM tb_parties";
			object objT = mData.ExcuteByScalar(ssql);
			if(objT != null && objT.ToString() != ""){
				max_id = (Convert.ToDouble(objT) +1);
			}
			return max_id;
		}

		// ==== Add button =====
		private void btnAdd_Click(object sender, System.EventArgs e)
		{
			save_parties();
		}

		private void save_parties()
		{
			// The button caption is the state machine. The exact literals set here, in ClearText,
			// in enable_text and in the designer must match these comparisons.
			if(btnAdd.Text == "เพิ่ม")
			{
				btnAdd.Text = "บันทึก";
				set_text_parties();
				txtParties_id.Text = this.MaxID().ToString();
				ShowParties();
			}
			else if(btnAdd.Text == "บันทึก")
			{
				// Only id and name are required; every other field may be saved as an empty
				// string.
				if(txtParties_id.Text == "" || txtParties_name.Text == "") 
				{
					MessageBox.Show("กรุณากรอกข้อมูลให้ครบ", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return;
				}
				// The transaction starts before the confirmation dialog, so the No branch must
				// roll it back to leave no transaction open on the connection.
				tr = conn.dbcon.BeginTransaction();	
				try
				{
					if(MessageBox.Show("ต้องการบันทึกข้อมูลใช่หรือไม่","ยืนยัน",MessageBoxButtons.YesNo,MessageBoxIcon.Question) == DialogResult.Yes)
					{
						sb.Remove(0,sb.Length);
						sb.Append("INSERT INTO tb_parties(parties_id, parties_name, tax_id, add1, moo, soi, road,");
						sb.Append(" tumbol, aumphur, province,zipcode)");
						sb.Append(" VALUES(@parties_id,@parties_name");
						sb.Append(",@tax_id");
						sb.Append(",@add1,@moo,@soi,@road");
						sb.Append(",@tumbol,@aumphur,@province,@zipcode)");
						SqlCommand sql = new SqlCommand();
						sql.CommandText = sb.ToString();
						sql.CommandType = CommandType.Text;
						sql.Connection = conn.dbcon;
						sql.Transaction = tr;
						// Every value is bound as a string parameter taken straight from its text
						// box.
						sql.Parameters.AddWithValue("@parties_id", this.txtParties_id.Text);
						sql.Parameters.AddWithValue("@parties_name", this.txtParties_name.Text);
						sql.Parameters.AddWithValue("@tax_id", this.txtTax_id.Text);
						sql.Parameters.AddWithValue("@add1", this.txtadd1.Text);
						sql.Parameters.AddWithValue("@moo", this.txtmoo.Text);
						sql.Parameters.AddWithValue("@soi", this.txtsoi.Text);
						sql.Parameters.AddWithValue("@road", this.txtroad.Text);
						sql.Parameters.AddWithValue("@tumbol", this.txttumbol.Text);
						sql.Parameters.AddWithValue("@aumphur", this.txtaumphur.Text);
						sql.Parameters.AddWithValue("@province", this.txtprovince.Text);
						sql.Parameters.AddWithValue("@zipcode", this.txtzipcode.Text);
						int rs = sql.ExecuteNonQuery();
						// A positive row count commits. Zero rows and any exception both roll back
						// and show the same duplicate-id message.
						if (rs > 0)
						{
							tr.Commit();
							this.ClearText();
							this.ShowParties();
							btnAdd.Text = "เพิ่ม";
							MessageBox.Show("บันทึกข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);							
						}
						else
						{
							tr.Rollback();
							MessageBox.Show("ไม่สามารถบันทึกขัอมูลได้ เนื่องจากมีรหัสผู้ขายนี้อยู่แล้ว", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
						}	
					}
					else
					{
						tr.Rollback();
					}
				}
				catch
				{					
					tr.Rollback();
					MessageBox.Show("ไม่สามารถบันทึกขัอมูลได้ เนื่องจากมีรหัสผู้ขายนี้อยู่แล้ว", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Hand);									
				}									
			}
		}

		//====== ปุ่มแก้ไข =====
		private void btnEdit_Click(object sender, System.EventArgs e)
		{
			// Only the name is checked here; the id comes from the locked box that a row click
			// filled.
			if(txtParties_name.Text == "")
			{
				MessageBox.Show("กรุณากรอกข้อมูลให้ครบ", "ข้อผิดพลาด", 
					MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			else if(MessageBox.Show("ต้องการบันทึกการแก้ไขข้อมูลใช่หรือไม่","คำยืนยัน",MessageBoxButtons.YesNo,MessageBoxIcon.Question) == DialogResult.Yes)
			{
				// Unlike save_parties, the transaction begins only after the user confirms.
				tr = conn.dbcon.BeginTransaction();
				try
				{
					sb.Remove(0,sb.Length);
					sb.Append("UPDATE tb_parties SET parties_name=@parties_name");
					sb.Append(", tax_id=@tax_id, add1=@add1, moo=@moo");
					sb.Append(", soi=@soi, road=@road, tumbol=@tumbol");
					sb.Append(", aumphur=@aumphur, province=@province, zipcode=@zipcode");
					sb.Append(" WHERE parties_id=@parties_id");						
					SqlCommand sql = new SqlCommand();
					sql.CommandText = sb.ToString();
					sql.CommandType = CommandType.Text;
					sql.Connection = conn.dbcon;
					sql.Transaction = tr;
					sql.Parameters.AddWithValue("@parties_name", this.txtParties_name.Text);
					sql.Parameters.AddWithValue("@tax_id", this.txtTax_id.Text);
					sql.Parameters.AddWithValue("@add1", this.txtadd1.Text);
					sql.Parameters.AddWithValue("@moo", this.txtmoo.Text);
					sql.Parameters.AddWithValue("@soi", this.txtsoi.Text);
					sql.Parameters.AddWithValue("@road", this.txtroad.Text);
					sql.Parameters.AddWithValue("@tumbol", this.txttumbol.Text);
					sql.Parameters.AddWithValue("@aumphur", this.txtaumphur.Text);
					sql.Parameters.AddWithValue("@province", this.txtprovince.Text);
					sql.Parameters.AddWithValue("@zipcode", this.txtzipcode.Text);
					// SqlClient matches parameters by name, so adding the WHERE key last is
					// harmless.
					sql.Parameters.AddWithValue("@parties_id", this.txtParties_id.Text);
					int rs = sql.ExecuteNonQuery();
					// Zero affected rows means no row has that id, so the transaction is rolled
					// back.
					if (rs > 0)
					{
						tr.Commit();
						this.ClearText();
						this.ShowParties();
						MessageBox.Show("แก้ไขข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);							
					}
					else
					{
						tr.Rollback();
						MessageBox.Show("ไม่สามารถแก้ไขข้อมูลได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
					}				
				}
				catch
				{					
					tr.Rollback();
					MessageBox.Show("ไม่สามารถแก้ไขข้อมูลได้", "ข้อผิดพลาด", 
						MessageBoxButtons.OK, MessageBoxIcon.Hand);									
				}
			}
		}	

		private void btnSearch_Click(object sender, System.EventArgs e)
		{
			// An empty keyword runs no query; the form is cleared and focus returns to the search
			// box.
			if(txtKeyword.Text == "") 
			{
				MessageBox.Show("กรุณากรอกข้อมูลที่ต้องการค้นหา", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				txtKeyword.Focus();
				this.ClearText();
				return;
			}
			// Doubling quotes keeps the keyword inside the LIKE literals, but % and _ typed by the
			// user still act as wildcards. The keyword "10" matches ids such as 10, 110 and 1002,
			// as well as any name containing "10".
			string keyword = this.txtKeyword.Text.Replace("'", "''");
			sb.Remove(0,sb.Length);
			sb.Append("SELECT parties_id, parties_name, tax_id, province FROM tb_parties WHERE parties_id LIKE '%"+keyword+"%'");
			sb.Append(" OR parties_name LIKE '%"+keyword+"%'");
			ShowData(sb.ToString());
			// Clearing after a search drops whatever record was loaded for editing.
			this.ClearText();
		}

		private void txtKeyword_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Enter runs the same path as the button; btnSearch_Click does not read its sender or
			// event arguments.
			if(e.KeyCode == Keys.Return)
				btnSearch_Click(null, null);
		}

		private void search_parties()
		{
		}
		/// <summary>
		/// The Enter-key handlers move focus through id, name, tax id, add1, moo, soi, road,
		/// tumbol, aumphur, province and zipcode. zipcode has no handler, so the chain stops there.
		/// </summary>
		private void txtParties_id_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return)
				this.txtParties_name.Focus();
		}

		private void txtParties_name_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return)
				this.txtTax_id.Focus();
		}

		private void txtTax_id_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return)
				this.txtadd1.Focus();
		}

		private void txtadd1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return)
				this.txtmoo.Focus();
		}

		private void txtmoo_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return)
				this.txtsoi.Focus();
		}

		private void txtsoi_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return)
				this.txtroad.Focus();
		}

		private void txtroad_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return)
				this.txttumbol.Focus();
		}

		private void txttumbol_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return)
				this.txtaumphur.Focus();
		}

		private void txtaumphur_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return)
				this.txtprovince.Focus();
		}

		private void txtprovince_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return)
				this.txtzipcode.Focus();
		}

		private void btnClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
		/// <summary>
		/// Read-only display of column 3 that only a row click fills; it is never sent in the
		/// INSERT or the UPDATE.
		/// </summary>
		private System.Windows.Forms.TextBox txtaddress_old;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtzipcode;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.TextBox txtprovince;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.TextBox txtaumphur;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox txttumbol;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.TextBox txtroad;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.TextBox txtsoi;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.TextBox txtmoo;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.TextBox txtadd1;
		private System.Windows.Forms.Label label17;

		/// <summary>
		/// Releases designer components before the base form disposes itself.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		/// <summary>
		/// Builds the layout and wires every handler, including Load. Inputs and btnEdit start
		/// disabled, which matches ClearText's idle state. The grid is read-only with single
		/// full-row selection, so CurrentRow is the row that was clicked.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmParties));
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.txtaddress_old = new System.Windows.Forms.TextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.txtzipcode = new System.Windows.Forms.TextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.txtprovince = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.txtaumphur = new System.Windows.Forms.TextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.txttumbol = new System.Windows.Forms.TextBox();
			this.label14 = new System.Windows.Forms.Label();
			this.txtroad = new System.Windows.Forms.TextBox();
			this.label15 = new System.Windows.Forms.Label();
			this.btnAdd = new System.Windows.Forms.Button();
			this.btnEdit = new System.Windows.Forms.Button();
			this.txtsoi = new System.Windows.Forms.TextBox();
			this.label16 = new System.Windows.Forms.Label();
			this.txtmoo = new System.Windows.Forms.TextBox();
			this.label17 = new System.Windows.Forms.Label();
			this.txtadd1 = new System.Windows.Forms.TextBox();
			this.txtParties_id = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.txtParties_name = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.txtTax_id = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.dddd = new System.Windows.Forms.GroupBox();
			this.dgParties = new System.Windows.Forms.DataGridView();
			this.btnClose = new System.Windows.Forms.Button();
			this.txtKeyword = new System.Windows.Forms.TextBox();
			this.btnSearch = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.groupBox1.SuspendLayout();
			this.dddd.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgParties)).BeginInit();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.txtaddress_old);
			this.groupBox1.Controls.Add(this.label11);
			this.groupBox1.Controls.Add(this.txtzipcode);
			this.groupBox1.Controls.Add(this.label13);
			this.groupBox1.Controls.Add(this.txtprovince);
			this.groupBox1.Controls.Add(this.label8);
			this.groupBox1.Controls.Add(this.txtaumphur);
			this.groupBox1.Controls.Add(this.label10);
			this.groupBox1.Controls.Add(this.txttumbol);
			this.groupBox1.Controls.Add(this.label14);
			this.groupBox1.Controls.Add(this.txtroad);
			this.groupBox1.Controls.Add(this.label15);
			this.groupBox1.Controls.Add(this.btnAdd);
			this.groupBox1.Controls.Add(this.btnEdit);
			this.groupBox1.Controls.Add(this.txtsoi);
			this.groupBox1.Controls.Add(this.label16);
			this.groupBox1.Controls.Add(this.txtmoo);
			this.groupBox1.Controls.Add(this.label17);
			this.groupBox1.Controls.Add(this.txtadd1);
			this.groupBox1.Controls.Add(this.txtParties_id);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.txtParties_name);
			this.groupBox1.Controls.Add(this.label7);
			this.groupBox1.Controls.Add(this.txtTax_id);
			this.groupBox1.Location = new System.Drawing.Point(14, 40);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(836, 229);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "เพิ่มข้อมูลหลักผู้ขาย";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(260, 53);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(46, 13);
			this.label1.TabIndex = 104;
			this.label1.Text = "ที่อยู่เดิม";
			// 
			// txtaddress_old
			// 
			this.txtaddress_old.BackColor = System.Drawing.Color.LemonChiffon;
			this.txtaddress_old.Location = new System.Drawing.Point(335, 51);
			this.txtaddress_old.MaxLength = 10;
			this.txtaddress_old.Name = "txtaddress_old";
			this.txtaddress_old.ReadOnly = true;
			this.txtaddress_old.Size = new System.Drawing.Size(489, 20);
			this.txtaddress_old.TabIndex = 103;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(260, 165);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(69, 13);
			this.label11.TabIndex = 102;
			this.label11.Text = "รหัสไปรษณีย์";
			// 
			// txtzipcode
			// 
			this.txtzipcode.Enabled = false;
			this.txtzipcode.Location = new System.Drawing.Point(335, 162);
			this.txtzipcode.MaxLength = 5;
			this.txtzipcode.Name = "txtzipcode";
			this.txtzipcode.Size = new System.Drawing.Size(64, 20);
			this.txtzipcode.TabIndex = 10;
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(11, 164);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(38, 13);
			this.label13.TabIndex = 101;
			this.label13.Text = "จังหวัด";
			// 
			// txtprovince
			// 
			this.txtprovince.Enabled = false;
			this.txtprovince.Location = new System.Drawing.Point(85, 161);
			this.txtprovince.Name = "txtprovince";
			this.txtprovince.Size = new System.Drawing.Size(156, 20);
			this.txtprovince.TabIndex = 9;
			this.txtprovince.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtprovince_KeyDown);
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(260, 137);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(36, 13);
			this.label8.TabIndex = 100;
			this.label8.Text = "อำเภอ";
			// 
			// txtaumphur
			// 
			this.txtaumphur.Enabled = false;
			this.txtaumphur.Location = new System.Drawing.Point(335, 134);
			this.txtaumphur.Name = "txtaumphur";
			this.txtaumphur.Size = new System.Drawing.Size(199, 20);
			this.txtaumphur.TabIndex = 8;
			this.txtaumphur.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtaumphur_KeyDown);
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(11, 136);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(32, 13);
			this.label10.TabIndex = 99;
			this.label10.Text = "ตำบล";
			// 
			// txttumbol
			// 
			this.txttumbol.Enabled = false;
			this.txttumbol.Location = new System.Drawing.Point(85, 133);
			this.txttumbol.Name = "txttumbol";
			this.txttumbol.Size = new System.Drawing.Size(156, 20);
			this.txttumbol.TabIndex = 7;
			this.txttumbol.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txttumbol_KeyDown);
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(260, 109);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(30, 13);
			this.label14.TabIndex = 98;
			this.label14.Text = "ถนน";
			// 
			// txtroad
			// 
			this.txtroad.Enabled = false;
			this.txtroad.Location = new System.Drawing.Point(335, 106);
			this.txtroad.Name = "txtroad";
			this.txtroad.Size = new System.Drawing.Size(199, 20);
			this.txtroad.TabIndex = 6;
			this.txtroad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtroad_KeyDown);
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(11, 113);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(27, 13);
			this.label15.TabIndex = 97;
			this.label15.Text = "ซอย";
			// 
			// btnAdd
			// 
			this.btnAdd.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnAdd.Location = new System.Drawing.Point(85, 190);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(78, 23);
			this.btnAdd.TabIndex = 11;
			this.btnAdd.Text = "เพิ่ม";
			this.btnAdd.UseVisualStyleBackColor = true;
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// btnEdit
			// 
			this.btnEdit.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnEdit.Enabled = false;
			this.btnEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnEdit.Location = new System.Drawing.Point(169, 190);
			this.btnEdit.Name = "btnEdit";
			this.btnEdit.Size = new System.Drawing.Size(114, 23);
			this.btnEdit.TabIndex = 12;
			this.btnEdit.Text = "    บันทึกการแก้ไข";
			this.btnEdit.UseVisualStyleBackColor = true;
			this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
			// 
			// txtsoi
			// 
			this.txtsoi.Enabled = false;
			this.txtsoi.Location = new System.Drawing.Point(85, 105);
			this.txtsoi.Name = "txtsoi";
			this.txtsoi.Size = new System.Drawing.Size(156, 20);
			this.txtsoi.TabIndex = 5;
			this.txtsoi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtsoi_KeyDown);
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(260, 83);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(28, 13);
			this.label16.TabIndex = 96;
			this.label16.Text = "หมู่ที่";
			// 
			// txtmoo
			// 
			this.txtmoo.Enabled = false;
			this.txtmoo.Location = new System.Drawing.Point(335, 79);
			this.txtmoo.MaxLength = 5;
			this.txtmoo.Name = "txtmoo";
			this.txtmoo.Size = new System.Drawing.Size(64, 20);
			this.txtmoo.TabIndex = 4;
			this.txtmoo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtmoo_KeyDown);
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(11, 83);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(27, 13);
			this.label17.TabIndex = 95;
			this.label17.Text = "ที่อยู่";
			// 
			// txtadd1
			// 
			this.txtadd1.Enabled = false;
			this.txtadd1.Location = new System.Drawing.Point(85, 78);
			this.txtadd1.MaxLength = 10;
			this.txtadd1.Name = "txtadd1";
			this.txtadd1.Size = new System.Drawing.Size(156, 20);
			this.txtadd1.TabIndex = 3;
			this.txtadd1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtadd1_KeyDown);
			// 
			// txtParties_id
			// 
			this.txtParties_id.Enabled = false;
			this.txtParties_id.Location = new System.Drawing.Point(85, 23);
			this.txtParties_id.Name = "txtParties_id";
			this.txtParties_id.Size = new System.Drawing.Size(156, 20);
			this.txtParties_id.TabIndex = 0;
			this.txtParties_id.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtParties_id_KeyDown);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(11, 23);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(51, 13);
			this.label3.TabIndex = 69;
			this.label3.Text = "รหัสผู้ขาย";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(11, 53);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(69, 13);
			this.label4.TabIndex = 68;
			this.label4.Text = "เลขที่เสียภาษี";
			// 
			// txtParties_name
			// 
			this.txtParties_name.Enabled = false;
			this.txtParties_name.Location = new System.Drawing.Point(335, 23);
			this.txtParties_name.Name = "txtParties_name";
			this.txtParties_name.Size = new System.Drawing.Size(298, 20);
			this.txtParties_name.TabIndex = 1;
			this.txtParties_name.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtParties_name_KeyDown);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(260, 24);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(45, 13);
			this.label7.TabIndex = 65;
			this.label7.Text = "ชื่อผู้ขาย";
			// 
			// txtTax_id
			// 
			this.txtTax_id.Enabled = false;
			this.txtTax_id.Location = new System.Drawing.Point(85, 50);
			this.txtTax_id.Name = "txtTax_id";
			this.txtTax_id.Size = new System.Drawing.Size(156, 20);
			this.txtTax_id.TabIndex = 2;
			this.txtTax_id.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTax_id_KeyDown);
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.label9.ForeColor = System.Drawing.Color.Black;
			this.label9.Location = new System.Drawing.Point(11, 8);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(130, 24);
			this.label9.TabIndex = 68;
			this.label9.Text = "ข้อมูลหลักผู้ขาย";
			// 
			// dddd
			// 
			this.dddd.Controls.Add(this.dgParties);
			this.dddd.Location = new System.Drawing.Point(14, 295);
			this.dddd.Name = "dddd";
			this.dddd.Size = new System.Drawing.Size(836, 260);
			this.dddd.TabIndex = 69;
			this.dddd.TabStop = false;
			this.dddd.Text = "ข้อมูลหลักผู้ขาย";
			// 
			// dgParties
			// 
			this.dgParties.AllowUserToAddRows = false;
			this.dgParties.AllowUserToDeleteRows = false;
			this.dgParties.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgParties.Location = new System.Drawing.Point(12, 19);
			this.dgParties.MultiSelect = false;
			this.dgParties.Name = "dgParties";
			this.dgParties.ReadOnly = true;
			this.dgParties.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgParties.Size = new System.Drawing.Size(813, 231);
			this.dgParties.TabIndex = 15;
			this.dgParties.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgParties_CellClick);
			// 
			// btnClose
			// 
			this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
			this.btnClose.Location = new System.Drawing.Point(750, 561);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(100, 37);
			this.btnClose.TabIndex = 16;
			this.btnClose.Text = "ปิดหน้าจอ";
			this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// txtKeyword
			// 
			this.txtKeyword.Location = new System.Drawing.Point(613, 275);
			this.txtKeyword.Name = "txtKeyword";
			this.txtKeyword.Size = new System.Drawing.Size(156, 20);
			this.txtKeyword.TabIndex = 13;
			this.txtKeyword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKeyword_KeyDown);
			// 
			// btnSearch
			// 
			this.btnSearch.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnSearch.Location = new System.Drawing.Point(775, 273);
			this.btnSearch.Name = "btnSearch";
			this.btnSearch.Size = new System.Drawing.Size(75, 23);
			this.btnSearch.TabIndex = 14;
			this.btnSearch.Text = "ค้นหา";
			this.btnSearch.UseVisualStyleBackColor = true;
			this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(549, 279);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(59, 13);
			this.label2.TabIndex = 87;
			this.label2.Text = "ค้นหาข้อมูล";
			// 
			// frmParties
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.LightGray;
			this.ClientSize = new System.Drawing.Size(859, 605);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.btnSearch);
			this.Controls.Add(this.txtKeyword);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.dddd);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.groupBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmParties";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "ข้อมูลหลักผู้ขาย";
			this.Load += new System.EventHandler(this.frm_parties_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.dddd.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgParties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
