// PLACEHOLDER until the real screen is written: delete this file then.
namespace ARCHIVE_SYS { public class login : DevExpress.XtraBars.Ribbon.RibbonForm { public login() { } } }
