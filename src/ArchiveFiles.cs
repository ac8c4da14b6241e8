namespace ARCHIVE_SYS
{
    /// <summary>
    /// What ArchiveFiles_manag and ArchiveFiles_branches share: the values that SearchForm writes
    /// (ArchiveFiles.dep_id, ...) and each screen reads back after SearchForm closes.
    /// </summary>
    public class ArchiveFiles : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        public static string dep_id, dep_name, file_id, financial_doc_id;
    }
}
