// PLACEHOLDER until the real screen is written: delete this file then.
namespace ARCHIVE_SYS { public class observation_screen_ : DevExpress.XtraBars.Ribbon.RibbonForm {  } }
