// PLACEHOLDER until the real screen is written: delete this file then.
namespace ARCHIVE_SYS { public class pdf_browsing_form : DevExpress.XtraBars.Ribbon.RibbonForm { public pdf_browsing_form(string a) { } } }
