// PLACEHOLDER until the real screen is written: delete this file then.
namespace ARCHIVE_SYS { public class rdlc_reports_form : DevExpress.XtraBars.Ribbon.RibbonForm { public Microsoft.Reporting.WinForms.ReportViewer reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer(); } }
