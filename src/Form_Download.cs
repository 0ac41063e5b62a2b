/*
 * Counts the .mp3 files under a chosen folder and the distinct first and last names in a
 * configured database table, then uses both results to decide which settings controls are usable.
 * The constructor, the Enter key in the path box and the folder dialog each run the same refresh:
 * count the files, run the count query, then set bt_save, groupBox6 and the two radio buttons. The
 * text of lb_01 and lb_02 is also the state the refresh reads, since the later checks compare it
 * with the exact error texts. The folder path, the auto flag Setting_start and the channel list
 * live in Properties.Settings and are saved straight away. button1 checks a typed number range
 * against the name count and opens Form_Dowload_Now with it.
 */
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using System.Security.Cryptography;

namespace Speak
{
    public partial class Form_Download : Form
    {
        int max = 0;

        /// <summary>
        /// All event handlers are attached here, so the form has no other methods; the refresh and
        /// the settings writes happen only through these closures.
        /// </summary>
        public Form_Download()
        {
            InitializeComponent();
            bt_save.Enabled = false;
            bt_close.Click += (s, e) => { this.Close(); };



            // The box starts out equal to the saved path, so the first refresh below always takes
            // the equal-path side of each bt_save test.
            textBox1.Text = Properties.Settings.Default.Setting_part;



            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // The search runs through every subfolder. Any exception, such as a missing folder
                // or a subfolder the process may not read, fails the whole count and lands in the
                // catch.
                string[] Allfiles = Directory.GetFiles(textBox1.Text + "/", "*.mp3", System.IO.SearchOption.AllDirectories);
                lb_01.Text = Allfiles.Length.ToString();
                lb_01.ForeColor = Color.Black;
            }
            catch
            {
                // This exact text is what the later checks compare against, so changing it here
                // means changing it in every comparison too.
                lb_01.Text = "ยังไม่เลือกที่เก็บไฟล์เสียง";
                lb_01.ForeColor = Color.Red;
            }


            try
            {
                // Only the constructor sets the connection string; the Enter-key and folder-dialog
                // refreshes reuse whatever value it set here.
                cs_con.constr = Properties.Settings.Default.Setting_constr;

                // Setting_SQL picks getDT for 0 and getDT2 for 1. Any other value runs no query
                // and throws nothing, so lb_02 keeps its designer text and the success branch
                // below still runs.
                if (Properties.Settings.Default.Setting_SQL == 0)
                {
                    // The inner UNION merges the first-name and last-name columns into one list
                    // with duplicates removed, and the outer query counts it. For example, rows
                    // (A, B) and (A, C) give {A, B, C}, so the count is 3. A value that appears as
                    // both a first and a last name counts once. Table and column names come from
                    // settings and are pasted into the SQL text.
                    lb_02.Text = cs_con.getDT("SELECT COUNT(DISTINCT sname) FROM (SELECT " + Properties.Settings.Default.Setting_column_fname + " AS sname FROM " + Properties.Settings.Default.Setting_table + " GROUP BY " + Properties.Settings.Default.Setting_column_fname + " UNION SELECT " + Properties.Settings.Default.Setting_column_lname + " AS sname FROM " + Properties.Settings.Default.Setting_table + " GROUP BY " + Properties.Settings.Default.Setting_column_lname + " ) AS tb").Rows[0][0].ToString();

                    lb_02.ForeColor = Color.Black;
                }
                else if (Properties.Settings.Default.Setting_SQL == 1)
                {
                    lb_02.Text = cs_con.getDT2("SELECT COUNT(DISTINCT sname) FROM (SELECT " + Properties.Settings.Default.Setting_column_fname + " AS sname FROM " + Properties.Settings.Default.Setting_table + " GROUP BY " + Properties.Settings.Default.Setting_column_fname + " UNION SELECT " + Properties.Settings.Default.Setting_column_lname + " AS sname FROM " + Properties.Settings.Default.Setting_table + " GROUP BY " + Properties.Settings.Default.Setting_column_lname + " ) AS tb").Rows[0][0].ToString();

                    lb_02.ForeColor = Color.Black;
                }
            }
            catch
            {
                lb_02.Text = "กรุณาตรวจสอบการเชื่อมต่อฐานข้อมูล";
                lb_02.ForeColor = Color.Red;
            }

