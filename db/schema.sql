-- ARCHIVE_SYS schema for MariaDB started with sql_mode=ORACLE and lower_case_table_names=1
-- (db/start.sh). Every table and column below is one that the C# SQL in src/ reads or writes.
--
-- Conventions:
-- * Tables written by "insert into X values(...)" without a column list keep exactly the
--   column count and order of that insert; any further column the code reads by name is
--   declared INVISIBLE: it is left out of "select *" and positional inserts, but can be named
--   in a select, where, update or an insert with a column list.
-- * Number columns are INT/DECIMAL: the code compares and inserts them as quoted text
--   (userid='1', values('0',...)), which MariaDB converts, and nvl(max(x),0)+1 must be numeric.
-- * Dates written by the code as 'yyyy-MM-dd HH:mm:ss' text are DATETIME. Columns that the
--   code (also) fills with DateTime.ToShortDateString() are VARCHAR: that text depends on the
--   Windows culture and is no date MariaDB can parse (it would become 0000-00-00).
-- * "DATE" means DATETIME under sql_mode=ORACLE; mariadb_schema.date is the date-only type.

-- ---------------------------------------------------------------- archive data

-- Boxes (tree of main/sub boxes). Order fixed by boxes.cs insert (15 values).
create table arch_boxes (
  box_no            int not null,
  BranchID          int,
  box_parent_no     int,
  Name              varchar(300),
  EnglishName       varchar(300),
  box_date_creation datetime,
  box_stop          varchar(1),       -- '0' / '1'
  box_stop_date     datetime,
  box_stop_cause    varchar(500),
  box_stop_person   varchar(200),
  box_type          varchar(50),      -- archive type: 'داخلي' / 'خارجي'
  box_state         varchar(50),      -- 'رئيسي' / 'فرعي'
  UsserID           int,              -- spelled so in boxes.cs
  loc_no            int,
  FINANCIAL_DOC_ID  int,
  primary key (box_no)
);

-- Archived files (operations). Visible columns: the 31 values of ArchiveFiles_manag.cs's insert.
-- (ArchiveFiles_branches.cs inserts 28 values and inbox_moved.cs 25: those two cannot match.)
create table arch_files (
  file_no           int not null,
  BranchID          int,
  Name              varchar(500),
  EnglishName       varchar(500),
  file_ref          varchar(200),
  file_archive_date mariadb_schema.date,  -- date only: Main_Form filters FILE_ARCHIVE_DATE='yyyy-MM-dd'
  file_save_date    varchar(30),          -- inbox_moved writes ToShortDateString() here
  file_cue_words    varchar(1000),
  file_sender_name  varchar(300),
  file_describe     varchar(2000),
  file_final_state  varchar(10),
  file_state        varchar(1) default '0',   -- '1' = deleted (search_files)
  file_year         int,
  file_alrting_date datetime,
  box_no            int,
  doc_type_no       int,
  degree_no         int,
  mode_no           int,
  category_no       int,
  dep_no            int,
  org_no            int,
  userid            int,
  file_arch_check   int default 0,
  file_shape        varchar(100),
  OrigFileDepID     int,
  FILE_CODE         varchar(100),
  FINANCIAL_DOC_ID  int not null,
  REF_NO            varchar(100),
  IS_ARCH           int default 0,
  amount            decimal(18,3),
  fee_amount        decimal(18,3),
  -- read by name only (search_files, ArchiveFiles_branches): details of a financial operation
  sender_name       varchar(300) invisible,
  ben_name          varchar(300) invisible,
  curr_name         varchar(50)  invisible,
  acc_name          varchar(300) invisible,
  CUST_ID           varchar(50)  invisible,
  CUST_NAME         varchar(300) invisible,
  MOBILE_NO         varchar(50)  invisible,
  -- joined to arch_moved's S* columns by report_files_moved.cs; 0 when unused so the join holds
  RegID             int invisible default 0,
  CID               int invisible default 0,
  CityID            int invisible default 0,
  AID               int invisible default 0,
  ComID             int invisible default 0,
  -- the code reads files by file_no and financial_doc_id together
  primary key (file_no, FINANCIAL_DOC_ID)
);

-- ArchiveFiles_manag.cs inserts file_no '0' and then looks the new row up by FILE_CODE to learn
-- its FILE_NO and REF_NO: the numbers are given here.
delimiter //
create trigger arch_files_numbering before insert on arch_files for each row
declare
  v_no int;
