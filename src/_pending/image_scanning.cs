// PLACEHOLDER until the real screen is written: delete this file then.
namespace ARCHIVE_SYS { public class image_scanning : DevExpress.XtraBars.Ribbon.RibbonForm { public image_scanning(string a, string b, string c, string d, string e, string f, string g, string h, string i, string j) { } } }
