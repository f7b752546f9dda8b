-- =============================================================================
-- db/schema.sql : database schema of the finance program (finance_project)
--
-- The program's own database: tables, views and stored procedures that the
-- code in src/ reads and writes. The SQL Server stand-in (TDS front end that
-- translates T-SQL to SQLite) loads this file on first start, when the
-- database does not exist yet. It is plain T-SQL that SQL Server itself would
-- also accept; batches are separated by lines holding only GO.
--
-- Conventions
--   * Codes and ids (project_id, po_id_dept "12/2567", budget letters,
--     expenditure codes, citizen ids ...) are text: they carry leading zeros.
--   * Dates typed by users are text 'dd/MM/yyyy' with a Buddhist-era year
--     ('15/03/2567'); the audit columns last_date / last_time are text too.
--   * user_update receives the login's display name (user_log) in most forms,
--     the citizen id in a few, so it is nvarchar(255).
--   * Money is money; counts and flags compared as numbers are int; other
--     fractional values (hours, quantities) are float.
--   * Real datetimes: tb_date_work.date_work and the date_expire columns.
--   * IDENTITY columns are always written "<col> int IDENTITY(1,1) NOT NULL
--     PRIMARY KEY" (the stand-in maps exactly this form to SQLite's INTEGER
--     PRIMARY KEY AUTOINCREMENT).
--
-- Order: tables (alphabetical), Asset_REF_BRAND, tb_user + seed, views,
-- stored procedures. There is no sample data apart from the first login user.
-- =============================================================================

-- -----------------------------------------------------------------------------
-- Tables
-- -----------------------------------------------------------------------------

-- Pay per person (hours / days x rate) of an order (type 02, 04, 05, 06, 11).
CREATE TABLE compensation (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    po_mid nvarchar(20) NULL,
    po_id_dept nvarchar(20) NULL,
    ref_project_id nvarchar(20) NULL,
    ref_budget_id nvarchar(10) NULL,
    parties_id nvarchar(20) NULL,
    unit_hour float NULL,
    rate_per_hour money NULL,
    total_unit money NULL,
    last_date nvarchar(100) NULL,
    last_time nvarchar(30) NULL,
    user_update nvarchar(255) NULL,
    type_unit nvarchar(10) NULL,
    type_date nvarchar(10) NULL,
    project_activities_id nvarchar(20) NULL,
    money_gift money NULL,
    type_res nvarchar(10) NULL
)
GO

CREATE TABLE compensation_po (
    -- Header of a compensation order (pay period, paid to). Read with SELECT * by name.
    po_id_dept nvarchar(20) NULL,
    ref_project_id nvarchar(20) NULL,
    type_po_id nvarchar(10) NULL,
    ref_budget_id nvarchar(10) NULL,
    date_book nvarchar(20) NULL,
    date_start nvarchar(20) NULL,
    date_end nvarchar(20) NULL,
    total_date nvarchar(50) NULL,
    paid_to nvarchar(255) NULL,
    last_date nvarchar(100) NULL,
    user_update nvarchar(255) NULL,
    last_time nvarchar(30) NULL,
    monthpay nvarchar(10) NULL,
    yearpay nvarchar(10) NULL,
    position nvarchar(255) NULL,
    project_activities_id nvarchar(20) NULL
)
GO

CREATE TABLE gpsc_durable (
    -- GPSC catalogue of goods.
    GPSC nvarchar(20) NOT NULL PRIMARY KEY,
    GPSC_detail nvarchar(max) NULL
)
GO

CREATE TABLE gpsc_hire (
    -- GPSC catalogue of services (hire).
    GPSC nvarchar(20) NOT NULL PRIMARY KEY,
    GPSC_detail nvarchar(max) NULL
)
GO

CREATE TABLE gpsc_normeto (
    -- Sub items of a GPSC code. Column ORDER matters: frm_sub_gpsc.cs inserts
    -- with "INSERT INTO gpsc_normeto VALUES(@id_sub_gpsc, @sub_gpsc_detail, @ref_id_gpsc)".
    id_sub_gpsc nvarchar(20) NOT NULL PRIMARY KEY,
    sub_gpsc_detail nvarchar(max) NULL,
    ref_id_gpsc nvarchar(20) NULL
)
GO

CREATE TABLE instant_po (
    -- Urgent / vehicle repair orders (read only here).
    po_id_dept nvarchar(20) NULL,
    ref_project_id nvarchar(20) NULL,
    ref_budget_id nvarchar(10) NULL,
    type_po_id nvarchar(10) NULL,
    project_activities_id nvarchar(20) NULL,
    type_receive_id nvarchar(10) NULL,
    date_book nvarchar(20) NULL,
    own_jorney nvarchar(255) NULL,
    position_own nvarchar(255) NULL,
    place_jorney nvarchar(max) NULL,
    detail_jorney nvarchar(max) NULL,
    date_start nvarchar(20) NULL,
    date_end nvarchar(20) NULL,
    car_no nvarchar(50) NULL,
    driver nvarchar(255) NULL,
    date_broken nvarchar(20) NULL,
    detail_lose nvarchar(max) NULL,
    garage nvarchar(255) NULL,
    list nvarchar(max) NULL,
    money_repair money NULL
)
GO

CREATE TABLE jorney_crown (
    -- Travel costs per person of a travel order.
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    po_mid nvarchar(20) NULL,
    po_id_dept nvarchar(20) NULL,
    ref_project_id nvarchar(20) NULL,
    ref_budget_id nvarchar(10) NULL,
    parties_id nvarchar(20) NULL,
    allovance money NULL,
    rent_lodging money NULL,
    comvevance money NULL,
    spend_other money NULL,
    total_unit money NULL,
    last_date nvarchar(100) NULL,
    last_time nvarchar(30) NULL,
    user_update nvarchar(255) NULL,
    position nvarchar(255) NULL,
    date_journey nvarchar(20) NULL,
    project_activities_id nvarchar(20) NULL
)
GO

CREATE TABLE jorney_crown_discount (
    ref_po_id_dept nvarchar(20) NULL,
    ref_project_id nvarchar(20) NULL,
    total money NULL
)
GO

CREATE TABLE magazine_detail (
    -- Magazine / newspaper subscription lines of an order.
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    po_id_dept nvarchar(20) NULL,
    ref_project_id nvarchar(20) NULL,
    project_activities_id nvarchar(20) NULL,
    detail nvarchar(max) NULL,
    parties_id nvarchar(20) NULL,
    book_id nvarchar(50) NULL,
    number_id nvarchar(50) NULL,
    money_pay money NULL
)
GO

CREATE TABLE magazine_type (
    magazine_type_id nvarchar(10) NOT NULL PRIMARY KEY,
    magazine_type_name nvarchar(255) NULL,
    magazine_type_text nvarchar(max) NULL
)
GO

CREATE TABLE po_cutter2 (
    -- Budget cuts booked by the budget office (read only here).
    ref_project_id nvarchar(20) NULL,
    ref_id_group_expenditure nvarchar(10) NULL,
    ref_expenditure nvarchar(10) NULL,
    date_cutter nvarchar(20) NULL,
    money money NULL
)
GO

CREATE TABLE po_cutter_faculty (
    -- Budget cut of an order by the faculty finance officer.
    po_id_dept nvarchar(20) NULL,
    ref_project_id nvarchar(20) NULL,
    ref_budget_id nvarchar(10) NULL,
    expenditure_id nvarchar(10) NULL,
    date_cutter nvarchar(20) NULL,
    money money NULL,
    name_cutter nvarchar(20) NULL,
    last_date nvarchar(100) NULL,
    last_time nvarchar(30) NULL,
    user_update nvarchar(255) NULL,
    project_activities_id nvarchar(20) NULL
)
GO

