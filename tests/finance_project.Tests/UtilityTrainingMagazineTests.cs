using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using finance_project.BoxData;
using Xunit;

namespace finance_project.Tests
{
    public class UtilityTrainingMagazineTests
    {
        const string U = "ผู้ดูแลระบบ", D = "กกง", S = "กกง05";

        /// <summary>Reference rows the create-PO forms read: the project open until expire, an expenditure item
        /// budgeted 50,000 in the activity, the PO types, utility types, months, magazine types and an approved vendor.</summary>
        static void SeedPo(DateTime expire)
        {
            Seed.Project(expire);
            Db.Exec("DELETE FROM ref_plan"); Db.Exec("DELETE FROM ref_product"); Db.Exec("DELETE FROM ref_main_work");
            Db.Exec("INSERT INTO ref_plan (plan_id, plan_name, yr_id) VALUES ('01', 'แผนงานทดสอบ', '67')");
            Db.Exec("INSERT INTO ref_product (product_id, product_name, ref_plan_id, yr_id) VALUES ('01', 'ผลผลิตทดสอบ', '01', '67')");
            Db.Exec("INSERT INTO ref_main_work (mwork_id, mwork_name, productID, yr_id) VALUES ('01', 'งานหลักทดสอบ', '01', '67')");
            Db.Exec("DELETE FROM po_main"); Db.Exec("DELETE FROM po_parties"); Db.Exec("DELETE FROM po_mid_commit"); Db.Exec("DELETE FROM tb_po_id_dept"); Db.Exec("DELETE FROM project_detail_expenditure");
            Db.Exec("DELETE FROM ref_expenditure"); Db.Exec("DELETE FROM type_po"); Db.Exec("DELETE FROM tb_type_publicutility");
            Db.Exec("DELETE FROM tb_month"); Db.Exec("DELETE FROM tb_parties"); Db.Exec("DELETE FROM magazine_type");
            Db.Exec("INSERT INTO ref_expenditure (expenditure_id, expenditure_name, group_expenditrue_id) VALUES ('310', 'ค่าสาธารณูปโภค', '300')");
            Db.Exec("INSERT INTO project_detail_expenditure (ref_project_id, project_activities_id, ref_group_expenditure, expenditure_id, money_expenditure) VALUES (@p, @a, '300', '310', 50000)",
                "@p", Seed.ProjectId, "@a", Seed.ActivityId);
            foreach (string[] t in new[] { new[] { "07", "ค่าใช้จ่ายฝึกอบรม" }, new[] { "08", "ค่าสาธารณูปโภค" }, new[] { "09", "ค่าสมาชิกวารสาร" }, new[] { "10", "ค่าสนับสนุนรถมหาวิทยาลัย" } })
            {
                Db.Exec("INSERT INTO type_po (type_po_id, type_po_detail) VALUES (@i, @d)", "@i", t[0], "@d", t[1]);
            }
            Db.Exec("INSERT INTO tb_type_publicutility (id_type_publicutility, name_type_publicutility) VALUES ('1', 'ค่าโทรศัพท์')");
            Db.Exec("INSERT INTO tb_month (id, month_fname) VALUES ('1', 'มกราคม')");
            Db.Exec("INSERT INTO magazine_type (magazine_type_id, magazine_type_name) VALUES ('1', 'วารสาร')");
            Db.Exec("INSERT INTO tb_parties (parties_id, parties_name, tax_id, status_approve) VALUES ('1', 'บริษัท ทีโอที จำกัด', '0100000000001', '1')");
        }

        /// <summary>Presses a lookup button and picks the first row of the box it opens.</summary>
        static void Pick<TBox>(Form form, string button) where TBox : Form
        {
            Ui.OnDialog<TBox>(b => Ui.Call(b, "dgMain_CellDoubleClick", b, new DataGridViewCellEventArgs(0, 0)));
            Ui.Call(form, button);
        }

        /// <summary>Chooses the seeded activity as the user does: types its id and double-clicks it in the list.</summary>
        static void ChooseActivity(Form form)
        {
            Ui.Type(form, "txtActivities", Seed.ActivityId);
            Ui.Call(form, "dgProject_activities_CellDoubleClick", form, new DataGridViewCellEventArgs(0, 0));
        }

        /// <summary>Fills the fields every create-PO form requires, through its lookup boxes.</summary>
        static void FillPo(Form form, string obj, string money)
        {
            Pick<BoxData1>(form, "btnOwnPo_Click");
            Pick<BoxData1>(form, "btnStaffSupplies_Click");
            Pick<BoxData1>(form, "btnCommit_Click");
            Pick<BoxData1>(form, "btnAgree_Click");
            Pick<BoxData1>(form, "btnApprove_Click");
            Pick<BoxParties>(form, "btnParties_Click");
            Ui.Type(form, "txtPoObject", obj);
            Ui.Type(form, "txtMoneyPo", money);
        }

