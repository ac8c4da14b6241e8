// PLACEHOLDER until the real screen is written: delete this file then.
namespace ARCHIVE_SYS { public class Review_files : DevExpress.XtraBars.Ribbon.RibbonForm {  } }
