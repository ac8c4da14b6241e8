// PLACEHOLDER until the real screen is written: delete this file then.
namespace ARCHIVE_SYS { public class restore_form : DevExpress.XtraBars.Ribbon.RibbonForm {  } }