        static DataTable Po(string id)
        {
            return Db.Table("SELECT * FROM po_main WHERE po_id_dept = @i", "@i", id);
        }

        /// <summary>Shows a create-PO form as its menu does and chooses the seeded activity.</summary>
        static T OpenPo<T>(T form) where T : Form
        {
            Ui.Show(form);
            ChooseActivity(form);
            return form;
        }

        /// <summary>Finds the saved PO by its number, edits its purpose and amount (then runs edited), finds it again and deletes it.</summary>
        static void FindEditDelete(Form f, string id, string edit, Action edited = null)
        {
            Ui.Type(f, "txt_po_id", id);
            Assert.Equal("ซื้อ", Ui.Get<TextBox>(f, "txtPoObject").Text);
            Ui.Type(f, "txtPoObject", "แก้ไข");
            Ui.Type(f, "txtMoneyPo", "1500");
            Ui.Call(f, edit);
            DataTable po = Po(id);
            Assert.Equal("แก้ไข", po.Rows[0]["po_object"]);
            Assert.Equal(1500m, Convert.ToDecimal(po.Rows[0]["money_po"]));
            edited?.Invoke();

            Ui.Type(f, "txt_po_id", "");
            Ui.Type(f, "txt_po_id", id);
            Ui.Call(f, "btnDel_Click");
            Assert.Equal(0, Po(id).Rows.Count);
        }

        /// <summary>Saves a PO of 1,200 baht on the open form and returns the number the form reported.</summary>
        static string SavePo(Form f, string typePo)
        {
            FillPo(f, "ซื้อ", "1200");
            Ui.Messages.Clear();
            Ui.Call(f, "btnSave_Click");
            DataTable po = Db.Table("SELECT * FROM po_main WHERE type_po_id = @t", "@t", typePo);
            Assert.Equal(1, po.Rows.Count);
            string id = po.Rows[0]["po_id_dept"].ToString();
            Assert.Contains("รหัสชุดเบิกที่ได้คือ " + id, string.Join("|", Ui.Messages));
            Assert.Equal(1200m, Convert.ToDecimal(po.Rows[0]["money_po"]));
            return id;
        }

        /// <summary>The training and car-support forms also require the period and the place.</summary>
        static void TrainingPeriodAndPlace(Form f)
        {
            Ui.Type(f, "mskSubProjectStart", "01/03/2567");
            Ui.Type(f, "mskSubProjectEnd", "03/03/2567");
            Ui.Type(f, "txtLocation", "ห้องประชุม 1");
        }

        static void TripPeriodAndPlace(Form f)
        {
            Ui.Type(f, "mskDateStart", "01/03/2567");
            Ui.Type(f, "mskDateEnd", "03/03/2567");
            Ui.Type(f, "txtLocation", "มหาวิทยาลัย");
        }

        [Fact]
        public void PublicUtilityPoIsSavedFoundEditedAndDeleted()
        {
            Ui.Run(() =>
            {
                SeedPo(DateTime.Today.AddDays(30));
                frmPublicUtility f = OpenPo(new frmPublicUtility(U, Seed.Citizen, D, S, "", ""));
                string id = SavePo(f, "08");
                Assert.Equal("1/2567", id);
                FindEditDelete(f, id, "btn_edit_Click");
            });
        }

        [Fact]
        public void TextPoIsSavedThenOpensItsDetailAndIsFoundEditedAndDeleted()
        {
            Ui.Run(() =>
            {
                SeedPo(DateTime.Today.AddDays(30));
                frmTextPo f = OpenPo(new frmTextPo(U, Seed.Citizen, D, S, "", ""));
                TrainingPeriodAndPlace(f);
                string id = SavePo(f, "07");
                Assert.Equal("ห้องประชุม 1", Po(id).Rows[0]["sub_project_location"]);
                frmTextPoDetail detail = Application.OpenForms.OfType<frmTextPoDetail>().Single();
                Assert.Equal(id, Ui.Get<TextBox>(detail, "txtPoIdDept").Text);

                // The PO's inspector, stored by the price-agreement form, stays through an edit.
                Db.Exec("INSERT INTO po_mid_check (po_id_dept, ref_project_id, ref_budget_id, check_id, type_check_id, project_activities_id) VALUES (@i, @p, 'A', @c, '01', @a)",
                    "@i", id, "@p", Seed.ProjectId, "@c", Seed.Citizen, "@a", Seed.ActivityId);
                f = OpenPo(new frmTextPo(U, Seed.Citizen, D, S, "", ""));
                FindEditDelete(f, id, "btn_edit_Click", () =>
                {
                    DataTable check = Db.Table("SELECT check_id, type_check_id FROM po_mid_check WHERE po_id_dept = @i", "@i", id);
                    Assert.Equal(1, check.Rows.Count);
                    Assert.Equal(Seed.Citizen, check.Rows[0]["check_id"]);
                    Assert.Equal("01", check.Rows[0]["type_check_id"]);
                });
            });
        }