CREATE TABLE po_detail (
    -- Item lines of a purchase order (copied from po_detail_post by INSERT ... SELECT).
    id_order int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    po_id_dept nvarchar(20) NULL,
    ref_project_id nvarchar(20) NULL,
    ref_budget_id nvarchar(10) NULL,
    gpsc_id nvarchar(20) NULL,
    sub_detail1 nvarchar(max) NULL,
    sub_detail2 nvarchar(max) NULL,
    unit float NULL,
    price_per_unit money NULL,
    total_unit money NULL,
    last_date nvarchar(100) NULL,
    last_time nvarchar(30) NULL,
    user_update nvarchar(255) NULL,
    ref_unit_id nvarchar(10) NULL
)
GO

CREATE TABLE po_detail_post (
    -- Item lines of the purchase request (agreed price), same names as po_detail.
    id_order int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    po_id_dept nvarchar(20) NULL,
    ref_project_id nvarchar(20) NULL,
    ref_budget_id nvarchar(10) NULL,
    gpsc_id nvarchar(20) NULL,
    sub_detail1 nvarchar(max) NULL,
    sub_detail2 nvarchar(max) NULL,
    unit float NULL,
    price_per_unit money NULL,
    total_unit money NULL,
    last_date nvarchar(100) NULL,
    last_time nvarchar(30) NULL,
    user_update nvarchar(255) NULL,
    ref_unit_id nvarchar(10) NULL,
    po_mid_last nvarchar(20) NULL,
    ref_project_id_last nvarchar(20) NULL,
    price_last money NULL,
    type_price int NULL
)
GO

CREATE TABLE po_main (
    -- The order / disbursement voucher ("ชุดเบิก"). One row per order number
    -- (po_id_dept "n/25yy", numbered per activity and year) and project.
    project_id nvarchar(20) NOT NULL,
    budget_id nvarchar(10) NULL,
    po_id_dept nvarchar(20) NOT NULL,
    ref_budget nvarchar(10) NULL,
    po_object nvarchar(max) NULL,
    po_date nvarchar(20) NULL,
    dept_id nvarchar(20) NULL,
    type_po_id nvarchar(10) NULL,
    book_id nvarchar(50) NULL,
    expenditure_id nvarchar(10) NULL,
    status_paid_id nvarchar(10) NULL,
    status_work_id nvarchar(10) NULL,
    own_po nvarchar(20) NULL,
    money_po money NULL,
    last_date nvarchar(100) NULL,
    last_time nvarchar(30) NULL,
    user_update nvarchar(255) NULL,
    own_sub_dept nvarchar(255) NULL,
    own_dept nvarchar(255) NULL,
    supplies_id nvarchar(20) NULL,
    agree_pc nvarchar(20) NULL,
    barcode_id1 nvarchar(50) NULL,
    no2 nvarchar(50) NULL,
    approve_pc nvarchar(20) NULL,
    agree_po nvarchar(20) NULL,
    project_activities_id nvarchar(20) NOT NULL DEFAULT '',
    po_mid nvarchar(20) NULL,
    cut_pc nvarchar(20) NULL,
    cut_money money NULL,
    result_money money NULL,
    approve_money money NULL,
    approve_date nvarchar(20) NULL,
    recieve_date nvarchar(20) NULL,
    order_date nvarchar(20) NULL,
    date_send nvarchar(20) NULL,
    num_date_send int NULL,
    date_late nvarchar(20) NULL,
    status_send int NULL,
    status_work_durable nvarchar(10) NULL,
    require_check int NULL,
    require_check_status int NULL,
    cer_id nvarchar(50) NULL,
    cer_number nvarchar(255) NULL,
    number_product nvarchar(255) NULL,
    type_gpsc nvarchar(10) NULL,
    type_purchase nvarchar(10) NULL,
    TypeSupply nvarchar(10) NULL,
    unit_name nvarchar(255) NULL,
    magazine_type_id nvarchar(10) NULL,
    id_type_publicutility nvarchar(10) NULL,
    publicutility_month nvarchar(10) NULL,
    publicutility_year nvarchar(10) NULL,
    type_publicutility_orther nvarchar(255) NULL,
    money_budget money NULL,
    project_eGP nvarchar(255) NULL,
    project_name_eGP nvarchar(max) NULL,
    contract_eGP nvarchar(255) NULL,
    contract_no_po nvarchar(255) NULL,
    po_eGP nvarchar(255) NULL,
    sub_project_location nvarchar(max) NULL,
    sub_project_start nvarchar(20) NULL,
    sub_project_end nvarchar(20) NULL,
    petition_id nvarchar(50) NULL,
    order_petition nvarchar(255) NULL,
    PRIMARY KEY (po_id_dept, project_id, project_activities_id)
)
GO

CREATE TABLE po_mid_check (
    -- Inspectors of an order.
    po_id_dept nvarchar(20) NULL,
    ref_project_id nvarchar(20) NULL,
    ref_budget_id nvarchar(10) NULL,
    check_id nvarchar(20) NULL,
    last_date nvarchar(100) NULL,
    last_time nvarchar(30) NULL,
    user_update nvarchar(255) NULL,
    type_check_id nvarchar(10) NULL,
    project_activities_id nvarchar(20) NULL
)
GO

CREATE TABLE po_mid_commit (
    -- Committee members of an order.
    po_id_dept nvarchar(20) NULL,
    ref_project_id nvarchar(20) NULL,
    ref_budget_id nvarchar(10) NULL,
    commit_id nvarchar(20) NULL,
    last_date nvarchar(100) NULL,
    last_time nvarchar(30) NULL,
    user_update nvarchar(255) NULL,
    project_activities_id nvarchar(20) NULL
)
GO

CREATE TABLE po_parties (
    -- Vendors (tb_parties) of an order.
    po_id_dept nvarchar(20) NULL,
    ref_project_id nvarchar(20) NULL,
    ref_budget_id nvarchar(10) NULL,
    ref_parties_id nvarchar(20) NULL,
    last_date nvarchar(100) NULL,
    last_time nvarchar(30) NULL,
    user_update nvarchar(255) NULL,
    project_activities_id nvarchar(20) NULL
)
GO

CREATE TABLE po_recieve_dept (
    ref_po_id_dept nvarchar(20) NULL,
    ref_project_id nvarchar(20) NULL,
    ref_budget_id nvarchar(10) NULL,
    comment_recieve nvarchar(max) NULL,
    date_recieve nvarchar(100) NULL,
    name_recieve nvarchar(255) NULL,
    status_recieve nvarchar(10) NULL
)
GO

CREATE TABLE po_return_finance (
    -- Orders returned by finance (read only here).
    ref_po_id_dept nvarchar(20) NULL,
    ref_project_id nvarchar(20) NULL,
    seq_no nvarchar(20) NULL,
    problem_detail nvarchar(max) NULL
)
GO

CREATE TABLE po_sub_parties (
    -- Persons (tb_sub_parties / tb_sub_partiesNew) of an order.
    po_id_dept nvarchar(20) NULL,
    ref_project_id nvarchar(20) NULL,
    ref_budget_id nvarchar(10) NULL,
    ref_sub_parties_id nvarchar(20) NULL,
    last_date nvarchar(100) NULL,
    last_time nvarchar(30) NULL,
    user_update nvarchar(255) NULL,
    project_activities_id nvarchar(20) NULL
)
GO

CREATE TABLE project_detail_expenditure (
    -- Budget per project / activity / expenditure code (read only here).
    ref_project_id nvarchar(20) NULL,
    project_activities_id nvarchar(20) NULL,
    ref_group_expenditure nvarchar(10) NULL,
    expenditure_id nvarchar(10) NULL,
    money_expenditure money NULL
)
GO

CREATE TABLE project_group_expenditure (
    -- Budget per project / activity / expenditure group (read only here).
    ref_project_id nvarchar(20) NULL,
    project_activities_id nvarchar(20) NULL,
    ref_group_expenditure_id nvarchar(10) NULL,
    money money NULL
)
GO

