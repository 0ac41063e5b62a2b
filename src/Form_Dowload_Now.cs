/*
 * Downloads one MP3 clip for each name in a range of the sorted, distinct first and last names,
 * and saves it as name.mp3 in Setting_part. Each clip is fetched from Setting_url with the escaped
 * name appended. The work runs in the Shown handler as an async lambda, so the label and progress
 * bar update between downloads while the dialog stays open. A message box then reports success or
 * the first error, and the form closes itself either way.
 */
using System;
using System.Data;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace Speak
{
    public partial class Form_Dowload_Now : Form
    {
        // Positions start to end - 1 of the sorted names; end past the last name stops there.
        public Form_Dowload_Now(int start, int end)
        {
            InitializeComponent();

            // The work starts in Shown so the dialog is already visible before the query runs.
            // Each await resumes on the UI thread, so the controls can be set directly.
            Shown += async (s, e) =>
            {
                // A failed query, download or write stops the loop at that name, and clips written
                // before it stay on disk.
                try
                {
                    // The same names that Form_Download counts, NULL and empty left out.
                    string sql = "SELECT sname FROM (SELECT " + Properties.Settings.Default.Setting_column_fname + " AS sname FROM " + Properties.Settings.Default.Setting_table + " UNION SELECT " + Properties.Settings.Default.Setting_column_lname + " AS sname FROM " + Properties.Settings.Default.Setting_table + " ) AS tb WHERE sname IS NOT NULL AND sname <> '' ORDER BY sname";

                    // If Setting_SQL is neither 0 nor 1, the table stays empty: last becomes 0,
                    // nothing is fetched, and the success box still shows.
                    DataTable dt = new DataTable();
                    // cs_con reads this static field, so it must be set before getDT or getDT2 is
                    // called.
                    cs_con.constr = Properties.Settings.Default.Setting_constr;
                    if (Properties.Settings.Default.Setting_SQL == 0) dt = cs_con.getDT(sql);
                    else if (Properties.Settings.Default.Setting_SQL == 1) dt = cs_con.getDT2(sql);

                    // Worked example: start 2, end 4 and 7 rows give last 4 and Maximum 2, so rows
                    // 2 and 3 are fetched. With end int.MaxValue, last is simply the row count.
                    int last = Math.Min(end, dt.Rows.Count);
                    progressBar1.Maximum = Math.Max(last - start, 0);

                    // One client serves every name, and each request is awaited, so only one
                    // download runs at a time.
                    using (WebClient wc = new WebClient())
                    {
                        for (int i = start; i < last; i++)
                        {
                            string name = dt.Rows[i][0].ToString();
                            label1.Text = (i + 1) + " / " + last + " : " + name;

                            // A clip that already exists is left as it is.
                            string file = Properties.Settings.Default.Setting_part + "/" + name + ".mp3";
                            if (!File.Exists(file))
                            {
                                // EscapeDataString percent-encodes the name as UTF-8, so
                                // Setting_url must end where the name belongs, for example after
                                // q=.
                                byte[] mp3 = await wc.DownloadDataTaskAsync(new Uri(Properties.Settings.Default.Setting_url + Uri.EscapeDataString(name)));
                                File.WriteAllBytes(file, mp3);
                            }
                            // Skipped clips count too, so Value reaches Maximum after the last
                            // name.
                            progressBar1.Value = i + 1 - start;
                        }
                    }

                    MessageBox.Show("ดาวน์โหลดไฟล์เสียงเรียบร้อย", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                // The form closes after either box, so the caller's ShowDialog returns on both
                // success and error.
                Close();
            };
        }
    }
}