        [Fact]
        public void MagazinePoIsSavedFoundEditedAndDeleted()
        {
            Ui.Run(() =>
            {
                SeedPo(DateTime.Today.AddDays(30));
                frmMagazine f = OpenPo(new frmMagazine(U, Seed.Citizen, D, S, "", ""));
                string id = SavePo(f, "09");
                Assert.Equal("1", Po(id).Rows[0]["magazine_type_id"]);
                FindEditDelete(f, id, "btn_edit_Click");
            });
        }

        [Fact]
        public void SupportNormetoPoIsSavedFoundEditedAndDeleted()
        {
            Ui.Run(() =>
            {
                SeedPo(DateTime.Today.AddDays(30));
                frmSupportNormeto f = OpenPo(new frmSupportNormeto(U, Seed.Citizen, D, "", "", ""));
                TripPeriodAndPlace(f);
                string id = SavePo(f, "10");
                Db.Exec("INSERT INTO supportsnru_detail (po_id_dept, ref_project_id, project_activities_id, detail, day_number, money_unit, money_total) VALUES (@i, @p, @a, 'รถตู้', '1', 400, 400)",
                    "@i", id, "@p", Seed.ProjectId, "@a", Seed.ActivityId);
                FindEditDelete(f, id, "btnEdit_Click");
                Assert.Equal(0, Db.Table("SELECT * FROM supportsnru_detail WHERE po_id_dept = @i", "@i", id).Rows.Count);
            });
        }

        /// <summary>The four create-PO forms as their menus open them, with each one's PO type, edit handler and own required fields.</summary>
        static readonly (Func<Form> Open, string Type, string Edit, Action<Form> Extra)[] PoForms =
        {
            (() => new frmPublicUtility(U, Seed.Citizen, D, S, "", ""), "08", "btn_edit_Click", f => { }),
            (() => new frmTextPo(U, Seed.Citizen, D, S, "", ""), "07", "btn_edit_Click", TrainingPeriodAndPlace),
            (() => new frmMagazine(U, Seed.Citizen, D, S, "", ""), "09", "btn_edit_Click", f => { }),
            (() => new frmSupportNormeto(U, Seed.Citizen, D, "", "", ""), "10", "btnEdit_Click", TripPeriodAndPlace),
        };

        [Fact]
        public void CreatePoFormsRefuseAMissingPurposeAndAnAmountOverTheBudget()
        {
            Ui.Run(() =>
            {
                SeedPo(DateTime.Today.AddDays(30));
                foreach (var kind in PoForms)
                {
                    Form f = OpenPo(kind.Open());
                    kind.Extra(f);
                    FillPo(f, "", "1200");
                    Ui.Messages.Clear();
                    Ui.Call(f, "btnSave_Click");
                    Assert.Equal(new[] { "กรุณากรอกข้อมูลให้ครบ" }, Ui.Messages);

                    Ui.Type(f, "txtPoObject", "ซื้อ");
                    Ui.Type(f, "txtMoneyPo", "50000.01");
                    Ui.Call(f, "btnSave_Click");
                    Assert.StartsWith("จำนวนเงินที่เบิกมากกว่าจำนวนเงินคงเหลือ", Ui.Messages[1]);
                    Assert.Contains("50000", Ui.Messages[1]);
                    f.Close();
                }
                Assert.Equal(0, Db.Table("SELECT * FROM po_main").Rows.Count);
            });
        }

        [Fact]
        public void PoNumbersRunOnPerActivityAndYearAcrossPoKinds()
        {
            Ui.Run(() =>
            {
                SeedPo(DateTime.Today.AddDays(30));
                Db.Exec("INSERT INTO tb_po_id_dept (ref_activity_id, ref_yr, value1, value_display) VALUES ('กกง05', '67', 5, '5/2567')");
                Assert.Equal("6/2567", SavePo(OpenPo(new frmPublicUtility(U, Seed.Citizen, D, S, "", "")), "08"));
                Assert.Equal("7/2567", SavePo(OpenPo(new frmMagazine(U, Seed.Citizen, D, S, "", "")), "09"));
                Assert.Equal(7, Convert.ToInt32(Db.Scalar("SELECT MAX(value1) FROM tb_po_id_dept WHERE ref_activity_id = 'กกง05' AND ref_yr = '67'")));
            });
        }

