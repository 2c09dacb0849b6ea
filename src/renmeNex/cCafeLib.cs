/*
 * Static query helpers over tblTable and tblTableInfo that give status counts and per-table
 * checks. All of them share one static OleDb connection, adapter and SQL string, so each call
 * overwrites the adapter and statement of the previous call. The three count helpers return a
 * label ready to show with the count appended, and the three check helpers return true when at
 * least one matching row exists.
 */
using System;
using System.Data.SqlServerCe;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Management;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;

namespace renmeNex
{
    /// <summary>
    /// Lop gom cac ham su dung chinh cho phan mem
    /// </summary>
    class cCafeLib
    {
        /// <summary>
        /// Fill opens this connection when it is closed, and each helper closes it again after its
        /// Fill.
        /// </summary>
        private static System.Data.OleDb.OleDbConnection oConn = new System.Data.OleDb.OleDbConnection(cSystemLib.strOLEDBconn);
        private static string sSql = null;
        /// <summary>
        /// Table name spliced into the three count queries only; isbooked and isbusy name tblTable
        /// directly.
        /// </summary>
        public static string _table = "tblTable";
        private static System.Data.OleDb.OleDbDataAdapter da;

        /// <summary>
        /// Doubles single quotes so the id can sit inside a quoted SQL literal, for example O'B
        /// becomes O''B; null returns null.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// tim tong ban co khach cua table hien hanh
        /// </summary>
        public static string sumbusy_tables()
        {
            // count(id) gives a single row holding the number of active (status = 1) tables that
            // are busy, and that number is appended to the label.
            da = new System.Data.OleDb.OleDbDataAdapter("select count(id) from " + _table + " where isbusy = 1 and status = 1 ", oConn);
            using (System.Data.DataSet ds = new System.Data.DataSet())
            {
                da.Fill(ds); oConn.Close();
                if (ds.Tables[0].Rows.Count != 0) return "Bàn có khách : " + ds.Tables[0].Rows[0][0].ToString();
                else return "Bàn có khách : 0";
            }

        }
        /// <summary>
        /// tim tong ban khach dat hien hanh
        /// </summary>
        /// <returns></returns>
        public static string sumbooked_tables()
        {
            // Counts active tables flagged as booked; a table can be both booked and busy and then
            // appears in both counts.
            da = new System.Data.OleDb.OleDbDataAdapter("select count(id) from " + _table + " where isbooked = 1 and status = 1 ", oConn);
            using (System.Data.DataSet ds = new System.Data.DataSet())
            {
                da.Fill(ds); oConn.Close();
                if (ds.Tables[0].Rows.Count != 0) return "Bàn khách đặt : " + ds.Tables[0].Rows[0][0].ToString();
                else return "Bàn khách đặt : 0";
            }
        }
        /// <summary>
        /// Tim tong phong chua co khach den
        /// </summary>
        /// <returns></returns>
        public static string sumfree_tables()
        {
            // A table counts as free only when it is active and neither booked nor busy. For
            // example, 10 active tables with 3 busy and 2 booked, none of them both, gives 5.
            da = new System.Data.OleDb.OleDbDataAdapter("select count(id) from " + _table + " where isbooked = 0 and isbusy = 0 and status = 1 ", oConn);//theo trang thai
            using (System.Data.DataSet ds = new System.Data.DataSet())
            {
                da.Fill(ds); oConn.Close();
                if (ds.Tables[0].Rows.Count != 0) return "Bàn chưa nhận khách : " + ds.Tables[0].Rows[0][0].ToString();
                else return "Bàn chưa nhận khách : 0";
            }
        }
        /// <summary>
        /// pass phong for isbooked
        /// </summary>
        /// <param name="_roomid"></param>
        /// <returns></returns>
        public static bool isbooked(string _roomid)
        {
            // The isbooked = 1 test is in the WHERE clause, so any returned row means booked; an
            // id with no row returns false.
            sSql = "select isbooked from tblTable where id = '" + SqlText(_roomid) + "' and isbooked = 1";
            da = new System.Data.OleDb.OleDbDataAdapter(sSql, oConn);
            using (System.Data.DataSet ds = new System.Data.DataSet())
            {
                da.Fill(ds); oConn.Close();
                if (ds.Tables[0].Rows.Count != 0) return true;
                else return false;
            }
        }
        /// <summary>
        /// pass phong kiem tra phong co dang hoat dong hay ko
        /// </summary>
        /// <param name="_roomid"></param>
        /// <returns></returns>
        public static bool isbusy(string _roomid)
        {
            // Same pattern for the busy flag; FrmChangeTable uses it to reject a move target that
            // already has guests.
            sSql = "select isbusy from tblTable where id = '" + SqlText(_roomid) + "' and isbusy = 1";
            da = new System.Data.OleDb.OleDbDataAdapter(sSql, oConn);
            using (System.Data.DataSet ds = new System.Data.DataSet())
            {
                da.Fill(ds); oConn.Close();
                if (ds.Tables[0].Rows.Count != 0) return true;
                else return false;
            }
        }

        /// <summary>
        /// kiem tra ban da co mon hay chua
        /// </summary>
        /// <param name="_roomid"></param>
        /// <returns></returns>
        public static bool isaddfood(string _roomid)
        {
            // True when the table has at least one order line in tblTableInfo, whatever the
            // quantity on it.
            sSql = "select id from tblTableInfo where id = '" + SqlText(_roomid) + "' ";
            da = new System.Data.OleDb.OleDbDataAdapter(sSql, oConn);
            using (System.Data.DataSet ds = new System.Data.DataSet())
            {
                da.Fill(ds); oConn.Close();
                if (ds.Tables[0].Rows.Count != 0) return true;
                else return false;
            }
        }
    }
}
