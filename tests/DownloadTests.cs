/*
 * Tests range downloads from Form_Download and the automatic download at start-up, using the
 * MariaDB sample database and the local tts server. Ui.Answer closes each message box as it opens
 * and records its text along with the types of the forms seen.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Speak.Properties;
using Xunit;

namespace Speak.Tests
{
    // Needs stubs/tts listening on 127.0.0.1:5005, as .ci/run starts it.
    public class DownloadTests
    {
        /// <summary>
        /// Points clips at a fresh folder and downloads at the local server. The URL ends in q=
        /// because Form_Dowload_Now appends the escaped name.
        /// </summary>
        static void Use(string part)
        {
            Settings.Default.Setting_part = part;
            Settings.Default.Setting_start = false;
            Settings.Default.Setting_url = "http://127.0.0.1:5005/translate_tts?ie=UTF-8&client=tw-ob&tl=th&q=";
            Ui.Database(0);
        }

        static Form_Download Open(string part)
        {
            Use(part);
            Form_Download form = new Form_Download();
            form.Show();
            return form;
        }

        /// <summary>
        /// textBox2 and textBox3 take the first and last position, and button1 checks the range and
        /// starts the download.
        /// </summary>
        static void Range(Form_Download form, string from, string to)
        {
            Ui.Field<TextBox>(form, "textBox2").Text = from;
            Ui.Field<TextBox>(form, "textBox3").Text = to;
            Ui.Field<Button>(form, "button1").PerformClick();
        }

        // Sorted, the names run John, Smith, มานี, รักษ์ไทย, ...: 3 to 4 are มานี and รักษ์ไทย.
        [Fact]
        public void RangeDownloadsItsClipsAndKeepsExistingOnes()
        {
            Ui.Run(() =>
            {
                string part = Ui.NewFolder();
                // Because this clip holds text rather than audio, keeping its content shows that
                // existing clips are not fetched again.
                File.WriteAllText(part + "/มานี.mp3", "kept");
                using (Form_Download form = Open(part))
                {
                    var seen = Ui.Answer();
                    Range(form, "3", "4");

                    // The seen list also holds form type names, so this shows the download dialog
                    // opened.
                    Assert.Contains("Form_Dowload_Now", seen);
                    Assert.Contains("ดาวน์โหลดไฟล์เสียงเรียบร้อย", seen);
                    // Exactly two files: no name outside the range was fetched.
                    Assert.Equal(new[] { "มานี.mp3", "รักษ์ไทย.mp3" }, Directory.GetFiles(part).Select(Path.GetFileName).OrderBy(f => f));
                    Assert.Equal("kept", File.ReadAllText(part + "/มานี.mp3"));
                    byte[] mp3 = File.ReadAllBytes(part + "/รักษ์ไทย.mp3");
                    Assert.True(mp3.Length > 1000);
                    // Besides being over 1000 bytes, the file must start with an MPEG frame sync
                    // (0xFF, then a byte with its top three bits set) or an ID3 tag.
                    Assert.True(mp3[0] == 0xFF && (mp3[1] & 0xE0) == 0xE0 || mp3[0] == 'I' && mp3[1] == 'D' && mp3[2] == '3');
                }
            });
        }

        // Speak.exe with the automatic download on fetches every name's clip, then opens the call screen.
        [Fact]
        public void StartWithAutomaticDownloadFetchesAllNames()
        {
            Ui.Run(() =>
            {
                string part = Ui.NewFolder();
                Use(part);
                Settings.Default.Setting_start = true;
                // Closing Form_Show as soon as it opens lets Application.Run inside Main return.
                var seen = Ui.Answer("Form_Show");
                // Main runs with no arguments, the normal start path. With Setting_start on, it
                // downloads every name before opening the call screen.
                typeof(Form_Show).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });

                Assert.Contains("ดาวน์โหลดไฟล์เสียงเรียบร้อย", seen);
                Assert.Contains("Form_Show", seen);
                // Seven is the number of distinct names in the sample database.
                Assert.Equal(7, Directory.GetFiles(part, "*.mp3").Length);
                Assert.True(File.Exists(part + "/สมชาย.mp3"));
            });
        }

        [Fact]
        public void RangeChecksRefuseBadRanges()
        {
            Ui.Run(() =>
            {
                string part = Ui.NewFolder();
                using (Form_Download form = Open(part))
                {
                    var seen = Ui.Answer();
                    // Four refusals, in this order: an empty start, an end equal to the start, an
                    // end past the seven names, and a start of 0.
                    Range(form, "", "3");
                    Range(form, "5", "5");
                    Range(form, "1", "8");
                    Range(form, "0", "2");

                    Assert.Equal(new[] { "กรุณาระบุช่วงข้อมูล", "จำนวนสิ้นสุดน้อยกว่าจำนวนเริ่มต้น", "จำนวนสิ้นสุดต้องน้อยกว่าหรือเท่ากับ 7", "จำนวนเริ่มต้นต้องไม่เท่ากับ 0" },
                        seen.Where(text => text.StartsWith("กรุณา") || text.StartsWith("จำนวน")));
                    // No range passed, so the download dialog never opened and the folder stays
                    // empty.
                    Assert.DoesNotContain("Form_Dowload_Now", seen);
                    Assert.Empty(Directory.GetFiles(part));
                }
            });
        }
    }
}
