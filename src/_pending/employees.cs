// PLACEHOLDER until the real screen is written: delete this file then.
namespace ARCHIVE_SYS.SEC_FORM { public class employees : DevExpress.XtraBars.Ribbon.RibbonForm { public static string dep_id; public employees() { } } }
