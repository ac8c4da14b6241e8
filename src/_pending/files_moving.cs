// PLACEHOLDER until the real screen is written: delete this file then.
namespace ARCHIVE_SYS { public class files_moving : DevExpress.XtraBars.Ribbon.RibbonForm { public files_moving(string a, string b, System.Data.DataTable c, string d) { } } }
