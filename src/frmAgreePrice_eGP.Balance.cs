/*
 * Works out how much money is still free under the expenditure code chosen in cboExpenditure, and
 * builds a running identifier from a project code. Both methods build SQL text in the shared sb
 * buffer, clearing it before each query. They escape quoted values with EscapeSql and run each
 * statement through mData.ExcuteByScalar, reading one scalar back. DomoneyResult1 subtracts
 * po_main totals from budget totals, first for the logged-in user when that user has expenditure
 * rows and then for the whole activity, and returns the smaller remainder. BarcodeID reads lookup
 * tables and the highest stored sequence number but writes nothing back.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Resources;
using finance_project.MyClass;

namespace finance_project
{
    public partial class frmAgreePrice_eGP : Form
    {
        /// <summary>
        /// Doubles each single quote so a value can sit inside a '...' SQL literal without closing
        /// it early; for example O'Neil becomes O''Neil. A null input comes back as null, and
        /// string concatenation then adds nothing between the quotes.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns the amount left for the selected expenditure code: the budget in
        /// project_detail_expenditure for Project_actID minus the money_po sums in po_main. Codes
        /// are grouped before summing. A code starting with 4 counts every 4-code except 491, and
        /// 491 stands alone. A code starting with 5 counts every 5-code except 590, and 590 stands
        /// alone. Any other code matches only itself. When the user has expenditure rows, that
        /// user's own remainder caps the result.
        /// </summary>
        private double DomoneyResult1()
        {
            // Stays 0 when the budget sum is empty. It is also what gets returned if an exception
            // is caught part-way, so a failure yields 0 or a partly computed figure.
            double moneyResult = 0;
            // The logged-in user's own remainder: the allocation in tb_account_expenditure under
            // id_login minus po_main rows whose user_update is user_login. It only matters when
            // dtcheckExpen1 has rows.
            double money1 = 0;
            try
            {
                QueryExpen qexpen1 = new QueryExpen();
                DataTable dtcheckExpen1 = new DataTable();
                // Decides whether the per-user cap applies at all; an empty table means only the
                // activity-wide remainder is returned.
                dtcheckExpen1 = qexpen1.ExpenByProjectIDANDCITIZENID(Project_actID, id_login);
                object objmoney1;
                double dmoney1;

                if (dtcheckExpen1.Rows.Count > 0)
                {
                    // SelectedValue is converted to a string on every test. A null selection or an
                    // empty string makes ToString or Substring throw, which lands in the catch
                    // below.
                    if (cboExpenditure.SelectedValue.ToString().Substring(0, 1) == "4" && cboExpenditure.SelectedValue.ToString() != "491")
                    {
                        // sb is shared form state, so every query clears it first; leaving out a
                        // Remove would glue two statements into one.
                        sb.Remove(0, sb.Length);
                        sb.Append("SELECT sum(money) FROM tb_account_expenditure WHERE project_activities_id = '" + EscapeSql(Project_actID) + "'");
                        sb.Append("AND citizen_id = '" + EscapeSql(id_login) + "'" + " AND SUBSTRING(ref_expenditure_id, 1, 1) = '" + EscapeSql(cboExpenditure.SelectedValue.ToString().Substring(0, 1)) + "' ");
                        sb.Append(" AND ref_expenditure_id NOT IN ('491') ");
                        objmoney1 = mData.ExcuteByScalar(sb.ToString());
                        if (objmoney1 != null && objmoney1.ToString() != "")
                        {
                            money1 = Convert.ToDouble(objmoney1);
                        }

                        sb.Remove(0, sb.Length);
                        sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + EscapeSql(Project_actID) + "'");
                        // The deduction filters on user_update = user_login while the allocation
                        // filters on citizen_id = id_login; both values come from form state.
                        sb.Append(" AND user_update = '" + EscapeSql(user_login) + "'" + " AND SUBSTRING(expenditure_id, 1, 1) = '" + EscapeSql(cboExpenditure.SelectedValue.ToString().Substring(0, 1)) + "' ");
                        sb.Append(" AND expenditure_id NOT IN ('491') ");
                        objmoney1 = mData.ExcuteByScalar(sb.ToString());
                        if (objmoney1.ToString() != "")
                        {
                            dmoney1 = Convert.ToDouble(objmoney1);
                            // Example: 50,000 allocated to this user for the 4-group, with 20,000
                            // already in the user's po_main rows, leaves money1 at 30,000.
                            money1 = money1 - dmoney1;
                        }
                    }
                    else if (cboExpenditure.SelectedValue.ToString().Substring(0, 1) == "4" && cboExpenditure.SelectedValue.ToString() == "491")
                    {
                        sb.Remove(0, sb.Length);
                        sb.Append("SELECT sum(money) FROM tb_account_expenditure WHERE project_activities_id = '" + EscapeSql(Project_actID) + "'");
                        sb.Append(" AND ref_expenditure_id = '" + EscapeSql(cboExpenditure.SelectedValue.ToString()) + "'");
                        sb.Append(" AND citizen_id = '" + EscapeSql(id_login) + "'" + " AND SUBSTRING(ref_expenditure_id, 1, 1) = '" + EscapeSql(cboExpenditure.SelectedValue.ToString().Substring(0, 1)) + "' ");
                        sb.Append(" AND ref_expenditure_id = '491' ");
                        objmoney1 = mData.ExcuteByScalar(sb.ToString());
                        if (objmoney1 != null && objmoney1.ToString() != "")
                        {
                            money1 = Convert.ToDouble(objmoney1);
                        }

                        sb.Remove(0, sb.Length);
                        sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + EscapeSql(Project_actID) + "'");
                        sb.Append(" AND user_update = '" + EscapeSql(user_login) + "'" + " AND SUBSTRING(expenditure_id, 1, 1) = '" + EscapeSql(cboExpenditure.SelectedValue.ToString().Substring(0, 1)) + "' ");
                        sb.Append(" AND expenditure_id = '491'");
                        objmoney1 = mData.ExcuteByScalar(sb.ToString());
                        if (objmoney1.ToString() != "")
                        {
                            dmoney1 = Convert.ToDouble(objmoney1);
                            money1 = money1 - dmoney1;
                        }
                    }
                    else if (cboExpenditure.SelectedValue.ToString().Substring(0, 1) == "5" && cboExpenditure.SelectedValue.ToString() != "590")
                    {
                        sb.Remove(0, sb.Length);
                        sb.Append("SELECT sum(money) FROM tb_account_expenditure WHERE project_activities_id = '" + EscapeSql(Project_actID) + "'");
                        sb.Append(" AND citizen_id = '" + EscapeSql(id_login) + "'" + " AND SUBSTRING(ref_expenditure_id, 1, 1) = '" + EscapeSql(cboExpenditure.SelectedValue.ToString().Substring(0, 1)) + "' ");
                        sb.Append(" AND ref_expenditure_id NOT IN ('590') ");
                        objmoney1 = mData.ExcuteByScalar(sb.ToString());
                        if (objmoney1 != null && objmoney1.ToString() != "")
                        {
                            money1 = Convert.ToDouble(objmoney1);
                        }

                        sb.Remove(0, sb.Length);
                        sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + EscapeSql(Project_actID) + "'");
                        sb.Append(" AND user_update = '" + EscapeSql(user_login) + "'" + " AND SUBSTRING(expenditure_id, 1, 1) = '" + EscapeSql(cboExpenditure.SelectedValue.ToString().Substring(0, 1)) + "' ");
                        sb.Append(" AND expenditure_id NOT IN ('590') ");
                        objmoney1 = mData.ExcuteByScalar(sb.ToString());
                        if (objmoney1.ToString() != "")
                        {
                            dmoney1 = Convert.ToDouble(objmoney1);
                            money1 = money1 - dmoney1;
                        }
                    }
                    else if (cboExpenditure.SelectedValue.ToString().Substring(0, 1) == "5" && cboExpenditure.SelectedValue.ToString() == "590")
                    {
                        sb.Remove(0, sb.Length);
                        sb.Append("SELECT sum(money) FROM tb_account_expenditure WHERE project_activities_id = '" + EscapeSql(Project_actID) + "'");
                        sb.Append(" AND ref_expenditure_id = '" + EscapeSql(cboExpenditure.SelectedValue.ToString()) + "'");
                        sb.Append(" AND citizen_id = '" + EscapeSql(id_login) + "'" + " AND SUBSTRING(ref_expenditure_id, 1, 1) = '" + EscapeSql(cboExpenditure.SelectedValue.ToString().Substring(0, 1)) + "' ");
                        sb.Append(" AND ref_expenditure_id = '590' ");
                        objmoney1 = mData.ExcuteByScalar(sb.ToString());
                        if (objmoney1 != null && objmoney1.ToString() != "")
                        {
                            money1 = Convert.ToDouble(objmoney1);
                        }

                        sb.Remove(0, sb.Length);
                        sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + EscapeSql(Project_actID) + "'");
                        sb.Append(" AND user_update = '" + EscapeSql(user_login) + "'" + " AND SUBSTRING(expenditure_id, 1, 1) = '" + EscapeSql(cboExpenditure.SelectedValue.ToString().Substring(0, 1)) + "' ");
                        sb.Append(" AND expenditure_id = '590'");
                        objmoney1 = mData.ExcuteByScalar(sb.ToString());
                        if (objmoney1.ToString() != "")
                        {
                            dmoney1 = Convert.ToDouble(objmoney1);
                            money1 = money1 - dmoney1;
                        }
                    }
                    else
                    {
                        // Any code outside the 4 and 5 groups is matched exactly on both tables.
                        sb.Remove(0, sb.Length);
                        sb.Append("SELECT sum(money) FROM tb_account_expenditure WHERE project_activities_id = '" + EscapeSql(Project_actID) + "'");
                        sb.Append(" AND ref_expenditure_id = '" + EscapeSql(cboExpenditure.SelectedValue.ToString()) + "'");
                        sb.Append(" AND citizen_id = '" + EscapeSql(id_login) + "' ");
                        objmoney1 = mData.ExcuteByScalar(sb.ToString());
                        if (objmoney1 != null && objmoney1.ToString() != "")
                        {
                            money1 = Convert.ToDouble(objmoney1);
                        }

                        sb.Remove(0, sb.Length);
                        sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + EscapeSql(Project_actID) + "'");
                        // The closing quote of this literal is opened at the start of the next
                        // Append, so these two lines must stay together.
                        sb.Append(" AND expenditure_id = '" + EscapeSql(cboExpenditure.SelectedValue.ToString()));
                        sb.Append("' AND user_update = '" + EscapeSql(user_login) + "' ");
                        objmoney1 = mData.ExcuteByScalar(sb.ToString());
                        if (objmoney1.ToString() != "")
                        {
                            dmoney1 = Convert.ToDouble(objmoney1);
                            money1 = money1 - dmoney1;
                        }
                    }
                }

                // Activity-wide part. It runs whether or not the per-user cap applies and uses the
                // same grouping of codes, but it has no user filter, so it deducts every user's
                // po_main rows.
                object objmoney;
                if (cboExpenditure.SelectedValue.ToString().Substring(0, 1) == "4" && cboExpenditure.SelectedValue.ToString() != "491")
                {
                    string sExpen = cboExpenditure.SelectedValue.ToString();
                    sb.Remove(0, sb.Length);
                    // Budget is summed from money_expenditure over every code in the group, here
                    // every 4-code except 491.
                    sb.Append("SELECT sum(money_expenditure) FROM project_detail_expenditure WHERE project_activities_id = '" + EscapeSql(Project_actID) + "'");
                    sb.Append("  AND SUBSTRING(expenditure_id, 1, 1) = '" + EscapeSql(cboExpenditure.SelectedValue.ToString().Substring(0, 1)) + "' ");
                    sb.Append(" AND expenditure_id NOT IN ('491')");
                    objmoney = mData.ExcuteByScalar(sb.ToString());
                    if (objmoney != null && objmoney.ToString() != "")
                    {
                        moneyResult = Convert.ToDouble(objmoney);
                    }

                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + EscapeSql(Project_actID) + "'" + " AND SUBSTRING(expenditure_id, 1, 1) = '" + EscapeSql(cboExpenditure.SelectedValue.ToString().Substring(0, 1)) + "' ");
                    sb.Append(" AND expenditure_id NOT IN ('491')");
                    objmoney = mData.ExcuteByScalar(sb.ToString());
                    if (objmoney.ToString() != "")
                    {
                        dmoney1 = Convert.ToDouble(objmoney);
                        // Example: a 4-group budget of 100,000 with 30,000 in po_main across all
                        // users leaves 70,000.
                        moneyResult = moneyResult - dmoney1;
                    }
                }
                else if (cboExpenditure.SelectedValue.ToString().Substring(0, 1) == "4" && cboExpenditure.SelectedValue.ToString() == "491")
                {
                    string sExpen = cboExpenditure.SelectedValue.ToString();
                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT sum(money_expenditure) FROM project_detail_expenditure WHERE project_activities_id = '" + EscapeSql(Project_actID) + "'");
                    sb.Append("  AND SUBSTRING(expenditure_id, 1, 1) = '" + EscapeSql(cboExpenditure.SelectedValue.ToString().Substring(0, 1)) + "' ");
                    sb.Append(" AND expenditure_id = '491'");
                    objmoney = mData.ExcuteByScalar(sb.ToString());
                    if (objmoney != null && objmoney.ToString() != "")
                    {
                        moneyResult = Convert.ToDouble(objmoney);
                    }

                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + EscapeSql(Project_actID) + "'" + " AND SUBSTRING(expenditure_id, 1, 1) = '" + EscapeSql(cboExpenditure.SelectedValue.ToString().Substring(0, 1)) + "' ");
                    sb.Append(" AND expenditure_id = '491'");
                    objmoney = mData.ExcuteByScalar(sb.ToString());
                    if (objmoney.ToString() != "")
                    {
                        dmoney1 = Convert.ToDouble(objmoney);
                        moneyResult = moneyResult - dmoney1;
                    }
                }
                else if (cboExpenditure.SelectedValue.ToString().Substring(0, 1) == "5" && cboExpenditure.SelectedValue.ToString() != "590")
                {
                    string sExpen = cboExpenditure.SelectedValue.ToString();
                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT sum(money_expenditure) FROM project_detail_expenditure WHERE project_activities_id = '" + EscapeSql(Project_actID) + "'");
                    sb.Append("  AND SUBSTRING(expenditure_id, 1, 1) = '" + EscapeSql(cboExpenditure.SelectedValue.ToString().Substring(0, 1)) + "' ");
                    sb.Append(" AND expenditure_id NOT IN ('590')");
                    objmoney = mData.ExcuteByScalar(sb.ToString());
                    if (objmoney != null && objmoney.ToString() != "")
                    {
                        moneyResult = Convert.ToDouble(objmoney);
                    }

                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + EscapeSql(Project_actID) + "'" + " AND SUBSTRING(expenditure_id, 1, 1) = '" + EscapeSql(cboExpenditure.SelectedValue.ToString().Substring(0, 1)) + "' ");
                    sb.Append(" AND expenditure_id NOT IN ('590')");
                    objmoney = mData.ExcuteByScalar(sb.ToString());
                    if (objmoney.ToString() != "")
                    {
                        dmoney1 = Convert.ToDouble(objmoney);
                        moneyResult = moneyResult - dmoney1;
                    }
                }
                else if (cboExpenditure.SelectedValue.ToString().Substring(0, 1) == "5" && cboExpenditure.SelectedValue.ToString() == "590")
                {
                    string sExpen = cboExpenditure.SelectedValue.ToString();
                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT sum(money_expenditure) FROM project_detail_expenditure WHERE project_activities_id = '" + EscapeSql(Project_actID) + "'");
                    sb.Append("  AND SUBSTRING(expenditure_id, 1, 1) = '" + EscapeSql(cboExpenditure.SelectedValue.ToString().Substring(0, 1)) + "' ");
                    sb.Append(" AND expenditure_id = '590'");
                    objmoney = mData.ExcuteByScalar(sb.ToString());
                    if (objmoney != null && objmoney.ToString() != "")
                    {
                        moneyResult = Convert.ToDouble(objmoney);
                    }

                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + EscapeSql(Project_actID) + "'" + " AND SUBSTRING(expenditure_id, 1, 1) = '" + EscapeSql(cboExpenditure.SelectedValue.ToString().Substring(0, 1)) + "' ");
                    sb.Append(" AND expenditure_id = '590'");
                    objmoney = mData.ExcuteByScalar(sb.ToString());
                    if (objmoney.ToString() != "")
                    {
                        dmoney1 = Convert.ToDouble(objmoney);
                        moneyResult = moneyResult - dmoney1;
                    }
                }
                else
                {
                    string sExpen = cboExpenditure.SelectedValue.ToString();
                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT sum(money_expenditure) FROM project_detail_expenditure WHERE project_activities_id = '" + EscapeSql(Project_actID) + "'");
                    sb.Append(" AND expenditure_id = '" + EscapeSql(sExpen) + "'");
                    objmoney = mData.ExcuteByScalar(sb.ToString());
                    if (objmoney != null && objmoney.ToString() != "")
                    {
                        moneyResult = Convert.ToDouble(objmoney);
                    }

                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + EscapeSql(Project_actID) + "'");
                    sb.Append(" AND expenditure_id = '" + EscapeSql(cboExpenditure.SelectedValue.ToString()) + "'");
                    objmoney = mData.ExcuteByScalar(sb.ToString());
                    if (objmoney.ToString() != "")
                    {
                        dmoney1 = Convert.ToDouble(objmoney);
                        moneyResult = moneyResult - dmoney1;
                    }
                }

                // The smaller remainder wins. With money1 at 30,000 and moneyResult at 70,000 the
                // method returns 30,000; if money1 were 90,000 it would return 70,000. Without
                // user rows the activity figure is returned unchanged.
                if (dtcheckExpen1.Rows.Count > 0)
                {
                    if (money1 < moneyResult)
                    {
                        moneyResult = money1;
                    }
                }
            }
            catch
            {
                // Any exception, from a query or a missing selection, is shown as a generic error
                // box and swallowed, so the caller still gets a number rather than an exception.
                MessageBox.Show("Error!", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return moneyResult;
        }

        /// <summary>
        /// Builds an identifier from project_id. It joins the first two characters, the ref_dept id
        /// for the three characters from index 8, two characters of the matching ref_activity code,
        /// and a four-digit sequence number. project_id needs at least 13 characters, otherwise
        /// Substring throws, and nothing here catches it.
        /// </summary>
        private string BarcodeID(string project_id)
        {
            sb.Remove(0, sb.Length);
            sb.Append("SELECT id FROM ref_dept WHERE dept_id = '" + EscapeSql(project_id.Substring(8, 3)) + "'");
            object objdept_id = mData.ExcuteByScalar(sb.ToString());

            sb.Remove(0, sb.Length);
            // SQL SUBSTRING is 1-based, so this takes the 4th and 5th characters of the
            // five-character activity code found at project_id index 8.
            sb.Append("SELECT SUBSTRING(activity_id, 4, 2) AS a1 FROM ref_activity WHERE activity_id = '" + EscapeSql(project_id.Substring(8, 5)) + "'");
            object objactivity_id = mData.ExcuteByScalar(sb.ToString());

            sb.Remove(0, sb.Length);
            // Next sequence number: the highest value1 already stored for this activity and
            // two-character prefix, plus one. Nothing is written back here, so two calls made
            // before a new tb_po_id_dept row is saved produce the same number.
            sb.Append("SELECT MAX(value1) AS max1 FROM tb_po_id_dept");
            sb.Append(" WHERE ref_activity_id = '" + EscapeSql(project_id.Substring(8, 5)) + "'");
            sb.Append(" AND ref_yr = '" + EscapeSql(project_id.Substring(0, 2)) + "'");
            object objvalue1 = mData.ExcuteByScalar(sb.ToString());
            // Starts at 1 when no row matches, because MAX over no rows comes back empty.
            int iValue1 = 1;
            if (objvalue1.ToString() != "")
            {
                iValue1 = Convert.ToInt32(objvalue1);
                iValue1 = iValue1 + 1;
            }

            string startvalue1 = "";
            // Left-pads the sequence to four digits: 7 becomes 0007, 42 becomes 0042, 123 becomes
            // 0123 and 9999 stays as is.
            switch (iValue1.ToString().Length)
            {
                case 1:
                    startvalue1 = "000" + iValue1.ToString();
                    break;
                case 2:
                    startvalue1 = "00" + iValue1.ToString();
                    break;
                case 3:
                    startvalue1 = "0" + iValue1.ToString();
                    break;
                case 4:
                    startvalue1 = iValue1.ToString();
                    break;
            }

            // Example: prefix 66, dept id 12, activity pair 03 and sequence 0042 join into
            // 66120342.
            return project_id.Substring(0, 2) + objdept_id.ToString() + objactivity_id.ToString() + startvalue1;
        }
    }
}