        [Fact]
        public void ExpiredProjectLocksTheUtilityPoEntry()
        {
            Ui.Run(() =>
            {
                SeedPo(DateTime.Today.AddDays(-1));
                frmPublicUtility f = OpenPo(new frmPublicUtility(U, Seed.Citizen, D, S, "", ""));
                Assert.True(Ui.Get<Panel>(f, "pnExpire").Visible);
                Assert.False(Ui.Get<GroupBox>(f, "g2").Enabled);
                Ui.Call(f, "btnSave_Click");
                Assert.Equal(new[] { "กรุณากรอกข้อมูลให้ครบ" }, Ui.Messages);
                Assert.Equal(0, Db.Table("SELECT * FROM po_main").Rows.Count);
            });
        }

        [Fact]
        public void PoUnderFinanceCheckCannotBeEditedOrDeleted()
        {
            Ui.Run(() =>
            {
                SeedPo(DateTime.Today.AddDays(30));
                foreach (var kind in PoForms)
                {
                    Db.Exec("DELETE FROM po_main"); Db.Exec("DELETE FROM po_parties"); Db.Exec("DELETE FROM po_mid_commit");
                    InsertPo("1/2567", kind.Type);
                    Db.Exec("UPDATE po_main SET status_work_id = '7'");
                    Form f = OpenPo(kind.Open());
                    Ui.Type(f, "txt_po_id", "1/2567");
                    Ui.Type(f, "txtPoObject", "แก้ไข");
                    Ui.Messages.Clear();
                    Ui.Call(f, kind.Edit);
                    Ui.Call(f, "btnDel_Click");
                    Assert.Equal(2, Ui.Messages.Count);
                    Assert.StartsWith("ไม่สามารถแก้ไขชุดเบิกได้", Ui.Messages[0]);
                    Assert.StartsWith("ไม่สามารถลบชุดเบิกได้ เนื่องจากอยู่ในระหว่างการตรวจสอบ", Ui.Messages[1]);
                    Assert.Equal("ซื้อ", Po("1/2567").Rows[0]["po_object"]);
                    f.Close();
                }
            });
        }

        /// <summary>Writes a PO of the given kind (1,200 baht, owner and signers the seeded person, vendor 1) as the create forms save it.</summary>
        static void InsertPo(string id, string typePo)
        {
            Db.Exec("INSERT INTO po_main (project_id, budget_id, po_id_dept, ref_budget, po_object, po_date, dept_id, type_po_id, expenditure_id, status_paid_id, status_work_id, own_po, money_po, own_sub_dept, own_dept, supplies_id, agree_pc, approve_pc, agree_po, barcode_id1, id_type_publicutility, publicutility_month, publicutility_year, magazine_type_id, sub_project_start, sub_project_end, sub_project_location, project_activities_id)"
                + " VALUES (@p, @p, @i, 'A', 'ซื้อ', '01/03/2567', 'กกง', @t, '310', '0', '0', @c, 1200, 'งานการเงิน', 'กองกลาง', @c, @c, @c, @c, '671050001', '1', '1', '67', '1', '01/03/2567', '03/03/2567', 'มหาวิทยาลัย', @a)",
                "@p", Seed.ProjectId, "@i", id, "@t", typePo, "@c", Seed.Citizen, "@a", Seed.ActivityId);
            Db.Exec("INSERT INTO po_parties (po_id_dept, ref_project_id, ref_budget_id, ref_parties_id, project_activities_id) VALUES (@i, @p, 'A', '1', @a)",
                "@i", id, "@p", Seed.ProjectId, "@a", Seed.ActivityId);
            Db.Exec("INSERT INTO po_mid_commit (po_id_dept, ref_project_id, ref_budget_id, commit_id, project_activities_id) VALUES (@i, @p, 'A', @c, @a)",
                "@i", id, "@p", Seed.ProjectId, "@c", Seed.Citizen, "@a", Seed.ActivityId);
        }

        /// <summary>Opens the PO list of a detail form and double-clicks its first row.</summary>
        static void ChoosePo(Form f, string panelButton)
        {
            Ui.Call(f, panelButton);
            Ui.Call(f, "dgPo_CellDoubleClick", f, new DataGridViewCellEventArgs(0, 0));
        }

