// Table half of the typed DataSet NewDataSet, written as the DataSet generator lays it out. The
// row classes in NewDataSet.Designer.cs and NewDataSet.cs name these tables and read their
// columns; the columns and their types follow those row classes (a column the rows only test for
// DBNull is typed string). Nothing outside DatasetAll uses NewDataSet.
namespace finance_project.DatasetAll {
    using System;
    using System.Data;

public partial class NewDataSet {
    public partial class rptPoAgreeRow : DataRow {
        
        /// <summary>
        /// A typed reference to the owning table, set once in the constructor. It lets code in this
        /// row class reach rptPoAgreeDataTable members, such as its column getters, without casting
        /// Table each time.
        /// </summary>
        private rptPoAgreeDataTable tablerptPoAgree;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal rptPoAgreeRow(DataRowBuilder rb) : 
                base(rb) {
            // base(rb) runs first and attaches the row to its table, so Table is already set here.
            // The cast holds because rptPoAgreeDataTable.NewRowFromBuilder builds this row class
            // whenever NewRow or a load asks for a row.
            this.tablerptPoAgree = ((rptPoAgreeDataTable)(this.Table));
        }
    }
    
    public partial class rptPuplicUtilityRow {
        
        /// <summary>
        /// Internal, so code outside this assembly cannot build a row directly; it has to ask the
        /// table, which supplies the DataRowBuilder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal rptPuplicUtilityRow(DataRowBuilder rb) : 
                base(rb) {
            // Follows the same pattern as rptPoAgreeRow. The cast to rptPuplicUtilityDataTable
            // matches because that table's NewRowFromBuilder creates this row class, and the
            // cached reference saves a cast on each later column access.
            this.tablerptPuplicUtility = ((rptPuplicUtilityDataTable)(this.Table));
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class rptPuplicUtilityDataTable : DataTable {
        
        /// <summary>
        /// Each column field stays null until InitClass assigns it. The constructor calls
        /// InitClass, so once the table exists every getter below returns a column that is also in
        /// Columns.
        /// </summary>
        private DataColumn columnapprove_position;
        
        private DataColumn columnpublicutility_year;
        
        private DataColumn columnpublic_date_start;
        
        private DataColumn columnpublic_date_end;
        
        private DataColumn columnprojectAct_id;
        
        private DataColumn columnprojectAct_name;
        
        /// <summary>
        /// project_id and po_id_dept, the pair that rptTextPoDataTable and the report tables carry
        /// for an order, are ordinals 6 and 7 here.
        /// </summary>
        private DataColumn columnproject_id;
        
        private DataColumn columnpo_id_dept;
        
        private DataColumn columnown_sub_dept;
        
        private DataColumn columnown_dept;
        
        /// <summary>
        /// po_date and the other date-like columns here are plain strings, so sorting or filtering
        /// on them compares text character by character rather than by calendar order.
        /// </summary>
        private DataColumn columnpo_date;
        
        /// <summary>
        /// id_type_publicutility and name_type_publicutility also appear, with the same names and
        /// types, in rptReportPublicUtilityDetailDataTable, so values can be copied between the two
        /// tables by column name.
        /// </summary>
        private DataColumn columnid_type_publicutility;
        
        private DataColumn columnname_type_publicutility;
        
        private DataColumn columntype_publicutility_orther;
        
        private DataColumn columnparties_name;
        
        private DataColumn columnmonth_fname;
        
        /// <summary>
        /// Typed string in this table, while rptPODataTable, rptPD2DataTable and
        /// rptReportPublicUtilityDocDataTable hold money_po as double. A sort here compares text,
        /// so "1000" comes before "200".
        /// </summary>
        private DataColumn columnmoney_po;
        
        private DataColumn columnbudget_sname;
        
        private DataColumn columnplan_name;
        
        private DataColumn columnproduct_name;
        
        private DataColumn columnproject_name;
        
        private DataColumn columnexpenditure_id;
        
        private DataColumn columnexpenditure_name;
        
        /// <summary>
        /// CommitName also appears, with the same name and type, in rptPD2DataTable and
        /// rptPODataTable, so code filling any of the three can use one source column name.
        /// </summary>
        private DataColumn columnCommitName;
        
        private DataColumn columnAgreeName;
        
        private DataColumn columnApproveName;
        
        private DataColumn columnagree_position;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public rptPuplicUtilityDataTable() {
            // TableName is set before any column exists. DataSet.Tables and WriteXml both use this
            // exact spelling, so renaming it breaks every lookup by name.
            this.TableName = "rptPuplicUtility";
            // BeginInit and EndInit wrap InitClass, so the table is marked as initializing while
            // its columns are created and leaves that state once they are all in place.
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// Internal getters let code in this assembly use the DataColumn object itself. That avoids
        /// a name lookup and keeps working if the column's position changes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn approve_positionColumn {
            get {
                return this.columnapprove_position;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn publicutility_yearColumn {
            get {
                return this.columnpublicutility_year;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn public_date_startColumn {
            get {
                return this.columnpublic_date_start;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn public_date_endColumn {
            get {
                return this.columnpublic_date_end;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn projectAct_idColumn {
            get {
                return this.columnprojectAct_id;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn projectAct_nameColumn {
            get {
                return this.columnprojectAct_name;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn project_idColumn {
            get {
                return this.columnproject_id;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn po_id_deptColumn {
            get {
                return this.columnpo_id_dept;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn own_sub_deptColumn {
            get {
                return this.columnown_sub_dept;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn own_deptColumn {
            get {
                return this.columnown_dept;
            }
        }
        
        /// <summary>
        /// Returns the same object that InitClass added to Columns, so row[po_dateColumn] and
        /// row["po_date"] reach the same value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn po_dateColumn {
            get {
                return this.columnpo_date;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn id_type_publicutilityColumn {
            get {
                return this.columnid_type_publicutility;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn name_type_publicutilityColumn {
            get {
                return this.columnname_type_publicutility;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn type_publicutility_ortherColumn {
            get {
                return this.columntype_publicutility_orther;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn parties_nameColumn {
            get {
                return this.columnparties_name;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn month_fnameColumn {
            get {
                return this.columnmonth_fname;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn money_poColumn {
            get {
                return this.columnmoney_po;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn budget_snameColumn {
            get {
                return this.columnbudget_sname;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn plan_nameColumn {
            get {
                return this.columnplan_name;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn product_nameColumn {
            get {
                return this.columnproduct_name;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn project_nameColumn {
            get {
                return this.columnproject_name;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn expenditure_idColumn {
            get {
                return this.columnexpenditure_id;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn expenditure_nameColumn {
            get {
                return this.columnexpenditure_name;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn CommitNameColumn {
            get {
                return this.columnCommitName;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn AgreeNameColumn {
            get {
                return this.columnAgreeName;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn ApproveNameColumn {
            get {
                return this.columnApproveName;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn agree_positionColumn {
            get {
                return this.columnagree_position;
            }
        }
        
        /// <summary>
        /// DataTable calls this whenever it needs a new row, including for NewRow and while loading
        /// data, so rows this table creates are rptPuplicUtilityRow instances rather than plain
        /// DataRow.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
            return new rptPuplicUtilityRow(builder);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Type GetRowType() {
            // Tells DataTable the row class, so row arrays it creates, such as the result of
            // Select, are typed as rptPuplicUtilityRow and can be cast as a whole.
            return typeof(rptPuplicUtilityRow);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            // Every column in this table is typed string. The null expression argument makes each
            // one a stored column rather than a computed one, and MappingType.Element writes each
            // as a child element when the table is serialized to XML.
            this.columnapprove_position = new DataColumn("approve_position", typeof(string), null, global::System.Data.MappingType.Element);
            // Add order fixes the ordinals. approve_position is column 0, and agree_position,
            // added last, is column 26 of 27, so code that reads by index must follow this
            // sequence.
            base.Columns.Add(this.columnapprove_position);
            this.columnpublicutility_year = new DataColumn("publicutility_year", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnpublicutility_year);
            this.columnpublic_date_start = new DataColumn("public_date_start", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnpublic_date_start);
            this.columnpublic_date_end = new DataColumn("public_date_end", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnpublic_date_end);
            this.columnprojectAct_id = new DataColumn("projectAct_id", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnprojectAct_id);
            this.columnprojectAct_name = new DataColumn("projectAct_name", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnprojectAct_name);
            this.columnproject_id = new DataColumn("project_id", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnproject_id);
            // po_id_dept is added eighth here (ordinal 7) but second in rptPODataTable (ordinal
            // 1), so copying between those tables has to go by name, not by index.
            this.columnpo_id_dept = new DataColumn("po_id_dept", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnpo_id_dept);
            this.columnown_sub_dept = new DataColumn("own_sub_dept", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnown_sub_dept);
            this.columnown_dept = new DataColumn("own_dept", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnown_dept);
            this.columnpo_date = new DataColumn("po_date", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnpo_date);
            this.columnid_type_publicutility = new DataColumn("id_type_publicutility", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnid_type_publicutility);
            this.columnname_type_publicutility = new DataColumn("name_type_publicutility", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnname_type_publicutility);
            this.columntype_publicutility_orther = new DataColumn("type_publicutility_orther", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columntype_publicutility_orther);
            this.columnparties_name = new DataColumn("parties_name", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnparties_name);
            this.columnmonth_fname = new DataColumn("month_fname", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnmonth_fname);
            this.columnmoney_po = new DataColumn("money_po", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnmoney_po);
            this.columnbudget_sname = new DataColumn("budget_sname", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnbudget_sname);
            this.columnplan_name = new DataColumn("plan_name", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnplan_name);
            this.columnproduct_name = new DataColumn("product_name", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnproduct_name);
            this.columnproject_name = new DataColumn("project_name", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnproject_name);
            this.columnexpenditure_id = new DataColumn("expenditure_id", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnexpenditure_id);
            this.columnexpenditure_name = new DataColumn("expenditure_name", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnexpenditure_name);
            this.columnCommitName = new DataColumn("CommitName", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnCommitName);
            this.columnAgreeName = new DataColumn("AgreeName", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnAgreeName);
            this.columnApproveName = new DataColumn("ApproveName", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnApproveName);
            this.columnagree_position = new DataColumn("agree_position", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnagree_position);
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class rptReportPublicUtilityDetailDataTable : DataTable {
        
        /// <summary>
        /// Twelve columns. money_invoice and money_pay are the only numeric ones; tax and money_po
        /// are strings.
        /// </summary>
        private DataColumn columnproject_id;
        
        /// <summary>
        /// project_id and po_id_dept open this table as ordinals 0 and 1, the same two columns
        /// rptReportPublicUtilityDocDataTable opens with.
        /// </summary>
        private DataColumn columnpo_id_dept;
        
        private DataColumn columnid_type_publicutility;
        
        private DataColumn columnname_type_publicutility;
        
        private DataColumn columntype_tel;
        
        private DataColumn columndetail;
        
        private DataColumn columnlocation_use;
        
        private DataColumn columnmoney_invoice;
        
        private DataColumn columnmoney_pay;
        
        /// <summary>
        /// The field and its column are named in Thai, which C# accepts as identifier letters. The
        /// DataColumn name must match the source column's spelling exactly, character for
        /// character, for a fill or a lookup by name to reach it.
        /// </summary>
        private DataColumn columnลำดับ;
        
        private DataColumn columntax;
        
        private DataColumn columnmoney_po;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public rptReportPublicUtilityDetailDataTable() {
            // As in the other tables, TableName comes before InitClass. This name is the key under
            // which a DataSet holding the table finds it.
            this.TableName = "rptReportPublicUtilityDetail";
            this.BeginInit();
            this.InitClass();
            // EndInit closes the initialization begun above; until it returns, the table is still
            // being set up.
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn project_idColumn {
            get {
                return this.columnproject_id;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn po_id_deptColumn {
            get {
                return this.columnpo_id_dept;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn id_type_publicutilityColumn {
            get {
                return this.columnid_type_publicutility;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn name_type_publicutilityColumn {
            get {
                return this.columnname_type_publicutility;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn type_telColumn {
            get {
                return this.columntype_tel;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn detailColumn {
            get {
                return this.columndetail;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn location_useColumn {
            get {
                return this.columnlocation_use;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn money_invoiceColumn {
            get {
                return this.columnmoney_invoice;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn money_payColumn {
            get {
                return this.columnmoney_pay;
            }
        }
        
        /// <summary>
        /// Returns the Thai-named column instance added in InitClass, so code can index rows by the
        /// object instead of retyping the name.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn ลำดับColumn {
            get {
                return this.columnลำดับ;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn taxColumn {
            get {
                return this.columntax;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn money_poColumn {
            get {
                return this.columnmoney_po;
            }
        }
        
        /// <summary>
        /// Makes rows built by NewRow or during a load come out as rptReportPublicUtilityDetailRow.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
            return new rptReportPublicUtilityDetailRow(builder);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Type GetRowType() {
            // Must name the class that NewRowFromBuilder returns; a mismatch would make typed row
            // arrays reject the rows placed in them.
            return typeof(rptReportPublicUtilityDetailRow);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.columnproject_id = new DataColumn("project_id", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnproject_id);
            this.columnpo_id_dept = new DataColumn("po_id_dept", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnpo_id_dept);
            this.columnid_type_publicutility = new DataColumn("id_type_publicutility", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnid_type_publicutility);
            this.columnname_type_publicutility = new DataColumn("name_type_publicutility", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnname_type_publicutility);
            this.columntype_tel = new DataColumn("type_tel", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columntype_tel);
            this.columndetail = new DataColumn("detail", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columndetail);
            this.columnlocation_use = new DataColumn("location_use", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnlocation_use);
            // money_invoice is double. A value set here must convert to a number, and one that
            // cannot, such as "n/a", is rejected with an exception when the row is filled or
            // edited.
            this.columnmoney_invoice = new DataColumn("money_invoice", typeof(double), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnmoney_invoice);
            // money_pay follows the same double rule, so the two can be compared or subtracted
            // directly: 150.0 invoiced and 120.0 paid leave 30.0.
            this.columnmoney_pay = new DataColumn("money_pay", typeof(double), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnmoney_pay);
            // This Thai-named string column is added tenth, between money_pay and tax, so its
            // ordinal is 9.
            this.columnลำดับ = new DataColumn("ลำดับ", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnลำดับ);
            // tax is a string in this table but a double in rptPD2DataTable, so parse it here
            // before any arithmetic.
            this.columntax = new DataColumn("tax", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columntax);
            // money_po, added last at ordinal 11, is also a string here.
            this.columnmoney_po = new DataColumn("money_po", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnmoney_po);
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class rptReportPublicUtilityDocDataTable : DataTable {
        
        /// <summary>
        /// Five columns. Here money_po is double, unlike the string money_po of
        /// rptPuplicUtilityDataTable and rptReportPublicUtilityDetailDataTable.
        /// </summary>
        private DataColumn columnproject_id;
        
        private DataColumn columnpo_id_dept;
        
        private DataColumn columnpo_date;
        
        private DataColumn columnmoney_po;
        
        private DataColumn columnOwnName;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public rptReportPublicUtilityDocDataTable() {
            this.TableName = "rptReportPublicUtilityDoc";
            this.BeginInit();
            this.InitClass();
            // After EndInit returns, the five columns are in place and the table can take rows.
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn project_idColumn {
            get {
                return this.columnproject_id;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn po_id_deptColumn {
            get {
                return this.columnpo_id_dept;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn po_dateColumn {
            get {
                return this.columnpo_date;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn money_poColumn {
            get {
                return this.columnmoney_po;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn OwnNameColumn {
            get {
                return this.columnOwnName;
            }
        }
        
        /// <summary>
        /// Overrides the base row factory so rows are rptReportPublicUtilityDocRow. This table has
        /// no typed NewRow of its own, so NewRow returns that row typed only as DataRow, and
        /// callers cast it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
            return new rptReportPublicUtilityDocRow(builder);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Type GetRowType() {
            return typeof(rptReportPublicUtilityDocRow);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.columnproject_id = new DataColumn("project_id", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnproject_id);
            this.columnpo_id_dept = new DataColumn("po_id_dept", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnpo_id_dept);
            this.columnpo_date = new DataColumn("po_date", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnpo_date);
            // Double, so sorting orders numbers: 200 comes before 1000 here, the reverse of the
            // text order the same column name gets in rptPuplicUtilityDataTable.
            this.columnmoney_po = new DataColumn("money_po", typeof(double), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnmoney_po);
            // OwnName, added last at ordinal 4, is the only name column in this table.
            this.columnOwnName = new DataColumn("OwnName", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnOwnName);
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class rptTextPoDataTable : DataTable {
        
        /// <summary>
        /// The table holds just the project and order-number pair. The project column is
        /// ref_project_id here but project_id in the other tables, so copying a key across has to
        /// map the name.
        /// </summary>
        private DataColumn columnref_project_id;
        
        private DataColumn columnpo_id_dept;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public rptTextPoDataTable() {
            this.TableName = "rptTextPo";
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn ref_project_idColumn {
            get {
                return this.columnref_project_id;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn po_id_deptColumn {
            get {
                return this.columnpo_id_dept;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
            // Rows of this two-column table are still built as the typed rptTextPoRow through this
            // override.
            return new rptTextPoRow(builder);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Type GetRowType() {
            return typeof(rptTextPoRow);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            // ref_project_id is ordinal 0 and po_id_dept ordinal 1. Both are strings, so
            // numeric-looking ids compare as text, where "10" sorts before "9".
            this.columnref_project_id = new DataColumn("ref_project_id", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnref_project_id);
            this.columnpo_id_dept = new DataColumn("po_id_dept", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnpo_id_dept);
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class rptPD2DataTable : DataTable {
        
        /// <summary>
        /// num1 is the only int column in this table. price_per_unit, total_unit, money_po, tax and
        /// discount are double, and the rest are strings.
        /// </summary>
        private DataColumn columnnum1;
        
        private DataColumn columnpo_id_dept;
        
        private DataColumn columndetail1;
        
        /// <summary>
        /// type_name, department and budget_sname also appear in rptPODataTable with the same
        /// string type.
        /// </summary>
        private DataColumn columntype_name;
        
        private DataColumn columndepartment;
        
        private DataColumn columnbudget_sname;
        
        private DataColumn columnyr_detail;
        
        /// <summary>
        /// parties_name appears as a string in rptPuplicUtilityDataTable, rptPD2DataTable and
        /// rptPODataTable.
        /// </summary>
        private DataColumn columnparties_name;
        
        private DataColumn columnsub_detail1;
        
        private DataColumn columnunit;
        
        private DataColumn columnprice_per_unit;
        
        private DataColumn columntotal_unit;
        
        private DataColumn columnCommitName;
        
        private DataColumn columnbarcode_id1;
        
        /// <summary>
        /// Both Thai-named date columns are typed string, so their order depends on how the text is
        /// written rather than on the dates.
        /// </summary>
        private DataColumn columnวันที่สั่งซื้อ;
        
        private DataColumn columnวันที่ส่งของ;
        
        private DataColumn columnunit_name;
        
        private DataColumn columndetail2;
        
        private DataColumn columnmoney_po;
        
        private DataColumn columntax;
        
        private DataColumn columndiscount;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public rptPD2DataTable() {
            this.TableName = "rptPD2";
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// Returns the int column, so row[num1Column] yields a boxed int, or DBNull for a row where
        /// it was never set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn num1Column {
            get {
                return this.columnnum1;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn po_id_deptColumn {
            get {
                return this.columnpo_id_dept;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn detail1Column {
            get {
                return this.columndetail1;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn type_nameColumn {
            get {
                return this.columntype_name;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn departmentColumn {
            get {
                return this.columndepartment;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn budget_snameColumn {
            get {
                return this.columnbudget_sname;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn yr_detailColumn {
            get {
                return this.columnyr_detail;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn parties_nameColumn {
            get {
                return this.columnparties_name;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn sub_detail1Column {
            get {
                return this.columnsub_detail1;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn unitColumn {
            get {
                return this.columnunit;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn price_per_unitColumn {
            get {
                return this.columnprice_per_unit;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn total_unitColumn {
            get {
                return this.columntotal_unit;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn CommitNameColumn {
            get {
                return this.columnCommitName;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn barcode_id1Column {
            get {
                return this.columnbarcode_id1;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn วันที่สั่งซื้อColumn {
            get {
                return this.columnวันที่สั่งซื้อ;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn วันที่ส่งของColumn {
            get {
                return this.columnวันที่ส่งของ;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn unit_nameColumn {
            get {
                return this.columnunit_name;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn detail2Column {
            get {
                return this.columndetail2;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn money_poColumn {
            get {
                return this.columnmoney_po;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn taxColumn {
            get {
                return this.columntax;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn discountColumn {
            get {
                return this.columndiscount;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
            // Rows built here are rptPD2Row, sized to all 21 columns that InitClass adds.
            return new rptPD2Row(builder);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Type GetRowType() {
            return typeof(rptPD2Row);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            // num1 holds whole numbers. A null from the source is stored as DBNull rather than 0,
            // so readers must check IsNull before converting.
            this.columnnum1 = new DataColumn("num1", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnnum1);
            this.columnpo_id_dept = new DataColumn("po_id_dept", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnpo_id_dept);
            this.columndetail1 = new DataColumn("detail1", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columndetail1);
            this.columntype_name = new DataColumn("type_name", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columntype_name);
            this.columndepartment = new DataColumn("department", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columndepartment);
            this.columnbudget_sname = new DataColumn("budget_sname", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnbudget_sname);
            this.columnyr_detail = new DataColumn("yr_detail", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnyr_detail);
            this.columnparties_name = new DataColumn("parties_name", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnparties_name);
            this.columnsub_detail1 = new DataColumn("sub_detail1", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnsub_detail1);
            // unit is a string at ordinal 9, separate from unit_name, which is added later at
            // ordinal 16.
            this.columnunit = new DataColumn("unit", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnunit);
            // price_per_unit and total_unit are both double, so code or an expression column can
            // combine them without parsing: 2.5 and 4.0 multiply to 10.0.
            this.columnprice_per_unit = new DataColumn("price_per_unit", typeof(double), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnprice_per_unit);
            this.columntotal_unit = new DataColumn("total_unit", typeof(double), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columntotal_unit);
            this.columnCommitName = new DataColumn("CommitName", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnCommitName);
            this.columnbarcode_id1 = new DataColumn("barcode_id1", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnbarcode_id1);
            // The two Thai-named columns take ordinals 14 and 15, and their names must be spelled
            // exactly as in the source for them to be filled.
            this.columnวันที่สั่งซื้อ = new DataColumn("วันที่สั่งซื้อ", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnวันที่สั่งซื้อ);
            this.columnวันที่ส่งของ = new DataColumn("วันที่ส่งของ", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnวันที่ส่งของ);
            this.columnunit_name = new DataColumn("unit_name", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnunit_name);
            this.columndetail2 = new DataColumn("detail2", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columndetail2);
            this.columnmoney_po = new DataColumn("money_po", typeof(double), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnmoney_po);
            // tax is double here, while the same name is a string in
            // rptReportPublicUtilityDetailDataTable.
            this.columntax = new DataColumn("tax", typeof(double), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columntax);
            // discount, the last of the 21 columns, is double like money_po and tax before it.
            this.columndiscount = new DataColumn("discount", typeof(double), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columndiscount);
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class rptPODataTable : DataTable {
        
        /// <summary>
        /// Twenty-five columns. status_send is the only int; money_po, approve_money, cut_money and
        /// result_money are double; the rest are strings.
        /// </summary>
        private DataColumn columnbarcode_id1;
        
        private DataColumn columnpo_id_dept;
        
        private DataColumn columnproject_id;
        
        private DataColumn columnapprove_date;
        
        private DataColumn columntype_name;
        
        private DataColumn columnorder_date;
        
        /// <summary>
        /// number_product is a string, so "10" sorts before "9" in any ordering on it.
        /// </summary>
        private DataColumn columnnumber_product;
        
        private DataColumn columndate_send;
        
        private DataColumn columnparties_name;
        
        /// <summary>
        /// cer_id and cer_number are strings, so a leading zero in either is kept, which a numeric
        /// type would drop.
        /// </summary>
        private DataColumn columncer_id;
        
        private DataColumn columncer_number;
        
        private DataColumn columnmoney_po;
        
        private DataColumn columnstatus_send;
        
        /// <summary>
        /// date_late is a string, like the order, send and approval dates around it.
        /// </summary>
        private DataColumn columndate_late;
        
        private DataColumn columnapprove_money;
        
        private DataColumn columncut_money;
        
        private DataColumn columnresult_money;
        
        private DataColumn columnbudget_sname;
        
        private DataColumn columnyr_detail;
        
        private DataColumn columnproject_name;
        
        private DataColumn columnplan_name;
        
        private DataColumn columnproduct_name;
        
        private DataColumn columnexpenditure_name;
        
        private DataColumn columnCommitName;
        
        private DataColumn columndepartment;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public rptPODataTable() {
            this.TableName = "rptPO";
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// barcode_id1 is ordinal 0 in this table and shares its name and type with
        /// rptPD2DataTable's barcode_id1 at ordinal 13.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn barcode_id1Column {
            get {
                return this.columnbarcode_id1;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn po_id_deptColumn {
            get {
                return this.columnpo_id_dept;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn project_idColumn {
            get {
                return this.columnproject_id;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn approve_dateColumn {
            get {
                return this.columnapprove_date;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn type_nameColumn {
            get {
                return this.columntype_name;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn order_dateColumn {
            get {
                return this.columnorder_date;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn number_productColumn {
            get {
                return this.columnnumber_product;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn date_sendColumn {
            get {
                return this.columndate_send;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn parties_nameColumn {
            get {
                return this.columnparties_name;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn cer_idColumn {
            get {
                return this.columncer_id;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn cer_numberColumn {
            get {
                return this.columncer_number;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn money_poColumn {
            get {
                return this.columnmoney_po;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn status_sendColumn {
            get {
                return this.columnstatus_send;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn date_lateColumn {
            get {
                return this.columndate_late;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn approve_moneyColumn {
            get {
                return this.columnapprove_money;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn cut_moneyColumn {
            get {
                return this.columncut_money;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn result_moneyColumn {
            get {
                return this.columnresult_money;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn budget_snameColumn {
            get {
                return this.columnbudget_sname;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn yr_detailColumn {
            get {
                return this.columnyr_detail;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn project_nameColumn {
            get {
                return this.columnproject_name;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn plan_nameColumn {
            get {
                return this.columnplan_name;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn product_nameColumn {
            get {
                return this.columnproduct_name;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn expenditure_nameColumn {
            get {
                return this.columnexpenditure_name;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn CommitNameColumn {
            get {
                return this.columnCommitName;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn departmentColumn {
            get {
                return this.columndepartment;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
            // Rows built here are rptPORow, so casting the result of NewRow to that class
            // succeeds.
            return new rptPORow(builder);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Type GetRowType() {
            return typeof(rptPORow);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.columnbarcode_id1 = new DataColumn("barcode_id1", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnbarcode_id1);
            this.columnpo_id_dept = new DataColumn("po_id_dept", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnpo_id_dept);
            this.columnproject_id = new DataColumn("project_id", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnproject_id);
            this.columnapprove_date = new DataColumn("approve_date", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnapprove_date);
            this.columntype_name = new DataColumn("type_name", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columntype_name);
            this.columnorder_date = new DataColumn("order_date", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnorder_date);
            this.columnnumber_product = new DataColumn("number_product", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnnumber_product);
            this.columndate_send = new DataColumn("date_send", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columndate_send);
            this.columnparties_name = new DataColumn("parties_name", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnparties_name);
            this.columncer_id = new DataColumn("cer_id", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columncer_id);
            this.columncer_number = new DataColumn("cer_number", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columncer_number);
            // money_po at ordinal 11 is double, so totals over it sum numbers directly: 1000.5 and
            // 200 give 1200.5.
            this.columnmoney_po = new DataColumn("money_po", typeof(double), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnmoney_po);
            // status_send is int, so a filter such as "status_send = 1" compares numbers. A row
            // never given a value holds DBNull and fails that test.
            this.columnstatus_send = new DataColumn("status_send", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnstatus_send);
            this.columndate_late = new DataColumn("date_late", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columndate_late);
            // approve_money, cut_money and result_money are each double and stored independently.
            // None is computed from the others, because every column here has a null expression.
            this.columnapprove_money = new DataColumn("approve_money", typeof(double), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnapprove_money);
            this.columncut_money = new DataColumn("cut_money", typeof(double), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columncut_money);
            this.columnresult_money = new DataColumn("result_money", typeof(double), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnresult_money);
            this.columnbudget_sname = new DataColumn("budget_sname", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnbudget_sname);
            this.columnyr_detail = new DataColumn("yr_detail", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnyr_detail);
            this.columnproject_name = new DataColumn("project_name", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnproject_name);
            this.columnplan_name = new DataColumn("plan_name", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnplan_name);
            this.columnproduct_name = new DataColumn("product_name", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnproduct_name);
            this.columnexpenditure_name = new DataColumn("expenditure_name", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnexpenditure_name);
            this.columnCommitName = new DataColumn("CommitName", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnCommitName);
            // department, added last, is ordinal 24; the same column name is ordinal 4 in
            // rptPD2DataTable.
            this.columndepartment = new DataColumn("department", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columndepartment);
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class rptPoAgreeDataTable : DataTable {
        
        /// <summary>
        /// Six columns, all Thai-named and all typed string. None is numeric or a date, so any
        /// arithmetic or date handling on them needs parsing first.
        /// </summary>
        private DataColumn columnบาร์โค้ด;
        
        private DataColumn columnวันที่ปัจจุบัน;
        
        private DataColumn columnคงเหลือยกมา;
        
        private DataColumn columnจำนวนวัน;
        
        private DataColumn columnรหัสประชาชนผู้เห็นชอบ;
        
        private DataColumn columnตำแหน่ง;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public rptPoAgreeDataTable() {
            this.TableName = "rptPoAgree";
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn บาร์โค้ดColumn {
            get {
                return this.columnบาร์โค้ด;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn วันที่ปัจจุบันColumn {
            get {
                return this.columnวันที่ปัจจุบัน;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn คงเหลือยกมาColumn {
            get {
                return this.columnคงเหลือยกมา;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn จำนวนวันColumn {
            get {
                return this.columnจำนวนวัน;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn รหัสประชาชนผู้เห็นชอบColumn {
            get {
                return this.columnรหัสประชาชนผู้เห็นชอบ;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn ตำแหน่งColumn {
            get {
                return this.columnตำแหน่ง;
            }
        }
        
        /// <summary>
        /// Unlike the other tables in this file, this one has its own typed row factory. The row it
        /// returns is detached and joins the table only after Rows.Add.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public rptPoAgreeRow NewrptPoAgreeRow() {
            // The cast cannot fail: NewRow builds the row through the NewRowFromBuilder override
            // below, which creates rptPoAgreeRow.
            return ((rptPoAgreeRow)(this.NewRow()));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
            return new rptPoAgreeRow(builder);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Type GetRowType() {
            return typeof(rptPoAgreeRow);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            // Columns are added in declaration order, so this first one is ordinal 0 and the last
            // one added is ordinal 5.
            this.columnบาร์โค้ด = new DataColumn("บาร์โค้ด", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnบาร์โค้ด);
            this.columnวันที่ปัจจุบัน = new DataColumn("วันที่ปัจจุบัน", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnวันที่ปัจจุบัน);
            this.columnคงเหลือยกมา = new DataColumn("คงเหลือยกมา", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnคงเหลือยกมา);
            this.columnจำนวนวัน = new DataColumn("จำนวนวัน", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnจำนวนวัน);
            this.columnรหัสประชาชนผู้เห็นชอบ = new DataColumn("รหัสประชาชนผู้เห็นชอบ", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnรหัสประชาชนผู้เห็นชอบ);
            this.columnตำแหน่ง = new DataColumn("ตำแหน่ง", typeof(string), null, global::System.Data.MappingType.Element);
            // This Add completes the six string columns. No key or constraint is set, so the table
            // accepts duplicate rows.
            base.Columns.Add(this.columnตำแหน่ง);
        }
    }
}
}
