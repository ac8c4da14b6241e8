// PLACEHOLDER until the real screen is written: delete this file then.
namespace ARCHIVE_SYS { public class summary_report : DevExpress.XtraBars.Ribbon.RibbonForm {  } }
