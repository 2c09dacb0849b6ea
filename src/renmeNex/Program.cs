/*
 * Start-up entry point: it upgrades each SQL Server Compact database file found in the Data
 * folder, requires administrator rights, applies regional settings and then runs the login form as
 * a single instance. A helper alongside it downloads a URL's text into a local file.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Data.SqlServerCe;
using System.Threading;
using System.Data.OleDb;
using System.Net;

namespace renmeNex
{
    static class Program
    {

        [STAThread]
        static void Main()
        {
            try
            {
                string DBPath = AppDomain.CurrentDomain.BaseDirectory + @"Data\";
                // Any exception here, whether from a missing Data folder or from a failed Upgrade,
                // ends the loop, leaves later files not upgraded, and is caught so start-up
                // continues.
                string[] sdfList = System.IO.Directory.GetFiles(DBPath, "*.sdf");
                string sdfFile = "";
                for (int i = 0; i < sdfList.Length; i++)
                {
                    sdfFile = sdfList[i];
                    string connString = "Data Source=" + sdfFile + ";Password='YOUR_DB_PASSWORD';Persist Security Info=False;";
                    using (SqlCeEngine en = new SqlCeEngine(connString))
                    {
                        // Upgrade is given the same connection string as its destination, so the
                        // file is upgraded where it lies.
                        en.Upgrade(connString);
                    }

                }

            }
            catch (Exception ex)
            {

            }


            //Kiểm tra có quyền Administrator hay không
            if (!cSystemLib.IsAdministrator())
            {
                MessageBox.Show("Nhấp chuột phải chọn Run As Administrator để chạy phần mềm", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Exit code 1 ends the process before any UI or mutex is created.
                Environment.Exit(1); return;
            }
            cSystemLib.change_regional_setting();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            bool createdNew;//(Using Mutex Naming to prevent a second instance of yourself launching)
            // The named mutex is held for the whole of Application.Run; a second launch gets
            // createdNew false and only shows a warning.
            using (Mutex mutex = new Mutex(true, "renmeNexSQLCE", out createdNew))
            {
                if (createdNew)
                {
                    Application.Run(new FrmLogIn());
                }
                else { MessageBox.Show("Không thể chạy nhiều chương trình cùng lúc", "Cảnh báo"); }
            }
        }
        /// <summary>
        /// Fetches _url with GET, reads the body as UTF-8 and overwrites _local in the startup
        /// folder; WriteLine adds a trailing newline. Exceptions are swallowed, and the finally
        /// block closes the reader and the response whichever were opened.
        /// </summary>
        private static void getFileConfig(string _url, string _local)
        {
            string message = null;
            System.Net.WebResponse myResponse = null;
            System.IO.StreamReader sr = null;
            try
            {

                HttpWebRequest myRequest = (HttpWebRequest)WebRequest.Create(_url);
                myRequest.Method = "GET";
                myResponse = myRequest.GetResponse();
                sr = new System.IO.StreamReader(myResponse.GetResponseStream(), System.Text.Encoding.UTF8);
                message = sr.ReadToEnd();
                using (StreamWriter outputFile = new StreamWriter(Application.StartupPath + "\\" + _local, false))
                {
                    outputFile.WriteLine(message); outputFile.Close();
                }


            }
            catch (Exception e)
            {

            }
            finally
            {
                if (sr != null) sr.Close();
                if (myResponse != null) myResponse.Close();
            }

        }
    }
}
