// PLACEHOLDER until the real screen is written: delete this file then.
namespace ARCHIVE_SYS { public class boxes_locations : DevExpress.XtraBars.Ribbon.RibbonForm {  } }
