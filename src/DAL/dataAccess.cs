/*
 * Provides the data layer for the archive forms: each query opens its own connection from
 * OracleConnectionFactory and either runs SQL text as given (SelectData, ExecData) or binds
 * positional values as @p0, @p1 and so on through Bind. Login stores the matched user's ID and
 * real name in application settings, and GetUserPrivi, SetUserPrivi and Tracing later read that ID
 * back, so login must come first. Documents kept as base64 text are fetched by reference number
 * and decoded to bytes, images or files. ExecData reports failures in a message box and returns
 * false, while SelectData lets exceptions reach the caller.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.IO;
using DevExpress.XtraEditors;

namespace ARCHIVE_SYS.DAL
{
    /// <summary>
    /// Has no fields, so forms can each create their own instance without sharing any state.
    /// </summary>
    public class dataAccess
    {
        /// <summary>
        /// Returns true only if a fresh connection opens. Any exception, including one from the
        /// factory, becomes false. The using block disposes the connection, so the check leaves
        /// nothing open.
        /// </summary>
        public bool ConnectionState()
        {
            try
            {
                using (System.Data.Common.DbConnection Connection = OracleConnectionFactory.CreateConnection())
                {
                    Connection.Open();
                    return Connection.State == System.Data.ConnectionState.Open;     
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Sizes the buffer from FileInfo.Length and reads the whole file in one call. The cast to
        /// int limits this to files below 2 GB.
        /// </summary>
        public static byte[] GetImageIntoFilefile(string DBPath)
        {
            FileInfo objFileInfo = new FileInfo(DBPath);

            int intFileSize = (int)objFileInfo.Length;
            FileStream objFileStream = new FileStream(DBPath, FileMode.Open, FileAccess.Read);

            byte[] objBytes = new byte[intFileSize];
            objFileStream.Read(objBytes, 0, intFileSize);
            objFileStream.Close();

            return objBytes;
        }

        /// <summary>
        /// Writes the byte column at columnIndex of the first row only to path, replacing any
        /// existing file. Every problem is reported by message box, not by exception or return
        /// value.
        /// </summary>
        public void SaveImageAsFile(DataTable dt, int columnIndex, string path)
        {
            if (dt != null && dt.Rows.Count > 0 && columnIndex < dt.Columns.Count)
            {
                if (dt.Rows[0][columnIndex] != DBNull.Value)
                {
                    // Check if existing file can be safely deleted
                    if (File.Exists(path))
                    {
                        try
                        {
                            // Clearing the attributes first lets a read-only file be deleted. If
                            // the delete still fails, the method returns without writing anything.
                            File.SetAttributes(path, FileAttributes.Normal);
                            File.Delete(path);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("لا يمكن حذف الملف القديم: " + ex.Message);
                            return;
                        }
                    }

                    // Save new image
                    byte[] blob = (byte[])dt.Rows[0][columnIndex];
                    // The old file was removed above, so OpenOrCreate starts from an empty file
                    // here. The cast on the previous line throws if the column does not hold
                    // byte[].
                    FileStream fs = new FileStream(path, FileMode.OpenOrCreate, FileAccess.Write);
                    fs.Write(blob, 0, blob.Length);
                    fs.Close();
                }
                else
                {
                    MessageBox.Show("لا توجد صورة مخزنة داخل قاعدة البيانات.");
                }
            }
            else
            {
                MessageBox.Show("لا توجد نتائج في الجدول لتحميل الصورة.");
            }
        }

        /// <summary>
        /// Runs the text with no parameters. Fill opens and closes the connection itself, which is
        /// why there is no Open call. Exceptions propagate to the caller.
        /// </summary>
        public DataTable SelectData(string strslect)
        {
            DataTable result = new DataTable();
            using (System.Data.Common.DbConnection conn = OracleConnectionFactory.CreateConnection())
            using (System.Data.Common.DbCommand cmd = conn.CreateCommand())
            {
                cmd.CommandText = strslect;
                using (System.Data.Common.DbDataAdapter adapter = OracleConnectionFactory.CreateDataAdapter(cmd))
                {
                    adapter.Fill(result);
                }
            }
            return result;
        }

        /// <summary>
        /// On any failure it shows the exception message and returns false. Callers that check the
        /// result stop there, and callers that ignore it carry on.
        /// </summary>
        public bool ExecData(string str)
        {
            try
            {
                using (System.Data.Common.DbConnection cn = OracleConnectionFactory.CreateConnection())
                {
                    cn.Open();
                    using (System.Data.Common.DbCommand cmd = OracleConnectionFactory.CreateCommand(str, cn))
                    {
                        cmd.ExecuteNonQuery();
                    }
                }
                return true;
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// SelectData with its values passed as parameters: the i-th value is bound to @p{i}.
        /// </summary>
        public DataTable SelectData(string strslect, params object[] values)
        {
            // A call that passes only the SQL text binds to the overload above, because C# prefers
            // the form without expanded params.
            DataTable result = new DataTable();
            using (System.Data.Common.DbConnection conn = OracleConnectionFactory.CreateConnection())
            using (MySqlConnector.MySqlCommand cmd = Bind(OracleConnectionFactory.CreateCommand(strslect, conn), values))
            using (System.Data.Common.DbDataAdapter adapter = OracleConnectionFactory.CreateDataAdapter(cmd))
            {
                // Bind has already attached the parameters to the command, so the adapter sends
                // them with the query. Fill opens the connection itself.
                adapter.Fill(result);
            }
            return result;
        }

        /// <summary>
        /// ExecData with its values passed as parameters: the i-th value is bound to @p{i}.
        /// </summary>
        public bool ExecData(string str, params object[] values)
        {
            // Fails the same way as ExecData(string): it shows a message box and returns false.
            try
            {
                using (System.Data.Common.DbConnection cn = OracleConnectionFactory.CreateConnection())
                {
                    cn.Open();
                    using (MySqlConnector.MySqlCommand cmd = Bind(OracleConnectionFactory.CreateCommand(str, cn), values))
                    {
                        cmd.ExecuteNonQuery();
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Writes the Roles_UsersTracing row of a change made on a screen, as the screens do: the
        /// session's branch and user, the next ID and the time.
        /// </summary>
        public void Tracing(string screen, string action, string details, object reference)
        {
            // Binds values in column order: branch, next ID, time, screen, action, details,
            // reference, user, followed by an empty literal. The arguments are evaluated left to
            // right, so the max(ID)+1 query runs before the insert. If the highest ID is 41, the
            // row gets 42. On an empty table, nvl turns the null max into 0, giving 1.
            ExecData("insert into Roles_UsersTracing values(@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,'')",
                ARCHIVE_SYS.Properties.Settings.Default.branch_id, SelectData("select nvl(max(ID),0)+1 from Roles_UsersTracing").Rows[0][0],
                DateTime.Now, screen, action, details, reference, ARCHIVE_SYS.Properties.Settings.Default.user_id);
        }

        private static MySqlConnector.MySqlCommand Bind(MySqlConnector.MySqlCommand cmd, object[] values)
        {
            for (int i = 0; i < values.Length; i++)
                cmd.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
            return cmd;
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' SQL literal: it's becomes
        /// it''s. Null stays null, and concatenation turns it into an empty string.
        /// </summary>
        private static string Quote(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        #region User and privilege functions

        /// <summary>
        /// Acts only when the settings user has no Roles_UserPrivi row for this operation and
        /// branch. It reserves the next ID, runs the delete, copies each Roles_OperationData row of
        /// the operation into Roles_userpriviDetails under that ID, then inserts the header row. It
        /// returns false at the first failed ExecData, and statements that already ran stay
        /// applied.
        /// </summary>
        public Boolean SetUserPrivi(int operationid, int branchid)
        {
            // The user_id setting must parse as an int, otherwise this throws FormatException.
            int userid = int.Parse(ARCHIVE_SYS.Properties.Settings.Default.user_id);
            DataTable tb = new DataTable();
            string sql = "select count(USERID)  from Roles_UserPrivi where OperationID=" + operationid + " and USERID=" + userid + " and branchid=" + branchid;
            tb = SelectData(sql);
            if (tb.Rows[0][0].ToString() == "0")
            {
                int priviid;
                DataTable DTRoles;
                sql = "select nvl(max(ID),0)+1 from Roles_UserPrivi";
                tb = SelectData(sql);
                priviid = int.Parse(tb.Rows[0][0].ToString());
                sql = "delete from Roles_UserPrivi where OperationID=" + operationid +  " and USERID=" + userid + " and branchid=" + branchid;
                if (!ExecData(sql))
                    return false;
                sql = "select * from Roles_OperationData where OperationID=" + operationid;
                DTRoles = SelectData(sql);
                if (DTRoles.Rows.Count > 0)
                {
                    for (int i = 0; i < DTRoles.Rows.Count; i++)
                    {
                        sql = "insert into Roles_userpriviDetails values(" + priviid + ",'" + DTRoles.Rows[i]["FormName"] + "','" + DTRoles.Rows[i]["FormControlName"] + "',";
                        // For rows of the form named add_sematery_form, VISIBLE and ENABLED are
                        // stored as NULL. Other rows copy the stored values as quoted text.
                        if (DTRoles.Rows[i]["FormName"].ToString().Equals("add_sematery_form"))
                        {
                            sql +=" null,";
                            sql += "null,";
                        }
                        else
                        {
                            sql += "'" + DTRoles.Rows[i]["VISIBLE"] + "',";
                            sql += "'" + DTRoles.Rows[i]["ENABLED"] + "',";
                        }
                        sql += "" + DTRoles.Rows[i]["OperationID"] + ")";
                        if (!ExecData(sql))
                            return false;
                    }
                }
                var fullpriv = 0;
                // Operation 9998 stores '1' in the last column and every other operation stores
                // '0'. The column order is ID, branch, user, operation, flag.
                if (operationid == 9998)
                {
                    fullpriv = 1;
                }
                sql = "insert into Roles_UserPrivi values(  " + priviid + ", " + branchid + ", " + userid + ", " + operationid +",'"+fullpriv.ToString()+"')";
                   
                if (!ExecData(sql))
                    return false;
            }
            return true;
        }
        /// <summary>
        /// Returns 1 when the highest showPriv for this user, operation and CompanyId equal to
        /// branchid is non-zero, and 0 otherwise. It also returns 0 when the user row is missing.
        /// Both branches run the same query and test, so BranchAdmin must parse as an int but its
        /// value does not change the result.
        /// </summary>
        public int GetUserPrivi(int operationid, int branchid)
        {
            int userid = int.Parse(ARCHIVE_SYS.Properties.Settings.Default.user_id);
            string sql = "select BranchAdmin from roles_users where id=" + userid + "";
            DataTable DtBranchAdmin;
            DtBranchAdmin = SelectData(sql);
            if (DtBranchAdmin.Rows.Count > 0)
            {
                if (int.Parse(DtBranchAdmin.Rows[0]["BranchAdmin"].ToString()) == 1)
                {
                    // nvl(max(...),0) makes the aggregate return exactly one row even when nothing
                    // matches, so Rows[0] exists. Stored showPriv values 0 and 1 give a max of 1,
                    // so the method returns 1.
                    sql = "select nvl(max(showPriv),0)    from roles_userpriv where OperationID=" + operationid + "  and  CompanyId=" + branchid + " and userid=" + userid;
                    DataTable DtShowPriv;
                    DtShowPriv = SelectData(sql);
                    if(DtShowPriv.Rows[0][0].ToString()=="0")
                    
                    {
                        return 0;
                    }              
                    return 1;
               
                }
                else
                {
                    sql = "select nvl(max(showPriv),0)    from roles_userpriv where OperationID=" + operationid + "  and  CompanyId=" + branchid + " and userid=" + userid;
                    DataTable DtShowPriv;
                    DtShowPriv = SelectData(sql);
                    if (DtShowPriv.Rows[0][0].ToString() == "0")

                    {
                        return 0;
                    }
                    return 1;
                }

            }
            return 0;

        }

        /// <summary>
        /// Reads today's log from path\log\year\month\day.txt, with month and day not zero-padded.
        /// Day 5 of month 3 reads log\&lt;year&gt;\3\5.txt.
        /// </summary>
        public DataTable GetLog(string path)
        {
            DataTable dt = new DataTable();
            DataColumn col1, col2, col3,col4;
            col1 = new DataColumn("id", typeof(System.Int32));
            col2 = new DataColumn("date", typeof(System.String));
            col3 = new DataColumn("detail", typeof(System.String));
            col4 = new DataColumn("userid", typeof(System.String));
            dt.Columns.Add(col1);
            dt.Columns.Add(col2);
            dt.Columns.Add(col3);
            dt.Columns.Add(col4);

            string folder_name = "log";
            DateTime date_time = new DateTime();
            date_time = DateTime.Now;

            string year = date_time.Year.ToString();
            string month = date_time.Month.ToString();
            string day = date_time.Day.ToString();
            string month_folder = path + @"\" + folder_name + @"\" + year + @"\" + month + @"\";
            // A missing file or folder throws here, and nothing in this method catches it.
            StreamReader sr = new StreamReader(month_folder + day + ".txt");
            string Line;
            while ((Line = sr.ReadLine()) != null)
            {
                // Each line needs at least four '|'-separated fields, and the first must convert
                // to Int32 for the id column. Extra fields are ignored, and fewer fields throw
                // IndexOutOfRangeException.
                string[] Split = Line.Split(new Char[] { '|' });
                dt.Rows.Add(Split[0], Split[1], Split[2], Split[3]);
            }
            sr.Close();
            return dt;

        }
        /// <summary>
        /// Looks for a row matching both username and password. The first match's ID and RealName
        /// go into the settings, where the privilege and tracing methods read them.
        /// </summary>
        public bool GetUserLogin(string username, string password)
        {
            DataTable tb = new DataTable();
            string sql = "select * from Roles_Users where UserName='" + Quote(username) + "' and Password='" + Quote(password) + "'";
            tb = SelectData(sql);
            if (tb.Rows.Count > 0)
            {
                ARCHIVE_SYS.Properties.Settings.Default.user_id = tb.Rows[0]["ID"].ToString();
                ARCHIVE_SYS.Properties.Settings.Default.active_user_name = tb.Rows[0]["RealName"].ToString();
                return true;
            }
            return false;
        }
        /// <summary>
        /// Checks the old username/password pair, then sets the new password on every row with that
        /// username. ChangeSystemPassword is then emptied and refilled with one row. Those two
        /// results are not checked, so the method returns true after the update even if they fail.
        /// </summary>
        public bool ChangePassword(string username, string oldpassword, string newpassword)
        {
            DataTable tb = new DataTable();
            string sql = "select * from Roles_Users where UserName='" + Quote(username) + "' and Password='" + Quote(oldpassword) + "'";
            tb = SelectData(sql);
            if (tb.Rows.Count > 0)
            {
                sql = "update Roles_Users set Password='" + Quote(newpassword) + "' where UserName='" + Quote(username) + "'";
                if (!ExecData(sql))
                    return false;
                sql = "delete from ChangeSystemPassword";
                ExecData(sql);                
                sql = "insert into ChangeSystemPassword values('" + Quote(username) + "','" + Quote(newpassword) + "')";
                ExecData(sql);
                return true;
            }
            return false;
        }
        #endregion

        #region Documents

        /// <summary>
        /// The stored document whose code (ref_no) is given, as the base64 text kept in doc_data.
        /// </summary>
        public string show_doc(string ref_no, string option, string financial_doc_id, string extension)
        {
            // Binds ref_no as @p0 and financial_doc_id as @p1 and returns the first row's text, or
            // "" when no row matches.
            DataTable doc = SelectData("select doc_data from arch_documents where ref_no=@p0 and financial_doc_id=@p1", ref_no, financial_doc_id);
            return doc.Rows.Count == 0 ? "" : doc.Rows[0][0].ToString();
        }

        public byte[] get_image(string doc_data)
        {
            // Throws FormatException when the text is not valid base64.
            return Convert.FromBase64String(doc_data);
        }

        public System.Drawing.Image ConvertBase64ToImage(string base64)
        {
            using (MemoryStream stream = new MemoryStream(get_image(base64)))
            {
                // Image.FromStream needs its stream to stay open for the image's lifetime. Copying
                // into a new Bitmap lets the stream be disposed here.
                return new System.Drawing.Bitmap(System.Drawing.Image.FromStream(stream));
            }
        }

        public void WriteFile(string base64, string path)
        {
            // Overwrites any existing file at path.
            File.WriteAllBytes(path, get_image(base64));
        }

        public string get_guid()
        {
            // The "N" format gives 32 hex digits with no hyphens or braces.
            return Guid.NewGuid().ToString("N");
        }

        #endregion
    }
}