CREATE TABLE project_main (
    -- Projects. project_id is 13 characters: 0-1 BE year, 2 budget letter,
    -- 8-12 activity id.
    project_id nvarchar(20) NOT NULL PRIMARY KEY,
    project_name nvarchar(max) NULL,
    yr_id nvarchar(10) NULL,
    budget_id nvarchar(10) NULL,
    plan_id nvarchar(20) NULL,
    product_id nvarchar(20) NULL,
    mwork_id nvarchar(20) NULL,
    activity_id nvarchar(20) NULL,
    dapartment_id nvarchar(20) NULL,
    money money NULL,
    date_expire datetime NULL
)
GO

CREATE TABLE public_utility (
    -- Utility bills (telephone, water, power ...) of an order.
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ref_project_id nvarchar(20) NULL,
    po_id_dept nvarchar(20) NULL,
    gpsc_id nvarchar(20) NULL,
    type_tel nvarchar(50) NULL,
    detail nvarchar(255) NULL,
    money_invoice money NULL,
    money_pay money NULL,
    location_use nvarchar(max) NULL,
    last_date nvarchar(100) NULL,
    last_time nvarchar(30) NULL,
    user_update nvarchar(255) NULL,
    rates nvarchar(255) NULL,
    public_date_start nvarchar(20) NULL,
    public_date_end nvarchar(20) NULL,
    project_activities_id nvarchar(20) NULL
)
GO

CREATE TABLE ref_activity (
    -- Sub departments / activities ('กกง05'); dept_id is the department ('กกง').
    activity_id nvarchar(20) NOT NULL PRIMARY KEY,
    activity_name nvarchar(255) NULL,
    dept_id nvarchar(20) NULL
)
GO

CREATE TABLE ref_admin_position (
    ADMIN_ID nvarchar(20) NOT NULL PRIMARY KEY,
    ADMIN_NAME nvarchar(255) NULL
)
GO

CREATE TABLE ref_budget (
    -- Budget types, one letter (A, B, ...).
    budget_id nvarchar(10) NOT NULL PRIMARY KEY,
    budget_sname nvarchar(255) NULL,
    budget_fname nvarchar(255) NULL
)
GO

CREATE TABLE ref_dept (
    -- Departments ('กกง', 'สวพ' ...).
    dept_id nvarchar(20) NOT NULL PRIMARY KEY,
    department nvarchar(255) NULL,
    id nvarchar(20) NULL
)
GO

CREATE TABLE ref_expenditure (
    -- Expenditure codes ('310' ...); group_expenditrue_id (sic) = 100 .. 500.
    expenditure_id nvarchar(10) NOT NULL PRIMARY KEY,
    expenditure_name nvarchar(255) NULL,
    group_expenditrue_id nvarchar(10) NULL
)
GO

CREATE TABLE ref_group_expenditure (
    id_group_expenditure nvarchar(10) NOT NULL PRIMARY KEY,
    name_group_expenditure nvarchar(255) NULL
)
GO

CREATE TABLE ref_main_work (
    mwork_id nvarchar(20) NULL,
    mwork_name nvarchar(max) NULL,
    productID nvarchar(20) NULL,
    yr_id nvarchar(10) NULL
)
GO

CREATE TABLE ref_num_period (
    id nvarchar(10) NOT NULL PRIMARY KEY,
    num_per nvarchar(50) NULL
)
GO

CREATE TABLE ref_own_research (
    -- Research grants (instalments 1-5).
    res_id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    citizen_res_own nvarchar(20) NULL,
    res_year nvarchar(10) NULL,
    res_name nvarchar(max) NULL,
    res_type_budget nvarchar(20) NULL,
    res_funding nvarchar(20) NULL,
    res_money money NULL,
    period1 money NULL,
    period2 money NULL,
    period3 money NULL,
    period4 money NULL,
    period5 money NULL,
    note nvarchar(max) NULL,
    funding_other nvarchar(max) NULL,
    money_less1 money NULL,
    money_less2 money NULL,
    money_less3 money NULL,
    money_less4 money NULL,
    money_less5 money NULL,
    money_own_get money NULL,
    last_date nvarchar(100) NULL,
    user_update nvarchar(255) NULL,
    moneyget1 money NULL,
    moneyget2 money NULL,
    moneyget3 money NULL,
    moneyget4 money NULL,
    moneyget5 money NULL,
    date_sent_per1 nvarchar(20) NULL,
    date_sent_per2 nvarchar(20) NULL,
    date_sent_per3 nvarchar(20) NULL,
    date_sent_per4 nvarchar(20) NULL,
    date_sent_per5 nvarchar(20) NULL,
    status_app nvarchar(10) NULL,
    ref_tyep_id nvarchar(20) NULL,
    ref_funding_id nvarchar(20) NULL
)
GO

CREATE TABLE ref_plan (
    plan_id nvarchar(20) NULL,
    plan_name nvarchar(max) NULL,
    yr_id nvarchar(10) NULL
)
GO

CREATE TABLE ref_product (
    product_id nvarchar(20) NULL,
    product_name nvarchar(max) NULL,
    ref_plan_id nvarchar(20) NULL,
    yr_id nvarchar(10) NULL
)
GO

CREATE TABLE ref_type_address (
    type_add_id nvarchar(10) NOT NULL PRIMARY KEY,
    type_add_name nvarchar(255) NULL
)
GO

CREATE TABLE ref_uoc_std (
    -- Student register (read only here).
    oldid nvarchar(20) NULL,
    citizen_id nvarchar(20) NULL,
    prefix_name nvarchar(100) NULL,
    std_fname nvarchar(255) NULL,
    std_lname nvarchar(255) NULL,
    addr nvarchar(max) NULL,
    moo nvarchar(50) NULL,
    road nvarchar(255) NULL,
    tambol nvarchar(255) NULL,
    amphur nvarchar(255) NULL,
    province_name nvarchar(255) NULL,
    zipcode nvarchar(10) NULL
)
GO

CREATE TABLE ref_y (
    -- Budget years: yr_id = 2-digit BE year ('66'), yr_detail = '2566'.
    yr_id nvarchar(10) NOT NULL PRIMARY KEY,
    yr_detail nvarchar(10) NULL
)
GO

CREATE TABLE supportsnru_detail (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    po_id_dept nvarchar(20) NULL,
    ref_project_id nvarchar(20) NULL,
    project_activities_id nvarchar(20) NULL,
    detail nvarchar(max) NULL,
    day_number nvarchar(50) NULL,
    money_unit money NULL,
    money_total money NULL
)
GO

CREATE TABLE tb_account (
    -- Which departments a login (citizen id) may report on.
    citizen_id nvarchar(20) NULL,
    department nvarchar(20) NULL
)
GO

CREATE TABLE tb_account_expenditure (
    -- Which expenditure codes a login may use per activity.
    citizen_id nvarchar(20) NULL,
    project_activities_id nvarchar(20) NULL,
    ref_expenditure_id nvarchar(10) NULL,
    money money NULL
)
GO

CREATE TABLE tb_account_project (
    -- Which projects / activities a login may use (account_type '2' = budget cutter).
    citizen_id nvarchar(20) NULL,
    project_id nvarchar(20) NULL,
    project_activities_id nvarchar(20) NULL,
    account_type nvarchar(10) NULL,
    status_show nvarchar(10) NULL,
    status_use nvarchar(10) NULL
)
GO

CREATE TABLE tb_agree_approve (
    citizen_id nvarchar(20) NULL,
    dept_id nvarchar(20) NULL,
    type_person nvarchar(10) NULL
)
GO

CREATE TABLE tb_bill_certific (
    id_bill int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    po_id_dept nvarchar(20) NULL,
    ref_project_id nvarchar(20) NULL,
    date_bill nvarchar(20) NULL,
    detail_bill nvarchar(max) NULL,
    money_bill money NULL
)
GO

