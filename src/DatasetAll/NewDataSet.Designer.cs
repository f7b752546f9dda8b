namespace finance_project.DatasetAll {
    using System;
    using System.Data;
    using System.Xml;
[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
[global::System.Serializable()]
[global::System.ComponentModel.DesignerCategoryAttribute("code")]
[global::System.ComponentModel.ToolboxItem(true)]
[global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
[global::System.Xml.Serialization.XmlRootAttribute("NewDataSet")]
[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
public partial class NewDataSet : DataSet {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class rptPuplicUtilityRow : DataRow {
        
        private rptPuplicUtilityDataTable tablerptPuplicUtility;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string approve_position {
            get {
                try {
                    return ((string)(this[this.tablerptPuplicUtility.approve_positionColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new StrongTypingException("The value for column \'approve_position\' in table \'rptPuplicUtility\' is DBNull.", e);
                }
            }
            set {
                this[this.tablerptPuplicUtility.approve_positionColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string publicutility_year {
            get {
                try {
                    return ((string)(this[this.tablerptPuplicUtility.publicutility_yearColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new StrongTypingException("The value for column \'publicutility_year\' in table \'rptPuplicUtility\' is DBNull.", e);
                }
            }
            set {
                this[this.tablerptPuplicUtility.publicutility_yearColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string public_date_start {
            get {
                try {
                    return ((string)(this[this.tablerptPuplicUtility.public_date_startColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new StrongTypingException("The value for column \'public_date_start\' in table \'rptPuplicUtility\' is DBNull.", e);
                }
            }
            set {
                this[this.tablerptPuplicUtility.public_date_startColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string public_date_end {
            get {
                try {
                    return ((string)(this[this.tablerptPuplicUtility.public_date_endColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new StrongTypingException("The value for column \'public_date_end\' in table \'rptPuplicUtility\' is DBNull.", e);
                }
            }
            set {
                this[this.tablerptPuplicUtility.public_date_endColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string projectAct_id {
            get {
                try {
                    return ((string)(this[this.tablerptPuplicUtility.projectAct_idColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new StrongTypingException("The value for column \'projectAct_id\' in table \'rptPuplicUtility\' is DBNull.", e);
                }
            }
            set {
                this[this.tablerptPuplicUtility.projectAct_idColumn] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string projectAct_name {
            get {
                try {
                    return ((string)(this[this.tablerptPuplicUtility.projectAct_nameColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new StrongTypingException("The value for column \'projectAct_name\' in table \'rptPuplicUtility\' is DBNull.", e);
                }
            }
            set {
                this[this.tablerptPuplicUtility.projectAct_nameColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Isproject_idNull() {
            return this.IsNull(this.tablerptPuplicUtility.project_idColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void Setproject_idNull() {
            this[this.tablerptPuplicUtility.project_idColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Ispo_id_deptNull() {
            return this.IsNull(this.tablerptPuplicUtility.po_id_deptColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void Setpo_id_deptNull() {
            this[this.tablerptPuplicUtility.po_id_deptColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Isown_sub_deptNull() {
            return this.IsNull(this.tablerptPuplicUtility.own_sub_deptColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void Setown_sub_deptNull() {
            this[this.tablerptPuplicUtility.own_sub_deptColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Isown_deptNull() {
            return this.IsNull(this.tablerptPuplicUtility.own_deptColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void Setown_deptNull() {
            this[this.tablerptPuplicUtility.own_deptColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Ispo_dateNull() {
            return this.IsNull(this.tablerptPuplicUtility.po_dateColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void Setpo_dateNull() {
            this[this.tablerptPuplicUtility.po_dateColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Isid_type_publicutilityNull() {
            return this.IsNull(this.tablerptPuplicUtility.id_type_publicutilityColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void Setid_type_publicutilityNull() {
            this[this.tablerptPuplicUtility.id_type_publicutilityColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Isname_type_publicutilityNull() {
            return this.IsNull(this.tablerptPuplicUtility.name_type_publicutilityColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void Setname_type_publicutilityNull() {
            this[this.tablerptPuplicUtility.name_type_publicutilityColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Istype_publicutility_ortherNull() {
            return this.IsNull(this.tablerptPuplicUtility.type_publicutility_ortherColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void Settype_publicutility_ortherNull() {
            this[this.tablerptPuplicUtility.type_publicutility_ortherColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Isparties_nameNull() {
            return this.IsNull(this.tablerptPuplicUtility.parties_nameColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void Setparties_nameNull() {
            this[this.tablerptPuplicUtility.parties_nameColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Ismonth_fnameNull() {
            return this.IsNull(this.tablerptPuplicUtility.month_fnameColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void Setmonth_fnameNull() {
            this[this.tablerptPuplicUtility.month_fnameColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Ismoney_poNull() {
            return this.IsNull(this.tablerptPuplicUtility.money_poColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void Setmoney_poNull() {
            this[this.tablerptPuplicUtility.money_poColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Isbudget_snameNull() {
            return this.IsNull(this.tablerptPuplicUtility.budget_snameColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void Setbudget_snameNull() {
            this[this.tablerptPuplicUtility.budget_snameColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Isplan_nameNull() {
            return this.IsNull(this.tablerptPuplicUtility.plan_nameColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void Setplan_nameNull() {
            this[this.tablerptPuplicUtility.plan_nameColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Isproduct_nameNull() {
            return this.IsNull(this.tablerptPuplicUtility.product_nameColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void Setproduct_nameNull() {
            this[this.tablerptPuplicUtility.product_nameColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Isproject_nameNull() {
            return this.IsNull(this.tablerptPuplicUtility.project_nameColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void Setproject_nameNull() {
            this[this.tablerptPuplicUtility.project_nameColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Isexpenditure_idNull() {
            return this.IsNull(this.tablerptPuplicUtility.expenditure_idColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void Setexpenditure_idNull() {
            this[this.tablerptPuplicUtility.expenditure_idColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Isexpenditure_nameNull() {
            return this.IsNull(this.tablerptPuplicUtility.expenditure_nameColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void Setexpenditure_nameNull() {
            this[this.tablerptPuplicUtility.expenditure_nameColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsCommitNameNull() {
            return this.IsNull(this.tablerptPuplicUtility.CommitNameColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetCommitNameNull() {
            this[this.tablerptPuplicUtility.CommitNameColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsAgreeNameNull() {
            return this.IsNull(this.tablerptPuplicUtility.AgreeNameColumn);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetAgreeNameNull() {
            this[this.tablerptPuplicUtility.AgreeNameColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsApproveNameNull() {
            return this.IsNull(this.tablerptPuplicUtility.ApproveNameColumn);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetApproveNameNull() {
            this[this.tablerptPuplicUtility.ApproveNameColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Isagree_positionNull() {
            return this.IsNull(this.tablerptPuplicUtility.agree_positionColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void Setagree_positionNull() {
            this[this.tablerptPuplicUtility.agree_positionColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Isapprove_positionNull() {
            return this.IsNull(this.tablerptPuplicUtility.approve_positionColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void Setapprove_positionNull() {
            this[this.tablerptPuplicUtility.approve_positionColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Ispublicutility_yearNull() {
            return this.IsNull(this.tablerptPuplicUtility.publicutility_yearColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void Setpublicutility_yearNull() {
            this[this.tablerptPuplicUtility.publicutility_yearColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Ispublic_date_startNull() {
            return this.IsNull(this.tablerptPuplicUtility.public_date_startColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void Setpublic_date_startNull() {
            this[this.tablerptPuplicUtility.public_date_startColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Ispublic_date_endNull() {
            return this.IsNull(this.tablerptPuplicUtility.public_date_endColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void Setpublic_date_endNull() {
            this[this.tablerptPuplicUtility.public_date_endColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsprojectAct_idNull() {
            return this.IsNull(this.tablerptPuplicUtility.projectAct_idColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetprojectAct_idNull() {
            this[this.tablerptPuplicUtility.projectAct_idColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsprojectAct_nameNull() {
            return this.IsNull(this.tablerptPuplicUtility.projectAct_nameColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetprojectAct_nameNull() {
            this[this.tablerptPuplicUtility.projectAct_nameColumn] = global::System.Convert.DBNull;
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class rptReportPublicUtilityDetailRow : DataRow {
        
        private rptReportPublicUtilityDetailDataTable tablerptReportPublicUtilityDetail;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal rptReportPublicUtilityDetailRow(DataRowBuilder rb) : 
                base(rb) {
            this.tablerptReportPublicUtilityDetail = ((rptReportPublicUtilityDetailDataTable)(this.Table));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string project_id {
            get {
                try {
                    return ((string)(this[this.tablerptReportPublicUtilityDetail.project_idColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new StrongTypingException("The value for column \'project_id\' in table \'rptReportPublicUtilityDetail\' is DBNull.", e);
                }
            }
            set {
                this[this.tablerptReportPublicUtilityDetail.project_idColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string po_id_dept {
            get {
                try {
                    return ((string)(this[this.tablerptReportPublicUtilityDetail.po_id_deptColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new StrongTypingException("The value for column \'po_id_dept\' in table \'rptReportPublicUtilityDetail\' is DBNull.", e);
                }
            }
            set {
                this[this.tablerptReportPublicUtilityDetail.po_id_deptColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string id_type_publicutility {
            get {
                try {
                    return ((string)(this[this.tablerptReportPublicUtilityDetail.id_type_publicutilityColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new StrongTypingException("The value for column \'id_type_publicutility\' in table \'rptReportPublicUtilityDetail" +
                            "\' is DBNull.", e);
                }
            }
            set {
                this[this.tablerptReportPublicUtilityDetail.id_type_publicutilityColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string name_type_publicutility {
            get {
                try {
                    return ((string)(this[this.tablerptReportPublicUtilityDetail.name_type_publicutilityColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new StrongTypingException("The value for column \'name_type_publicutility\' in table \'rptReportPublicUtilityDetai" +
                            "l\' is DBNull.", e);
                }
            }
            set {
                this[this.tablerptReportPublicUtilityDetail.name_type_publicutilityColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string type_tel {
            get {
                try {
                    return ((string)(this[this.tablerptReportPublicUtilityDetail.type_telColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new StrongTypingException("The value for column \'type_tel\' in table \'rptReportPublicUtilityDetail\' is DBNull." +
                            "", e);
                }
            }
            set {
                this[this.tablerptReportPublicUtilityDetail.type_telColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string detail {
            get {
                try {
                    return ((string)(this[this.tablerptReportPublicUtilityDetail.detailColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new StrongTypingException("The value for column \'detail\' in table \'rptReportPublicUtilityDetail\' is DBNull.", e);
                }
            }
            set {
                this[this.tablerptReportPublicUtilityDetail.detailColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string location_use {
            get {
                try {
                    return ((string)(this[this.tablerptReportPublicUtilityDetail.location_useColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new StrongTypingException("The value for column \'location_use\' in table \'rptReportPublicUtilityDetail\' is DBNull" +
                            ".", e);
                }
            }
            set {
                this[this.tablerptReportPublicUtilityDetail.location_useColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public double money_invoice {
            get {
                try {
                    return ((double)(this[this.tablerptReportPublicUtilityDetail.money_invoiceColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new StrongTypingException("The value for column \'money_invoice\' in table \'rptReportPublicUtilityDetail\' is DBNul" +
                            "l.", e);
                }
            }
            set {
                this[this.tablerptReportPublicUtilityDetail.money_invoiceColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public double money_pay {
            get {
                try {
                    return ((double)(this[this.tablerptReportPublicUtilityDetail.money_payColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new StrongTypingException("The value for column \'money_pay\' in table \'rptReportPublicUtilityDetail\' is DBNull.", e);
                }
            }
            set {
                this[this.tablerptReportPublicUtilityDetail.money_payColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string ลำดับ {
            get {
                try {
                    return ((string)(this[this.tablerptReportPublicUtilityDetail.ลำดับColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new StrongTypingException("The value for column \'ลำดับ\' in table \'rptReportPublicUtilityDetail\' is DBNull.", e);
                }
            }
            set {
                this[this.tablerptReportPublicUtilityDetail.ลำดับColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string tax {
            get {
                try {
                    return ((string)(this[this.tablerptReportPublicUtilityDetail.taxColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new StrongTypingException("The value for column \'tax\' in table \'rptReportPublicUtilityDetail\' is DBNull.", e);
                }
            }
            set {
                this[this.tablerptReportPublicUtilityDetail.taxColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string money_po {
            get {
                try {
                    return ((string)(this[this.tablerptReportPublicUtilityDetail.money_poColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new StrongTypingException("The value for column \'money_po\' in table \'rptReportPublicUtilityDetail\' is DBNull.", e);
                }
            }
            set {
                this[this.tablerptReportPublicUtilityDetail.money_poColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Isproject_idNull() {
            return this.IsNull(this.tablerptReportPublicUtilityDetail.project_idColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void Setproject_idNull() {
            this[this.tablerptReportPublicUtilityDetail.project_idColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Ispo_id_deptNull() {
            return this.IsNull(this.tablerptReportPublicUtilityDetail.po_id_deptColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void Setpo_id_deptNull() {
            this[this.tablerptReportPublicUtilityDetail.po_id_deptColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Isid_type_publicutilityNull() {
            return this.IsNull(this.tablerptReportPublicUtilityDetail.id_type_publicutilityColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void Setid_type_publicutilityNull() {
            this[this.tablerptReportPublicUtilityDetail.id_type_publicutilityColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Isname_type_publicutilityNull() {
            return this.IsNull(this.tablerptReportPublicUtilityDetail.name_type_publicutilityColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void Setname_type_publicutilityNull() {
            this[this.tablerptReportPublicUtilityDetail.name_type_publicutilityColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Istype_telNull() {
            return this.IsNull(this.tablerptReportPublicUtilityDetail.type_telColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void Settype_telNull() {
            this[this.tablerptReportPublicUtilityDetail.type_telColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsdetailNull() {
            return this.IsNull(this.tablerptReportPublicUtilityDetail.detailColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetdetailNull() {
            this[this.tablerptReportPublicUtilityDetail.detailColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Islocation_useNull() {
            return this.IsNull(this.tablerptReportPublicUtilityDetail.location_useColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void Setlocation_useNull() {
            this[this.tablerptReportPublicUtilityDetail.location_useColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Ismoney_invoiceNull() {
            return this.IsNull(this.tablerptReportPublicUtilityDetail.money_invoiceColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void Setmoney_invoiceNull() {
            this[this.tablerptReportPublicUtilityDetail.money_invoiceColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Ismoney_payNull() {
            return this.IsNull(this.tablerptReportPublicUtilityDetail.money_payColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void Setmoney_payNull() {
            this[this.tablerptReportPublicUtilityDetail.money_payColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsลำดับNull() {
            return this.IsNull(this.tablerptReportPublicUtilityDetail.ลำดับColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetลำดับNull() {
            this[this.tablerptReportPublicUtilityDetail.ลำดับColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IstaxNull() {
            return this.IsNull(this.tablerptReportPublicUtilityDetail.taxColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SettaxNull() {
            this[this.tablerptReportPublicUtilityDetail.taxColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Ismoney_poNull() {
            return this.IsNull(this.tablerptReportPublicUtilityDetail.money_poColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void Setmoney_poNull() {
            this[this.tablerptReportPublicUtilityDetail.money_poColumn] = global::System.Convert.DBNull;
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class rptReportPublicUtilityDocRow : DataRow {
        
        private rptReportPublicUtilityDocDataTable tablerptReportPublicUtilityDoc;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal rptReportPublicUtilityDocRow(DataRowBuilder rb) : 
                base(rb) {
            this.tablerptReportPublicUtilityDoc = ((rptReportPublicUtilityDocDataTable)(this.Table));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string project_id {
            get {
                try {
                    return ((string)(this[this.tablerptReportPublicUtilityDoc.project_idColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new StrongTypingException("The value for column \'project_id\' in table \'rptReportPublicUtilityDoc\' is DBNull.", e);
                }
            }
            set {
                this[this.tablerptReportPublicUtilityDoc.project_idColumn] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string po_id_dept {
            get {
                try {
                    return ((string)(this[this.tablerptReportPublicUtilityDoc.po_id_deptColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new StrongTypingException("The value for column \'po_id_dept\' in table \'rptReportPublicUtilityDoc\' is DBNull.", e);
                }
            }
            set {
                this[this.tablerptReportPublicUtilityDoc.po_id_deptColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string po_date {
            get {
                try {
                    return ((string)(this[this.tablerptReportPublicUtilityDoc.po_dateColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new StrongTypingException("The value for column \'po_date\' in table \'rptReportPublicUtilityDoc\' is DBNull.", e);
                }
            }
            set {
                this[this.tablerptReportPublicUtilityDoc.po_dateColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public double money_po {
            get {
                try {
                    return ((double)(this[this.tablerptReportPublicUtilityDoc.money_poColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new StrongTypingException("The value for column \'money_po\' in table \'rptReportPublicUtilityDoc\' is DBNull.", e);
                }
            }
            set {
                this[this.tablerptReportPublicUtilityDoc.money_poColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string OwnName {
            get {
                try {
                    return ((string)(this[this.tablerptReportPublicUtilityDoc.OwnNameColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new StrongTypingException("The value for column \'OwnName\' in table \'rptReportPublicUtilityDoc\' is DBNull.", e);
                }
            }
            set {
                this[this.tablerptReportPublicUtilityDoc.OwnNameColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Isproject_idNull() {
            return this.IsNull(this.tablerptReportPublicUtilityDoc.project_idColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void Setproject_idNull() {
            this[this.tablerptReportPublicUtilityDoc.project_idColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Ispo_id_deptNull() {
            return this.IsNull(this.tablerptReportPublicUtilityDoc.po_id_deptColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void Setpo_id_deptNull() {
            this[this.tablerptReportPublicUtilityDoc.po_id_deptColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Ispo_dateNull() {
            return this.IsNull(this.tablerptReportPublicUtilityDoc.po_dateColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void Setpo_dateNull() {
            this[this.tablerptReportPublicUtilityDoc.po_dateColumn] = global::System.Convert.DBNull;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Ismoney_poNull() {
            return this.IsNull(this.tablerptReportPublicUtilityDoc.money_poColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void Setmoney_poNull() {
            this[this.tablerptReportPublicUtilityDoc.money_poColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsOwnNameNull() {
            return this.IsNull(this.tablerptReportPublicUtilityDoc.OwnNameColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetOwnNameNull() {
            this[this.tablerptReportPublicUtilityDoc.OwnNameColumn] = global::System.Convert.DBNull;
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class rptTextPoRow : DataRow {
        
        private rptTextPoDataTable tablerptTextPo;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal rptTextPoRow(DataRowBuilder rb) : 
                base(rb) {
            this.tablerptTextPo = ((rptTextPoDataTable)(this.Table));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string ref_project_id {
            get {
                try {
                    return ((string)(this[this.tablerptTextPo.ref_project_idColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new StrongTypingException("The value for column \'ref_project_id\' in table \'rptTextPo\' is DBNull.", e);
                }
            }
            set {
                this[this.tablerptTextPo.ref_project_idColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string po_id_dept {
            get {
                try {
                    return ((string)(this[this.tablerptTextPo.po_id_deptColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new StrongTypingException("The value for column \'po_id_dept\' in table \'rptTextPo\' is DBNull.", e);
                }
            }
            set {
                this[this.tablerptTextPo.po_id_deptColumn] = value;
            }
        }
    }
}
}

#pragma warning restore 1591
