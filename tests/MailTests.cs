/*
 * Checks the main screen's mail button end to end. The test starts a local SMTP server that stores
 * each message in a maildir and waits until its port accepts connections. It then clicks the
 * button as user 1, waits for the first delivered message and unpacks it with Python's email
 * package. Its recipient, subject, body and attachment type are printed on one line and the PDF
 * attachment is written to a file. pdftotext turns that PDF into text so the voucher numbers and
 * amounts can be checked. The server is killed in every case, so a failed run leaves no process
 * behind.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;

namespace renmeNex.Tests
{
    public class MailTests : TestDb
    {
        /// <summary>
        /// Reads the whole of standard output before waiting for exit, because waiting first can
        /// block forever once the child fills the pipe.
        /// </summary>
        private static string Run(string file, string arguments)
        {
            var start = new ProcessStartInfo(file, arguments) { UseShellExecute = false, RedirectStandardOutput = true };
            using (Process process = Process.Start(start))
            {
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return output;
            }
        }

        /// <summary>
        /// Polls up to 200 times at 50 ms, about ten seconds. It pumps Windows Forms messages so
        /// that WhenShown timers and form events run meanwhile. On timeout it returns quietly, so
        /// the failure shows up in the assertions after it.
        /// </summary>
        private static void WaitFor(Func<bool> done)
        {
            for (int i = 0; i < 200 && !done(); i++) { Application.DoEvents(); Thread.Sleep(50); }
        }

        /// <summary>
        /// A refused connect raises SocketException, which counts as not listening yet.
        /// </summary>
        private static bool Listening()
        {
            try { using (new TcpClient("localhost", 2525)) return true; }
            catch (SocketException) { return false; }
        }

        [Fact]
        public void The_main_screens_entry_mails_the_working_dates_posted_vouchers_as_a_pdf()
        {
            string maildir = Path.Combine(Path.GetTempPath(), "renmeNex-mail-" + Guid.NewGuid().ToString("N"));
            // a local SMTP server on the port of the program's settings, keeping each message in a maildir
            var smtp = Process.Start(new ProcessStartInfo("/usr/bin/python3", "-m aiosmtpd -n -l localhost:2525 -c aiosmtpd.handlers.Mailbox " + maildir) { UseShellExecute = false });
            try
            {
                // Without this wait, the mail could be sent before the server accepts connections.
                WaitFor(Listening);
                cSystemLib.m_userid = 1;
                FrmReports._trcode = "01"; // a returns list run before does not change what is mailed
                var main = new FrmMain();
                main.Show();
                // Closes the notice box that the main screen raises, so that it does not wait for
                // a user.
                WhenShown(f => f.Text == "Thông báo", box => box.Close());
                Field<SimpleButton>(main, "btnSendMail").PerformClick();
                // The Mailbox handler puts each delivered message into the maildir's new folder.
                WaitFor(() => Directory.Exists(maildir + "/new") && Directory.GetFiles(maildir + "/new").Length > 0);

                string message = Directory.GetFiles(maildir + "/new")[0], pdf = maildir + "/list.pdf";
                // The four fields are joined with a vertical bar, so the split yields four parts
                // only if none of the values contains one.
                string[] parts = Run("/usr/bin/python3", "-c \"import email, email.policy, sys; m = email.message_from_binary_file(open(sys.argv[1], 'rb'), policy=email.policy.default); "
                    + "a = next(m.iter_attachments()); open(sys.argv[2], 'wb').write(a.get_content()); "
                    + "print(m['to'], m['subject'], m.get_body().get_content().strip(), a.get_content_type(), sep='|')\" " + message + " " + pdf).Trim().Split('|');
                // The -layout option keeps table columns on their lines, and the trailing dash
                // sends the text to standard output.
                string text = Run("pdftotext", "-layout " + pdf + " -");

                Assert.Equal(new[] { "ketoan@localhost", "Danh sách phiếu thanh toán",
                    "Email tự động gửi sau khi khóa sổ ngày " + DateTime.Now.ToString("dd-MM-yyyy"), "application/pdf" }, parts);
                Assert.Contains("Danh sách phiếu thanh toán", text);
                Assert.Contains("HD0005", text);
                Assert.Contains("HD0006", text);
                Assert.Contains("130,000", text);
                Assert.DoesNotContain("HD0003", text);
            }
            finally
            {
                smtp.Kill();
                smtp.WaitForExit();
            }
        }
    }
}