CREATE TABLE tb_book_egp (
    ref_project_id nvarchar(20) NULL,
    po_id_dept nvarchar(20) NULL,
    bookpd_egp nvarchar(255) NULL,
    bookcontract_egp nvarchar(255) NULL,
    date_pd nvarchar(20) NULL,
    date_contract nvarchar(20) NULL
)
GO

CREATE TABLE tb_borrow (
    -- Cash advances (read only here).
    no1 nvarchar(50) NULL,
    no2 nvarchar(50) NULL,
    borrow_id nvarchar(20) NULL,
    project_id nvarchar(20) NULL,
    project_activities_id nvarchar(20) NULL,
    date_borrow nvarchar(20) NULL,
    total money NULL,
    status1 nvarchar(10) NULL
)
GO

CREATE TABLE tb_borrow_return (
    no2 nvarchar(50) NULL,
    type_return nvarchar(10) NULL,
    money_return money NULL
)
GO

CREATE TABLE tb_borrowconfirm (
    no1 nvarchar(50) NULL,
    no2 nvarchar(50) NULL,
    date_expire datetime NULL
)
GO

CREATE TABLE tb_cerbook_fund (
    id_cerbook int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    po_id_dept nvarchar(20) NULL,
    project_id nvarchar(20) NULL,
    id_detail_fund int NULL,
    detail_bookcer nvarchar(max) NULL,
    num_bookcer nvarchar(255) NULL,
    note nvarchar(max) NULL,
    date_start nvarchar(20) NULL,
    date_stop nvarchar(20) NULL,
    money_bookcer money NULL,
    location nvarchar(max) NULL
)
GO

CREATE TABLE tb_certific_fund (
    id_certific int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    po_id_dept nvarchar(20) NULL,
    project_id nvarchar(20) NULL,
    id_detail_fund int NULL,
    cer_date nvarchar(20) NULL,
    cer_detail nvarchar(max) NULL,
    money_bill money NULL,
    name_pay nvarchar(255) NULL,
    position nvarchar(255) NULL
)
GO

CREATE TABLE tb_check_fund (
    po_id_dept nvarchar(20) NULL,
    project_id nvarchar(20) NULL,
    id_detail_fund int NULL,
    citizen_id nvarchar(20) NULL,
    type_check_id nvarchar(10) NULL
)
GO

CREATE TABLE tb_check_sup_fund (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    po_id_dept nvarchar(20) NULL,
    project_id nvarchar(20) NULL,
    id_detail_fund int NULL,
    citizen_id nvarchar(20) NULL,
    type_check_id nvarchar(10) NULL
)
GO

CREATE TABLE tb_date_work (
    -- Working days of a person on an order. date_work is a real datetime
    -- (written with CONVERT(datetime, @date_work, 103)). Read with SELECT * by name.
    po_id_dept nvarchar(20) NULL,
    ref_project_id nvarchar(20) NULL,
    type_po_id nvarchar(10) NULL,
    sub_parties_id nvarchar(20) NULL,
    date_work datetime NULL,
    type_date nvarchar(10) NULL,
    project_activities_id nvarchar(20) NULL
)
GO

CREATE TABLE tb_detail_check_fund (
    id_detail_check int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    po_id_dept nvarchar(20) NULL,
    project_id nvarchar(20) NULL,
    id_detail_fund int NULL,
    bill_id nvarchar(50) NULL,
    bill_num nvarchar(255) NULL,
    bill_date nvarchar(20) NULL,
    date_receive nvarchar(20) NULL,
    parties_id nvarchar(20) NULL
)
GO

CREATE TABLE tb_detail_fund (
    id_detail_fund int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    po_fund_id nvarchar(20) NULL,
    detail nvarchar(max) NULL,
    money_fact money NULL,
    po_id_dept nvarchar(20) NULL,
    project_id nvarchar(20) NULL,
    ref_num_rule nvarchar(20) NULL
)
GO

CREATE TABLE tb_detail_journey (
    -- Travel order details.
    po_id_dept nvarchar(20) NULL,
    ref_project_id nvarchar(20) NULL,
    ref_budget_id nvarchar(10) NULL,
    type_po_id nvarchar(10) NULL,
    date_book nvarchar(20) NULL,
    with_journey nvarchar(max) NULL,
    type_add_go nvarchar(10) NULL,
    date_go nvarchar(20) NULL,
    time_go nvarchar(30) NULL,
    type_add_back nvarchar(10) NULL,
    date_back nvarchar(20) NULL,
    time_back nvarchar(30) NULL,
    total_date nvarchar(50) NULL,
    total_time nvarchar(50) NULL,
    type_paid nvarchar(10) NULL,
    detail_allovance nvarchar(255) NULL,
    total_money_allovance money NULL,
    detail_rent nvarchar(max) NULL,
    total_money_rent money NULL,
    total_money_vehicle money NULL,
    total_money_other money NULL,
    evidence nvarchar(max) NULL,
    last_date nvarchar(100) NULL,
    user_update nvarchar(255) NULL,
    detail_other nvarchar(max) NULL,
    position nvarchar(255) NULL,
    department nvarchar(255) NULL,
    last_time nvarchar(30) NULL,
    project_activities_id nvarchar(20) NULL,
    agree_po nvarchar(20) NULL,
    agree_position nvarchar(255) NULL,
    approve_po nvarchar(20) NULL,
    approve_position nvarchar(255) NULL,
    note nvarchar(max) NULL
)
GO

CREATE TABLE tb_detail_pledge (
    -- Contract guarantees, one row each: purchase ('2') and hire ('1') contracts from
    -- frmAddContract_Pledge, lease contracts ('3') from frmAddLease_Place. type_pledge '1' =
    -- bank guarantee letter (bank_name_f, check_no, date_check), '2' = cash (bill_no,
    -- date_bill). status_cut '0' until frmCut_contract_pledge cuts the contract ('1',
    -- date_cut). frmDetail_po_pledge puts a cut guarantee into a withdrawal PO
    -- (ref_po_id_dept / ref_project_id, '' while in none) with period_num / money_period.
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ref_po_id_dept nvarchar(20) NULL,
    ref_project_id nvarchar(20) NULL,
    type_contract nvarchar(10) NULL,
    shop_name nvarchar(255) NULL,
    phone nvarchar(100) NULL,
    detail_shop nvarchar(max) NULL,
    contract_num nvarchar(255) NULL,
    date_contract nvarchar(20) NULL,
    date_end nvarchar(20) NULL,
    type_pledge nvarchar(10) NULL,
    money_pledge money NULL,
    bank_name_f nvarchar(255) NULL,
    check_no nvarchar(50) NULL,
    date_check nvarchar(20) NULL,
    bill_no nvarchar(50) NULL,
    date_bill nvarchar(20) NULL,
    status_cut nvarchar(10) NULL,
    date_cut nvarchar(20) NULL,
    period_num nvarchar(10) NULL,
    money_period money NULL,
    last_date nvarchar(100) NULL,
    last_time nvarchar(30) NULL,
    user_update nvarchar(255) NULL
)
GO

CREATE TABLE tb_detail_po_res (
    -- Research grant instalments paid by an order.
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ref_po_id_dept nvarchar(20) NULL,
    ref_project_id nvarchar(20) NULL,
    ref_budget_id nvarchar(10) NULL,
    ref_res_id nvarchar(20) NULL,
    res_name nvarchar(255) NULL,
    period_num nvarchar(10) NULL,
    period_money money NULL,
    money_less money NULL,
    money_get money NULL,
    date_sent nvarchar(20) NULL,
    last_date nvarchar(100) NULL,
    last_time nvarchar(30) NULL,
    user_update nvarchar(255) NULL
)
GO

