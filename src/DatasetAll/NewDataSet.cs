/*
 * Typed row accessors for three report tables in a DataSet: rptPoAgree, with null tests and null
 * setters for six columns, and rptPD2 and rptPO, with typed properties. Each property reads a cell
 * through the DataRow indexer, using a column object cached on the owning table, and unboxes it to
 * string, int or double. A DBNull cell makes that cast throw InvalidCastException, and the getter
 * rethrows it as StrongTypingException. Callers test IsXNull before reading a column that may be
 * empty. SetXNull writes DBNull, after which IsXNull returns true and the getter throws. Each
 * row's constructor casts this.Table to its typed table once, and every accessor relies on that
 * stored reference.
 */
namespace finance_project.DatasetAll {
    partial class NewDataSet {
        public partial class rptPoAgreeRow {
            /// <summary>
            /// True when the บาร์โค้ด cell holds DBNull. DataRow.IsNull receives the column object
            /// from tablerptPoAgree, so no lookup by name happens. Call it before reading a typed
            /// value from this column, because a DBNull cell cannot be cast.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool Isบาร์โค้ดNull() {
                return this.IsNull(this.tablerptPoAgree.บาร์โค้ดColumn);
            }

            /// <summary>
            /// Writes Convert.DBNull, which is DBNull.Value, into the บาร์โค้ด cell, and
            /// Isบาร์โค้ดNull returns true afterwards. The write goes through the DataRow indexer,
            /// so the table's ColumnChanging and ColumnChanged events fire, and an attached
            /// Unchanged row becomes Modified.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public void Setบาร์โค้ดNull() {
                this[this.tablerptPoAgree.บาร์โค้ดColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Same null test for the วันที่ปัจจุบัน column. Only DBNull counts as null, so a cell
            /// holding an empty string or zero makes this return false.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool Isวันที่ปัจจุบันNull() {
                return this.IsNull(this.tablerptPoAgree.วันที่ปัจจุบันColumn);
            }

            /// <summary>
            /// Clears วันที่ปัจจุบัน to DBNull. Calling Setวันที่ปัจจุบันNull and then
            /// Isวันที่ปัจจุบันNull gives true until a new value is written to that column.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public void Setวันที่ปัจจุบันNull() {
                this[this.tablerptPoAgree.วันที่ปัจจุบันColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Null test for คงเหลือยกมา. DataRow.IsNull looks at the row's default version, so
            /// during an edit opened with BeginEdit it sees the proposed value, not the stored one.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsคงเหลือยกมาNull() {
                return this.IsNull(this.tablerptPoAgree.คงเหลือยกมาColumn);
            }

            /// <summary>
            /// Resets คงเหลือยกมา to DBNull. Inside a BeginEdit/EndEdit pair this changes only the
            /// proposed value, and CancelEdit brings the earlier value back.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetคงเหลือยกมาNull() {
                this[this.tablerptPoAgree.คงเหลือยกมาColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Null test for จำนวนวัน. Any stored value other than DBNull, including 0, makes it
            /// return false, so an empty cell and a zero count can be told apart.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsจำนวนวันNull() {
                return this.IsNull(this.tablerptPoAgree.จำนวนวันColumn);
            }

            /// <summary>
            /// Clears จำนวนวัน by storing DBNull, which keeps an empty cell distinct from a stored
            /// 0.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetจำนวนวันNull() {
                this[this.tablerptPoAgree.จำนวนวันColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Null test for รหัสประชาชนผู้เห็นชอบ. Like the other tests in this class, it uses the
            /// cached column object from tablerptPoAgree.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool Isรหัสประชาชนผู้เห็นชอบNull() {
                return this.IsNull(this.tablerptPoAgree.รหัสประชาชนผู้เห็นชอบColumn);
            }

