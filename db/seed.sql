-- ARCHIVE_SYS start data: one branch, the administrator (admin / admin) and the fixed lookups.

insert into Roles_Branches (BranchID, BranchName, BranchCode, CompanyName)
values (1, 'الفرع الرئيسي', 1, 'شركة الأرشيف الإلكتروني');

-- search_files lists branches from BRANCHES (the branch code as key).
insert into BRANCHES (BRANCH_CODE, BRANCH_NAME) values (1, 'الفرع الرئيسي');

-- GetUserLogin matches UserName/Password and keeps ID as the user id; BranchAdmin=1.
insert into Roles_Users (ID, UserID, UserName, Password, RealName, BranchID, BranchAdmin)
values (1, 1, 'admin', 'admin', 'مدير النظام', 1, 1);

-- The administrator in the user lists of SearchForm and search_files (search_files joins the
-- files' userid to remit_users with agent_code=1).
insert into users (user_id, user_name, BRANCH_ID) values ('1', 'مدير النظام', 1);
insert into remit_users (USER_ID, USER_NAME, agent_code) values ('1', 'مدير النظام', 1);

-- Operations that the screens check with dataAccess.GetUserPrivi(operation, branch).
insert into Roles_OperationData (ID, OperationID, OperationName, FormName, FormControlName, VISIBLE, ENABLED) values
 (1,  1, 'صلاحيات المستخدمين',   'users_privilges', 'users_privilges',   '1', '1'),
 (2,  2, 'العمليات على الوثائق', 'search_files',    'search_files',      '1', '1'),
 (3,  6, 'القائمة الرئيسية',      'Main_Form',       'ribbonControl1',    '1', '1'),
 (4, 10, 'انواع الوثائق',         'files_types',     'files_types',       '1', '1'),
 (5, 20, 'ادراج مرفق',            'search_files',    'btn_add_documents', '1', '1'),
 (6, 21, 'استخراج',               'search_files',    'btn_extracted',     '1', '1'),
 (7, 22, 'استعراض',               'search_files',    'simpleButton1',     '1', '1'),
 (8, 23, 'نقل',                   'search_files',    'btn_move',          '1', '1'),
 (9, 24, 'نسخ',                   'search_files',    'btn_copy',          '1', '1'),
 (10, 25, 'حذف',                  'search_files',    'btn_delete',        '1', '1');

-- GetUserPrivi allows an operation when roles_userpriv has showPriv=1 for (operation, branch
-- argument, user). The calls are (1,0) (2,0) (2,5: search all branches) (6,0) (10,0) (20..25,0).
insert into roles_userpriv (ID, UserID, OperationID, CompanyId, showPriv) values
 (1,  1,  1, 0, 1),
 (2,  1,  2, 0, 1),
 (3,  1,  2, 5, 1),
 (4,  1,  6, 0, 1),
 (5,  1, 10, 0, 1),
 (6,  1, 20, 0, 1),
 (7,  1, 21, 0, 1),
 (8,  1, 22, 0, 1),
 (9,  1, 23, 0, 1),
 (10, 1, 24, 0, 1),
 (11, 1, 25, 0, 1);

-- Privilege kinds of users_privilges.cs (its comments give the ids).
insert into PRIVILEGS (PRIVILEGES_ID, PRIVILEGES_NAME) values
 (1, 'اضافة'), (2, 'الغاء'), (3, 'تعديل'), (4, 'طباعة'),
 (5, 'البحث في كل الفروع'), (6, 'بحث'), (7, 'اعتماد'), (8, 'استرجاع');

-- Named after Main_Form's dashboard buttons that open ArchiveFiles_branches with each id.
-- No button opens 5 or 6.
insert into FINANCIAL_DOC_TYPE (DOC_ID, DOC_NAME) values
 (1,  'حوالات صادرة نقدا'),
 (2,  'حوالات مصروفة نقدا'),
 (3,  'الايداع النقدي'),
 (4,  'السحب النقدي'),
 (5,  'عملية مالية 5'),
 (6,  'عملية مالية 6'),
 (7,  'القيد البسيط'),
 (8,  'قيد مالي بين الفروع'),
 (9,  'القيد المركب'),
 (10, 'قيد مركب بين الفروع'),
 (11, 'اصدار من حساب'),
 (12, 'صرف الى حساب'),
 (13, 'حركات المحافظ'),
 (14, 'التحويل من الى حساب'),
 (15, 'فتح ملف عميل'),
 (16, 'مصارفة ارصدة عميل'),
 (17, 'حوالات صادرة خارجية');

-- The boxes' barcode pattern: boxes.cs reads the row with category '0' (type, width, height,
-- and '1'/'0' flags for logo, company, branch, box and file name).
insert into arch_barcode_setting (pattern_no, pattern_name, barcode_type, width, height, category,
  print_logo, print_comp_name, print_branch_name, print_box_name, print_file_name)
values (1, 'باركود البوكسات', 'Code 128', 200, 30, '0', '1', '1', '1', '1', '0');

-- Report headers. report_files_moved, observation_screen and the other report screens print
-- arch_reports row 1 of the user's branch; search_files prints the report_header row that
-- forms row 1 (its screen) names, users_privilges report_header row 1.
insert into arch_reports (report_no, BranchID, report_name) values (1, 1, 'شركة الأرشيف الإلكتروني - الفرع الرئيسي');
insert into report_header (id, report_name, header_right, header_left, footer_right, footer_middle, footer_left, footer_middle2)
values (1, 'تقرير الوثائق', 'شركة الأرشيف الإلكتروني', 'الفرع الرئيسي', 'اعداد', 'مراجعة', 'اعتماد', '');
insert into forms (win_id, win_name, rep_id) values (1, 'العمليات على الوثائق', 1);

-- search_files and ArchiveFiles_branches pick the first file category when they open.
insert into arch_file_categorys (category_no, Name) values (1, 'عام');
