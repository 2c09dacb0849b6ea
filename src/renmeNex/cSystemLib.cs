/*
 * Shared static helpers for the program: the connection string to a SQL Server Compact file in the
 * Data folder, the report period and logged-in user id set by the forms, single-value lookups
 * through FirstValue, command execution, message boxes, the browse grid, mail and number parsing.
 * Lookup helpers build SQL text; key values pass through SqlText, while table and field names are
 * inserted as given. The static connection and adapter fields are shared across calls.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Net.Mail;
using System.Security.Principal;
using System.Threading;
using System.Windows.Forms;

namespace renmeNex
{
    /// <summary>
    /// Lop gom cac ham he thong dung chung cho phan mem
    /// </summary>
    class cSystemLib
    {
        /// <summary>
        /// BaseDirectory ends with a path separator, so the database resolves to Data\renmeNex.sdf
        /// beside the executable.
        /// </summary>
        public static string strOLEDBconn = "Provider=Microsoft.SQLSERVER.CE.OLEDB.3.5;Data Source=" + AppDomain.CurrentDomain.BaseDirectory + @"Data\renmeNex.sdf";
        /// <summary>
        /// Written by FrmGetDates; both stay at MinValue until a period is confirmed.
        /// </summary>
        public static DateTime m_frdate;
        public static DateTime m_todate;
        public static bool _isOK = false;
        /// <summary>
        /// Written by FrmLogIn after a successful login; it stays 0 before that.
        /// </summary>
        internal static int m_userid = 0;

        private static OleDbConnection oConn = new OleDbConnection(strOLEDBconn);
        private static OleDbDataAdapter da;

        private static string SqlText(string value)
        {
            // Doubles single quotes so that a key such as O'Hara becomes O''Hara inside a quoted
            // literal; null is passed through unchanged.
            return value == null ? null : value.Replace("'", "''");
        }

        public static bool IsAdministrator()
        {
            return new WindowsPrincipal(WindowsIdentity.GetCurrent()).IsInRole(WindowsBuiltInRole.Administrator);
        }

        /// <summary>
        /// Ngay dang yyyy-MM-dd HH:mm:ss, so dung dau cham thap phan va dau phay hang nghin
        /// </summary>
        public static void change_regional_setting()
        {
            // Cloned because InvariantCulture itself is read-only.
            CultureInfo culture = (CultureInfo)CultureInfo.InvariantCulture.Clone();
            culture.DateTimeFormat.ShortDatePattern = "yyyy-MM-dd";
            culture.DateTimeFormat.LongTimePattern = "HH:mm:ss";
            culture.NumberFormat.NumberDecimalSeparator = ".";
            culture.NumberFormat.NumberGroupSeparator = ",";
            Thread.CurrentThread.CurrentCulture = culture;
            // The current thread is set directly, and DefaultThreadCurrentCulture also covers
            // threads created afterwards.
            CultureInfo.DefaultThreadCurrentCulture = culture;
        }

        public static object SysVarValue(string _name)
        {
            // Gives "" when the variable is missing, so callers can call ToString on the result
            // without a null check.
            return FirstValue("select var_value from tblSysVar where var_name = '" + SqlText(_name) + "'", oConn);
        }

        public static string GetWrkDate()
        {
            return SysVarValue("m_wrkdate").ToString();
        }

        public static int user_id()
        {
            return m_userid;
        }

        /// <summary>
        /// _kind 1: hop thong bao; 2: hoi Co/Khong, tra ve 1 khi chon Co
        /// </summary>
        public static int NewMsgBox(string _text, int _kind)
        {
            // Any kind other than 2 shows a plain notice and returns 1.
            if (_kind == 2)
                return MessageBox.Show(_text, "Xác nhận", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes ? 1 : 0;
            MessageBox.Show(_text, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return 1;
        }

        public static void sQlExec(string _sql)
        {
            using (OleDbCommand command = new OleDbCommand(_sql, oConn))
            {
                // Open throws if the shared connection is already open. The finally block closes
                // it even when the command fails.
                oConn.Open();
                try { command.ExecuteNonQuery(); }
                finally { oConn.Close(); }
            }
        }

        public static void GetInfofromId(string _field, string _table, string _keyfield, string _key, string _cond, OleDbConnection _conn, ref string _value)
        {
            // _cond is appended as raw text after the key test, so it must carry its own operator,
            // such as "and status = 1".
            _value = FirstValue("select " + _field + " from " + _table + " where " + _keyfield + " = '" + SqlText(_key) + "' " + _cond, _conn).ToString();
        }

        public static object GetvaluefromId(string _table, string _field, string _keyfield, string _key, OleDbConnection _conn)
        {
            return FirstValue("select " + _field + " from " + _table + " where " + _keyfield + " = '" + SqlText(_key) + "'", _conn);
        }

        /// <summary>
        /// Gia tri cot dau dong dau cua cau truy van, "" khi khong co dong nao
        /// </summary>
        private static object FirstValue(string _sql, OleDbConnection _conn)
        {
            // Fill leaves an already open connection open, which is why the connection is closed
            // explicitly afterwards.
            da = new OleDbDataAdapter(_sql, _conn);
            using (DataTable dt = new DataTable())
            {
                da.Fill(dt); _conn.Close();
                // A DBNull in the first cell is returned as DBNull; only a result with no rows
                // gives "".
                return dt.Rows.Count != 0 ? dt.Rows[0][0] : "";
            }
        }

        /// <summary>
        /// Hien luoi tim kiem cua cau truy van; gia tri chon nam trong FrmBrowse.strReturn
        /// </summary>
        public static void BrowseSearchData(string _sql, OleDbConnection _conn)
        {
            da = new OleDbDataAdapter(_sql, _conn);
            // The table is not disposed here because FrmBrowse binds it to its grid.
            DataTable dt = new DataTable();
            da.Fill(dt); _conn.Close();
            // ShowDialog blocks until the grid closes, so FrmBrowse.strReturn is set when this
            // method returns.
            new FrmBrowse(dt).ShowDialog();
        }

        /// <summary>
        /// Gui thu qua may chu SMTP trong renmeNex.exe.config (system.net/mailSettings), kem tep dinh kem
        /// </summary>
        public static void SendMail(string _to, string _subject, string _body, string _attachment, string _address)
        {
            using (MailMessage mail = new MailMessage())
            using (SmtpClient smtp = new SmtpClient())
            {
                // The address strings are parsed as mail addresses, and _attachment is a file path
                // that Attachment opens. The using blocks dispose the message and its attachment
                // after sending.
                mail.To.Add(_to);
                mail.ReplyToList.Add(_address);
                mail.Subject = _subject;
                mail.Body = _body;
                mail.Attachments.Add(new Attachment(_attachment));
                smtp.Send(mail);
            }
        }

        public static double ObjCdbl(object _value)
        {
            // null, DBNull and empty text all give 0; any other text is converted with the current
            // culture.
            return _value == null || _value == DBNull.Value || _value.ToString() == "" ? 0 : Convert.ToDouble(_value);
        }

        /// <summary>
        /// Doc lai so da dinh dang {0:n0}; chuoi rong la 0
        /// </summary>
        public static double CdblNew(string _text)
        {
            // NumberStyles.Any accepts group separators, so "1,234,500" reads as 1234500 under the
            // culture set by change_regional_setting.
            return string.IsNullOrEmpty(_text) ? 0 : double.Parse(_text, NumberStyles.Any);
        }

        public static Image imgfromfile(string _path)
        {
            // Reading the bytes first means the image does not keep the file open, unlike loading
            // straight from the path.
            return Image.FromStream(new MemoryStream(File.ReadAllBytes(_path)));
        }
    }
}
