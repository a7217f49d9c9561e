/*
 * Covers the main form's everyday work: starting up, adding and importing sounds, editing rows and
 * playing a sound. It also covers naming tabs, saving and reopening, the prompts about unsaved
 * changes and the two side windows. Each test builds its own form, and most start from a new
 * project through New. As the tests use them, the table's columns are: 0 index, 1 play icon, 2
 * file path, 3 vsay, 4 hidden Yes/No, 5 name and 6 displayed text.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace SoundpackComposer.Tests
{
    public class JobTests
    {
        static Ui New()
        {
            Ui ui = new Ui();
            ui.Click("msNew_Click");
            return ui;
        }

        /// <summary>
        /// Picks every column but 1, which holds a bitmap; appending "" turns null cells into empty
        /// strings, so rows compare as plain text.
        /// </summary>
        static object[] Values(DataGridViewRow row)
        {
            return new[] { 0, 2, 3, 4, 5, 6 }.Select(i => (object)(row.Cells[i].Value + "")).ToArray();
        }

        [Fact]
        public void StartShowsTheMenusAndNewProjectTheTabs()
        {
            Ui ui = new Ui();
            // Before any project exists, only the menu bar is offered and the tabs stay hidden.
            Assert.Equal(new[] { "&File", "&Guidelines", "A&bout" }, ui.Get<MenuStrip>("menuStrip").Items.Cast<ToolStripItem>().Select(i => i.Text));
            Assert.False(ui.Get<TabControl>("tabPages").Visible);

            ui.Click("msNew_Click");

            Assert.True(ui.Get<TabControl>("tabPages").Visible);
            Assert.Equal("Untitled - SoundpackComposer", ui.Form.Text);
            Assert.True(ui.Get<ToolStripMenuItem>("msSave").Enabled);
            // A new project has no file yet, so msSaveAut and export are expected to stay disabled
            // until it is saved or opened.
            Assert.False(ui.Get<ToolStripMenuItem>("msSaveAut").Enabled);
            Assert.False(ui.Get<ToolStripMenuItem>("msExport").Enabled);
        }

        [Fact]
        public void AddSoundGivesOneRowNamedAfterTheFile()
        {
            Ui ui = New();
            string wav = Ui.Wav(Ui.Folder(), "hello");

            ui.Click("btnAddSnd_Click", wav);

            DataGridViewRow row = Assert.Single(ui.Table.Rows.Cast<DataGridViewRow>());
            // The new row gets index 1,1, the file name as its vsay, No for hidden, and an empty
            // name and text.
            Assert.Equal(new object[] { "1,1", wav, "hello", "No", "", "" }, Values(row));
            // The play cell holds a bitmap whose pixel at 8,8 is expected to be green 192.
            Assert.Equal(Color.FromArgb(0, 192, 0).ToArgb(), ((Bitmap)row.Cells[1].Value).GetPixel(8, 8).ToArgb());
        }

        [Fact]
        public void MultipleImportGivesARowEachWithTenPositionsATab()
        {
            string dir = Ui.Folder();
            Ui ui = New();
            string[] files = Enumerable.Range(0, 13).Select(i => Ui.Wav(dir, "s" + i)).ToArray();

            ui.Click("msImport_Click", string.Join(" ", files.Select(f => "\"" + f + "\"")));

            Assert.Equal(13, ui.Table.Rows.Count);
            // Positions fill a tab ten at a time, with the tenth written 0: row 0 is 1,1, row 9 is
            // 1,0, and row 12, the thirteenth file, is 2,3.
            Assert.Equal(new[] { "1,1", "1,2", "1,0", "2,3" }, new[] { 0, 1, 9, 12 }.Select(i => ui.Table.Rows[i].Cells[0].Value));
            // Each vsay is its file's name without the extension.
            Assert.Equal(files.Select(f => Path.GetFileNameWithoutExtension(f)), ui.Table.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[3].Value));
        }

        [Fact]
        public void EditingARow()
        {
            string dir = Ui.Folder();
            Ui ui = New();
            ui.Click("btnAddSnd_Click", Ui.Wav(dir, "one"));
            DataGridViewRow row = ui.Table.Rows[0];

            // Clicking column 4 toggles hidden; a hidden row's index and name turn light grey and
            // go back to black when it is shown again.
            ui.Cell("soundTable_CellClick", 4, 0);
            Assert.Equal("Yes", row.Cells[4].Value);
            Assert.Equal(Color.LightGray, row.Cells[0].Style.ForeColor);
            Assert.Equal(Color.LightGray, row.Cells[5].Style.ForeColor);
            ui.Cell("soundTable_CellClick", 4, 0);
            Assert.Equal("No", row.Cells[4].Value);
            Assert.Equal(Color.Black, row.Cells[0].Style.ForeColor);
            Assert.Equal(Color.Black, row.Cells[5].Style.ForeColor);

            string two = Ui.Wav(dir, "two");
            // Clicking the path cell picks another file, and the vsay follows the new file's name.
            ui.Cell("soundTable_CellClick", 2, 0, two);
            Assert.Equal(two, row.Cells[2].Value);
            Assert.Equal("two", row.Cells[3].Value);

            // Ending the edit of a non-numeric index is expected to fail and show a message, which
            // leaves the same editor open to take a valid value.
            bool ended = true;
            ui.Table.CurrentCell = row.Cells[0];
            ui.Table.BeginEdit(true);
            ui.Table.EditingControl.Text = "abc";
            ui.Do(() => ended = ui.Table.EndEdit(), "OK");
            Assert.False(ended);
            Assert.StartsWith(": You may only enter a number here", ui.Seen.Last());
            ui.Table.EditingControl.Text = "3,4";
            Assert.True(ui.Table.EndEdit());
            Assert.Equal("3,4", row.Cells[0].Value);
        }

        [Fact]
        public void EnteringThePlayCellPlaysTheSoundAndLeavingStopsIt()
        {
            Ui ui = New();
            string wav = Ui.Wav(Ui.Folder(), "sound", 40000);
            ui.Click("btnAddSnd_Click", wav);
            // Removing an old played.raw makes sure the bytes checked come from this play.
            File.Delete("played.raw");

            // Entering the play cell starts playback; the test waits up to five seconds, in 100 ms
            // steps, for played.raw to receive data.
            ui.Table.CurrentCell = ui.Table.Rows[0].Cells[1];
            for (int i = 0; i < 50 && !(File.Exists("played.raw") && new FileInfo("played.raw").Length > 0); i++)
                Thread.Sleep(100);

            byte[] played = File.ReadAllBytes("played.raw");
            Assert.NotEmpty(played);
            // The played bytes must match the file's bytes after its first 44, the size of a
            // canonical PCM .wav header.
            Assert.Equal(File.ReadAllBytes(wav).Skip(44).Take(played.Length), played);

            // Moving to another cell is expected to set the player's private stopped flag.
            ui.Table.CurrentCell = ui.Table.Rows[0].Cells[3];
            object player = ui.Get<object>("soundPlay");
            Assert.True((bool)player.GetType().GetField("stopped", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(player));
        }

        [Fact]
        public void TabNamesFollowTheVisibleRowsAndAreSaved()
        {
            string dir = Ui.Folder();
            Ui ui = New();
            ui.Click("msImport_Click", string.Join(" ", new[] { "a", "b", "c" }.Select(n => "\"" + Ui.Wav(dir, n) + "\"")));
            // Rows 0, 1 and 2 get tabs 1, 2 and 3, and row 2 is then hidden, so tab 3 has no
            // visible sound and is expected to get no name.
            ui.Table.Rows[1].Cells[0].Value = "2,1";
            ui.Table.Rows[2].Cells[0].Value = "3,1";
            ui.Cell("soundTable_CellClick", 4, 2);
            ListBox list = ui.Get<ListBox>("lbTabNames");

            ui.Get<TabControl>("tabPages").SelectedIndex = 1;
            Assert.Equal(new[] { "Soundlist 1", "Soundlist 2" }, list.Items.Cast<string>());

            // Selecting a name copies it into the edit box, and the button writes the edited text
            // back over the selected name.
            list.SelectedIndex = 1;
            Assert.Equal("Soundlist 2", ui.Get<TextBox>("tbSelectedTab").Text);
            ui.Get<TextBox>("tbSelectedTab").Text = "Greetings";
            ui.Click("btnChangeTabName_Click");
            Assert.Equal(new[] { "Soundlist 1", "Greetings" }, list.Items.Cast<string>());

            ui.Click("msSave_Click", dir + "tabs.spccf");
            // The tab names are saved on one $TN= line, comma-separated, in tab order.
            Assert.Contains("$TN=Soundlist 1,Greetings", File.ReadAllLines(dir + "tabs.spccf"));

            ui.Click("msNew_Click");
            // A new project empties the tab names.
            Assert.Empty(list.Items);
        }

        [Fact]
        public void SaveAsThenOpenBringsTheProjectBack()
        {
            string dir = Ui.Folder();
            Ui ui = New();
            ui.Click("msImport_Click", "\"" + Ui.Wav(dir, "one") + "\" \"" + Ui.Wav(dir, "two") + "\"");
            ui.Table.Rows[0].Cells[5].Value = "One";
            ui.Table.Rows[0].Cells[6].Value = "Number one";
            // Row 1 is hidden so that reopening must restore the hidden state and its grey index
            // too.
            ui.Cell("soundTable_CellClick", 4, 1);
            ui.Get<TextBox>("tbWindowTitle").Text = "VOICE";
            ui.Get<TabControl>("tabPages").SelectedIndex = 1;
            ui.Get<ListBox>("lbTabNames").SelectedIndex = 0;
            ui.Get<TextBox>("tbSelectedTab").Text = "Mine";
            ui.Click("btnChangeTabName_Click");

            ui.Click("msSave_Click", dir + "pack.spccf");
            Assert.Equal("pack - SoundpackComposer", ui.Form.Text);

            Ui back = new Ui();
            // Reopening in a fresh form must bring back the same cell values, the window title and
            // a single tab name, since both rows sit in tab 1.
            back.Click("msOpen_Click", dir + "pack.spccf");

            Assert.Equal("pack - SoundpackComposer", back.Form.Text);
            Assert.Equal(ui.Table.Rows.Cast<DataGridViewRow>().Select(Values), back.Table.Rows.Cast<DataGridViewRow>().Select(Values));
            Assert.Equal("Yes", back.Table.Rows[1].Cells[4].Value);
            Assert.Equal(Color.LightGray, back.Table.Rows[1].Cells[0].Style.ForeColor);
            Assert.Equal("VOICE", back.Get<TextBox>("tbWindowTitle").Text);
            Assert.Equal("Mine", back.Get<List<TabName>>("tabnames").Single().Name);
            // Opening a file enables the items that a new project leaves off.
            Assert.True(back.Get<ToolStripMenuItem>("msSaveAut").Enabled);
            Assert.True(back.Get<ToolStripMenuItem>("msExport").Enabled);
        }

        [Fact]
        public void UnsavedWorkIsAskedForFirst()
        {
            string dir = Ui.Folder();
            Ui ui = New();
            ui.Click("btnAddSnd_Click", Ui.Wav(dir, "hi"));

            // Cancel keeps the unsaved project untouched.
            ui.Click("msNew_Click", "Cancel");
            Assert.Equal(1, ui.Table.Rows.Count);

            // Answering Yes saves to p.spccf; the row is then expected to remain, under the saved
            // file's title.
            ui.Click("msNew_Click", "Yes", dir + "p.spccf");
            Assert.Equal(1, ui.Table.Rows.Count);
            Assert.Equal("p - SoundpackComposer", ui.Form.Text);

            ui.Click("msOpen_Click", dir + "p.spccf");
            ui.Table.Rows[0].Cells[3].Value = "changed";
            // Closing with an unsaved edit and answering Yes writes it; the file is expected to
            // hold the new vsay between semicolons.
            ui.Do(ui.Form.Close, "Yes");
            Assert.Contains(";changed;", File.ReadAllText(dir + "p.spccf"));

            ui = new Ui();
            ui.Click("msOpen_Click", dir + "p.spccf");
            // Cancel on closing keeps the form open, No on a new project drops the rows, and No on
            // closing closes the form.
            ui.Do(ui.Form.Close, "Cancel");
            Assert.False(ui.Form.IsDisposed);
            ui.Click("msNew_Click", "No");
            Assert.Equal(0, ui.Table.Rows.Count);
            ui.Do(ui.Form.Close, "No");
            Assert.True(ui.Form.IsDisposed);
        }

        [Fact]
        public void GuidelinesAndAboutOpenTheirWindows()
        {
            Ui ui = new Ui();
            ui.Click("msGuidelines_Click");
            ui.Click("msAbout_Click");

            // The side windows are found among the application's open forms, taking the latest of
            // each type.
            Form guidelines = Application.OpenForms.OfType<Guidelines>().Last();
            Form about = Application.OpenForms.OfType<About>().Last();
            Assert.Contains(Ui.All(guidelines), c => c.Text.Contains("\"tab,position\""));
            // The version label is built from the assembly version, which the test expects to be
            // 1.0.0.0.
            Assert.Contains(Ui.All(about), c => c.Text == "Version 1.0.0.0");
            guidelines.Close();
            about.Close();
        }
    }
}
