/*
 * Tests the settings screen Form_Download. lb_01 shows the clip count and lb_02 the name count,
 * with red error texts when either cannot be read. A dead database also disables groupBox6 and
 * turns Setting_start off. Saving stores the folder and creates its channel subfolder.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Speak.Properties;
using Xunit;

namespace Speak.Tests
{
    public class SettingsScreenTests
    {
        [Fact]
        public void MissingFolderAndDeadDatabaseShowBothErrors()
        {
            Ui.Run(() =>
            {
                Settings.Default.Setting_part = "/nonexistent/speak";
                Settings.Default.Setting_SQL = 0;
                // Port 1 with a two-second timeout makes the connection fail quickly.
                Settings.Default.Setting_constr = "Server=127.0.0.1;Port=1;Database=hosp;User ID=speak;Password=speak;Connection Timeout=2;";
                // Set on here so the test can show the screen turning it off.
                Settings.Default.Setting_start = true;
                // The form is never shown, so these values are already set by the constructor.
                using (Form_Download form = new Form_Download())
                {
                    Label files = Ui.Field<Label>(form, "lb_01");
                    Label names = Ui.Field<Label>(form, "lb_02");
                    Assert.Equal("ยังไม่เลือกที่เก็บไฟล์เสียง", files.Text);
                    Assert.Equal(Color.Red, files.ForeColor);
                    Assert.Equal("กรุณาตรวจสอบการเชื่อมต่อฐานข้อมูล", names.Text);
                    Assert.Equal(Color.Red, names.ForeColor);
                    Assert.False(Ui.Field<GroupBox>(form, "groupBox6").Enabled);
                    Assert.False(Settings.Default.Setting_start);
                }
            });
        }

        // The folder holds one clip and one in a subfolder; the sample database has 8 names, one
        // of them used as a first and a last name.
        [Theory]
        [InlineData(0)]
        [InlineData(1)]
        public void CountsFilesAndNamesAndSaveCreatesChannel(int sql)
        {
            Ui.Run(() =>
            {
                string part = Ui.NewFolder();
                Directory.CreateDirectory(part + "/sub");
                // lb_01 should read 2: the MP3 files, including the one in the subfolder, while
                // notes.txt is not counted.
                File.WriteAllText(part + "/a.mp3", "clip");
                File.WriteAllText(part + "/sub/b.mp3", "clip");
                File.WriteAllText(part + "/notes.txt", "text");
                Settings.Default.Setting_part = part;
                Settings.Default.Setting_start = false;
                Ui.Database(sql);
                using (Form_Download form = new Form_Download())
                {
                    form.Show();
                    Assert.Equal("2", Ui.Field<Label>(form, "lb_01").Text);
                    // Seven rather than eight, because the name used as both a first and a last
                    // name counts once.
                    Assert.Equal("7", Ui.Field<Label>(form, "lb_02").Text);

                    string other = Ui.NewFolder();
                    TextBox folder = Ui.Field<TextBox>(form, "textBox1");
                    folder.Text = other;
                    // Return in the folder box recounts the clips for the new empty folder.
                    Ui.Key(folder, Keys.Return);
                    Assert.Equal("0", Ui.Field<Label>(form, "lb_01").Text);

                    var seen = Ui.Answer();
                    // The save box is answered by the timer from Ui.Answer, and its text is
                    // recorded in seen.
                    Ui.Field<Button>(form, "bt_save").PerformClick();
                    Assert.Contains("บันทึกข้อมูลการตั้งค่าเรียบร้อย", seen);
                    Assert.True(Directory.Exists(other + "/channel"));
                    Assert.Equal(other, Settings.Default.Setting_part);
                    Assert.Empty(Settings.Default.Setting_chanel);
                }
            });
        }
    }
}
