// PLACEHOLDER until the real screen is written: delete this file then.
namespace ARCHIVE_SYS { public class ArchiveFiles : DevExpress.XtraBars.Ribbon.RibbonForm { public static string dep_id, dep_name, file_id, financial_doc_id; public ArchiveFiles(string a) { } } }