            /// <summary>
            /// Stores DBNull in รหัสประชาชนผู้เห็นชอบ. On a row that has been accepted, the earlier
            /// value stays readable as the Original version until AcceptChanges runs again.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public void Setรหัสประชาชนผู้เห็นชอบNull() {
                this[this.tablerptPoAgree.รหัสประชาชนผู้เห็นชอบColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Null test for ตำแหน่ง. Only DBNull counts, so it returns false for an empty or
            /// whitespace-only string.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool Isตำแหน่งNull() {
                return this.IsNull(this.tablerptPoAgree.ตำแหน่งColumn);
            }

            /// <summary>
            /// Clears ตำแหน่ง to DBNull. A later read through the row indexer then returns
            /// DBNull.Value, not a null reference.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public void Setตำแหน่งNull() {
                this[this.tablerptPoAgree.ตำแหน่งColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        /// Typed row of rptPD2DataTable with twenty-one column properties and an IsXNull/SetXNull
        /// pair for each of them. Reading a property whose cell is DBNull throws
        /// StrongTypingException, so test the matching IsXNull first whenever a column may be
        /// empty.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class rptPD2Row : global::System.Data.DataRow {
            /// <summary>
            /// Typed reference to the owning table, set once in the constructor. Each accessor
            /// takes its column object, such as num1Column, from here instead of casting this.Table
            /// on every call.
            /// </summary>
            private rptPD2DataTable tablerptPD2;

            /// <summary>
            /// Internal constructor taking a DataRowBuilder, so rows are built by the table rather
            /// than created from outside the assembly. The base constructor attaches the row to its
            /// table first, which is why this.Table is already set when the cast below runs.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            internal rptPD2Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The explicit cast throws InvalidCastException if the row was built for a table
                // that is not an rptPD2DataTable. Every accessor depends on this field.
                this.tablerptPD2 = ((rptPD2DataTable)(this.Table));
            }

            /// <summary>
            /// Unboxes the num1 cell to int. Unboxing needs the stored object to be exactly a boxed
            /// Int32, so DBNull fails the cast. Example: a cell holding 3 returns 3, and after
            /// Setnum1Null the same read throws StrongTypingException.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public int num1 {
                get {
                    try {
                        return ((int)(this[this.tablerptPD2.num1Column]));
                    } catch (global::System.InvalidCastException e) {
                        // The new exception keeps the caught InvalidCastException as its
                        // InnerException, so handlers and logs still show the cast that failed.
                        throw new global::System.Data.StrongTypingException("The value for column \'num1\' in table \'rptPD2\' is DBNull.", e);
                    }
                }
                set {
                    // The int is boxed and passed to the DataRow indexer, which raises
                    // ColumnChanging before the store and ColumnChanged after it.
                    this[this.tablerptPD2.num1Column] = value;
                }
            }

