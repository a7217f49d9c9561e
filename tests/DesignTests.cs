/*
 * Drives the main form through verification and the Design tab and checks what the user would see.
 * The first test imports three sounds, a, b and c, which take indexes 1,1, 1,2 and 1,3. It then
 * plants one conflict at a time and expects verification to name that conflict, mark its cells red
 * and turn earlier marks back to black. The second test covers colour picking, the two-digit
 * transparency boxes, the clouds option and restoring defaults.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SoundpackComposer.Tests
{
    public class DesignTests
    {
        [Fact]
        public void VerifyFindsTheFirstConflictOrPasses()
        {
            Ui ui = new Ui();
            ui.Click("msNew_Click");
            string dir = Ui.Folder();
            ui.Click("msImport_Click", string.Join(" ", new[] { "a", "b", "c" }.Select(n => "\"" + Ui.Wav(dir, n) + "\"")));
            foreach (DataGridViewRow row in ui.Table.Rows)
                row.Cells[6].Value = "text";
            DataGridViewRow[] rows = ui.Table.Rows.Cast<DataGridViewRow>().ToArray();

            // Row 1 now shares 1,1 with row 0, so both index cells are expected in red.
            rows[1].Cells[0].Value = "1,1";
            ui.Click("btnCheck_Click", "OK");
            Assert.Contains("indexes are equivalent", ui.Seen.Last());
            Assert.Equal(Color.Red, rows[0].Cells[0].Style.ForeColor);
            Assert.Equal(Color.Red, rows[1].Cells[0].Style.ForeColor);

            // Hiding row 1 takes it out of the index comparison, so the same duplicate index now
            // passes.
            ui.Cell("soundTable_CellClick", 4, 1);
            ui.Click("btnCheck_Click", "OK");
            Assert.StartsWith("Verification completed: No equivalent indexes and vsays.", ui.Seen.Last());

            // Row 2's vsay now equals row 0's, which the import set to "a" from the file name.
            rows[2].Cells[3].Value = "a";
            ui.Click("btnCheck_Click", "OK");
            Assert.Contains("vsay-values are equivalent", ui.Seen.Last());
            Assert.Equal(Color.Red, rows[0].Cells[3].Style.ForeColor);
            Assert.Equal(Color.Red, rows[2].Cells[3].Style.ForeColor);

            // With the vsays distinct again and one text cleared, the empty text is reported, its
            // cell gets a red background, and the earlier vsay mark is back to black.
            rows[2].Cells[3].Value = "c";
            rows[1].Cells[6].Value = null;
            ui.Click("btnCheck_Click", "OK");
            Assert.Contains("displayed-text values is empty", ui.Seen.Last());
            Assert.Equal(Color.Red, rows[1].Cells[6].Style.BackColor);
            Assert.Equal(Color.Black, rows[2].Cells[3].Style.ForeColor);

            // Answering No discards the project, and an empty table is expected to verify without
            // complaint.
            ui.Click("msNew_Click", "No");
            ui.Click("btnCheck_Click", "OK");
            Assert.StartsWith("Verification completed", ui.Seen.Last());
        }

        [Fact]
        public void ColoursTransparenciesCloudsAndDefaults()
        {
            Ui ui = new Ui();
            ui.Click("msNew_Click");
            TextBox colour = ui.Get<TextBox>("tbWindowTBGC");

            // Picking red 255, green 5 and blue 128 is expected to give ".99 .01 .49 ", and
            // cancelling the dialog leaves the box unchanged.
            ui.Click("btnWindowTBGC_Click", Color.FromArgb(255, 5, 128));
            Assert.Equal(".99 .01 .49 ", colour.Text);
            ui.Click("btnWindowTBGC_Click", "Cancel");
            Assert.Equal(".99 .01 .49 ", colour.Text);

            // The transparency box is expected to reject letters but let digits and backspace
            // through.
            KeyPressEventArgs letter = new KeyPressEventArgs('a'), digit = new KeyPressEventArgs('5'), back = new KeyPressEventArgs('\b');
            foreach (KeyPressEventArgs key in new[] { letter, digit, back })
                ui.Run("tbWindowBT_KeyPress", key);
            Assert.Equal(new[] { true, false, false }, new[] { letter.Handled, digit.Handled, back.Handled });

            TextBox transparency = ui.Get<TextBox>("tbWindowBT");
            // On leaving, a single digit is padded to "05" and an empty box falls back to "50".
            transparency.Text = "5";
            ui.Click("tbWindowBT_Leave");
            Assert.Equal("05", transparency.Text);
            transparency.Text = "";
            ui.Click("tbWindowBT_Leave");
            Assert.Equal("50", transparency.Text);

            // With clouds checked, the background colour box and its button are expected to be
            // disabled.
            ui.Get<CheckBox>("cbET_Clouds").Checked = true;
            Assert.False(ui.Get<TextBox>("tbWindowBGC").Enabled);
            Assert.False(ui.Get<Button>("btnWindowBGC").Enabled);

            ui.Click("tbWindowBGT_MouseEnter");
            Assert.StartsWith("Transparency of the window background.", ui.Get<ToolStripStatusLabel>("lblStatus").Text);

            // Defaults restore the title-bar colour and a transparency of 50 and enable the
            // background button again.
            transparency.Text = "10";
            ui.Click("btnDefaults_Click");
            Assert.Equal(".16 .2 .17", colour.Text);
            Assert.Equal("50", transparency.Text);
            Assert.True(ui.Get<Button>("btnWindowBGC").Enabled);
        }
    }
}