begin
  if :new.file_no is null or :new.file_no = 0 then
    select nvl(max(file_no), 0) + 1 into v_no from arch_files;
    :new.file_no := v_no;
  end if;
  if :new.REF_NO is null or :new.REF_NO = '0' then
    :new.REF_NO := :new.file_no;
  end if;
end;
//
delimiter ;

-- Attachments.
create table arch_documents (
  doc_no            int not null,
  Name              varchar(500),
  EnglishName       varchar(500),
  doc_archive_date  varchar(30),      -- inbox_moved writes ToShortDateString() here
  doc_type          varchar(20),      -- file extension, e.g. '.pdf'
  doc_path          varchar(1000),
  doc_data          longtext,         -- the document as base64 text
  file_no           int,
  UserID            int,
  file_name         varchar(500),
  ref_no            varchar(100),
  is_arch           int default 0,
  financial_doc_id  int,
  primary key (doc_no)
);

-- Movements of files (copy, move, delete, restore, extract). Order fixed by the inserts in
-- search_files.cs and doc_extracted.cs (17 values).
create table arch_moved (
  moved_no          int not null,
  SBranchID         int,
  RBranchID         int,
  moved_type        varchar(50),
  moved_ref_no      varchar(100),
  moved_year        int,
  moved_date        varchar(30),      -- written as ToShortDateString()
  RUserID           int,
  moved_detailes    varchar(1000),
  moved_arch_check  varchar(10),      -- the file's file_arch_check at the time of the move
  cause_file_reject varchar(1000),
  file_no           int,
  box_sender_no     int,
  box_receiver_no   int,
  UserID            int,
  moved_state       varchar(2),       -- '0' pending, '1' accepted, '2' rejected
  moved_package_no  int,
  SRegID            int invisible default 0,
  SCID              int invisible default 0,
  SCityID           int invisible default 0,
  SAID              int invisible default 0,
  SComID            int invisible default 0,
  primary key (moved_no)
);

-- Values of a file's category fields. Order fixed by the inserts (5 values).
create table arch_categorys_data (
  value_no          int not null,
  category_no       int,
  field_no          int,
  file_no           int,
  value             varchar(1000),
  primary key (value_no)
);

-- ---------------------------------------------------------------- lookups and settings

-- Order fixed by files_types.cs insert (3 values).
create table arch_doc_type (
  doc_type_no       int not null,
  Name              varchar(200),
  EnglishName       varchar(200),
  primary key (doc_type_no)
);

create table arch_degrees (
  degree_no         int not null,
  Name              varchar(200),
  primary key (degree_no)
);

create table arch_send_modes (
  mode_no           int not null,
  Name              varchar(200),
  primary key (mode_no)
);

create table arch_file_categorys (
  category_no       int not null,
  Name              varchar(200),
  primary key (category_no)
);

create table arch_categorys_setting (
  category_no       int not null,
  field_no          int not null,
  field_name        varchar(200),
  primary key (category_no, field_no)
);

create table arch_boxes_locations (
  loc_no            int not null,
  Name              varchar(200),
  primary key (loc_no)
);

create table arch_departments (
  dep_no            int not null,
  Name              varchar(200),
  BranchID          int not null,
  primary key (BranchID, dep_no)
);

create table arch_organizations (
  org_no            int not null,
  Name              varchar(200),
  BranchID          int,
  primary key (org_no)
);

create table arch_boxes_priv (
  UserID            int not null,
  box_no            int not null,
  BranchID          int not null,
  primary key (UserID, BranchID, box_no)
);

-- Barcode patterns. Order fixed by BarCodeTest.cs insert (11 values); boxes.cs reads the row
-- with category='0' by index. BarCodeTest.cs updates and deletes a pattern by pattern_no.
create table arch_barcode_setting (
  pattern_no        int not null,
  pattern_name      varchar(200),
  barcode_type      varchar(50),      -- 'Code 93', 'Standard 2 of 5', 'Code 128', 'Code 128-A/B/C'
  width             int,
  height            int,
  category          varchar(2),       -- combo index: '0' boxes, '1' files
  print_logo        varchar(1),
  print_comp_name   varchar(1),
  print_branch_name varchar(1),
  print_box_name    varchar(1),
  print_file_name   varchar(1)
);

create table arch_reports (
  report_no         int not null,
  BranchID          int not null,
  report_name       varchar(200),
  primary key (report_no, BranchID)
);

create table report_header (
  id                int not null,
  report_name       varchar(200),
  header_right      varchar(1000),
  header_left       varchar(1000),
  footer_right      varchar(1000),
  footer_middle     varchar(1000),
  footer_left       varchar(1000),
  footer_middle2    varchar(1000),
  primary key (id)
);

