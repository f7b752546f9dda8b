/*
 * Lets the user pick a unit from tb_unit. The load handler, which the designer wires to Load,
 * binds the drop-down list ordered by id, with id_unit as the value and name_unit as the text.
 * GetUnitValue gives the selected id, GetUnitText gives the shown name, and SetUnit preselects an
 * entry once the list is bound.
 */
using System;
using System.Data;
using System.Windows.Forms;
using finance_project.MyClass;

namespace finance_project
{
    public partial class UnitControl : UserControl
    {
        manageData mData = new manageData();

        public UnitControl()
        {
            InitializeComponent();
        }

        private void UnitControl_Load(object sender, EventArgs e)
        {
            string sql = "SELECT id_unit, name_unit FROM tb_unit ORDER BY id_unit ASC";
            DataTable dt = new DataTable();
            dt = mData.SelectByDataTable(sql);
            cboUnit.ValueMember = "id_unit";
            cboUnit.DisplayMember = "name_unit";
            cboUnit.DataSource = dt;
        }

        public string GetUnitValue
        {
            get
            {
                // Throws when nothing is selected, for example when tb_unit has no rows.
                return cboUnit.SelectedValue.ToString();
            }
        }

        /// <summary>
        /// Returns the displayed name rather than the id, so unlike GetUnitValue it does not
        /// dereference SelectedValue.
        /// </summary>
        public string GetUnitText
        {
            get
            {
                return cboUnit.Text;
            }
        }

        public void SetUnit(string UnitId, string UnitName)
        {
            cboUnit.SelectedValue = UnitId;
            cboUnit.Text = UnitName;
        }
    }
}
