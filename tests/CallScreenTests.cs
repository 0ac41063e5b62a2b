/*
 * Drives the call screen Form_Show end to end on the shared UI thread. A number typed into
 * textBox1 and sent with Enter is looked up in the sample database. The screen then shows the name
 * and counter, adds a row to listView1, and plays a chain of clips through the WMPLib stub. The
 * stub's play and missing lines on standard output are captured and compared exactly.
 * RAWINPUT_SOURCE decides which keyboard, and so which counter, each key belongs to.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Speak.Properties;
using Xunit;

namespace Speak.Tests
{
    public class CallScreenTests
    {
        // Counter 2 listens to keyboard "kb2"; the clips the chain needs are in a new folder.
        static string Counter()
        {
            string part = Ui.NewFolder();
            Directory.CreateDirectory(part + "/channel");
            // The clips only need to exist, because the player stub checks File.Exists and never
            // reads them. The Thai and English names cover both lookup tests.
            foreach (string clip in new[] { "channel/call.mp3", "channel/2.mp3", "channel/two.mp3", "สมชาย.mp3", "ใจดี.mp3", "John.mp3", "Smith.mp3" })
            {
                File.WriteAllText(Path.Combine(part, clip), "clip");
            }
            Settings.Default.Setting_part = part;
            Settings.Default.cb41 = "kb1";
            Settings.Default.cb51 = "1";
            Settings.Default.cb42 = "kb2";
            Settings.Default.cb52 = "ช่อง 2";
            // cb12 starts with a slash, so the call clip comes out as part plus /channel/call.mp3,
            // as the expected output shows.
            Settings.Default.cb12 = "/channel/call.mp3";
            Settings.Default.cb22 = "2";
            // The HN test expects channel/2.mp3 and the queue test expects channel/two.mp3, which
            // ties cb22 and cb32 to those two lookups.
            Settings.Default.cb32 = "two";
            // Every key from the raw-input stub is now reported as coming from kb2, so Enter is
            // taken as counter 2's key.
            Environment.SetEnvironmentVariable("RAWINPUT_SOURCE", "kb2");
            return part;
        }

        // Types the number into the call screen, sends Enter and waits for the box to be freed.
        static string Call(Form_Show form, string number)
        {
            TextWriter stdout = Console.Out;
            StringWriter played = new StringWriter();
            // Output is restored in finally, so a failed assert does not leave later tests writing
            // into this buffer.
            Console.SetOut(played);
            try
            {
                TextBox box = Ui.Field<TextBox>(form, "textBox1");
                box.Text = number;
                Ui.Key(box, Keys.Enter);
                // The box stays read-only while a call plays. Pumping lets the player stub's timer
                // fire, and if ten seconds pass the assert below fails.
                Ui.Pump(() => !box.ReadOnly);
                Assert.False(box.ReadOnly);
                // Carriage returns are removed so the expected text can use only newline
                // characters.
                return played.ToString().Replace("\r", "");
            }
            finally
            {
                Console.SetOut(stdout);
            }
        }

        [Fact]
        public void ThaiPatientByHnOnMariaDb()
        {
            Ui.Run(() =>
            {
                string part = Counter();
                Ui.Database(0);
                // With the queue setting off, the typed number is looked up as an HN.
                Settings.Default.Setting_queue = false;
                using (Form_Show form = new Form_Show())
                {
                    form.Show();
                    string played = Call(form, "1001");

                    Assert.Equal("สมชาย ใจดี", Ui.Field<Label>(form, "label3").Text);
                    Assert.Equal("ช่อง 2", Ui.Field<Label>(form, "label2").Text);
                    ListViewItem row = Ui.Field<ListView>(form, "listView1").Items[0];
                    Assert.Equal(new[] { "1001", "สมชาย ใจดี", "ช่อง 2" }, new[] { row.SubItems[0].Text, row.SubItems[1].Text, row.SubItems[2].Text });
                    // Rates expected: 1 for the call clip, 1.25 for the Thai name clips and 1.1
                    // for the counter clip. The counter clip is joined with a backslash and is
                    // compared exactly as built.
                    Assert.Equal(
                        "play " + part + "/channel/call.mp3 rate 1\n" +
                        "play " + part + "/สมชาย.mp3 rate 1.25\n" +
                        "play " + part + "/ใจดี.mp3 rate 1.25\n" +
                        "play " + part + "\\channel/2.mp3 rate 1.1\n", played);
                }
            });
        }

        [Fact]
        public void EnglishPatientByQueueOnPostgres()
        {
            Ui.Run(() =>
            {
                string part = Counter();
                Ui.Database(1);
                // With the queue setting on, "2" is looked up as a queue number.
                Settings.Default.Setting_queue = true;
                using (Form_Show form = new Form_Show())
                {
                    form.Show();
                    string played = Call(form, "2");

                    Assert.Equal("John Smith", Ui.Field<Label>(form, "label3").Text);
                    // Unlike the HN test, no call.mp3 line is expected, and the English names play
                    // at rate 1.
                    Assert.Equal(
                        "play " + part + "/John.mp3 rate 1\n" +
                        "play " + part + "/Smith.mp3 rate 1\n" +
                        "play " + part + "\\channel/two.mp3 rate 1.1\n", played);
                }
            });
        }

        [Fact]
        public void UnknownNumberLettersKeyboardAndMissingClipFreeTheBox()
        {
            Ui.Run(() =>
            {
                string part = Counter();
                Ui.Database(0);
                Settings.Default.Setting_queue = false;
                using (Form_Show form = new Form_Show())
                {
                    form.Show();
                    Label name = Ui.Field<Label>(form, "label3");
                    Label counter = Ui.Field<Label>(form, "label2");

                    // Letters in the number play nothing and show the not-found text.
                    Assert.Equal("", Call(form, "12ab"));
                    Assert.Equal("ไม่พบข้อมูล...", name.Text);

                    Assert.Equal("", Call(form, "999999"));
                    Assert.Equal("ไม่พบข้อมูล...", name.Text);

                    // With the second name clip gone, the stub prints missing and raises
                    // MediaError. The chain still reaches the counter clip, and the box is freed.
                    File.Delete(Path.Combine(part, "ใจดี.mp3"));
                    Assert.EndsWith("missing " + part + "/ใจดี.mp3\nplay " + part + "\\channel/2.mp3 rate 1.1\n", Call(form, "1001"));

                    // kb9 is bound to no counter. Nothing plays, the name label keeps the last
                    // patient, the counter label shows dashes, and four rows are present after
                    // these four calls.
                    Environment.SetEnvironmentVariable("RAWINPUT_SOURCE", "kb9");
                    Assert.Equal("", Call(form, "1001"));
                    Assert.Equal("สมชาย ใจดี", name.Text);
                    Assert.Equal("- -", counter.Text);
                    Assert.Equal(4, Ui.Field<ListView>(form, "listView1").Items.Count);
                }
            });
        }
    }
}