CREATE TABLE tb_discount (
    -- Discount and tax of an order.
    ref_project_id nvarchar(20) NULL,
    ref_budget_id nvarchar(10) NULL,
    discount money NULL,
    tax money NULL,
    ref_po_id_dept nvarchar(20) NULL
)
GO

CREATE TABLE tb_durable (
    -- Asset numbers issued to departments (frmGroupDurable), their details (frmDetailDurable)
    -- and current room (frmMovementDurable).
    durable_id nvarchar(50) NOT NULL PRIMARY KEY,   -- "type-yy-nnnn"
    durabletype_id nvarchar(10) NULL,               -- type_durable
    dept_id nvarchar(20) NULL,                      -- ref_dept
    po_id_dept nvarchar(20) NULL,                   -- the asset order (po_main, type_gpsc '2')
    project_id nvarchar(20) NULL,
    durable_name nvarchar(max) NULL,
    brand_id nvarchar(20) NULL,                     -- Asset.dbo.REF_BRAND; non-empty = details entered
    model_name nvarchar(255) NULL,
    room_name nvarchar(255) NULL,
    last_date nvarchar(100) NULL,
    last_time nvarchar(30) NULL,
    user_update nvarchar(255) NULL
)
GO

CREATE TABLE tb_durable_movement (
    -- An asset's moves between rooms (frmMovementDurable).
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    durable_id nvarchar(50) NULL,
    room_old nvarchar(255) NULL,
    room_new nvarchar(255) NULL,
    date_move nvarchar(20) NULL,
    note nvarchar(max) NULL,
    last_date nvarchar(100) NULL,
    last_time nvarchar(30) NULL,
    user_update nvarchar(255) NULL
)
GO

CREATE TABLE tb_ip_update (
    -- Download / help URLs shown by frmMain.
    type_ip nvarchar(50) NULL,
    url nvarchar(max) NULL,
    url_help nvarchar(max) NULL,
    url_message nvarchar(max) NULL,
    url_problem nvarchar(max) NULL
)
GO

CREATE TABLE tb_month (
    id nvarchar(10) NOT NULL PRIMARY KEY,
    month_fname nvarchar(50) NULL
)
GO

