// PLACEHOLDER until the real screen is written: delete this file then.
namespace ARCHIVE_SYS { public class financial_doc_type : DevExpress.XtraBars.Ribbon.RibbonForm {  } }