        static int Rows(Form f)
        {
            return Ui.Get<DataGridView>(f, "dgMain").Rows.Count;
        }

        /// <summary>Adds a bill line as the user does: picks the item, then the phone number from the list, then types the amounts.</summary>
        static void AddPhoneBill(Form f, string money)
        {
            Ui.Call(f, "btnShowPnGpsc_Click");
            Ui.Type(f, "txtKeyword_sub_gpsc", "โทรศัพท์");
            Ui.Call(f, "btnSearch_sub_gpsc_Click");
            Ui.Call(f, "dgSub_gpsc_CellDoubleClick", f, new DataGridViewCellEventArgs(0, 0));
            Ui.Call(f, "cboSelectPhone_Click");
            Ui.Call(f, "dgPhone_number_CellDoubleClick", f, new DataGridViewCellEventArgs(0, 0));
            Ui.Type(f, "txtMoney1", money);
            Ui.Type(f, "txtMoney2", money);
            Ui.Call(f, "btnAdd_jorney_Click");
        }

        [Fact]
        public void PublicUtilityDetailSavesAPhoneBillLineWithinThePoTotal()
        {
            Ui.Run(() =>
            {
                SeedPo(DateTime.Today.AddDays(30));
                InsertPo("1/2567", "08");
                Db.Exec("DELETE FROM gpsc_durable"); Db.Exec("DELETE FROM gpsc_normeto"); Db.Exec("DELETE FROM tb_telephone_number"); Db.Exec("DELETE FROM public_utility");
                Db.Exec("INSERT INTO gpsc_durable (GPSC, GPSC_detail) VALUES ('80161500', 'บริการสื่อสาร')");
                Db.Exec("INSERT INTO gpsc_normeto (id_sub_gpsc, sub_gpsc_detail, ref_id_gpsc) VALUES ('8016150001', 'ค่าโทรศัพท์พื้นฐาน', '80161500')");
                Db.Exec("INSERT INTO tb_telephone_number (phone_number, own_phone, position, rates, type_phone) VALUES ('044111111', 'ห้องการเงิน', '', '', '1')");

                frmPublicUtilityDetail f = Ui.Show(new frmPublicUtilityDetail("", "", "", "", Seed.Citizen, ""));
                ChoosePo(f, "btnPanel_po_jorney_Click");
                Assert.Equal("1/2567", Ui.Get<TextBox>(f, "txtPoIdDept").Text);
                AddPhoneBill(f, "800");
                DataTable line = Db.Table("SELECT * FROM public_utility WHERE po_id_dept = '1/2567'");
                Assert.Equal("044111111", line.Rows[0]["detail"]);
                Assert.Equal("โทรศัพท์", line.Rows[0]["type_tel"]);
                Assert.Equal("ห้องการเงิน", line.Rows[0]["location_use"]);
                Assert.Equal(800m, Convert.ToDecimal(line.Rows[0]["money_pay"]));
                Assert.Equal(1, Rows(f));

                AddPhoneBill(f, "500");
                Assert.Contains("จำนวนเงินรวมมากกว่าจำนวนเงินที่ขอเบิก", Ui.Messages);
                Assert.Equal(1, Db.Table("SELECT * FROM public_utility").Rows.Count);

                Ui.Call(f, "dgMain_CellClick", f, new DataGridViewCellEventArgs(0, 0));
                Ui.Type(f, "txtMoney2", "1300");
                Ui.Messages.Clear();
                Ui.Call(f, "btnEdit_jorney_Click");
                Assert.Equal(new[] { "จำนวนเงินรวมมากกว่าจำนวนเงินที่ขอเบิก" }, Ui.Messages);
                Assert.Equal(800m, Convert.ToDecimal(Db.Scalar("SELECT money_pay FROM public_utility WHERE po_id_dept = '1/2567'")));

                // The line is changed to a mobile number: its service rate is saved with it.
                Db.Exec("INSERT INTO tb_telephone_number (phone_number, own_phone, position, rates, type_phone) VALUES ('0811111111', 'นายสมชาย ใจดี', 'หัวหน้างาน', '500', '2')");
                Ui.Call(f, "dgMain_CellClick", f, new DataGridViewCellEventArgs(0, 0));
                Ui.Get<RadioButton>(f, "radTel2").Checked = true;
                Ui.Call(f, "cboSelectPhone_Click");
                Ui.Call(f, "dgPhone_number_CellDoubleClick", f, new DataGridViewCellEventArgs(0, 0));
                Ui.Type(f, "txtMoney2", "450");
                Ui.Call(f, "btnEdit_jorney_Click");
                line = Db.Table("SELECT * FROM public_utility WHERE po_id_dept = '1/2567'");
                Assert.Equal("0811111111", line.Rows[0]["detail"]);
                Assert.Equal("โทรศัพท์มือถือ", line.Rows[0]["type_tel"]);
                Assert.Equal("500", line.Rows[0]["rates"]);
                Assert.Equal(450m, Convert.ToDecimal(line.Rows[0]["money_pay"]));

                // The utility PO form's detail button opens the same form on its PO.
                frmPublicUtilityDetail fromPo = Ui.Show(new frmPublicUtilityDetail(U, D, "1/2567", Seed.ProjectId, Seed.Citizen, Seed.ActivityId));
                Assert.Equal("1/2567", Ui.Get<TextBox>(fromPo, "txtPoIdDept").Text);
                Assert.Equal(1, Rows(fromPo));
            });
        }

