/*
 * Calls dataAccess and SaveConfig directly, without forms. It stores a document base64 in
 * arch_documents and reads it back through show_doc, WriteFile and ConvertBase64ToImage. It also
 * checks the privilege lookup, the connection check under a wrong database setting, and the
 * HOST_NAME registry value RegHostName reads and writes.
 */
using System;
using System.Drawing;
using System.IO;
using ARCHIVE_SYS.DAL;
using Microsoft.Win32;
using Xunit;

namespace ARCHIVE_SYS.Tests
{
    public class DataAccessTests
    {
        [Fact]
        public void A_stored_document_comes_back_whole_through_show_doc_and_WriteFile()
        {
            byte[] png;
            using (Bitmap page = new Bitmap(30, 20))
            using (MemoryStream stream = new MemoryStream())
            {
                // One red pixel at (3, 4) lets the decoded image be checked as well as the bytes.
                page.SetPixel(3, 4, Color.Red);
                page.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                png = stream.ToArray();
            }
            dataAccess access = Ui.Db;
            string code = access.get_guid();
            // nvl makes the first document number 1 on an empty table.
            int doc_no = int.Parse(access.SelectData("select nvl(max(doc_no),0)+1 from arch_documents").Rows[0][0].ToString());
            // The GUID goes into ref_no, the lookup key for show_doc below, with file 0 and
            // financial document 7.
            access.ExecData("insert into arch_documents (doc_no, Name, doc_type, doc_data, file_no, ref_no, financial_doc_id) values (@p0,'صفحة','.png',@p1,0,@p2,7)",
                doc_no, Convert.ToBase64String(png), code);

            string stored = access.show_doc(code, "0", "7", ".png");
            string path = Path.Combine(Path.GetTempPath(), code + ".png");
            // The written file must hold exactly the original PNG bytes, so nothing is lost on the
            // base64 round trip.
            access.WriteFile(stored, path);

            Assert.Equal(png, File.ReadAllBytes(path));
            using (Image image = access.ConvertBase64ToImage(stored))
                Assert.Equal(Color.Red.ToArgb(), ((Bitmap)image).GetPixel(3, 4).ToArgb());
            // The same reference under financial document 8 finds nothing and yields an empty
            // string.
            Assert.Equal("", access.show_doc(code, "0", "8", ".png"));
        }

        [Fact]
        public void A_privilege_is_granted_only_where_roles_userpriv_shows_it()
        {
            Ui.SignInAdmin();
            // For the administrator, screen 10 grants privilege 0 (1) but not privilege 3 (0).
            Assert.Equal(1, Ui.Db.GetUserPrivi(10, 0));
            Assert.Equal(0, Ui.Db.GetUserPrivi(10, 3));
        }

        [Fact]
        public void ConnectionState_says_whether_the_database_answers()
        {
            Assert.True(Ui.Db.ConnectionState());
            // The setting is put back in finally, so later tests still reach the database.
            Properties.Settings.Default["Database"] = "no_such_database";
            try { Assert.False(Ui.Db.ConnectionState()); }
            finally { Properties.Settings.Default["Database"] = "archive_sys"; }
        }

        [Fact]
        public void RegHostName_keeps_the_host_name_under_the_ACCOUNT_key()
        {
            // Each read and write opens the key anew: under Mono an open key does not see writes made
            // through another handle.
            object Stored() { using (RegistryKey k = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\BETASYS\ACCOUNT")) return k.GetValue("HOST_NAME"); }
            void Store(object value)
            {
                using (RegistryKey k = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\BETASYS\ACCOUNT"))
                    if (value == null) k.DeleteValue("HOST_NAME", false); else k.SetValue("HOST_NAME", value);
            }
            // Whatever value was there before is restored in finally; Store(null) deletes the
            // value instead.
            object before = Stored();
            try
            {
                Store(null);
                // With no value stored, RegHostName returns the computer name and writes it to the
                // key, as the next check shows.
                Assert.Equal(System.Windows.Forms.SystemInformation.ComputerName, new SaveConfig().RegHostName());
                Assert.Equal(System.Windows.Forms.SystemInformation.ComputerName, Stored());
                // A host name with a fresh GUID cannot match a value left over from before.
                string host = "host" + Ui.Db.get_guid();
                Store(host);
                Assert.Equal(host, new SaveConfig().RegHostName());
            }
            finally { Store(before); }
        }
    }
}
