// PLACEHOLDER until the real screen is written: delete this file then.
namespace ARCHIVE_SYS { public class report_files_archeving : DevExpress.XtraBars.Ribbon.RibbonForm {  } }