            // Both labels must hold something other than their error texts; only then is
            // groupBox6, and with it button1, enabled.
            if (lb_02.Text != "กรุณาตรวจสอบการเชื่อมต่อฐานข้อมูล" && lb_01.Text != "ยังไม่เลือกที่เก็บไฟล์เสียง")
            {
                // On success, saving is offered only when the path in the box differs from the
                // saved one.
                if (textBox1.Text == Properties.Settings.Default.Setting_part) bt_save.Enabled = false; else bt_save.Enabled = true;

                groupBox6.Enabled = true;

                if (Properties.Settings.Default.Setting_start)
                {
                    radioButton1.Checked = true;

                    groupBox5.Enabled = false;
                }
                else
                {
                    radioButton2.Checked = true;

                    groupBox5.Enabled = true;
                }
            }
            else
            {
                // On failure the test is turned around: saving is possible only while the box
                // still shows the saved path.
                if (textBox1.Text == Properties.Settings.Default.Setting_part) bt_save.Enabled = true; else bt_save.Enabled = false;

                groupBox6.Enabled = false;

                // A failed refresh also clears the auto flag and writes it to disk, so the manual
                // choice is the one restored next time.
                Properties.Settings.Default.Setting_start = false;
                Properties.Settings.Default.Save();
            }



            // These handlers are attached after the constructor has set the radio buttons, so that
            // first setting saves nothing. Later code that changes Checked does fire them and
            // saves.
            radioButton1.CheckedChanged += (s, e) =>
            {
                if (radioButton1.Checked) groupBox5.Enabled = false;

                // The value is written on every change event of this button, whether it became
                // checked or unchecked, and it is saved at once.
                Properties.Settings.Default.Setting_start = true;
                Properties.Settings.Default.Save();
            };
            // Checking the manual option enables the range group. The flag is written as false on
            // every change of this button.
            radioButton2.CheckedChanged += (s, e) =>
            {
                if (radioButton2.Checked) groupBox5.Enabled = true;

                Properties.Settings.Default.Setting_start = false;
                Properties.Settings.Default.Save();
            };