        [Fact]
        public void TextPoDetailSavesAnExpenseLineWithinThePoTotal()
        {
            Ui.Run(() =>
            {
                SeedPo(DateTime.Today.AddDays(30));
                InsertPo("1/2567", "07");
                Db.Exec("DELETE FROM tb_typepay"); Db.Exec("DELETE FROM tb_textPo");
                Db.Exec("INSERT INTO tb_typepay (typepay_id, typepay_name) VALUES ('1', 'ค่าอาหารว่าง')");

                frmTextPoDetail f = Ui.Show(new frmTextPoDetail(U, D, "", "", Seed.Citizen, ""));
                ChoosePo(f, "btnPanel_po_Click");
                Ui.Type(f, "txtN1", "2");
                Ui.Type(f, "txtN2", "35");
                Ui.Type(f, "txtN3", "10");
                Ui.Call(f, "btnSave_Click");
                DataTable line = Db.Table("SELECT * FROM tb_textPo WHERE po_id_dept = '1/2567'");
                Assert.Equal("1", line.Rows[0]["typepay_id"]);
                Assert.Equal(700m, Convert.ToDecimal(line.Rows[0]["n4"]));
                Assert.Equal("700.00", Ui.Get<Label>(f, "lbltotal_money").Text);

                Ui.Type(f, "txtN1", "2");
                Ui.Type(f, "txtN2", "35");
                Ui.Type(f, "txtN3", "10");
                Ui.Call(f, "btnSave_Click");
                Assert.Contains("จำนวนเงินรวมมากกว่าจำนวนเงินที่ขอเบิก", Ui.Messages);
                Assert.Equal(1, Db.Table("SELECT * FROM tb_textPo").Rows.Count);
            });
        }

        [Fact]
        public void MagazineDetailSavesASubscriptionLineWithinThePoTotal()
        {
            Ui.Run(() =>
            {
                SeedPo(DateTime.Today.AddDays(30));
                InsertPo("1/2567", "09");
                Db.Exec("DELETE FROM magazine_detail");

                frmMagazineDetail f = Ui.Show(new frmMagazineDetail(U, D, "", "", Seed.Citizen, ""));
                ChoosePo(f, "btnPanel_po_Click");
                Ui.Type(f, "txtDetail", "วารสารการเงิน");
                Ui.Type(f, "txtBookId", "บ.123");
                Ui.Type(f, "txtMoneyPay", "1000");
                Ui.Call(f, "btnSave_Click");
                DataTable line = Db.Table("SELECT * FROM magazine_detail WHERE po_id_dept = '1/2567'");
                Assert.Equal("วารสารการเงิน", line.Rows[0]["detail"]);
                Assert.Equal("1", line.Rows[0]["parties_id"]);
                Assert.Equal(1000m, Convert.ToDecimal(line.Rows[0]["money_pay"]));
                Assert.Equal(1, Rows(f));

                Ui.Type(f, "txtDetail", "หนังสือพิมพ์");
                Ui.Type(f, "txtMoneyPay", "300");
                Ui.Call(f, "btnSave_Click");
                Assert.Contains("จำนวนเงินรวมมากกว่าจำนวนเงินที่ขอเบิก", Ui.Messages);
                Assert.Equal(1, Db.Table("SELECT * FROM magazine_detail").Rows.Count);
            });
        }

