using System;
using System.Data;
using System.Windows.Forms;
using finance_project.MyClass;

namespace finance_project
{
    public partial class UnitPayControl : UserControl
    {
        manageData mData = new manageData();

        public UnitPayControl()
        {
            InitializeComponent();
        }

        private void UnitPayControl_Load(object sender, EventArgs e)
        {
            // compensation.type_unit keeps the unit's name ("อื่นๆ" when none was chosen), so the name is
            // both the value and the text.
            string sql = "SELECT name_unit FROM tb_unit ORDER BY id_unit ASC";
            DataTable dt = new DataTable();
            dt = mData.SelectByDataTable(sql);
            cboUnitPay.ValueMember = "name_unit";
            cboUnitPay.DisplayMember = "name_unit";
            cboUnitPay.DataSource = dt;
        }

        public string GetUnitValue
        {
            get
            {
                // Throws when nothing is selected, for example when tb_unit has no rows.
                return cboUnitPay.SelectedValue.ToString();
            }
        }

        public void SetUnit(string UnitName)
        {
            cboUnitPay.SelectedValue = UnitName;
        }
    }
}