-- Kinds of financial operation (DOC_ID 1-17: Main_Form's dashboard buttons).
create table FINANCIAL_DOC_TYPE (
  DOC_ID            int not null,
  DOC_NAME          varchar(200),
  primary key (DOC_ID)
);

-- SearchForm lists departments from DEPARTMENTS, and the archive screens look the picked number up
-- in arch_departments: one set of departments under two names.
create view DEPARTMENTS as select dep_no DEPT_ID, Name DEPT_NAME, BranchID BRANCH_ID from arch_departments;

create table BRANCHES (
  BRANCH_CODE       int not null,
  BRANCH_NAME       varchar(200),
  primary key (BRANCH_CODE)
);

-- user_id is text in users and remit_users because SearchForm applies to_char(user_id), which
-- MariaDB rejects for a number (on text it runs, but yields NULL).
create table users (
  user_id           varchar(20) not null,
  user_name         varchar(200),
  BRANCH_ID         int,
  DEPT_ID           int,              -- DEPARTMENTS.DEPT_ID, picked in employees through SearchForm
  primary key (user_id)
);

create table remit_users (
  USER_ID           varchar(20) not null,
  USER_NAME         varchar(200),
  agent_code        int,
  primary key (USER_ID)
);

-- ---------------------------------------------------------------- users and privileges

create table Roles_Branches (
  BranchID          int not null,
  BranchName        varchar(200),
  BranchCode        int,              -- what the program keeps as branch_code
  CompanyName       varchar(200),
  primary key (BranchID)
);

create table Roles_Users (
  ID                int not null,
  UserID            int,              -- same number as ID: joined to Roles_UsersTracing/arch_moved.UserID
  UserName          varchar(100),
  Password          varchar(100) collate utf8mb4_bin,   -- compared case-sensitively, as in Oracle
  RealName          varchar(200),
  BranchID          int,
  BranchAdmin       int default 0,
  primary key (ID)
);

-- Read by dataAccess.GetUserPrivi: a screen or operation is allowed when max(showPriv) > 0
-- for (OperationID, CompanyId = the branch argument, userid).
create table roles_userpriv (
  ID                int not null,
  UserID            int,
  OperationID       int,
  CompanyId         int,
  showPriv          int default 0,
  primary key (ID)
);

-- Written by dataAccess.SetUserPrivi (5 values).
create table Roles_UserPrivi (
  ID                int not null,
  BranchID          int,
  USERID            int,
  OperationID       int,
  FullPriv          varchar(1),       -- '1' only for operation 9998
  primary key (ID)
);

-- Written by dataAccess.SetUserPrivi (6 values), one row per Roles_OperationData row.
create table Roles_userpriviDetails (
  PriviID           int not null,
  FormName          varchar(100) not null,
  FormControlName   varchar(100) not null,
  VISIBLE           varchar(5),
  ENABLED           varchar(5),
  OperationID       int,
  primary key (PriviID, FormName, FormControlName)
);

create table Roles_OperationData (
  ID                int not null,
  OperationID       int,
  OperationName     varchar(200),
  FormName          varchar(100),
  FormControlName   varchar(100),
  VISIBLE           varchar(5),
  ENABLED           varchar(5),
  primary key (ID)
);

-- Audit trail. Order fixed by the many inserts (9 values).
create table Roles_UsersTracing (
  BranchID          int,
  ID                int not null,
  Date              datetime,
  ScreenName        varchar(200),
  ActionName        varchar(100),
  Detailes          varchar(1000),
  reference         varchar(200),
  UserID            int,
  PCName            varchar(200),
  primary key (ID)
);

-- Written by dataAccess.ChangePassword (2 values).
create table ChangeSystemPassword (
  UserName          varchar(100),
  Password          varchar(100)
);

-- Per-screen privileges of users_privilges.cs.
create table forms (
  win_id            int not null,
  win_name          varchar(200),
  rep_id            int,              -- report_header.id of the screen's printed report
  primary key (win_id)
);

create table PRIVILEGS (
  PRIVILEGES_ID     int not null,
  PRIVILEGES_NAME   varchar(200),
  primary key (PRIVILEGES_ID)
);

create table user_privilige (
  user_id           int not null,
  win_id            int not null,
  priv_id           int not null,
  comp_id           int not null,
  CREATE_BY_USER    varchar(200),
  CREATE_DATE       varchar(30),      -- written as ToShortDateString()
  UPDATE_BY_USER    varchar(200),
  UPDATE_DATE       varchar(30),
  primary key (user_id, win_id, priv_id, comp_id)
);