            // Checks the range in a fixed order: both numbers parse, the end exceeds the start,
            // neither passes the name count, and the start is not zero. lb_02 can only be parsed
            // here because a failed refresh disables groupBox6, which contains this button.
            button1.Click += (s, e) => {

                // Focus goes to the first box that fails to parse: the start box if it is bad,
                // otherwise the end box.
                if (!int.TryParse(textBox2.Text, out _) || !int.TryParse(textBox3.Text, out _))
                {
                    MessageBox.Show("กรุณาระบุช่วงข้อมูล", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    if (!int.TryParse(textBox2.Text, out _)) textBox2.Select();
                    else textBox3.Select();
                }
                else
                {
                    // The end must be at least one more than the start. For example, start 5 and
                    // end 5 give 0 and are refused, while 5 and 6 pass.
                    if ((int.Parse(textBox3.Text) - int.Parse(textBox2.Text)) < 1)
                    {
                        MessageBox.Show("จำนวนสิ้นสุดน้อยกว่าจำนวนเริ่มต้น", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        // The end may equal the name count but not exceed it. For example, with
                        // 120 names, an end of 120 passes and 121 is refused.
                        if (int.Parse(textBox3.Text) > int.Parse(lb_02.Text))
                        {
                            MessageBox.Show("จำนวนสิ้นสุดต้องน้อยกว่าหรือเท่ากับ " + lb_02.Text, "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                        else if (int.Parse(textBox2.Text) > int.Parse(lb_02.Text))
                        {
                            MessageBox.Show("จำนวนเริ่มต้นต้องน้อยกว่า " + lb_02.Text, "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                        else if (int.Parse(textBox2.Text) == 0)
                        {
                            MessageBox.Show("จำนวนเริ่มต้นต้องไม่เท่ากับ 0", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                        else
                        {
                            // The start is turned into a zero-based offset and the end is passed
                            // unchanged. For example, 1 to 50 becomes (0, 50).
                            Form_Dowload_Now nForm = new Form_Dowload_Now(int.Parse(textBox2.Text) - 1, int.Parse(textBox3.Text));
                            nForm.ShowDialog();
                            // A form shown with ShowDialog is not disposed when it closes, so it
                            // is released here after the modal loop returns.
                            nForm.Dispose();
                        }
                    }
                }

            };



            textBox2.KeyPress += new KeyPressEventHandler((s, e) => {
                // Only digits and control keys reach the range boxes. Pasted text and a ten-digit
                // value above int.MaxValue still get through MaxLength 10; the button refuses them
                // as an empty range.
                if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar)) e.Handled = true;
            });
            textBox3.KeyPress += new KeyPressEventHandler((s, e) => {
                if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar)) e.Handled = true;
            });

            // Only Return starts the refresh, so typing a path changes nothing until Enter is
            // pressed. The steps repeat the constructor's refresh, without resetting the
            // connection string.
            textBox1.KeyDown += (s, e) => {
                if (e.KeyCode == Keys.Return)
                {
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        string[] Allfiles = Directory.GetFiles(textBox1.Text + "/", "*.mp3", System.IO.SearchOption.AllDirectories);
                        lb_01.Text = Allfiles.Length.ToString();
                        lb_01.ForeColor = Color.Black;
                    }
                    catch
                    {
                        lb_01.Text = "ยังไม่เลือกที่เก็บไฟล์เสียง";
                        lb_01.ForeColor = Color.Red;
                    }

                    try
                    {
                        if (Properties.Settings.Default.Setting_SQL == 0)
                        {
                            lb_02.Text = cs_con.getDT("SELECT COUNT(DISTINCT sname) FROM (SELECT " + Properties.Settings.Default.Setting_column_fname + " AS sname FROM " + Properties.Settings.Default.Setting_table + " GROUP BY " + Properties.Settings.Default.Setting_column_fname + " UNION SELECT " + Properties.Settings.Default.Setting_column_lname + " AS sname FROM " + Properties.Settings.Default.Setting_table + " GROUP BY " + Properties.Settings.Default.Setting_column_lname + " ) AS tb").Rows[0][0].ToString();

                            lb_02.ForeColor = Color.Black;
                        }
                        else if (Properties.Settings.Default.Setting_SQL == 1)
                        {
                            lb_02.Text = cs_con.getDT2("SELECT COUNT(DISTINCT sname) FROM (SELECT " + Properties.Settings.Default.Setting_column_fname + " AS sname FROM " + Properties.Settings.Default.Setting_table + " GROUP BY " + Properties.Settings.Default.Setting_column_fname + " UNION SELECT " + Properties.Settings.Default.Setting_column_lname + " AS sname FROM " + Properties.Settings.Default.Setting_table + " GROUP BY " + Properties.Settings.Default.Setting_column_lname + " ) AS tb").Rows[0][0].ToString();

                            lb_02.ForeColor = Color.Black;
                        }
                    }
                    catch
                    {
                        lb_02.Text = "กรุณาตรวจสอบการเชื่อมต่อฐานข้อมูล";
                        lb_02.ForeColor = Color.Red;
                    }

                    // Setting Checked here can fire the radio handlers, which save Setting_start
                    // again. If the button is already checked, no event fires.
                    if (lb_02.Text != "กรุณาตรวจสอบการเชื่อมต่อฐานข้อมูล" && lb_01.Text != "ยังไม่เลือกที่เก็บไฟล์เสียง")
                    {
                        if (textBox1.Text == Properties.Settings.Default.Setting_part)
                        {
                            bt_save.Enabled = false;
                        }
                        else
                        {
                            bt_save.Enabled = true;
                        }
                        groupBox6.Enabled = true;

                        if (Properties.Settings.Default.Setting_start)
                        {
                            radioButton1.Checked = true;

                            groupBox5.Enabled = false;
                        }
                        else
                        {
                            radioButton2.Checked = true;

                            groupBox5.Enabled = true;
                        }
                    }
                    else
                    {
                        if (textBox1.Text == Properties.Settings.Default.Setting_part)
                        {
                            bt_save.Enabled = true;
                        }
                        else
                        {
                            bt_save.Enabled = false;
                        }
                        groupBox6.Enabled = false;

                        Properties.Settings.Default.Setting_start = false;
                        Properties.Settings.Default.Save();
                    }
                    // The cursor goes back to normal only after both the count and the query have
                    // finished, whether they succeeded or failed.
                    Cursor.Current = Cursors.Default;
                }
            };

            // On Cancel, the path and labels stay as they were. On OK, the chosen path replaces
            // the box text before the same refresh runs.
            bt_select.Click += (s, e) => {
                FolderBrowserDialog fb = new FolderBrowserDialog();
                DialogResult result = fb.ShowDialog();
                if (result == DialogResult.OK)
                {
                    Cursor.Current = Cursors.WaitCursor;

                    try
                    {
                        textBox1.Text = fb.SelectedPath;
                        string[] Allfiles = Directory.GetFiles(textBox1.Text + "/", "*.mp3", System.IO.SearchOption.AllDirectories);
                        lb_01.Text = Allfiles.Length.ToString();
                        lb_01.ForeColor = Color.Black;
                    }
                    catch
                    {
                        lb_01.Text = "ยังไม่เลือกที่เก็บไฟล์เสียง";
                        lb_01.ForeColor = Color.Red;
                    }

                    try
                    {
                        if (Properties.Settings.Default.Setting_SQL == 0)
                        {
                            lb_02.Text = cs_con.getDT("SELECT COUNT(DISTINCT sname) FROM (SELECT " + Properties.Settings.Default.Setting_column_fname + " AS sname FROM " + Properties.Settings.Default.Setting_table + " GROUP BY " + Properties.Settings.Default.Setting_column_fname + " UNION SELECT " + Properties.Settings.Default.Setting_column_lname + " AS sname FROM " + Properties.Settings.Default.Setting_table + " GROUP BY " + Properties.Settings.Default.Setting_column_lname + " ) AS tb").Rows[0][0].ToString();

                            lb_02.ForeColor = Color.Black;
                        }
                        else if (Properties.Settings.Default.Setting_SQL == 1)
                        {
                            lb_02.Text = cs_con.getDT2("SELECT COUNT(DISTINCT sname) FROM (SELECT " + Properties.Settings.Default.Setting_column_fname + " AS sname FROM " + Properties.Settings.Default.Setting_table + " GROUP BY " + Properties.Settings.Default.Setting_column_fname + " UNION SELECT " + Properties.Settings.Default.Setting_column_lname + " AS sname FROM " + Properties.Settings.Default.Setting_table + " GROUP BY " + Properties.Settings.Default.Setting_column_lname + " ) AS tb").Rows[0][0].ToString();

                            lb_02.ForeColor = Color.Black;
                        }
                    }
                    catch
                    {
                        lb_02.Text = "กรุณาตรวจสอบการเชื่อมต่อฐานข้อมูล";
                        lb_02.ForeColor = Color.Red;
                    }

                    if (lb_02.Text != "กรุณาตรวจสอบการเชื่อมต่อฐานข้อมูล" && lb_01.Text != "ยังไม่เลือกที่เก็บไฟล์เสียง")
                    {
                        if (textBox1.Text == Properties.Settings.Default.Setting_part)
                        {
                            bt_save.Enabled = false;
                        }
                        else
                        {
                            bt_save.Enabled = true;
                        }
                        groupBox6.Enabled = true;

                        if (Properties.Settings.Default.Setting_start)
                        {
                            radioButton1.Checked = true;

                            groupBox5.Enabled = false;
                        }
                        else
                        {
                            radioButton2.Checked = true;

                            groupBox5.Enabled = true;
                        }
                    }
                    else
                    {
                        if (textBox1.Text == Properties.Settings.Default.Setting_part)
                        {
                            bt_save.Enabled = true;
                        }
                        else
                        {
                            bt_save.Enabled = false;
                        }
                        groupBox6.Enabled = false;

                        Properties.Settings.Default.Setting_start = false;
                        Properties.Settings.Default.Save();
                    }
                    Cursor.Current = Cursors.Default;
                }
            };

            // Stores the path in the box as the saved folder. bt_save then compares equal, so the
            // button turns off until the path changes again.
            bt_save.Click += (s, e) => {
                Properties.Settings.Default.Setting_part = textBox1.Text;

                // The channel subfolder is created only when it is missing. Only then is
                // Setting_chanel reset to an empty collection, so an existing folder keeps its
                // saved list.
                if (Directory.Exists(textBox1.Text + "/channel"))
                {
                }
                else
                {
                    Directory.CreateDirectory(textBox1.Text + "/channel");

                    Properties.Settings.Default.Setting_chanel = new System.Collections.Specialized.StringCollection();
                }

                Properties.Settings.Default.Save();
                bt_save.Enabled = false;

                MessageBox.Show("บันทึกข้อมูลการตั้งค่าเรียบร้อย", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                // Restores the radio buttons from the stored flag after saving. This can fire
                // their handlers, which save the flag again.
                if (Properties.Settings.Default.Setting_start)
                {
                    radioButton1.Checked = true;

                    groupBox5.Enabled = false;
                }
                else
                {
                    radioButton2.Checked = true;

                    groupBox5.Enabled = true;
                }
            };
        }
    }
}
