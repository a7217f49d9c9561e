/*
 * Checks the soundpack export end to end, and the menu and voice scripts on their own. The first
 * test builds a three-sound project, saves it, exports z_pack.pk3 and reads the archive back. It
 * checks the entry order, byte-identical .wav copies, the menu text and both voice lists. It then
 * exports again over the existing archive and waits for the folder-opening command to record its
 * argument. The second test calls Scripts directly with fixed sounds and colours to check key
 * order, hidden sounds, colour slots and the clouds style.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading;
using Xunit;

namespace SoundpackComposer.Tests
{
    public class ExportTests
    {
        /// <summary>
        /// Reads a whole archive entry as text; disposing the reader also closes the entry stream.
        /// </summary>
        static string Read(ZipArchiveEntry entry)
        {
            using (StreamReader reader = new StreamReader(entry.Open()))
                return reader.ReadToEnd();
        }

        [Fact]
        public void ExportZipsTheScriptsAndSounds()
        {
            string dir = Ui.Folder();
            Ui ui = new Ui();
            ui.Click("msNew_Click");
            string[] wavs = { Ui.Wav(dir, "hi"), Ui.Wav(dir, "bye"), Ui.Wav(dir, "yo") };
            ui.Click("msImport_Click", string.Join(" ", wavs.Select(w => "\"" + w + "\"")));
            // Row 2 moves to tab 2 and row 1 is hidden, so tab 1 lists only hi and tab 2 lists
            // only yo.
            ui.Table.Rows[2].Cells[0].Value = "2,1";
            ui.Cell("soundTable_CellClick", 4, 1);
            ui.Table.Rows[0].Cells[5].Value = "Hi";
            ui.Table.Rows[0].Cells[6].Value = "Hi all";
            ui.Table.Rows[1].Cells[6].Value = "Bye all";
            ui.Click("msSave_Click", dir + "pack.spccf");

            ui.Click("msExport_Click", "OK", "No");

            using (ZipArchive zip = ZipFile.OpenRead(dir + "z_pack.pk3"))
            {
                // The three scripts come first, then the sounds in table order; backslashes are
                // replaced so the comparison holds for either separator in entry names.
                Assert.Equal(new[] { "ui/wm_quickmessageAlt.menu", "scripts/wm_allies_chat.voice", "scripts/wm_axis_chat.voice", "sound/hi.wav", "sound/bye.wav", "sound/yo.wav" },
                    zip.Entries.Select(e => e.FullName.Replace('\\', '/')));
                foreach (string wav in wavs)
                    using (MemoryStream bytes = new MemoryStream())
                    {
                        // Each sound must be stored byte for byte as it is on disk.
                        zip.Entries.Single(e => e.Name.EndsWith(Path.GetFileName(wav))).Open().CopyTo(bytes);
                        Assert.Equal(File.ReadAllBytes(wav), bytes.ToArray());
                    }

                string menu = Read(zip.Entries[0]);
                // "Extra Sounds" and "Soundlist N" are the category and tab names the test expects
                // when none were set.
                Assert.Contains("text \"8. Extra Sounds\"", menu);
                Assert.Contains("text \"1. Soundlist 1\"", menu);
                Assert.Contains("text \"2. Soundlist 2\"", menu);
                Assert.Contains("execKey \"1\" { exec \"vsay hi\"", menu);
                // Row 2 was given no name, so its entry shows only its key.
                Assert.Contains("text \"1. \"", menu);
                Assert.Contains("execKey \"1\" { exec \"vsay yo\"", menu);
                Assert.DoesNotContain("vsay bye", menu);
                // Both voice lists hold every sound, the hidden bye too. The length filter drops
                // the blank lines and the lone braces, and yo's empty text gives "".
                foreach (ZipArchiveEntry voice in zip.Entries.Skip(1).Take(2))
                    Assert.Equal(new[] { "male", "hi", "sound/hi.wav \"Hi all\"", "bye", "sound/bye.wav \"Bye all\"", "yo", "sound/yo.wav \"\"" },
                        Read(voice).Split('\n').Select(l => l.Trim()).Where(l => l.Length > 1));
            }
            // The pack_temp folder must be gone once the export is done.
            Assert.False(Directory.Exists(dir + "pack_temp"));

            // A stand-in xdg-open, first on PATH, notes the folder it is handed: the real one may start
            // a terminal browser that outlives the tests.
            File.WriteAllText(dir + "xdg-open", "#!/bin/sh\necho \"$1\" > \"$0.folder\"\n");
            // chmod is awaited so the script is executable before the export can run it.
            Process.Start("chmod", "+x " + dir + "xdg-open").WaitForExit();
            Environment.SetEnvironmentVariable("PATH", dir + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
            // The second export meets the archive written by the first; the test expects the
            // existing-file notice and then success.
            ui.Click("msExport_Click", "OK", "Yes", "Yes");
            Assert.Contains(ui.Seen, seen => seen.StartsWith("File already exists."));
            Assert.StartsWith("Succes", ui.Seen.Last());
            string opened = dir + "xdg-open.folder";
            // The script runs in its own process, so the test polls up to 100 times, 50 ms apart
            // (about five seconds), until a whole line has been written.
            for (int i = 0; i < 100 && !(File.Exists(opened) && File.ReadAllText(opened).EndsWith("\n")); i++)
                Thread.Sleep(50);
            Assert.Equal(dir + "\n", File.ReadAllText(opened));
        }

        [Fact]
        public void MenuRules()
        {
            // 1,0 comes before 1,2 in the input but must be listed last in tab 1, and 1,3 is
            // hidden.
            List<Sound> sounds = new List<Sound>
            {
                new Sound("1,0", "ten.wav", "ten", false, "Ten", "t"),
                new Sound("1,2", "two.wav", "two", false, "Two", "t"),
                new Sound("1,3", "three.wav", "three", true, "Three", "t"),
                new Sound("2,1", "four.wav", "four", false, "Four", "t"),
            };
            List<TabName> tabs = new List<TabName> { new TabName("First", 1), new TabName("Second", 2) };
            List<string> colours = new List<string> { ".1 .2 .3 .40", ".5 .5 .5 .50", ".16 .2 .17 .80", ".6 .6 .6 .99" };

            string menu = string.Join("\n", Scripts.Design("MSG", "Extra", colours, false, sounds, tabs));
            int tab1 = menu.IndexOf("name \"spc_tab1\""), tab2 = menu.IndexOf("name \"spc_tab2\"");
            // In tab 1, key 2 must come before key 0, since the tenth position sorts as 10.
            Assert.InRange(menu.IndexOf("text \"2. Two\""), tab1, menu.IndexOf("text \"0. Ten\""));
            Assert.InRange(menu.IndexOf("execKey \"0\" { exec \"vsay ten\""), tab1, tab2);
            Assert.InRange(menu.IndexOf("text \"1. Four\""), tab2, menu.Length);
            Assert.DoesNotContain("vsay three", menu);
            // The four colours go, in order, to the window background, the border, the title
            // background and the title text.
            Assert.Contains("backcolor .1 .2 .3 .40", menu);
            Assert.Contains("bordercolor .5 .5 .5 .50", menu);
            Assert.Contains("backcolor .16 .2 .17 .80", menu);
            Assert.Contains("forecolor .6 .6 .6 .99", menu);
            Assert.DoesNotContain("et_clouds", menu);

            // With clouds, the window uses the shader background, and colour slot 0 is left out.
            string clouds = string.Join("\n", Scripts.Design("MSG", "Extra", colours, true, sounds, tabs));
            Assert.Contains("style WINDOW_STYLE_SHADER\n\t\tbackground \"ui/assets/et_clouds\"", clouds);
            Assert.DoesNotContain("backcolor .1 .2 .3 .40", clouds);

            // The hidden sound still reaches both voice lists.
            Assert.Contains("three", Scripts.Allies(sounds));
            Assert.Contains("three", Scripts.Axis(sounds));
        }
    }
}
