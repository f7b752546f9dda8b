/*
 * A user control that fills a drop-down from type_research_funding when it loads. It exposes the
 * selected id and text, lets callers preselect an entry, and re-raises the combo box's selection
 * change to its host.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace finance_project.MyControl
{
    public partial class funding : UserControl
    {
        /// <summary>
        /// Raised whenever the inner combo box's selection changes, including while the list is
        /// being bound.
        /// </summary>
        public event EventHandler SelectedCBIndexChanged;
        finance_project.MyClass.manageData mData = new finance_project.MyClass.manageData();
        public funding()
        {
            InitializeComponent();
            cbofunding.SelectedIndexChanged += new EventHandler(cbofunding_SelectedIndexChanged);
        }

        private void funding_Load(object sender, EventArgs e)
        {
            string strSQLa = "";
            System.Data.DataTable tbListName = new System.Data.DataTable();

            strSQLa = "SELECT funding_id, funding_name FROM type_research_funding ORDER BY funding_id ASC";
            // Rows come back already ordered by funding_id, so the list keeps that order.
            tbListName = mData.SelectByDataTable(strSQLa);
            // ValueMember is set before DataSource, which raises SelectedIndexChanged, so a
            // handler running then sees funding_id in SelectedValue.
            this.cbofunding.ValueMember = "funding_id";
            this.cbofunding.DisplayMember = "funding_name";
            cbofunding.DataSource = tbListName;

        }

        public string GetTypeValue
        {
            // Throws a NullReferenceException when no item is selected, for example before the
            // list has loaded, because SelectedValue is then null.
            get { return this.cbofunding.SelectedValue.ToString(); }
        }
        public string GetTypeText
        {
            get { return this.cbofunding.Text; }
        }

        /// <summary>
        /// Selects by id first, then sets the displayed text.
        /// </summary>
        public void SetTypeValue(string TypeId, string TypeName)
        {
            this.cbofunding.SelectedValue = TypeId;
            this.cbofunding.Text = TypeName;
        }

        private void cbofunding_SelectedIndexChanged(Object sender, System.EventArgs e)
        {
            // Passes the inner combo box as the sender, not this control.
            if (SelectedCBIndexChanged != null)
                SelectedCBIndexChanged(sender, e);
        }

    }
}
