/*
 * Looks up the people recorded as checkers for one fund detail, with their check types. Each
 * method builds a SELECT that joins a check table to tb_person, to tb_prefix for a title and to
 * type_check for the type name. It filters on three ids, each passed through SqlText and quoted,
 * and runs the query through manageData.SelectByDataTable. The two methods differ only in the
 * table they read and the sort column.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Text;
using System.Net.Sockets;

namespace finance_project.MyClass
{
	class Check_fundById
	
	{
		/// <summary>
		/// Doubles each single quote, so O'Neil becomes O''Neil inside the quoted literal. Null is
		/// returned as null, which string concatenation then turns into an empty literal.
		/// </summary>
		private static string SqlText(String value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

		public DataTable Check_fund(String project_id, String po_id_dept, String id_detail_fund)
		{
			StringBuilder strSQL = new StringBuilder();
			strSQL.Remove(0, strSQL.Length);

			strSQL.Append("SELECT tb_check_fund.citizen_id, tb_prefix.PREFIX_NAME + '' + tb_person.T_NAME + ' ' + tb_person.T_SURNAME AS CheckName");
				strSQL.Append(", tb_check_fund.type_check_id, type_check.type_check_name");
				strSQL.Append(" FROM tb_check_fund INNER JOIN tb_person ON");
					strSQL.Append(" tb_check_fund.citizen_id = tb_person.CITIZEN_ID LEFT OUTER JOIN tb_prefix ON");
						strSQL.Append(" tb_person.PREFIX_ID = tb_prefix.PREFIX_ID INNER JOIN type_check ON");
							strSQL.Append(" tb_check_fund.type_check_id = type_check.type_check_id");
			// All three ids must match a single row's values; an empty id matches only empty
			// column values.
			strSQL.Append(" WHERE tb_check_fund.project_id = '"+ SqlText(project_id) +"'");
				strSQL.Append(" AND tb_check_fund.po_id_dept = '"+ SqlText(po_id_dept) +"'");
					strSQL.Append(" AND tb_check_fund.id_detail_fund = '"+ SqlText(id_detail_fund) +"'");
						strSQL.Append(" ORDER BY tb_check_fund.type_check_id");
			manageData data = new manageData();
			return data.SelectByDataTable(strSQL.ToString());
		}

		/// <summary>
		/// Reads tb_check_sup_fund, which has the same columns. Rows are ordered by its id column
		/// rather than by check type.
		/// </summary>
		public DataTable Check_fund_sup(String project_id, String po_id_dept, String id_detail_fund)
		{
			StringBuilder strSQL = new StringBuilder();
			strSQL.Remove(0, strSQL.Length);

			strSQL.Append("SELECT tb_check_sup_fund.citizen_id, tb_prefix.PREFIX_NAME + '' + tb_person.T_NAME + ' ' + tb_person.T_SURNAME AS CheckName");
			strSQL.Append(", tb_check_sup_fund.type_check_id, type_check.type_check_name");
			strSQL.Append(" FROM tb_check_sup_fund INNER JOIN tb_person ON");
			strSQL.Append(" tb_check_sup_fund.citizen_id = tb_person.CITIZEN_ID LEFT OUTER JOIN tb_prefix ON");
			strSQL.Append(" tb_person.PREFIX_ID = tb_prefix.PREFIX_ID INNER JOIN type_check ON");
			strSQL.Append(" tb_check_sup_fund.type_check_id = type_check.type_check_id");
			strSQL.Append(" WHERE tb_check_sup_fund.project_id = '" + SqlText(project_id) + "'");
			strSQL.Append(" AND tb_check_sup_fund.po_id_dept = '" + SqlText(po_id_dept) + "'");
			strSQL.Append(" AND tb_check_sup_fund.id_detail_fund = '" + SqlText(id_detail_fund) + "'");
			strSQL.Append(" ORDER BY tb_check_sup_fund.id");
			manageData data = new manageData();
			return data.SelectByDataTable(strSQL.ToString());
		}
	}
}