        [Fact]
        public void SupportNormetoDetailSavesADayLineWithinThePoTotal()
        {
            Ui.Run(() =>
            {
                SeedPo(DateTime.Today.AddDays(30));
                InsertPo("1/2567", "10");
                Db.Exec("DELETE FROM supportsnru_detail");

                frmSupportNormetoDetail f = Ui.Show(new frmSupportNormetoDetail(U, D, "", "", Seed.Citizen, ""));
                ChoosePo(f, "btnPanel_po_Click");
                Ui.Type(f, "txtDetail", "รถตู้ไปราชการ");
                Ui.Type(f, "txtDayNumber", "3");
                Ui.Type(f, "txtMoneyUnit", "400");
                Ui.Call(f, "btnSave_Click");
                DataTable line = Db.Table("SELECT * FROM supportsnru_detail WHERE po_id_dept = '1/2567'");
                Assert.Equal("รถตู้ไปราชการ", line.Rows[0]["detail"]);
                Assert.Equal(1200m, Convert.ToDecimal(line.Rows[0]["money_total"]));
                Assert.Equal(1, Rows(f));

                Ui.Type(f, "txtDetail", "ค่าทางด่วน");
                Ui.Type(f, "txtDayNumber", "1");
                Ui.Type(f, "txtMoneyUnit", "1");
                Ui.Call(f, "btnSave_Click");
                Assert.Contains("จำนวนเงินรวมมากกว่าจำนวนเงินที่ขอเบิก", Ui.Messages);
                Assert.Equal(1, Db.Table("SELECT * FROM supportsnru_detail").Rows.Count);
            });
        }

        /// <summary>Opens a print form as its menu does, lists the user's POs and double-clicks the first; returns what reached the viewer.</summary>
        static DataTable Print(Form f)
        {
            Ui.Show(f);
            Ui.Call(f, "btnShowPnPo_Click");
            Ui.Call(f, "dgPo_CellDoubleClick", f, new DataGridViewCellEventArgs(0, 0));
            return Viewer(f);
        }

        static DataTable Viewer(Form f)
        {
            CrystalDecisions.Windows.Forms.CrystalReportViewer viewer = Ui.Get<CrystalDecisions.Windows.Forms.CrystalReportViewer>(f, "crystalReportViewer1");
            Assert.NotNull(viewer.ReportSource);
            return (DataTable)((CrystalDecisions.CrystalReports.Engine.ReportDocument)viewer.ReportSource).DataSource;
        }

        /// <summary>A cover sheet shows the PO's number, date, amount and owner.</summary>
        static void AssertCover(DataTable cover)
        {
            Assert.Equal("1/2567", cover.Rows[0]["po_id_dept"]);
            Assert.Equal("1 มีนาคม พ.ศ. 2567", cover.Rows[0]["po_date"]);
            Assert.Equal(1200.0, cover.Rows[0]["money_po"]);
            Assert.Equal("นายสมชาย ใจดี", cover.Rows[0]["OwnName"]);
        }

        [Fact]
        public void UtilityPrintsShowThePoItsBillLinesAndThePhoneBills()
        {
            Ui.Run(() =>
            {
                SeedPo(DateTime.Today.AddDays(30));
                InsertPo("1/2567", "08");
                Db.Exec("DELETE FROM public_utility"); Db.Exec("DELETE FROM tb_telephone_number");
                Db.Exec("INSERT INTO tb_telephone_number (phone_number, own_phone, position, rates, type_phone) VALUES ('044111111', 'ห้องการเงิน', '', '', '1')");
                Db.Exec("INSERT INTO public_utility (ref_project_id, po_id_dept, gpsc_id, type_tel, detail, money_invoice, money_pay, location_use, public_date_start, public_date_end, project_activities_id) VALUES (@p, '1/2567', '8016150001', 'โทรศัพท์', '044111111', 800, 800, 'ห้องการเงิน', '01/01/2567', '31/01/2567', @a)",
                    "@p", Seed.ProjectId, "@a", Seed.ActivityId);

                DataTable memo = Print(new frmReport.frmReportPublicUtility(Seed.Citizen, "", "", ""));
                Assert.Equal("1/2567", memo.Rows[0]["po_id_dept"]);
                Assert.Equal("บริษัท ทีโอที จำกัด", memo.Rows[0]["parties_name"]);
                Assert.Equal(1200.0, memo.Rows[0]["money_po"]);

                DataTable detail = Print(new frmReport.frmReportPublicUtilityDetail(Seed.Citizen, "", ""));
                Assert.Equal(1, detail.Rows.Count);
                Assert.Equal("044111111", detail.Rows[0]["detail"]);
                Assert.Equal(800.0, detail.Rows[0]["money_pay"]);

                AssertCover(Print(new frmReport.frmReportPublicUtilityDoc(Seed.Citizen, "", "")));

                frmReport.frmReportPayTelePhone phone = Ui.Show(new frmReport.frmReportPayTelePhone());
                Ui.Call(phone, "btnSearch_Click");
                DataTable bills = Viewer(phone);
                Assert.Equal(1, bills.Rows.Count);
                Assert.Equal("ห้องการเงิน", bills.Rows[0]["Name"]);
                Assert.Equal(800.0, bills.Rows[0]["money_pay"]);
            });
        }

