/*
 * A drop-down of durable types. On Load it reads type_durable ordered by durabletype_id and binds
 * it, with durabletype_id as the value and typedurable as the displayed text. Callers read the
 * choice through GetDurableID and GetDurableName, or preset it with SetDurable. The list is filled
 * only when Load fires, so earlier calls see an empty box.
 */
namespace finance_project.MyControl
{
    using finance_project.MyClass;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Text;
    using System.Windows.Forms;

    public class DurableControl : UserControl
    {
        private ComboBox cboDurable;
        private IContainer components = null;
        private manageData mData = new manageData();
        private StringBuilder sb = new StringBuilder();

        public DurableControl()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void DurableControl_Load(object sender, EventArgs e)
        {
            // Clears the buffer so each load builds the query from an empty string.
            this.sb.Remove(0, this.sb.Length);
            this.sb.Append("SELECT durabletype_id, typedurable FROM type_durable");
            this.sb.Append(" ORDER BY durabletype_id ASC");
            DataTable dt = new DataTable();
            dt = this.mData.SelectByDataTable(this.sb.ToString());
            this.cboDurable.ValueMember = "durabletype_id";
            this.cboDurable.DisplayMember = "typedurable";
            // DataSource is assigned last, after ValueMember and DisplayMember are set, so the
            // binding uses those columns.
            this.cboDurable.DataSource = dt;
        }

        public string GetDurableID
        {
            get
            {
                // When nothing is selected, SelectedValue is null and this throws
                // NullReferenceException.
                return this.cboDurable.SelectedValue.ToString();
            }
        }
        public string GetDurableName
        {
            get
            {
                return this.cboDurable.Text;
            }
        }

        private void InitializeComponent()
        {
            this.cboDurable = new ComboBox();
            base.SuspendLayout();
            this.cboDurable.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboDurable.DropDownWidth = 300;
            this.cboDurable.FormattingEnabled = true;
            this.cboDurable.Location = new Point(3, 3);
            this.cboDurable.MaxDropDownItems = 15;
            this.cboDurable.Name = "cboDurable";
            this.cboDurable.Size = new Size(260, 0x15);
            this.cboDurable.TabIndex = 0;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.cboDurable);
            base.Name = "DurableControl";
            base.Size = new Size(0x109, 0x1b);
            base.Load += new EventHandler(this.DurableControl_Load);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Sets both the bound value and the visible text from the caller's id and name.
        /// </summary>
        public void SetDurable(string durabletype_id, string typedurable)
        {
            this.cboDurable.SelectedValue = durabletype_id;
            this.cboDurable.Text = typedurable;
        }
    }
}