CREATE TABLE tb_parties (
    -- Vendors. Column ORDER matters: frmParties.cs reads "SELECT * FROM tb_parties"
    -- by ordinal: [0] parties_id, [1] parties_name, [2] tax_id, [3] address,
    -- [4] add1, [5] moo, [6] soi, [7] road, [8] tumbol, [9] aumphur,
    -- [10] province, [11] zipcode. New ids come from MAX(parties_id) + 1, so the id is a
    -- number (bigint: the other tables' parties_id columns joined with it hold up to 13 digits).
    parties_id bigint NOT NULL PRIMARY KEY,
    parties_name nvarchar(255) NULL,
    tax_id nvarchar(20) NULL,
    address nvarchar(max) NULL,
    add1 nvarchar(255) NULL,
    moo nvarchar(50) NULL,
    soi nvarchar(255) NULL,
    road nvarchar(255) NULL,
    tumbol nvarchar(255) NULL,
    aumphur nvarchar(255) NULL,
    province nvarchar(255) NULL,
    zipcode nvarchar(10) NULL,
    address_asset nvarchar(max) NULL,
    status_approve nvarchar(10) NULL,
    last_date nvarchar(100) NULL,
    last_time nvarchar(30) NULL,
    user_update nvarchar(255) NULL,
    filename nvarchar(255) NULL,
    file1 varbinary(max) NULL
)
GO

CREATE TABLE tb_person (
    -- Personnel (read only here). DEPT_ID is the sub department (ref_activity.activity_id).
    CITIZEN_ID nvarchar(20) NOT NULL PRIMARY KEY,
    PREFIX_ID nvarchar(10) NULL,
    T_NAME nvarchar(255) NULL,
    T_SURNAME nvarchar(255) NULL,
    DEPT_ID nvarchar(20) NULL,
    ADMIN_POSITION_ID nvarchar(20) NULL,
    STAFFTYPE_ID nvarchar(10) NULL
)
GO

CREATE TABLE tb_plan_purchase (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ref_project_id nvarchar(20) NULL,
    expenditure_id nvarchar(10) NULL,
    durabletype_id nvarchar(10) NULL,
    durable_detail nvarchar(max) NULL,
    amount float NULL,
    unit_id nvarchar(10) NULL,
    price_unit money NULL,
    price_total money NULL,
    department nvarchar(255) NULL,
    type_purchasing_id nvarchar(10) NULL,
    quarter_id nvarchar(10) NULL,
    month_id nvarchar(10) NULL,
    last_date nvarchar(100) NULL,
    last_time nvarchar(30) NULL,
    user_update nvarchar(255) NULL
)
GO

CREATE TABLE tb_po_current (
    -- Remaining-cash holder of an order.
    ref_po_id_dept nvarchar(20) NULL,
    ref_project_id nvarchar(20) NULL,
    ref_budget_id nvarchar(10) NULL,
    name_current nvarchar(255) NULL,
    last_date nvarchar(100) NULL,
    last_time nvarchar(30) NULL,
    user_update nvarchar(255) NULL,
    project_activities_id nvarchar(20) NULL
)
GO

CREATE TABLE tb_po_fund (
    po_id_dept nvarchar(20) NULL,
    project_id nvarchar(20) NULL,
    project_activities_id nvarchar(20) NULL,
    subject nvarchar(max) NULL,
    source nvarchar(max) NULL,
    consider nvarchar(max) NULL,
    fund_book_num nvarchar(255) NULL,
    fund_date_book nvarchar(20) NULL,
    po_fund_id nvarchar(20) NULL,
    type_po_fund nvarchar(10) NULL
)
GO

CREATE TABLE tb_po_id_dept (
    -- Order number counter per activity (5-char) and BE year. No key: several
    -- forms insert a new counter row on every order and read MAX(value1).
    ref_activity_id nvarchar(20) NULL,
    ref_yr nvarchar(10) NULL,
    value1 int NULL,
    value_display nvarchar(20) NULL
)
GO

CREATE TABLE tb_po_pledge (
    -- Guarantee (pledge) refund request header.
    ref_po_id_dept nvarchar(20) NULL,
    ref_project_id nvarchar(20) NULL,
    ref_project_activities_id nvarchar(20) NULL,
    book_id nvarchar(50) NULL,
    date_book nvarchar(20) NULL,
    address nvarchar(max) NULL,
    agree nvarchar(20) NULL,
    approve nvarchar(20) NULL,
    subject nvarchar(max) NULL
)
GO

CREATE TABLE tb_prefix (
    PREFIX_ID nvarchar(10) NOT NULL PRIMARY KEY,
    PREFIX_NAME nvarchar(100) NULL
)
GO

CREATE TABLE tb_project_activities (
    -- Sub activities of a project (read only here).
    project_activities_id nvarchar(20) NULL,
    ref_project_id nvarchar(20) NULL,
    project_activities_name nvarchar(max) NULL,
    money_activities money NULL,
    date_expire datetime NULL
)
GO

CREATE TABLE tb_public_fund (
    po_id_dept nvarchar(20) NULL,
    project_id nvarchar(20) NULL,
    project_activities_id nvarchar(20) NULL,
    subject_fund nvarchar(max) NULL,
    book_id nvarchar(50) NULL,
    book_date nvarchar(20) NULL,
    source nvarchar(max) NULL,
    fact nvarchar(max) NULL,
    consider nvarchar(max) NULL,
    ref_num_rule nvarchar(20) NULL
)
GO

CREATE TABLE tb_quarter (
    quarter_id nvarchar(10) NOT NULL PRIMARY KEY,
    quarter_name nvarchar(100) NULL
)
GO

CREATE TABLE tb_rule_fund (
    id nvarchar(20) NOT NULL PRIMARY KEY,
    num_rule nvarchar(255) NULL,
    detail nvarchar(max) NULL,
    status nvarchar(10) NULL
)
GO

CREATE TABLE tb_sub_parties (
    -- Sub vendors / persons paid. id_order is supplied by the code (MAX + 1),
    -- sub_parties_id = '99' + zero-padded id_order.
    id_order int NULL,
    sub_parties_id nvarchar(20) NOT NULL PRIMARY KEY,
    sub_parties_name nvarchar(255) NULL,
    citizen_id nvarchar(20) NULL,
    tax_id nvarchar(20) NULL,
    address nvarchar(max) NULL,
    moo nvarchar(50) NULL,
    soi nvarchar(255) NULL,
    road nvarchar(255) NULL,
    tumbol nvarchar(255) NULL,
    aumphur nvarchar(255) NULL,
    province nvarchar(255) NULL,
    zipcode nvarchar(10) NULL,
    user_update nvarchar(255) NULL
)
GO

CREATE TABLE tb_sub_partiesNew (
    citizen_id nvarchar(20) NOT NULL PRIMARY KEY,
    prefix_name nvarchar(100) NULL,
    fnamethai nvarchar(255) NULL,
    lnamethai nvarchar(255) NULL,
    status_approve nvarchar(10) NULL
)
GO

CREATE TABLE tb_tel2 (
    citizen_id nvarchar(20) NULL,
    tel nvarchar(100) NULL
)
GO

CREATE TABLE tb_telephone_number (
    phone_number nvarchar(50) NULL,
    own_phone nvarchar(255) NULL,
    position nvarchar(255) NULL,
    rates nvarchar(255) NULL,
    type_phone nvarchar(10) NULL
)
GO

CREATE TABLE tb_textPo (
    id_order int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    po_id_dept nvarchar(20) NULL,
    ref_project_id nvarchar(20) NULL,
    ref_budget_id nvarchar(10) NULL,
    project_activities_id nvarchar(20) NULL,
    typepay_id nvarchar(10) NULL,
    typepay_sub_id nvarchar(10) NULL,
    typeroom_id nvarchar(10) NULL,
    amountroom nvarchar(50) NULL,
    n1 nvarchar(255) NULL,
    n2 money NULL,
    n3 nvarchar(255) NULL,
    n4 money NULL,
    discount money NULL
)
GO

CREATE TABLE tb_type_po_research (
    ref_po_id_dept nvarchar(20) NULL,
    ref_project_id nvarchar(20) NULL,
    ref_budget_id nvarchar(10) NULL,
    ref_id_type_po_res nvarchar(10) NULL,
    last_date nvarchar(100) NULL,
    last_time nvarchar(30) NULL,
    user_update nvarchar(255) NULL,
    project_activities_id nvarchar(20) NULL
)
GO

CREATE TABLE tb_type_publicutility (
    id_type_publicutility nvarchar(10) NOT NULL PRIMARY KEY,
    name_type_publicutility nvarchar(255) NULL
)
GO

CREATE TABLE tb_typepay (
    typepay_id nvarchar(10) NOT NULL PRIMARY KEY,
    typepay_name nvarchar(255) NULL
)
GO

CREATE TABLE tb_typepay_sub (
    typepay_sub_id nvarchar(10) NOT NULL PRIMARY KEY,
    typepay_sub_name nvarchar(255) NULL
)
GO

CREATE TABLE tb_typeroom (
    typeroom_id nvarchar(10) NOT NULL PRIMARY KEY,
    typeroom_name nvarchar(255) NULL
)
GO

CREATE TABLE tb_unit (
    id_unit nvarchar(10) NOT NULL PRIMARY KEY,
    name_unit nvarchar(100) NULL
)
GO

CREATE TABLE transaction_po (
    -- Log of order changes (insert only).
    project_id nvarchar(20) NULL,
    po_id_dept nvarchar(20) NULL,
    last_date nvarchar(100) NULL,
    last_time nvarchar(30) NULL,
    user_update nvarchar(255) NULL
)
GO

CREATE TABLE type_check (
    type_check_id nvarchar(10) NOT NULL PRIMARY KEY,
    type_check_name nvarchar(255) NULL
)
GO

CREATE TABLE type_detail_funding (
    funding_id nvarchar(20) NULL,
    funding_name nvarchar(255) NULL,
    ref_budget_id nvarchar(20) NULL,
    ref_type_id nvarchar(20) NULL
)
GO

CREATE TABLE type_durable (
    durabletype_id nvarchar(10) NOT NULL PRIMARY KEY,
    typedurable nvarchar(255) NULL
)
GO

CREATE TABLE type_funding_research (
    funding_id nvarchar(20) NULL,
    funding_name nvarchar(255) NULL,
    ref_res_budget nvarchar(20) NULL
)
GO

CREATE TABLE type_gpsc (
    type_id nvarchar(10) NOT NULL PRIMARY KEY,
    type_name nvarchar(255) NULL
)
GO

CREATE TABLE type_po (
    -- Order types ('01' .. '18').
    type_po_id nvarchar(10) NOT NULL PRIMARY KEY,
    type_po_detail nvarchar(255) NULL
)
GO

CREATE TABLE type_po_research (
    id_type_po_res nvarchar(10) NOT NULL PRIMARY KEY,
    type_po_res nvarchar(255) NULL
)
GO

CREATE TABLE type_purchase (
    type_p_id nvarchar(10) NOT NULL PRIMARY KEY,
    type_p_name nvarchar(255) NULL,
    detail1 nvarchar(max) NULL
)
GO

CREATE TABLE type_purchasing (
    type_id nvarchar(10) NOT NULL PRIMARY KEY,
    type_name nvarchar(255) NULL
)
GO

CREATE TABLE type_receive (
    type_id nvarchar(10) NOT NULL PRIMARY KEY,
    type_name nvarchar(255) NULL
)
GO

CREATE TABLE type_research_budget (
    res_budget_id nvarchar(20) NOT NULL PRIMARY KEY,
    res_budget_name nvarchar(255) NULL
)
GO

CREATE TABLE type_research_funding (
    type_id nvarchar(20) NULL,
    type_name nvarchar(255) NULL,
    ref_budget_id nvarchar(20) NULL,
    funding_id nvarchar(20) NULL,
    funding_name nvarchar(255) NULL
)
GO

CREATE TABLE type_supply (
    supply_id nvarchar(10) NOT NULL PRIMARY KEY,
    supply_name nvarchar(255) NULL
)

-- -----------------------------------------------------------------------------
-- Table of the other database
-- -----------------------------------------------------------------------------
GO

CREATE TABLE Asset_REF_BRAND (
    -- Asset.dbo.REF_BRAND (database "Asset", read by src/BoxData/BoxBrandDurable.cs).
    -- Created here as a local table: the SQL Server stand-in maps the three-part
    -- name Asset.dbo.REF_BRAND in queries to Asset_REF_BRAND.
    BRAND_ID nvarchar(20) NOT NULL PRIMARY KEY,
    BRAND_NAME nvarchar(255) NULL
)

-- -----------------------------------------------------------------------------
-- Login users
-- -----------------------------------------------------------------------------
GO

CREATE TABLE tb_user (user_name nvarchar(50) NOT NULL PRIMARY KEY, password nvarchar(50) NOT NULL, citizen_id nvarchar(13) NOT NULL, user_log nvarchar(255) NOT NULL, dept_id nvarchar(50) NOT NULL, sub_dept_id nvarchar(50) NOT NULL)
-- Users of the login form. user_log = display name, dept_id = department code
-- (ref_dept.dept_id, frmMain compares it with 'สวพ'), sub_dept_id = sub
-- department code (ref_activity.activity_id, compared with 'กกง05'),
-- citizen_id = the login id (tb_person.CITIZEN_ID, tb_account_project.citizen_id).
GO

INSERT INTO tb_user VALUES ('admin', 'admin', '1000000000001', 'ผู้ดูแลระบบ', 'กกง', 'กกง05')
-- The first user.
GO

INSERT INTO ref_y (yr_id, yr_detail) VALUES ('63', '2563'), ('64', '2564'), ('65', '2565'), ('66', '2566'), ('67', '2567')
-- The fiscal years that every year box lists (YearControl takes yr_id >= 63 and cannot start empty);
-- no form writes them. The only other data in this file.

-- -----------------------------------------------------------------------------
-- Views
-- -----------------------------------------------------------------------------
GO

CREATE VIEW v_activity_paymoney AS
    -- Money per activity, year and budget (frmCutFaculty2.cs): money_paid = the
    -- amount allowed (SUM of project_main.money of the activity's projects),
    -- money_pay = the amount already used (SUM of po_main.money_po of those projects).
SELECT a.activity_id, a.year_id, a.budget_id, a.money_paid,
       COALESCE(p.money_pay, 0) AS money_pay
FROM (SELECT project_main.activity_id, project_main.yr_id AS year_id, project_main.budget_id,
             SUM(project_main.money) AS money_paid
      FROM project_main
      GROUP BY project_main.activity_id, project_main.yr_id, project_main.budget_id) a
LEFT JOIN (SELECT project_main.activity_id, project_main.yr_id AS year_id, project_main.budget_id,
                  SUM(po_main.money_po) AS money_pay
           FROM po_main
           INNER JOIN project_main ON po_main.project_id = project_main.project_id
           GROUP BY project_main.activity_id, project_main.yr_id, project_main.budget_id) p
       ON a.activity_id = p.activity_id AND a.year_id = p.year_id AND a.budget_id = p.budget_id
GO

CREATE VIEW V_CheckDetail_Asset AS
    -- Item lines entered for an asset order (po_main.type_gpsc '2'); frmCutFaculty.cs
    -- counts rows WHERE PO_MID = order number AND PROJECT_ID = project.
SELECT po_detail.po_id_dept AS PO_MID, po_detail.ref_project_id AS PROJECT_ID
FROM po_detail
INNER JOIN po_main ON po_detail.po_id_dept = po_main.po_id_dept AND po_detail.ref_project_id = po_main.project_id
WHERE po_main.type_gpsc = '2'
GO

CREATE VIEW V_Count_compensation AS
    -- One row per person paid on a compensation order (frmPrintPoPage.cs counts them).
SELECT compensation.ref_project_id, compensation.po_id_dept, compensation.project_activities_id
FROM compensation
GROUP BY compensation.ref_project_id, compensation.po_id_dept, compensation.project_activities_id, compensation.parties_id
GO

CREATE VIEW V_Cut_budget AS
    -- Budget cutter (tb_account_project.account_type '2') per budget letter and
    -- department, with the name parts (frmPrintPoPage.cs builds CutOwn from them).
SELECT DISTINCT project_main.budget_id AS ref_budget_id, project_main.dapartment_id AS ref_dept_id,
       tb_prefix.PREFIX_NAME, tb_person.T_NAME, tb_person.T_SURNAME
FROM tb_account_project
INNER JOIN project_main ON tb_account_project.project_id = project_main.project_id
INNER JOIN tb_person ON tb_account_project.citizen_id = tb_person.CITIZEN_ID
LEFT JOIN tb_prefix ON tb_person.PREFIX_ID = tb_prefix.PREFIX_ID
WHERE tb_account_project.account_type = '2'
GO

CREATE VIEW V_detailPo_pledge AS
    -- Guarantees paid back by a withdrawal PO (frmReportDetailPo_pledge.cs), with the
    -- guarantee letter or the cash receipt as text.
SELECT id, ref_po_id_dept, ref_project_id, shop_name, detail_shop, money_pledge, type_pledge,
       'หนังสือค้ำประกัน ' + bank_name_f + ' เลขที่ ' + check_no + ' ลงวันที่ ' + date_check AS detailCheck,
       'เงินสด ใบเสร็จรับเงินเลขที่ ' + bill_no + ' ลงวันที่ ' + date_bill AS detailBill,
       period_num, money_period, phone
FROM tb_detail_pledge
GO

CREATE VIEW v_material AS
    -- Item lines entered for a material order (po_main.type_gpsc '1'); frmCutFaculty.cs
    -- counts rows WHERE po_mid = order number AND project_id = project.
SELECT po_detail.po_id_dept AS po_mid, po_detail.ref_project_id AS project_id
FROM po_detail
INNER JOIN po_main ON po_detail.po_id_dept = po_main.po_id_dept AND po_detail.ref_project_id = po_main.project_id
WHERE po_main.type_gpsc = '1'
GO

CREATE VIEW V_Own_Research AS
    -- Research grants with the grantee's name (resName), budget type and grant names
    -- (research/frmDetailPo_Research.cs).
SELECT ref_own_research.res_id,
       tb_prefix.PREFIX_NAME + tb_person.T_NAME + ' ' + tb_person.T_SURNAME AS resName,
       type_research_budget.res_budget_name,
       COALESCE(type_funding_research.funding_name, type_detail_funding.funding_name) AS funding_name,
       ref_own_research.period1, ref_own_research.period2, ref_own_research.period3,
       ref_own_research.period4, ref_own_research.period5,
       ref_own_research.money_less1, ref_own_research.money_less2, ref_own_research.money_less3,
       ref_own_research.money_less4, ref_own_research.money_less5,
       ref_own_research.moneyget1, ref_own_research.moneyget2, ref_own_research.moneyget3,
       ref_own_research.moneyget4, ref_own_research.moneyget5,
       ref_own_research.date_sent_per1, ref_own_research.date_sent_per2, ref_own_research.date_sent_per3,
       ref_own_research.date_sent_per4, ref_own_research.date_sent_per5,
       ref_own_research.res_year, ref_own_research.res_type_budget, ref_own_research.status_app
FROM ref_own_research
LEFT JOIN tb_person ON ref_own_research.citizen_res_own = tb_person.CITIZEN_ID
LEFT JOIN tb_prefix ON tb_person.PREFIX_ID = tb_prefix.PREFIX_ID
LEFT JOIN type_research_budget ON ref_own_research.res_type_budget = type_research_budget.res_budget_id
LEFT JOIN type_funding_research ON ref_own_research.res_funding = type_funding_research.funding_id
      AND ref_own_research.res_type_budget = type_funding_research.ref_res_budget
LEFT JOIN type_detail_funding ON ref_own_research.ref_funding_id = type_detail_funding.funding_id
      AND ref_own_research.res_type_budget = type_detail_funding.ref_budget_id
      AND ref_own_research.ref_tyep_id = type_detail_funding.ref_type_id
GO

CREATE VIEW V_Parties_Own_Add AS
    -- Vendors with the name, department and sub department of the person who added
    -- them (frmPartiesNew_A.cs). tb_parties.user_update holds the login's display name
    -- (tb_user.user_log), whose citizen_id finds the tb_person row; without one, that
    -- text is shown.
SELECT tb_parties.parties_id, tb_parties.parties_name, tb_parties.tax_id,
       COALESCE(tb_prefix.PREFIX_NAME + tb_person.T_NAME + ' ' + tb_person.T_SURNAME, tb_parties.user_update) AS user_update,
       ref_dept.department AS dept, ref_activity.activity_name,
       tb_parties.filename, tb_parties.file1
FROM tb_parties
LEFT JOIN tb_user ON tb_parties.user_update = tb_user.user_log
LEFT JOIN tb_person ON tb_user.citizen_id = tb_person.CITIZEN_ID
LEFT JOIN tb_prefix ON tb_person.PREFIX_ID = tb_prefix.PREFIX_ID
LEFT JOIN ref_activity ON tb_person.DEPT_ID = ref_activity.activity_id
LEFT JOIN ref_dept ON ref_activity.dept_id = ref_dept.dept_id
GO

CREATE VIEW V_PledgePo AS
    -- Guarantee withdrawal request for the report (frmReportPledgePo.cs): request header
    -- (tb_po_pledge), order (po_main), one row per guarantee paid back (tb_detail_pledge;
    -- a request without one yet shows the order's object and amount), agreeing and
    -- approving persons with their positions.
SELECT tb_po_pledge.ref_po_id_dept, tb_po_pledge.ref_project_id,
       tb_po_pledge.book_id, tb_po_pledge.date_book,
       tb_detail_pledge.type_contract,
       COALESCE(tb_detail_pledge.detail_shop, po_main.po_object) AS detail_shop,
       tb_detail_pledge.contract_num,
       tb_detail_pledge.date_contract,
       tb_detail_pledge.type_pledge,
       tb_detail_pledge.bank_name_f,
       tb_detail_pledge.check_no,
       tb_detail_pledge.date_check,
       tb_detail_pledge.bill_no,
       tb_detail_pledge.date_bill,
       tb_po_pledge.address,
       tb_detail_pledge.shop_name,
       COALESCE(tb_detail_pledge.money_pledge, po_main.money_po) AS money_pledge,
       pre_agree.PREFIX_NAME + p_agree.T_NAME + ' ' + p_agree.T_SURNAME AS AgreeName,
       pos_agree.ADMIN_NAME AS AgreePosition,
       pre_approve.PREFIX_NAME + p_approve.T_NAME + ' ' + p_approve.T_SURNAME AS ApproveName,
       pos_approve.ADMIN_NAME AS ApprovePosition
FROM tb_po_pledge
INNER JOIN po_main ON tb_po_pledge.ref_po_id_dept = po_main.po_id_dept
      AND tb_po_pledge.ref_project_id = po_main.project_id
      AND tb_po_pledge.ref_project_activities_id = po_main.project_activities_id
LEFT JOIN tb_detail_pledge ON tb_po_pledge.ref_po_id_dept = tb_detail_pledge.ref_po_id_dept
      AND tb_po_pledge.ref_project_id = tb_detail_pledge.ref_project_id
LEFT JOIN tb_person p_agree ON tb_po_pledge.agree = p_agree.CITIZEN_ID
LEFT JOIN tb_prefix pre_agree ON p_agree.PREFIX_ID = pre_agree.PREFIX_ID
LEFT JOIN ref_admin_position pos_agree ON p_agree.ADMIN_POSITION_ID = pos_agree.ADMIN_ID
LEFT JOIN tb_person p_approve ON tb_po_pledge.approve = p_approve.CITIZEN_ID
LEFT JOIN tb_prefix pre_approve ON p_approve.PREFIX_ID = pre_approve.PREFIX_ID
LEFT JOIN ref_admin_position pos_approve ON p_approve.ADMIN_POSITION_ID = pos_approve.ADMIN_ID
GO

CREATE VIEW V_ReportPayTelePhone AS
    -- Telephone bills per phone (frmReportPayTelePhone.cs): public_utility lines of
    -- telephone orders (po_main.id_type_publicutility '1'); public_utility.detail
    -- holds the phone number (tb_telephone_number.phone_number).
SELECT public_utility.detail AS id_phone,
       tb_telephone_number.own_phone,
       public_utility.ref_project_id, public_utility.po_id_dept,
       public_utility.detail,
       tb_telephone_number.type_phone,
       public_utility.money_pay,
       public_utility.public_date_start, public_utility.public_date_end,
       po_main.publicutility_month, tb_month.month_fname,
       po_main.publicutility_year, ref_y.yr_detail,
       po_main.dept_id, ref_dept.department
FROM public_utility
INNER JOIN po_main ON public_utility.po_id_dept = po_main.po_id_dept
      AND public_utility.ref_project_id = po_main.project_id
LEFT JOIN tb_telephone_number ON public_utility.detail = tb_telephone_number.phone_number
LEFT JOIN tb_month ON po_main.publicutility_month = tb_month.id
LEFT JOIN ref_y ON po_main.publicutility_year = ref_y.yr_id
LEFT JOIN ref_dept ON po_main.dept_id = ref_dept.dept_id
WHERE po_main.id_type_publicutility = '1'
GO

CREATE VIEW V_ShowProject_Research AS
    -- Research grants for the research forms (research/frmAddOwnResearch*.cs,
    -- frmEditAddOwnResearch.cs, frmApprove_AddOwnResearch.cs, frmReportAddOwnResearch.cs):
    -- res_own = grantee's name, res_budget_name = budget type, funding_name = grant
    -- (old style, res_funding), fundingName / type_name = grant and grant type
    -- (new style, ref_funding_id / ref_tyep_id), yr_detail = 4-digit year.
SELECT ref_own_research.res_id, ref_own_research.citizen_res_own,
       tb_prefix.PREFIX_NAME + tb_person.T_NAME + ' ' + tb_person.T_SURNAME AS res_own,
       ref_own_research.res_year, ref_y.yr_detail,
       ref_own_research.res_name,
       ref_own_research.res_type_budget, type_research_budget.res_budget_name,
       ref_own_research.res_funding, type_funding_research.funding_name,
       ref_own_research.ref_funding_id, type_detail_funding.funding_name AS fundingName,
       ref_own_research.ref_tyep_id, type_research_funding.type_name,
       ref_own_research.funding_other,
       ref_own_research.res_money,
       ref_own_research.period1, ref_own_research.period2, ref_own_research.period3,
       ref_own_research.period4, ref_own_research.period5,
       ref_own_research.money_less1, ref_own_research.money_less2, ref_own_research.money_less3,
       ref_own_research.money_less4, ref_own_research.money_less5,
       ref_own_research.money_own_get,
       ref_own_research.moneyget1, ref_own_research.moneyget2, ref_own_research.moneyget3,
       ref_own_research.moneyget4, ref_own_research.moneyget5,
       ref_own_research.date_sent_per1, ref_own_research.date_sent_per2, ref_own_research.date_sent_per3,
       ref_own_research.date_sent_per4, ref_own_research.date_sent_per5,
       ref_own_research.note, ref_own_research.status_app
FROM ref_own_research
LEFT JOIN tb_person ON ref_own_research.citizen_res_own = tb_person.CITIZEN_ID
LEFT JOIN tb_prefix ON tb_person.PREFIX_ID = tb_prefix.PREFIX_ID
LEFT JOIN ref_y ON ref_own_research.res_year = ref_y.yr_id
LEFT JOIN type_research_budget ON ref_own_research.res_type_budget = type_research_budget.res_budget_id
LEFT JOIN type_funding_research ON ref_own_research.res_funding = type_funding_research.funding_id
      AND ref_own_research.res_type_budget = type_funding_research.ref_res_budget
LEFT JOIN type_detail_funding ON ref_own_research.ref_funding_id = type_detail_funding.funding_id
      AND ref_own_research.res_type_budget = type_detail_funding.ref_budget_id
      AND ref_own_research.ref_tyep_id = type_detail_funding.ref_type_id
LEFT JOIN type_research_funding ON ref_own_research.ref_tyep_id = type_research_funding.type_id
      AND ref_own_research.res_type_budget = type_research_funding.ref_budget_id

-- -----------------------------------------------------------------------------
-- Stored procedures (called with CommandType.StoredProcedure; each batch below
-- holds only its CREATE PROCEDURE)
--   SelectBudget: budget name of a budget letter (project_id.Substring(2, 1));
--                 callers read Rows[0]["budget_sname"].
--   GetDateTime:  server date and time, one row with one datetime column
--                 (callers read dr[0]).
-- -----------------------------------------------------------------------------
GO

CREATE PROCEDURE SelectBudget @BudgetID varchar(10) AS SELECT budget_id, budget_sname FROM ref_budget WHERE budget_id = @BudgetID
GO

CREATE PROCEDURE GetDateTime AS SELECT GETDATE()
GO