        [Fact]
        public void TrainingPrintsShowThePoAndItsExpenseLines()
        {
            Ui.Run(() =>
            {
                SeedPo(DateTime.Today.AddDays(30));
                InsertPo("1/2567", "07");
                Db.Exec("DELETE FROM tb_typepay"); Db.Exec("DELETE FROM tb_textPo");
                Db.Exec("INSERT INTO tb_typepay (typepay_id, typepay_name) VALUES ('1', 'ค่าอาหารว่าง')");
                Db.Exec("INSERT INTO tb_textPo (po_id_dept, ref_project_id, ref_budget_id, project_activities_id, typepay_id, typepay_sub_id, typeroom_id, n1, n2, n3, n4, discount) VALUES ('1/2567', @p, 'A', @a, '1', '', '', '2', 35, '10', 700, 0)",
                    "@p", Seed.ProjectId, "@a", Seed.ActivityId);

                DataTable record = Print(new frmReport.frmReportTextPo(Seed.Citizen, "", ""));
                Assert.Equal("ค่าอาหารว่าง", record.Rows[0]["typepay_name"]);
                Assert.Equal(700.0, record.Rows[0]["n4"]);

                DataTable pd2 = Print(new frmReport.frmReportPDT2(Seed.Citizen, "", ""));
                Assert.Equal("ค่าอาหารว่าง", pd2.Rows[0]["typepay_name"]);
                Assert.Equal("บริษัท ทีโอที จำกัด", pd2.Rows[0]["หลักผู้ขาย"]);

                AssertCover(Print(new frmReport.frmReportTextPoDoc(Seed.Citizen, "", "")));
            });
        }

        [Fact]
        public void MagazinePrintsShowThePoAndItsSubscriptionLines()
        {
            Ui.Run(() =>
            {
                SeedPo(DateTime.Today.AddDays(30));
                InsertPo("1/2567", "09");
                Db.Exec("DELETE FROM magazine_detail");
                Db.Exec("INSERT INTO magazine_detail (po_id_dept, ref_project_id, project_activities_id, detail, parties_id, book_id, number_id, money_pay) VALUES ('1/2567', @p, @a, 'วารสารการเงิน', '1', 'บ.123', '', 1000)",
                    "@p", Seed.ProjectId, "@a", Seed.ActivityId);

                DataTable memo = Print(new frmReport.frmReportMagazin(Seed.Citizen, "", "", ""));
                Assert.Equal("1/2567", memo.Rows[0]["po_id_dept"]);

                DataTable detail = Print(new frmReport.frmReportMagazinDetail(Seed.Citizen, "", ""));
                Assert.Equal(1, detail.Rows.Count);
                Assert.Equal("วารสารการเงิน", detail.Rows[0]["detail"]);
                Assert.Equal("บริษัท ทีโอที จำกัด", detail.Rows[0]["parties_name"]);
                Assert.Equal(1000.0, detail.Rows[0]["money_pay"]);

                AssertCover(Print(new frmReport.frmReportMagazineDoc(Seed.Citizen, "", "")));
            });
        }

        [Fact]
        public void SupportNormetoPrintsShowThePoAndItsDayLines()
        {
            Ui.Run(() =>
            {
                SeedPo(DateTime.Today.AddDays(30));
                InsertPo("1/2567", "10");
                Db.Exec("DELETE FROM supportsnru_detail");
                Db.Exec("INSERT INTO supportsnru_detail (po_id_dept, ref_project_id, project_activities_id, detail, day_number, money_unit, money_total) VALUES ('1/2567', @p, @a, 'รถตู้ไปราชการ', '3', 400, 1200)",
                    "@p", Seed.ProjectId, "@a", Seed.ActivityId);

                DataTable memo = Print(new frmReport.frmReportSupportNormeto(Seed.Citizen, "", ""));
                Assert.Equal("1/2567", memo.Rows[0]["po_id_dept"]);
                Assert.Equal("3", memo.Rows[0]["day_number"]);
                Assert.Equal(1200.0, memo.Rows[0]["money_total"]);

                AssertCover(Print(new frmReport.frmReportSupportNormetoDoc(Seed.Citizen, "", "")));
            });
        }
    }
}