            /// <summary>
            /// String accessor for po_id_dept. Casting object to string succeeds for any stored
            /// string, empty ones included, and fails only when the cell holds something else, such
            /// as DBNull.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public string po_id_dept {
                get {
                    try {
                        return ((string)(this[this.tablerptPD2.po_id_deptColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'po_id_dept\' in table \'rptPD2\' is DBNull.", e);
                    }
                }
                set {
                    // Stores the string as given. To empty the cell use Setpo_id_deptNull, not an
                    // empty string, because Ispo_id_deptNull checks only for DBNull.
                    this[this.tablerptPD2.po_id_deptColumn] = value;
                }
            }

            /// <summary>
            /// Reads detail1 as a string. Unlike an empty string, a DBNull cell makes the getter
            /// throw, so test Isdetail1Null first when the column can be empty.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public string detail1 {
                get {
                    try {
                        return ((string)(this[this.tablerptPD2.detail1Column]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'detail1\' in table \'rptPD2\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptPD2.detail1Column] = value;
                }
            }

            /// <summary>
            /// type_name accessor, following the same cast-and-rethrow pattern. The
            /// StrongTypingException message names column type_name and table rptPD2, which tells
            /// it apart from the rptPO accessor of the same name.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public string type_name {
                get {
                    try {
                        return ((string)(this[this.tablerptPD2.type_nameColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'type_name\' in table \'rptPD2\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptPD2.type_nameColumn] = value;
                }
            }

            /// <summary>
            /// department accessor. The setter accepts any string and leaves validation to the
            /// column and table constraints applied by the DataRow indexer.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public string department {
                get {
                    try {
                        return ((string)(this[this.tablerptPD2.departmentColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'department\' in table \'rptPD2\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptPD2.departmentColumn] = value;
                }
            }

            /// <summary>
            /// budget_sname accessor. It reads its own column object, so it stays independent of
            /// the column's position in the table.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public string budget_sname {
                get {
                    try {
                        return ((string)(this[this.tablerptPD2.budget_snameColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'budget_sname\' in table \'rptPD2\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptPD2.budget_snameColumn] = value;
                }
            }

            /// <summary>
            /// yr_detail is held as a string, so any year arithmetic needs the caller to parse it.
            /// The getter returns the text exactly as stored.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public string yr_detail {
                get {
                    try {
                        return ((string)(this[this.tablerptPD2.yr_detailColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'yr_detail\' in table \'rptPD2\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptPD2.yr_detailColumn] = value;
                }
            }

            /// <summary>
            /// parties_name accessor. Test Isparties_nameNull before reading when rows may lack
            /// this value.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public string parties_name {
                get {
                    try {
                        return ((string)(this[this.tablerptPD2.parties_nameColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'parties_name\' in table \'rptPD2\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptPD2.parties_nameColumn] = value;
                }
            }

            /// <summary>
            /// sub_detail1 accessor. It pairs with Issub_detail1Null and Setsub_detail1Null further
            /// down.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public string sub_detail1 {
                get {
                    try {
                        return ((string)(this[this.tablerptPD2.sub_detail1Column]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sub_detail1\' in table \'rptPD2\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptPD2.sub_detail1Column] = value;
                }
            }

            /// <summary>
            /// unit is a string column, separate from unit_name below. Each property reads and
            /// writes only its own column.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public string unit {
                get {
                    try {
                        return ((string)(this[this.tablerptPD2.unitColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'unit\' in table \'rptPD2\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptPD2.unitColumn] = value;
                }
            }

            /// <summary>
            /// Unboxes price_per_unit to double, which requires a boxed Double. The cast does no
            /// numeric conversion, so a boxed decimal or int would also fail. Example: a cell
            /// holding 12.5 returns 12.5.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public double price_per_unit {
                get {
                    try {
                        return ((double)(this[this.tablerptPD2.price_per_unitColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'price_per_unit\' in table \'rptPD2\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptPD2.price_per_unitColumn] = value;
                }
            }

            /// <summary>
            /// total_unit as double, under the same exact-type unboxing rule as price_per_unit. A
            /// DBNull cell throws StrongTypingException rather than returning 0.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public double total_unit {
                get {
                    try {
                        return ((double)(this[this.tablerptPD2.total_unitColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'total_unit\' in table \'rptPD2\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptPD2.total_unitColumn] = value;
                }
            }

            /// <summary>
            /// CommitName accessor. The same name exists on rptPORow but reads that table's own
            /// column.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public string CommitName {
                get {
                    try {
                        return ((string)(this[this.tablerptPD2.CommitNameColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CommitName\' in table \'rptPD2\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptPD2.CommitNameColumn] = value;
                }
            }

            /// <summary>
            /// barcode_id1 accessor. It is typed as string, so leading zeros or letters in a stored
            /// code come back unchanged.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public string barcode_id1 {
                get {
                    try {
                        return ((string)(this[this.tablerptPD2.barcode_id1Column]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'barcode_id1\' in table \'rptPD2\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptPD2.barcode_id1Column] = value;
                }
            }

            /// <summary>
            /// วันที่สั่งซื้อ is typed as string, so the getter returns the stored text as it is.
            /// Any date comparison has to parse it first.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public string วันที่สั่งซื้อ {
                get {
                    try {
                        return ((string)(this[this.tablerptPD2.วันที่สั่งซื้อColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'วันที่สั่งซื้อ\' in table \'rptPD2\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptPD2.วันที่สั่งซื้อColumn] = value;
                }
            }

            /// <summary>
            /// วันที่ส่งของ, also a string, read with the same cast and rethrow as วันที่สั่งซื้อ.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public string วันที่ส่งของ {
                get {
                    try {
                        return ((string)(this[this.tablerptPD2.วันที่ส่งของColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'วันที่ส่งของ\' in table \'rptPD2\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptPD2.วันที่ส่งของColumn] = value;
                }
            }

            /// <summary>
            /// unit_name accessor. It is independent of unit, and each has its own null helpers.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public string unit_name {
                get {
                    try {
                        return ((string)(this[this.tablerptPD2.unit_nameColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'unit_name\' in table \'rptPD2\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptPD2.unit_nameColumn] = value;
                }
            }

            /// <summary>
            /// detail2 accessor. It pairs with Isdetail2Null and Setdetail2Null.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public string detail2 {
                get {
                    try {
                        return ((string)(this[this.tablerptPD2.detail2Column]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'detail2\' in table \'rptPD2\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptPD2.detail2Column] = value;
                }
            }

            /// <summary>
            /// money_po unboxed to double. Example: a stored 1500.0 returns 1500.0, while a DBNull
            /// cell throws instead of reading as zero.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public double money_po {
                get {
                    try {
                        return ((double)(this[this.tablerptPD2.money_poColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'money_po\' in table \'rptPD2\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptPD2.money_poColumn] = value;
                }
            }

            /// <summary>
            /// tax as double, with the same exact-type unboxing as the other money columns. Check
            /// IstaxNull first when the value may be absent.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public double tax {
                get {
                    try {
                        return ((double)(this[this.tablerptPD2.taxColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'tax\' in table \'rptPD2\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptPD2.taxColumn] = value;
                }
            }

            /// <summary>
            /// discount as double. An empty cell throws StrongTypingException, so sums over rows
            /// need IsdiscountNull checks or cells that always hold a value.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public double discount {
                get {
                    try {
                        return ((double)(this[this.tablerptPD2.discountColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'discount\' in table \'rptPD2\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptPD2.discountColumn] = value;
                }
            }

            /// <summary>
            /// Guard for the num1 getter: when it returns true, reading num1 throws. Example: a new
            /// row whose num1 column has no DefaultValue holds DBNull, so this returns true.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool Isnum1Null() {
                return this.IsNull(this.tablerptPD2.num1Column);
            }

            /// <summary>
            /// Writes DBNull to num1. This is the only way this class offers to clear an int
            /// column, since the num1 setter takes a plain int.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public void Setnum1Null() {
                this[this.tablerptPD2.num1Column] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Null test for po_id_dept, returning true only for DBNull.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool Ispo_id_deptNull() {
                return this.IsNull(this.tablerptPD2.po_id_deptColumn);
            }

            /// <summary>
            /// Clears po_id_dept to DBNull, which is not the same as an empty string for
            /// Ispo_id_deptNull.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public void Setpo_id_deptNull() {
                this[this.tablerptPD2.po_id_deptColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Null test for detail1, to be checked before reading detail1.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool Isdetail1Null() {
                return this.IsNull(this.tablerptPD2.detail1Column);
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public void Setdetail1Null() {
                this[this.tablerptPD2.detail1Column] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Null test for type_name, using the cached column object from tablerptPD2.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool Istype_nameNull() {
                return this.IsNull(this.tablerptPD2.type_nameColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public void Settype_nameNull() {
                this[this.tablerptPD2.type_nameColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Null test for department. The column object comes from tablerptPD2, which the
            /// constructor sets.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsdepartmentNull() {
                return this.IsNull(this.tablerptPD2.departmentColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetdepartmentNull() {
                this[this.tablerptPD2.departmentColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Null test for budget_sname.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool Isbudget_snameNull() {
                return this.IsNull(this.tablerptPD2.budget_snameColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public void Setbudget_snameNull() {
                this[this.tablerptPD2.budget_snameColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Null test for yr_detail. An empty string makes it return false.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool Isyr_detailNull() {
                return this.IsNull(this.tablerptPD2.yr_detailColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public void Setyr_detailNull() {
                this[this.tablerptPD2.yr_detailColumn] = global::System.Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public bool Isparties_nameNull() {
                return this.IsNull(this.tablerptPD2.parties_nameColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public void Setparties_nameNull() {
                this[this.tablerptPD2.parties_nameColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Null test for sub_detail1.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool Issub_detail1Null() {
                return this.IsNull(this.tablerptPD2.sub_detail1Column);
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public void Setsub_detail1Null() {
                this[this.tablerptPD2.sub_detail1Column] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Null test for unit. It looks only at unitColumn, not at unit_name.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsunitNull() {
                return this.IsNull(this.tablerptPD2.unitColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetunitNull() {
                this[this.tablerptPD2.unitColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Guard for price_per_unit. It returns true only for DBNull, so a stored 0.0 counts as
            /// present.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool Isprice_per_unitNull() {
                return this.IsNull(this.tablerptPD2.price_per_unitColumn);
            }

            /// <summary>
            /// Clears price_per_unit to DBNull. The double setter cannot do this, because it only
            /// accepts numbers.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public void Setprice_per_unitNull() {
                this[this.tablerptPD2.price_per_unitColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Guard for total_unit, which distinguishes an empty cell from a stored 0.0.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool Istotal_unitNull() {
                return this.IsNull(this.tablerptPD2.total_unitColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public void Settotal_unitNull() {
                this[this.tablerptPD2.total_unitColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Null test for CommitName.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsCommitNameNull() {
                return this.IsNull(this.tablerptPD2.CommitNameColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetCommitNameNull() {
                this[this.tablerptPD2.CommitNameColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Null test for barcode_id1.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool Isbarcode_id1Null() {
                return this.IsNull(this.tablerptPD2.barcode_id1Column);
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public void Setbarcode_id1Null() {
                this[this.tablerptPD2.barcode_id1Column] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Null test for วันที่สั่งซื้อ.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool Isวันที่สั่งซื้อNull() {
                return this.IsNull(this.tablerptPD2.วันที่สั่งซื้อColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public void Setวันที่สั่งซื้อNull() {
                this[this.tablerptPD2.วันที่สั่งซื้อColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Null test for วันที่ส่งของ.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool Isวันที่ส่งของNull() {
                return this.IsNull(this.tablerptPD2.วันที่ส่งของColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public void Setวันที่ส่งของNull() {
                this[this.tablerptPD2.วันที่ส่งของColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Null test for unit_name.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool Isunit_nameNull() {
                return this.IsNull(this.tablerptPD2.unit_nameColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public void Setunit_nameNull() {
                this[this.tablerptPD2.unit_nameColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Null test for detail2.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool Isdetail2Null() {
                return this.IsNull(this.tablerptPD2.detail2Column);
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public void Setdetail2Null() {
                this[this.tablerptPD2.detail2Column] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Guard for money_po. When it returns true, reading money_po throws
            /// StrongTypingException.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool Ismoney_poNull() {
                return this.IsNull(this.tablerptPD2.money_poColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public void Setmoney_poNull() {
                this[this.tablerptPD2.money_poColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Guard for tax.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IstaxNull() {
                return this.IsNull(this.tablerptPD2.taxColumn);
            }

            /// <summary>
            /// Clears tax to DBNull. Afterwards IstaxNull returns true and the tax getter throws.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SettaxNull() {
                this[this.tablerptPD2.taxColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Guard for discount.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsdiscountNull() {
                return this.IsNull(this.tablerptPD2.discountColumn);
            }

            /// <summary>
            /// Clears discount to DBNull, after which IsdiscountNull returns true and reading
            /// discount throws.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetdiscountNull() {
                this[this.tablerptPD2.discountColumn] = global::System.Convert.DBNull;
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class rptPORow : global::System.Data.DataRow {
            /// <summary>
            /// Typed reference to the owning rptPODataTable, set in the constructor. Every rptPO
            /// accessor reads its column objects from here, following the same cast-and-rethrow
            /// pattern as rptPD2Row.
            /// </summary>
            private rptPODataTable tablerptPO;

            /// <summary>
            /// Built only by the table through a DataRowBuilder. The cast below throws
            /// InvalidCastException if the row's table is not an rptPODataTable.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            internal rptPORow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablerptPO = ((rptPODataTable)(this.Table));
            }
            /// <summary>
            /// barcode_id1 for rptPO. It matches the rptPD2 property by name but reads a different
            /// table's column.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public string barcode_id1 {
                get {
                    try {
                        return ((string)(this[this.tablerptPO.barcode_id1Column]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'barcode_id1\' in table \'rptPO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptPO.barcode_id1Column] = value;
                }
            }
            /// <summary>
            /// po_id_dept accessor for rptPO. A DBNull cell throws StrongTypingException naming
            /// table rptPO.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public string po_id_dept {
                get {
                    try {
                        return ((string)(this[this.tablerptPO.po_id_deptColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'po_id_dept\' in table \'rptPO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptPO.po_id_deptColumn] = value;
                }
            }
            /// <summary>
            /// project_id is typed as string, so identifiers are returned as stored text, not
            /// parsed numbers.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public string project_id {
                get {
                    try {
                        return ((string)(this[this.tablerptPO.project_idColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'project_id\' in table \'rptPO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptPO.project_idColumn] = value;
                }
            }
            /// <summary>
            /// approve_date is a string. Sorting or comparing dates has to parse it, because string
            /// order need not match date order.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public string approve_date {
                get {
                    try {
                        return ((string)(this[this.tablerptPO.approve_dateColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'approve_date\' in table \'rptPO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptPO.approve_dateColumn] = value;
                }
            }
            /// <summary>
            /// type_name accessor for rptPO.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public string type_name {
                get {
                    try {
                        return ((string)(this[this.tablerptPO.type_nameColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'type_name\' in table \'rptPO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptPO.type_nameColumn] = value;
                }
            }
            /// <summary>
            /// order_date, stored and returned as a string like approve_date.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public string order_date {
                get {
                    try {
                        return ((string)(this[this.tablerptPO.order_dateColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'order_date\' in table \'rptPO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptPO.order_dateColumn] = value;
                }
            }
            /// <summary>
            /// number_product is typed as string even though the name suggests a count. Any
            /// arithmetic needs parsing first.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public string number_product {
                get {
                    try {
                        return ((string)(this[this.tablerptPO.number_productColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'number_product\' in table \'rptPO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptPO.number_productColumn] = value;
                }
            }
            /// <summary>
            /// date_send, stored and returned as a string.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public string date_send {
                get {
                    try {
                        return ((string)(this[this.tablerptPO.date_sendColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'date_send\' in table \'rptPO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptPO.date_sendColumn] = value;
                }
            }
            /// <summary>
            /// parties_name accessor for rptPO.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public string parties_name {
                get {
                    try {
                        return ((string)(this[this.tablerptPO.parties_nameColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'parties_name\' in table \'rptPO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptPO.parties_nameColumn] = value;
                }
            }
            /// <summary>
            /// cer_id accessor, typed as string.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public string cer_id {
                get {
                    try {
                        return ((string)(this[this.tablerptPO.cer_idColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cer_id\' in table \'rptPO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptPO.cer_idColumn] = value;
                }
            }
            /// <summary>
            /// cer_number accessor, also a string, read through its own column object.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public string cer_number {
                get {
                    try {
                        return ((string)(this[this.tablerptPO.cer_numberColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cer_number\' in table \'rptPO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptPO.cer_numberColumn] = value;
                }
            }
            /// <summary>
            /// money_po unboxed to double, which requires a boxed Double in the cell. DBNull throws
            /// StrongTypingException.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public double money_po {
                get {
                    try {
                        return ((double)(this[this.tablerptPO.money_poColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'money_po\' in table \'rptPO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptPO.money_poColumn] = value;
                }
            }
            /// <summary>
            /// status_send unboxes to int and needs a boxed Int32. Example: a stored 1 returns 1,
            /// while a DBNull cell throws.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public int status_send {
                get {
                    try {
                        return ((int)(this[this.tablerptPO.status_sendColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'status_send\' in table \'rptPO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptPO.status_sendColumn] = value;
                }
            }
            /// <summary>
            /// date_late is returned as a string, read and written the same way as the other date
            /// columns.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public string date_late {
                get {
                    try {
                        return ((string)(this[this.tablerptPO.date_lateColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'date_late\' in table \'rptPO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptPO.date_lateColumn] = value;
                }
            }
            /// <summary>
            /// approve_money as double, under the exact-type unboxing rule.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public double approve_money {
                get {
                    try {
                        return ((double)(this[this.tablerptPO.approve_moneyColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'approve_money\' in table \'rptPO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptPO.approve_moneyColumn] = value;
                }
            }
            /// <summary>
            /// cut_money as double. A DBNull cell throws instead of reading as zero.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public double cut_money {
                get {
                    try {
                        return ((double)(this[this.tablerptPO.cut_moneyColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cut_money\' in table \'rptPO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptPO.cut_moneyColumn] = value;
                }
            }
            /// <summary>
            /// result_money as double. The setter only stores the value given and computes nothing
            /// from the other money columns.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public double result_money {
                get {
                    try {
                        return ((double)(this[this.tablerptPO.result_moneyColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'result_money\' in table \'rptPO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptPO.result_moneyColumn] = value;
                }
            }
            /// <summary>
            /// budget_sname accessor for rptPO.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public string budget_sname {
                get {
                    try {
                        return ((string)(this[this.tablerptPO.budget_snameColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'budget_sname\' in table \'rptPO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptPO.budget_snameColumn] = value;
                }
            }
            /// <summary>
            /// yr_detail for rptPO, stored and returned as a string.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public string yr_detail {
                get {
                    try {
                        return ((string)(this[this.tablerptPO.yr_detailColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'yr_detail\' in table \'rptPO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptPO.yr_detailColumn] = value;
                }
            }
            /// <summary>
            /// project_name accessor.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public string project_name {
                get {
                    try {
                        return ((string)(this[this.tablerptPO.project_nameColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'project_name\' in table \'rptPO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptPO.project_nameColumn] = value;
                }
            }
            /// <summary>
            /// plan_name accessor.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public string plan_name {
                get {
                    try {
                        return ((string)(this[this.tablerptPO.plan_nameColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'plan_name\' in table \'rptPO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptPO.plan_nameColumn] = value;
                }
            }
            /// <summary>
            /// product_name accessor.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public string product_name {
                get {
                    try {
                        return ((string)(this[this.tablerptPO.product_nameColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'product_name\' in table \'rptPO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptPO.product_nameColumn] = value;
                }
            }
            /// <summary>
            /// expenditure_name accessor.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public string expenditure_name {
                get {
                    try {
                        return ((string)(this[this.tablerptPO.expenditure_nameColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'expenditure_name\' in table \'rptPO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptPO.expenditure_nameColumn] = value;
                }
            }
            /// <summary>
            /// CommitName accessor for rptPO.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public string CommitName {
                get {
                    try {
                        return ((string)(this[this.tablerptPO.CommitNameColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CommitName\' in table \'rptPO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptPO.CommitNameColumn] = value;
                }
            }
            /// <summary>
            /// department accessor for rptPO. Like every property here, a DBNull cell makes the
            /// getter throw StrongTypingException.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public string department {
                get {
                    try {
                        return ((string)(this[this.tablerptPO.departmentColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'department\' in table \'rptPO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptPO.departmentColumn] = value;
                }
            }
        }
    }
}
