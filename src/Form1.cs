/*
 * Runs the soundpack editor window: a grid of sounds, a Design tab of window settings, and File
 * menu actions that move a project between the grid, a .spccf control file and an exported .pk3
 * archive. NewMethod and OpenMethod reset or fill the grid, the design text boxes and the shared
 * tabnames list. SaveMethod writes that state back as "$KEY=value" header lines followed by one
 * ';'-separated line per row. Export saves first, turns the rows into Sound objects, writes three
 * script files into a "<project>_temp" folder through Scripts, and Compress zips those files plus
 * each listed .wav into "z_<project>.pk3". CheckTabNames sorts the grid and keeps tabnames and the
 * lbTabNames list in step with the tab numbers the rows use, so it runs before each save and
 * whenever the Design tab opens. projectName, projectDir and projectSaved are shared by all of
 * these, and the save prompts on New, Open and closing read them.
 */
using System;
using System.Windows.Forms;
using System.Media;
using System.IO;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.Diagnostics;

namespace SoundpackComposer
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// The player started by entering a Play cell, which soundTable_CellLeave stops. Each play
        /// creates a new instance.
        /// </summary>
        SoundPlayer soundPlay;
        /// <summary>
        /// projectName is the file name without ".spccf" and projectDir is its folder ending in a
        /// separator, so projectDir + projectName + ".spccf" is the control file path. A new
        /// project has "Untitled" and a null folder.
        /// </summary>
        string projectName, projectDir;
        /// <summary>
        /// Starts true so that closing before any project exists asks nothing. Only NewMethod and
        /// OpenMethod set it false and only SaveMethod sets it true, so grid edits alone do not
        /// change it.
        /// </summary>
        bool projectSaved = true;
        /// <summary>
        /// The 1-based row numbers that btnCheck_Click last coloured, kept so the next check can
        /// reset those cells. Both are 1 before any check.
        /// </summary>
        int highlightedRow = 1, highlightedRow2 = 1;

        /// <summary>
        /// Custom names for the in-game tabs, kept in the same order and count as lbTabNames.Items,
        /// so a list box index also indexes this list. CheckTabNames replaces the whole list rather
        /// than editing it.
        /// </summary>
        List<TabName> tabnames = new List<TabName>();

        public Form1()
        {
            // Creates the controls and attaches every event handler wired in the designer file, so
            // no control may be touched before this call.
            InitializeComponent();
            // Empty cells show as an empty string instead of the image column's default null
            // image. Untouched text cells still read back as null, so they are read as Value + "".
            soundTable.DefaultCellStyle.NullValue = "";
        }

        /// <summary>
        /// Resets the form to an empty "Untitled" project. Save As and Import become available,
        /// while Save and Export stay off until a file path exists, because both build their paths
        /// from projectDir.
        /// </summary>
        private void NewMethod() //Initializes a new project
        {
            tabPages.Visible = true;
            msSaveAut.Enabled = false;
            msSave.Enabled = true;
            msImport.Enabled = true;
            msExport.Enabled = false;
            projectSaved = false;

            // Clearing both together keeps tabnames and the list box at the same length.
            tabnames.Clear();
            lbTabNames.Items.Clear();

            DefaultInputs();

            projectName = "Untitled";
            projectDir = null;
            this.Text = projectName + " - SoundpackComposer";

            // Rows are removed from the last to the first so each removal leaves the lower indexes
            // unchanged. Users cannot add rows in the grid, so Rows.Count holds only real rows and
            // no placeholder row is left behind.
            for (int i = soundTable.Rows.Count; i > 0; i--)
                soundTable.Rows.Remove(soundTable.Rows[i - 1]);
        }

        /// <summary>
        /// Loads a .spccf file chosen by the user into the grid and the Design tab. Any exception
        /// during the dialog, the parsing or the reading is shown in a message box, and whatever
        /// was loaded before it stays in place.
        /// </summary>
        private void OpenMethod() // Opens a project
        {
            try
            {
                OpenFileDialog ofd = new OpenFileDialog();
                ofd.FileName = "";
                ofd.Filter = "SoundpackComposer Control Files|*.spccf";

                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    tabPages.Visible = true;
                    // The loaded project counts as unsaved, so New, Open or closing will ask
                    // before dropping it.
                    projectSaved = false;
                    tabnames.Clear();
                    lbTabNames.Items.Clear();

                    // The project name is the file name between the last directory separator and
                    // ".spccf". For example, "C:\packs\mine.spccf" gives "mine" and a projectDir of
                    // "C:\packs\".
                    projectName = ofd.FileName.Substring(ofd.FileName.LastIndexOf(Path.DirectorySeparatorChar) + 1, ofd.FileName.LastIndexOf(".spccf") - (ofd.FileName.LastIndexOf(Path.DirectorySeparatorChar) + 1));
                    projectDir = ofd.FileName.Substring(0, ofd.FileName.LastIndexOf(Path.DirectorySeparatorChar) + 1);

                    msSaveAut.Enabled = true;
                    msSave.Enabled = true;
                    msExport.Enabled = true;
                    msImport.Enabled = true;

                    this.Text = projectName + " - SoundpackComposer";

                    // i is declared outside the loop because the tab-name pass after reading
                    // reuses it.
                    int i;
                    for (i = soundTable.Rows.Count; i > 0; i--)
                        soundTable.Rows.Remove(soundTable.Rows[i - 1]);

                    // The file is read line by line: lines starting with "$" are settings, blank
                    // lines are skipped, and any other line is one sound row.
                    StreamReader sr = new StreamReader(ofd.FileName);
                    String temp = sr.ReadLine();
                    int j = 0;

                    while (temp != null)
                    {
                        if (temp.StartsWith("$") && temp.Trim() != "") //Scriptfunctions
                        {
                            // The "$" is dropped and the key is matched by prefix,
                            // case-insensitively, so "$Clouds=1" as SaveMethod writes it matches
                            // "CLOUDS". Each value is everything after the first '=', and a key
                            // that matches none of the prefixes is ignored.
                            temp = temp.Remove(0, 1);
                            if (temp.ToUpper().StartsWith("WT"))
                                tbWindowTitle.Text = temp.Substring(temp.IndexOf('=') + 1);
                            else if (temp.ToUpper().StartsWith("MCN"))
                                tbMainCatName.Text = temp.Substring(temp.IndexOf('=') + 1);
                            else if (temp.ToUpper().StartsWith("WBGC"))
                                tbWindowBGC.Text = temp.Substring(temp.IndexOf('=') + 1);
                            else if (temp.ToUpper().StartsWith("WBGT"))
                                tbWindowBGT.Text = temp.Substring(temp.IndexOf('=') + 1);
                            else if (temp.ToUpper().StartsWith("CLOUDS"))
                            {
                                // Values other than 0 or 1 leave the check box as it was.
                                if (temp.Substring(temp.IndexOf('=') + 1).Trim() == "0")
                                    cbET_Clouds.Checked = false;
                                else if (temp.Substring(temp.IndexOf('=') + 1).Trim() == "1")
                                    cbET_Clouds.Checked = true;
                            }
                            else if (temp.ToUpper().StartsWith("WBC"))
                                tbWindowBC.Text = temp.Substring(temp.IndexOf('=') + 1);
                            else if (temp.ToUpper().StartsWith("WBT"))
                                tbWindowBT.Text = temp.Substring(temp.IndexOf('=') + 1);
                            else if (temp.ToUpper().StartsWith("TBGC"))
                                tbWindowTBGC.Text = temp.Substring(temp.IndexOf('=') + 1);
                            else if (temp.ToUpper().StartsWith("TBGT"))
                                tbWindowTBGT.Text = temp.Substring(temp.IndexOf('=') + 1);
                            else if (temp.ToUpper().StartsWith("TFGC"))
                                tbWindowTFGC.Text = temp.Substring(temp.IndexOf('=') + 1);
                            else if (temp.ToUpper().StartsWith("TTT"))
                                tbWindowTTT.Text = temp.Substring(temp.IndexOf('=') + 1);
                            else if (temp.ToUpper().StartsWith("TN"))
                            {
                                // Tab names are comma-separated and numbered from 1 in file order
                                // until the rows are read. They are also added to the list box,
                                // which is cleared at the top with tabnames.
                                temp = temp.Substring(temp.IndexOf('=') + 1);
                                // For example "$TN=Greetings,Taunts" gives Greetings with index 1
                                // and Taunts with index 2. An empty value still splits into one
                                // empty name.
                                string[] tempstrings = temp.Split(',');
                                TabName tempTab;
                                for (int i2 = 0; i2 < tempstrings.Length; i2++)
                                {
                                    tempTab = new TabName(tempstrings[i2], i2 + 1);
                                    tabnames.Add(tempTab);
                                    lbTabNames.Items.Add(tempstrings[i2]);
                                }
                            }
                        }
                        else if (!temp.StartsWith("$") && temp.Trim() != "")
                        {
                            // The fields come in the order SaveMethod writes them: index, sound
                            // file, vsay, hidden flag, displayed name, displayed text. A line with
                            // fewer than six fields throws and ends the load.
                            string[] temp2 = temp.Split(';');
                            // Adding the row fires soundTable_RowsAdded, which fills in a default
                            // index, the white icon and "No"; the lines below overwrite the index
                            // with the one from the file.
                            soundTable.Rows.Add();
                            soundTable.Rows[j].Cells[0].Value = temp2[0];

                            // The green play icon is set only when the vsay field is not blank;
                            // otherwise the white icon from soundTable_RowsAdded stays.
                            if (temp2[2].Trim() != "")
                                soundTable.Rows[j].Cells[1].Value = Properties.Resources.play_green;

                            soundTable.Rows[j].Cells[2].Value = temp2[1];
                            soundTable.Rows[j].Cells[3].Value = temp2[2];

                            // Convert.ToByte throws on a non-number or on a value above 255. Any
                            // value other than 0 or 1 leaves Hide at the default "No" with no
                            // colour change.
                            if (Convert.ToByte(temp2[3]) == 0)
                            {
                                soundTable.Rows[j].Cells[4].Value = "No";
                                soundTable.Rows[j].Cells[0].Style.ForeColor = Color.Black;
                                soundTable.Rows[j].Cells[5].Style.ForeColor = Color.Black;
                            }
                            else if (Convert.ToByte(temp2[3]) == 1)
                            {
                                soundTable.Rows[j].Cells[4].Value = "Yes";
                                // Hidden rows grey out the index and displayed name, the same
                                // styling soundTable_CellClick applies when Hide is toggled.
                                soundTable.Rows[j].Cells[0].Style.ForeColor = Color.LightGray;
                                soundTable.Rows[j].Cells[5].Style.ForeColor = Color.LightGray;
                            }

                            soundTable.Rows[j].Cells[5].Value = temp2[4];
                            soundTable.Rows[j].Cells[6].Value = temp2[5];
                            // The rows were cleared before reading, so j always equals the index
                            // of the row just added.
                            j++;
                        }
                        temp = sr.ReadLine();
                    }
                    sr.Close();

                    // SaveMethod wrote one name per tab in index order, so the names go to the
                    // tabs that the rows give in that order, and tabs such as 1 and 3 keep theirs.
                    List<TabName> loadedNames = tabnames;
                    // CheckTabNames builds a fresh list from the rows and assigns it to tabnames,
                    // so loadedNames still holds the parsed names. Its match by Index would pair
                    // loaded name 2 with tab 2, which is why the names are copied by position
                    // below.
                    CheckTabNames();
                    // Copying stops at the shorter list, so extra loaded names are dropped and
                    // extra tabs keep "Soundlist N". The chained assignment writes each name to
                    // both tabnames and the list box entry.
                    for (i = 0; i < tabnames.Count && i < loadedNames.Count; i++)
                        lbTabNames.Items[i] = tabnames[i].Name = loadedNames[i].Name;
                }
            }
            catch (Exception ex)
            { MessageBox.Show("An error has occurred:\r\n" + ex.Message + "\r\n" + ex.Data); }
        }

        /// <summary>
        /// Writes the project as a .spccf file. With no filename it asks for a path through a
        /// dialog and adopts that file's name and folder as the project; with a filename it writes
        /// there and keeps the current projectName and projectDir. Cancelling the dialog writes
        /// nothing and leaves projectSaved unchanged.
        /// </summary>
        private void SaveMethod(string filename = "") // Saves the project
        {
            // CheckTabNames sorts the rows by index and rebuilds tabnames first, so the $TN line
            // and the row lines come out in the order OpenMethod expects.
            CheckTabNames();

            if (filename == string.Empty)
            {
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.FileName = "";
                sfd.Filter = "SoundpackComposer Control Files|*.spccf";

                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    projectSaved = true;
                    // The same slicing as in OpenMethod: "D:\sp\mix.spccf" gives projectName "mix"
                    // and projectDir "D:\sp\".
                    projectName = sfd.FileName.Substring(sfd.FileName.LastIndexOf(Path.DirectorySeparatorChar) + 1, sfd.FileName.LastIndexOf(".spccf") - (sfd.FileName.LastIndexOf(Path.DirectorySeparatorChar) + 1));
                    projectDir = sfd.FileName.Substring(0, sfd.FileName.LastIndexOf(Path.DirectorySeparatorChar) + 1);
                    msExport.Enabled = true;

                    this.Text = projectName + " - SoundpackComposer";

                    // StreamWriter creates the file or overwrites an existing one.
                    StreamWriter sw = new StreamWriter(sfd.FileName);

                    // The header keys match the prefixes OpenMethod checks, and the check box is
                    // stored as 0 or 1.
                    sw.WriteLine("$WT=" + tbWindowTitle.Text);
                    sw.WriteLine("$MCN=" + tbMainCatName.Text);
                    sw.WriteLine("$WBGC=" + tbWindowBGC.Text);
                    sw.WriteLine("$WBGT=" + tbWindowBGT.Text);
                    if (cbET_Clouds.Checked)
                        sw.WriteLine("$Clouds=1");
                    else
                        sw.WriteLine("$Clouds=0");
                    sw.WriteLine("$WBC=" + tbWindowBC.Text);
                    sw.WriteLine("$WBT=" + tbWindowBT.Text);
                    sw.WriteLine("$TBGC=" + tbWindowTBGC.Text);
                    sw.WriteLine("$TBGT=" + tbWindowTBGT.Text);
                    sw.WriteLine("$TFGC=" + tbWindowTFGC.Text);
                    sw.WriteLine("$TTT=" + tbWindowTTT.Text);

                    // The names are joined with commas and no trailing comma, for example
                    // "$TN=Soundlist 1,Taunts". The loop counts list box items, which equals
                    // tabnames.Count after CheckTabNames.
                    string tabnamestemp = "$TN=";
                    for (int i = 0; i < lbTabNames.Items.Count; i++)
                    {
                        if (lbTabNames.Items.Count - 1 == i)
                            tabnamestemp += tabnames[i].Name;
                        else
                            tabnamestemp += tabnames[i].Name + ",";
                    }

                    sw.WriteLine(tabnamestemp);
                    // The blank line separates the header from the rows; OpenMethod skips blank
                    // lines.
                    sw.WriteLine("");

                    for (int i = 0; i < soundTable.Rows.Count; i++)
                    {
                        DataGridViewRow dgvr = soundTable.Rows[i];
                        byte tempb = 0;

                        // Hide is written as 1 for "Yes" and as 0 for anything else.
                        if (dgvr.Cells[4].Value.ToString() == "Yes")
                            tempb = 1;

                        // Each row becomes "index;file;vsay;flag;name;text;", for example
                        // "1,1;C:\snd\hi.wav;hi;0;Hi;Hello!;". Null cells are concatenated as
                        // empty text.
                        sw.WriteLine(dgvr.Cells[0].Value + ";" + dgvr.Cells[2].Value + ";" + dgvr.Cells[3].Value + ";" + tempb
                            + ";" + dgvr.Cells[5].Value + ";" + dgvr.Cells[6].Value + ";");
                    }
                    sw.Close();
                }
            }
            else
            {
                // Used by Save and by the save prompts once the project has a path. The title is
                // refreshed even though the name does not change in this branch.
                projectSaved = true;
                msExport.Enabled = true;

                this.Text = projectName + " - SoundpackComposer";

                StreamWriter sw = new StreamWriter(filename);

                sw.WriteLine("$WT=" + tbWindowTitle.Text);
                sw.WriteLine("$MCN=" + tbMainCatName.Text);
                sw.WriteLine("$WBGC=" + tbWindowBGC.Text);
                sw.WriteLine("$WBGT=" + tbWindowBGT.Text);
                if (cbET_Clouds.Checked)
                    sw.WriteLine("$Clouds=1");
                else
                    sw.WriteLine("$Clouds=0");
                sw.WriteLine("$WBC=" + tbWindowBC.Text);
                sw.WriteLine("$WBT=" + tbWindowBT.Text);
                sw.WriteLine("$TBGC=" + tbWindowTBGC.Text);
                sw.WriteLine("$TBGT=" + tbWindowTBGT.Text);
                sw.WriteLine("$TFGC=" + tbWindowTFGC.Text);
                sw.WriteLine("$TTT=" + tbWindowTTT.Text);

                string tabnamestemp = "$TN=";
                for (int i = 0; i < lbTabNames.Items.Count; i++)
                {
                    if (lbTabNames.Items.Count - 1 == i)
                        tabnamestemp += tabnames[i].Name;
                    else
                        tabnamestemp += tabnames[i].Name + ",";
                }

                sw.WriteLine(tabnamestemp);
                sw.WriteLine("");

                // The row lines use the same format as in the dialog branch.
                for (int i = 0; i < soundTable.Rows.Count; i++)
                {
                    DataGridViewRow dgvr = soundTable.Rows[i];
                    byte tempb = 0;

                    if (dgvr.Cells[4].Value.ToString() == "Yes")
                        tempb = 1;

                    sw.WriteLine(dgvr.Cells[0].Value + ";" + dgvr.Cells[2].Value + ";" + dgvr.Cells[3].Value + ";" + tempb
                        + ";" + dgvr.Cells[5].Value + ";" + dgvr.Cells[6].Value + ";");
                }
                sw.Close();
            }
        }

        /// <summary>
        /// Zips the three generated script files and each sound into
        /// "&lt;location&gt;z_&lt;name&gt;.pk3". The script files are read from projectDir +
        /// projectName + "_temp", which come from the fields rather than the parameters, so
        /// msExport_Click must have written them first. The status text and progress bar are
        /// refreshed by hand because all the work runs on the UI thread.
        /// </summary>
        public void Compress(string location, string name, List<Sound> sounds)
        {
            lblStatus.Text = "Compressing to pk3...";
            statusStrip.Refresh();

            // File.Create overwrites an existing archive; msExport_Click only calls this after
            // asking when one exists.
            FileStream fs = File.Create(location + "z_" + name + ".pk3");
            ICSharpCode.SharpZipLib.Zip.ZipOutputStream zos = new ICSharpCode.SharpZipLib.Zip.ZipOutputStream(fs);
            // Zip64 extensions are turned off, so the archive is written with the classic zip
            // headers only.
            zos.UseZip64 = ICSharpCode.SharpZipLib.Zip.UseZip64.Off;


            lblStatus.Text = "Compressing to pk3... File: '" + projectDir + projectName + "_temp\\wm_quickmessageAlt.menu'";
            progressBar.Value = 14;
            statusStrip.Refresh();

            // Entry names are used as written, with a backslash, which puts the menu under ui and
            // the two voice scripts under scripts inside the archive.
            ICSharpCode.SharpZipLib.Zip.ZipEntry ze2 = new ICSharpCode.SharpZipLib.Zip.ZipEntry(@"ui\wm_quickmessageAlt.menu");
            zos.PutNextEntry(ze2);

            FileStream fs2 = File.OpenRead(projectDir + projectName + "_temp\\wm_quickmessageAlt.menu");
            // Each file is copied in 8192-byte chunks until Read returns 0, and CloseEntry
            // finishes the entry before the next PutNextEntry.
            byte[] buf2 = new byte[8192];
            int len = 0;

            while ((len = fs2.Read(buf2, 0, buf2.Length)) > 0)
            {
                zos.Write(buf2, 0, len);
            }

            fs2.Close();
            zos.CloseEntry();


            lblStatus.Text = "Compressing to pk3... File: '" + projectDir + projectName + "_temp\\wm_allies_chat.voice'";
            progressBar.Value = 17;
            statusStrip.Refresh();

            ICSharpCode.SharpZipLib.Zip.ZipEntry ze3 = new ICSharpCode.SharpZipLib.Zip.ZipEntry(@"scripts\wm_allies_chat.voice");
            zos.PutNextEntry(ze3);

            FileStream fs3 = File.OpenRead(projectDir + projectName + "_temp\\wm_allies_chat.voice");
            byte[] buf3 = new byte[8192];
            len = 0;

            while ((len = fs3.Read(buf3, 0, buf3.Length)) > 0)
            {
                zos.Write(buf3, 0, len);
            }

            fs3.Close();
            zos.CloseEntry();


            lblStatus.Text = "Compressing to pk3... File: '" + projectDir + projectName + "_temp\\wm_axis_chat.voice'";
            progressBar.Value = 20;
            statusStrip.Refresh();

            ICSharpCode.SharpZipLib.Zip.ZipEntry ze4 = new ICSharpCode.SharpZipLib.Zip.ZipEntry(@"scripts\wm_axis_chat.voice");
            zos.PutNextEntry(ze4);

            FileStream fs4 = File.OpenRead(projectDir + projectName + "_temp\\wm_axis_chat.voice");
            byte[] buf4 = new byte[8192];
            len = 0;

            while ((len = fs4.Read(buf4, 0, buf4.Length)) > 0)
            {
                zos.Write(buf4, 0, len);
            }

            fs4.Close();
            zos.CloseEntry();

            for (int i = 0; i < sounds.Count; i++)
            {
                lblStatus.Text = "Compressing to pk3... Sound: '" + sounds[i].Location + "'";
                // The progress bar moves from 20 toward 100 in equal integer steps: with 3 sounds,
                // 80 / 3 = 26, giving 20, 46 and 72 before the final 100. An empty list skips the
                // loop, so the division never runs with zero.
                progressBar.Value = 20 + (80 / sounds.Count) * i;
                statusStrip.Refresh();

                // The folder part of the path is replaced with "sound\", so "C:\wav\hi.wav"
                // becomes the entry "sound\hi.wav".
                ICSharpCode.SharpZipLib.Zip.ZipEntry ze = new ICSharpCode.SharpZipLib.Zip.ZipEntry(sounds[i].Location.Replace(sounds[i].Location.Substring(0, sounds[i].Location.LastIndexOf(Path.DirectorySeparatorChar) + 1), @"sound\"));
                zos.PutNextEntry(ze);

                FileStream fs1 = File.OpenRead(sounds[i].Location);
                byte[] buf = new byte[8192];
                len = 0;

                while ((len = fs1.Read(buf, 0, buf.Length)) > 0)
                {
                    zos.Write(buf, 0, len);
                }
                fs1.Close();
                zos.CloseEntry();
            }

            // Closing the zip stream finishes the archive by writing its central directory.
            zos.Close();

            lblStatus.Text = "Finished.";
            progressBar.Value = 100;

            if (MessageBox.Show("Export succeeded.\r\nDo you wish to open the destination folder?", "Succes", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                Process p = new Process();
                // Starting a directory path opens it in the shell's file browser. Mono's shell
                // execute never falls back to xdg-open, so on Unix xdg-open is started directly.
                p.StartInfo.FileName = projectDir;
                if (Environment.OSVersion.Platform == PlatformID.Unix)
                {
                    p.StartInfo.FileName = "xdg-open";
                    p.StartInfo.Arguments = "\"" + projectDir + "\"";
                }
                p.Start();
            }
        }

        public void CheckTabNames()
        {
            lbTabNames.Items.Clear();
            // The grid is sorted on the Index column first, so the tabs are collected in the order
            // of the sorted rows.
            soundTable.Sort(SoundIndex, System.ComponentModel.ListSortDirection.Ascending);
            List<TabName> tempTabName = new List<TabName>();

            for (int i = 0; i < soundTable.Rows.Count; i++)
            {
                if (soundTable.Rows[i].Cells[4].Value.ToString() != "Yes")
                {
                    // The first non-hidden row starts the list; later rows add their tab only if
                    // no entry has that number yet, so each number appears once.
                    if (tempTabName.Count == 0 && soundTable.Rows.Count != 0)
                        tempTabName.Add(new TabName("Soundlist " + (int)Convert.ToDouble(soundTable.Rows[i].Cells[0].Value), (int)Convert.ToDouble(soundTable.Rows[i].Cells[0].Value)));
                    else if (tempTabName.Count != 0 && soundTable.Rows.Count != 0)
                    {
                        bool isEquivalent = false;

                        for (int j = 0; j < tempTabName.Count && !isEquivalent; j++)
                        {
                            if (tempTabName[j].Index == (int)Convert.ToDouble(soundTable.Rows[i].Cells[0].Value))
                                isEquivalent = true;
                        }

                        if (!isEquivalent)
                            tempTabName.Add(new TabName("Soundlist " + (int)Convert.ToDouble(soundTable.Rows[i].Cells[0].Value), (int)Convert.ToDouble(soundTable.Rows[i].Cells[0].Value)));
                    }
                }
            }

            // Names carry over by matching Index, so a rename survives re-sorting and added rows,
            // while a tab that no row uses any more loses its name.
            for (int i = 0; i < tempTabName.Count; i++)
            {
                for (int j = 0; j < tabnames.Count; j++)
                {
                    if (tempTabName[i].Index == tabnames[j].Index)
                        tempTabName[i].Name = tabnames[j].Name;
                }

                lbTabNames.Items.Add(tempTabName[i].Name);
            }

            // The old list is replaced rather than edited, which OpenMethod depends on to keep
            // hold of the loaded names.
            tabnames = tempTabName;
        }

        /// <summary>
        /// Resets the check box, the tab name box, the four colours and the four transparency
        /// values to the same values the designer sets; the window title and main category name
        /// keep their text. Colours are three ".NN" parts, as GetColor reads them, and
        /// transparencies are two digits from 0 to 99.
        /// </summary>
        public void DefaultInputs() // Sets the color/alpha values back to it's defaults
        {
            cbET_Clouds.Checked = false;
            tbSelectedTab.Text = "";

            tbWindowBGC.Text = ".0 .0 .0";
            tbWindowBC.Text = ".5 .5 .5";
            tbWindowTBGC.Text = ".16 .2 .17";
            tbWindowTFGC.Text = ".6 .6 .6";

            tbWindowBGT.Text = "75";
            tbWindowBT.Text = "50";
            tbWindowTBGT.Text = "80";
            tbWindowTTT.Text = "99";
        }

        #region Menu-Items

        /// <summary>
        /// If the project is unsaved, Yes saves it (to its known path, or through Save As for
        /// "Untitled"), No discards it and starts a new project, and Cancel does nothing. After Yes
        /// the new project is not started, so a second New is needed.
        /// </summary>
        private void msNew_Click(object sender, EventArgs e)
        {
            if (!projectSaved)
            {
                DialogResult dr = MessageBox.Show("Do you wish to save the progress of your current project?", "Save file?",
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button3);

                if (dr == DialogResult.Yes)
                {
                    if (projectName == "Untitled")
                        SaveMethod();
                    else
                        SaveMethod(projectDir + projectName + ".spccf");
                }
                else if (dr == DialogResult.No)
                    NewMethod();
            }
            else
                NewMethod();
        }

        /// <summary>
        /// The same prompt as in msNew_Click, ending in OpenMethod when the user answers No or
        /// nothing is unsaved.
        /// </summary>
        private void msOpen_Click(object sender, EventArgs e) // Opens a project
        {
            if (!projectSaved)
            {
                DialogResult dr = MessageBox.Show("Do you wish to save the progress of your current project?", "Save file?",
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button3);

                if (dr == DialogResult.Yes)
                {
                    if (projectName == "Untitled")
                        SaveMethod();
                    else
                        SaveMethod(projectDir + projectName + ".spccf");
                }
                else if (dr == DialogResult.No)
                    OpenMethod();
            }
            else
                OpenMethod();
        }

        private void msSave_Click(object sender, EventArgs e)
        {
            SaveMethod();
        }

        /// <summary>
        /// Enabled only once OpenMethod has given the project a path, since it saves straight to
        /// projectDir + projectName + ".spccf".
        /// </summary>
        private void msSaveAut_Click(object sender, EventArgs e)
        {
            SaveMethod(projectDir + projectName + ".spccf");
        }

        /// <summary>
        /// Adds one row per chosen .wav. All rows are added first, which fills their default cells
        /// through soundTable_RowsAdded; then each gets its file, the green icon and a vsay equal
        /// to the file name without ".wav", so "C:\snd\hello.wav" gives "hello".
        /// </summary>
        private void msImport_Click(object sender, EventArgs e) // Imports multiple sounds at once
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.FileName = "";
            ofd.Multiselect = true;
            ofd.Filter = "Wave files|*.wav";

            if (ofd.ShowDialog() == DialogResult.OK)
            {
                // New rows are appended at the end, so rowsBefore + i addresses the row for the
                // i-th chosen file.
                int rowsBefore = soundTable.Rows.Count;

                for (int i = 0; i < ofd.FileNames.Length; i++)
                    soundTable.Rows.Add();

                for (int i = 0; i < ofd.FileNames.Length; i++)
                {
                    soundTable.Rows[rowsBefore + i].Cells[2].Value = ofd.FileNames[i];
                    soundTable.Rows[rowsBefore + i].Cells[1].Value = SoundpackComposer.Properties.Resources.play_green;
                    soundTable.Rows[rowsBefore + i].Cells[3].Value = ofd.FileNames[i].Substring(ofd.FileNames[i].LastIndexOf(Path.DirectorySeparatorChar) + 1, ofd.FileNames[i].LastIndexOf(".wav") - (ofd.FileNames[i].LastIndexOf(Path.DirectorySeparatorChar) + 1));
                }
            }
        }

        /// <summary>
        /// Saves the project, builds the three script files in a fresh "&lt;project&gt;_temp"
        /// folder and packs them with the sounds into a pk3 next to the control file. It relies on
        /// projectDir and projectName, so it is enabled only once the project has been saved or
        /// opened.
        /// </summary>
        private void msExport_Click(object sender, EventArgs e) // Exports the soundpack
        {
            try
            {
                progressBar.Visible = true;

                lblStatus.Text = "Saving project...";
                progressBar.Value = 0;
                // Cancel skips all the work, but the finally block below still runs.
                if (MessageBox.Show("Your project progress will be saved first, while the soundpack file will be saved the SPCCF file location " + projectDir + "\r\nProceed?",
                    "Export Soundpack", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.OK)
                {
                    // SaveMethod runs CheckTabNames again; either way tabnames matches the sorted
                    // rows by the time it is handed to Scripts.Design.
                    CheckTabNames();
                    SaveMethod(projectDir + projectName + ".spccf");
                    soundTable.Sort(SoundIndex, System.ComponentModel.ListSortDirection.Ascending);

                    lblStatus.Text = "Writing temporary files...";
                    progressBar.Value = 10;

                    List<Sound> sounds = new List<Sound>();
                    List<string> colorValues = new List<string>();

                    for (int i = 0; i < soundTable.Rows.Count; i++)
                    {
                        // Rows without a sound file are left out of the export.
                        if (soundTable.Rows[i].Cells[2].Value.ToString().Trim() != "" && soundTable.Rows[i].Cells[2].Value.ToString().Trim() != null)
                        {
                            bool hidden = false;

                            // Hide is read as "Yes" or "No"; any other value counts as not hidden.
                            if (soundTable.Rows[i].Cells[4].Value.ToString() == "No")
                                hidden = false;
                            else if (soundTable.Rows[i].Cells[4].Value.ToString() == "Yes")
                                hidden = true;

                            // The displayed name and text are concatenated with "" so never-edited
                            // null cells pass as empty strings.
                            sounds.Add(new Sound(soundTable.Rows[i].Cells[0].Value.ToString(), soundTable.Rows[i].Cells[2].Value.ToString(), soundTable.Rows[i].Cells[3].Value.ToString(), hidden,
                                soundTable.Rows[i].Cells[5].Value + "", soundTable.Rows[i].Cells[6].Value + ""));
                        }
                    }

                    // Each entry is the three colour parts plus the transparency as a fourth ".NN"
                    // part, so ".0 .0 .0" with "75" gives ".0 .0 .0 .75". The Leave handlers pad
                    // one digit, so "5" arrives as "05" and becomes ".05". The entries go to
                    // Scripts.Design in the order background, border, title background, title
                    // text.
                    colorValues.Add(tbWindowBGC.Text + " ." + tbWindowBGT.Text);
                    colorValues.Add(tbWindowBC.Text + " ." + tbWindowBT.Text);
                    colorValues.Add(tbWindowTBGC.Text + " ." + tbWindowTBGT.Text);
                    colorValues.Add(tbWindowTFGC.Text + " ." + tbWindowTTT.Text);

                    // A folder left from an earlier export is deleted first, so only this run's
                    // files end up in it.
                    if (Directory.Exists(projectDir + projectName + "_temp\\"))
                        Directory.Delete(projectDir + projectName + "_temp\\", true);
                    Directory.CreateDirectory(projectDir + projectName + "_temp\\");

                    // These temp file names match the paths Compress reads back.
                    StreamWriter sw = new StreamWriter(projectDir + projectName + "_temp\\wm_quickmessageAlt.menu");

                    List<string> temp = Scripts.Design(tbWindowTitle.Text, tbMainCatName.Text, colorValues, cbET_Clouds.Checked, sounds, tabnames);
                    foreach (string str in temp)
                        sw.WriteLine(str);
                    sw.Close();

                    sw = new StreamWriter(projectDir + projectName + "_temp\\wm_allies_chat.voice");

                    List<string> temp2 = Scripts.Allies(sounds);
                    foreach (string str in temp2)
                        sw.WriteLine(str);
                    sw.Close();

                    sw = new StreamWriter(projectDir + projectName + "_temp\\wm_axis_chat.voice");

                    temp2 = Scripts.Axis(sounds);
                    foreach (string str in temp2)
                        sw.WriteLine(str);
                    sw.Close();

                    // An existing pk3 is replaced only after the user agrees; answering No leaves
                    // it and skips compression.
                    if (File.Exists(projectDir + "z_" + projectName + ".pk3"))
                    {
                        if (MessageBox.Show("File '" + projectDir + "z_" + projectName + ".pk3' already exists.\r\nRewrite file?",
                            "File already exists.", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                            Compress(projectDir, projectName, sounds);
                    }
                    else
                        Compress(projectDir, projectName, sounds);
                }
            }
            catch (IOException ex)
            { MessageBox.Show("An error has occurred:\r\n" + ex.Message + "\r\n" + ex.Data); }
            finally
            {
                // Runs after success, Cancel or an exception: the status bar is cleared and the
                // temp folder is removed. Only IOException is caught above, so other exceptions
                // still pass through after this cleanup.
                lblStatus.Text = "";
                progressBar.Value = 0;
                progressBar.Visible = false;

                if (Directory.Exists(projectDir + projectName + "_temp\\"))
                    Directory.Delete(projectDir + projectName + "_temp\\", true);
            }
        }

        private void msAbout_Click(object sender, EventArgs e)
        {
            // Show opens the window without blocking, so the editor stays usable while it is open.
            About temp = new About();
            temp.Show();
        }

        private void msGuidelines_Click(object sender, EventArgs e)
        {
            // Opened the same non-blocking way as the About window.
            Guidelines temp = new Guidelines();
            temp.Show();
        }

        #endregion

        #region Mouseclicks/Events

        /// <summary>
        /// A click on a Sound cell picks a new .wav for the row and, like btnAddSnd_Click, sets the
        /// play icon and derives the vsay from the file name, replacing any vsay typed before. A
        /// click on a Hide cell toggles between "Yes" and "No" and greys or restores the index and
        /// displayed name. RowIndex -1 is the header row, which is ignored.
        /// </summary>
        private void soundTable_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 2 && e.RowIndex != -1)
            {
                OpenFileDialog ofd = new OpenFileDialog();
                ofd.FileName = "";
                ofd.Filter = "Wave files|*.wav";

                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    soundTable.Rows[e.RowIndex].Cells[2].Value = ofd.FileName;
                    soundTable.Rows[e.RowIndex].Cells[1].Value = Properties.Resources.play_green;
                    soundTable.Rows[e.RowIndex].Cells[3].Value = ofd.FileName.Substring(ofd.FileName.LastIndexOf(Path.DirectorySeparatorChar) + 1, ofd.FileName.LastIndexOf(".wav") - (ofd.FileName.LastIndexOf(Path.DirectorySeparatorChar) + 1));
                }
            }
            else if (e.ColumnIndex == 4 && e.RowIndex != -1)
            {
                DataGridViewTextBoxCell dgvtbc = soundTable.Rows[e.RowIndex].Cells[4] as DataGridViewTextBoxCell;
                // The cast works because the Hide column holds only strings; a null value matches
                // neither branch and nothing changes.
                if ((string)dgvtbc.Value == "Yes")
                {
                    dgvtbc.Value = "No";
                    soundTable.Rows[e.RowIndex].Cells[0].Style.ForeColor = Color.Black;
                    soundTable.Rows[e.RowIndex].Cells[5].Style.ForeColor = Color.Black;
                }
                else if ((string)dgvtbc.Value == "No")
                {
                    dgvtbc.Value = "Yes";
                    soundTable.Rows[e.RowIndex].Cells[0].Style.ForeColor = Color.LightGray;
                    soundTable.Rows[e.RowIndex].Cells[5].Style.ForeColor = Color.LightGray;
                }
            }
        }

        /// <summary>
        /// Entering a Play cell plays the row's sound file; SoundPlayer.Play returns at once and
        /// plays on another thread. A row without a file is skipped.
        /// </summary>
        private void soundTable_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 1 && e.RowIndex != -1 && soundTable.Rows[e.RowIndex].Cells[2].Value != null)
            {
                soundPlay = new System.Media.SoundPlayer(soundTable.Rows[e.RowIndex].Cells[2].Value + "");
                soundPlay.Play();
            }
        }

        /// <summary>
        /// Leaving the Play cell stops the player started above, under the same check on the Sound
        /// cell.
        /// </summary>
        private void soundTable_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 1 && e.RowIndex != -1 && soundTable.Rows[e.RowIndex].Cells[2].Value != null)
                soundPlay.Stop();
        }

        /// <summary>
        /// Gives each new row a default index, the white icon and Hide "No", so later code can call
        /// ToString on those cells. Row index r gives tab r / 10 + 1 and position r % 10 + 1, with
        /// position 10 written as 0: row 0 gives "1,1", row 9 gives "1,0" and row 12 gives "2,3".
        /// </summary>
        private void soundTable_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            for (int i = 0; i < e.RowCount; i++)
            {
                soundTable.Rows[e.RowIndex + i].Cells[0].Value = ((e.RowIndex % 10) + 1 == 10 ? Convert.ToString((e.RowIndex / 10) + 1) + ",0" : Convert.ToString((e.RowIndex / 10) + 1) + "," + Convert.ToString((e.RowIndex % 10) + 1));
                soundTable.Rows[e.RowIndex + i].Cells[1].Value = SoundpackComposer.Properties.Resources.white;
                soundTable.Rows[e.RowIndex + i].Cells[4].Value = "No";
            }
        }

        /// <summary>
        /// Only the Index column is checked. A value that Double.TryParse rejects under the current
        /// culture keeps the cell in edit mode after the message.
        /// </summary>
        private void soundTable_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            double temp;

            if (e.ColumnIndex == 0 && e.RowIndex != -1 && !Double.TryParse(Convert.ToString(e.FormattedValue), out temp))
            {
                e.Cancel = true;
                MessageBox.Show("You may only enter a number here, in the specified format:\r\n");
            }
        }

        #endregion

        #region Design-Funtions

        /// <summary>
        /// Opens the colour dialog on a colour given as three ".NN" parts from 0 to 99 and returns
        /// the chosen colour in the same form, or the input unchanged on Cancel. Each part scales
        /// to 0-255 as value * 255 / 99 with integer division, and a one-digit part counts as tens,
        /// so ".2" is 20. For ".16 .2 .17" that gives 16 to 41, 20 to 51 and 17 to 43. The input
        /// needs at least three '.' parts.
        /// </summary>
        public string GetColor(string input)
        {
            string temp = "";
            // Splitting ".16 .2 .17" on '.' gives "", "16 ", "2 " and "17", so the colour parts
            // are at indexes 1 to 3.
            string[] fsplit = input.Split('.');

            for (int i = 1; i < 4; i++)
                if (fsplit[i].Trim().Length == 1)
                    fsplit[i] = fsplit[i].Trim() + 0;

            int _r = Convert.ToInt32(fsplit[1].Trim()) * 255 / 99;
            int _g = Convert.ToInt32(fsplit[2].Trim()) * 255 / 99;
            int _b = Convert.ToInt32(fsplit[3].Trim()) * 255 / 99;
            Color col = Color.FromArgb(_r, _g, _b);

            colorDialog.Color = col;

            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                // The way back is value * 99 / 255, padded to two digits: R 41 gives 15 and ".15",
                // and R 5 gives 1 and ".01". Each part is followed by a space, the last one
                // included.
                if ((colorDialog.Color.R * 99 / 255).ToString().Length == 1)
                    temp += ".0" + colorDialog.Color.R * 99 / 255 + " ";
                else
                    temp += "." + colorDialog.Color.R * 99 / 255 + " ";

                if ((colorDialog.Color.G * 99 / 255).ToString().Length == 1)
                    temp += ".0" + colorDialog.Color.G * 99 / 255 + " ";
                else
                    temp += "." + colorDialog.Color.G * 99 / 255 + " ";

                if ((colorDialog.Color.B * 99 / 255).ToString().Length == 1)
                    temp += ".0" + colorDialog.Color.B * 99 / 255 + " ";
                else
                    temp += "." + colorDialog.Color.B * 99 / 255 + " ";

                return temp;
            }
            else
                return input;
        }

        /// <summary>
        /// Each of the four Change Color buttons passes its own text box through GetColor and keeps
        /// the result.
        /// </summary>
        private void btnWindowBGC_Click(object sender, EventArgs e)
        {
            tbWindowBGC.Text = GetColor(tbWindowBGC.Text);
        }

        private void btnWindowBC_Click(object sender, EventArgs e)
        {
            tbWindowBC.Text = GetColor(tbWindowBC.Text);
        }

        private void btnWindowTBGC_Click(object sender, EventArgs e)
        {
            tbWindowTBGC.Text = GetColor(tbWindowTBGC.Text);
        }

        private void btnWindowTFGC_Click(object sender, EventArgs e)
        {
            tbWindowTFGC.Text = GetColor(tbWindowTFGC.Text);
        }

        /// <summary>
        /// With the clouds shader on, the background colour and transparency controls are disabled;
        /// their values are still saved and exported.
        /// </summary>
        private void cbET_Clouds_CheckedChanged(object sender, EventArgs e)
        {
            if (cbET_Clouds.Checked)
            {
                tbWindowBGC.Enabled = false;
                tbWindowBGT.Enabled = false;
                btnWindowBGC.Enabled = false;
            }
            else
            {
                tbWindowBGC.Enabled = true;
                tbWindowBGT.Enabled = true;
                btnWindowBGC.Enabled = true;
            }
        }

        /// <summary>
        /// Leaving a transparency box empty restores its default, and a single digit is padded, so
        /// "5" becomes "05" while "0" stays as it is. The other three boxes repeat this rule with
        /// their own defaults.
        /// </summary>
        private void tbWindowBGT_Leave(object sender, EventArgs e)
        {
            if (tbWindowBGT.Text == "")
                tbWindowBGT.Text = "75";
            
            if (tbWindowBGT.Text.Length == 1 && tbWindowBGT.Text != "0")
                tbWindowBGT.Text = "0" + tbWindowBGT.Text;
        }

        private void tbWindowBT_Leave(object sender, EventArgs e)
        {
            if (tbWindowBT.Text == "")
                tbWindowBT.Text = "50";

            if (tbWindowBT.Text.Length == 1 && tbWindowBT.Text != "0")
                tbWindowBT.Text = "0" + tbWindowBT.Text;
        }

        private void tbWindowTBGT_Leave(object sender, EventArgs e)
        {
            if (tbWindowTBGT.Text == "")
                tbWindowTBGT.Text = "80";

            if (tbWindowTBGT.Text.Length == 1 && tbWindowTBGT.Text != "0")
                tbWindowTBGT.Text = "0" + tbWindowTBGT.Text;
        }

        private void tbWindowTTT_Leave(object sender, EventArgs e)
        {
            if (tbWindowTTT.Text == "")
                tbWindowTTT.Text = "99";

            if (tbWindowTTT.Text.Length == 1 && tbWindowTTT.Text != "0")
                tbWindowTTT.Text = "0" + tbWindowTTT.Text;
        }

        /// <summary>
        /// Only digits (codes 48 to 57) and backspace (8) are let through; together with MaxLength
        /// 2 from the designer this keeps typed values between 0 and 99. The other three boxes use
        /// the same filter.
        /// </summary>
        private void tbWindowBGT_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(e.KeyChar > 47 && e.KeyChar < 58) && e.KeyChar != 8)
                e.Handled = true;
        }

        private void tbWindowBT_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(e.KeyChar > 47 && e.KeyChar < 58) && e.KeyChar != 8)
                e.Handled = true;
        }

        private void tbWindowTBGT_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(e.KeyChar > 47 && e.KeyChar < 58) && e.KeyChar != 8)
                e.Handled = true;
        }

        private void tbWindowTTT_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(e.KeyChar > 47 && e.KeyChar < 58) && e.KeyChar != 8)
                e.Handled = true;
        }

        /// <summary>
        /// Copies the selected tab name into the edit box and focuses it for renaming.
        /// </summary>
        private void lbTabNames_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lbTabNames.SelectedIndex >= 0)
            {
                tbSelectedTab.Text = lbTabNames.Items[lbTabNames.SelectedIndex].ToString();
                tbSelectedTab.Focus();
            }
        }

        private void tabPages_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The Design tab's list is refreshed from the sound rows each time it is shown.
            if (tabPages.SelectedTab == tabDesign)
                CheckTabNames();
        }

        /// <summary>
        /// The list box and tabnames share positions, so the selected index renames the entry in
        /// both.
        /// </summary>
        private void btnChangeTabName_Click(object sender, EventArgs e)
        {
            if (lbTabNames.SelectedIndex >= 0)
            {
                lbTabNames.Items[lbTabNames.SelectedIndex] = tbSelectedTab.Text;
                tabnames[lbTabNames.SelectedIndex].Name = tbSelectedTab.Text;
            }
        }

        /// <summary>
        /// Restores only the values that DefaultInputs touches.
        /// </summary>
        private void btnDefaults_Click(object sender, EventArgs e)
        {
            DefaultInputs();
        }

        /// <summary>
        /// The MouseEnter handlers show a hint in the status bar and the matching MouseLeave
        /// handlers clear it.
        /// </summary>
        private void tbWindowBGT_MouseEnter(object sender, EventArgs e)
        {
            lblStatus.Text = "Transparency of the window background. 0 = all seethrough, 99 = solid.";
        }

        private void tbWindowBGT_MouseLeave(object sender, EventArgs e)
        {
            lblStatus.Text = "";
        }

        private void tbWindowBT_MouseEnter(object sender, EventArgs e)
        {
            lblStatus.Text = "Transparency of the window border. 0 = all seethrough, 99 = solid.";
        }

        private void tbWindowBT_MouseLeave(object sender, EventArgs e)
        {
            lblStatus.Text = "";
        }

        private void tbWindowTBGT_MouseEnter(object sender, EventArgs e)
        {
            lblStatus.Text = "Transparency of the titlebar background. 0 = all seethrough, 99 = solid.";
        }

        private void tbWindowTBGT_MouseLeave(object sender, EventArgs e)
        {
            lblStatus.Text = "";
        }

        private void tbWindowTTT_MouseEnter(object sender, EventArgs e)
        {
            lblStatus.Text = "Transparency of the titlebar text. 0 = all seethrough, 99 = solid.";
        }

        private void tbWindowTTT_MouseLeave(object sender, EventArgs e)
        {
            lblStatus.Text = "";
        }

        private void tbMainCatName_MouseEnter(object sender, EventArgs e)
        {
            lblStatus.Text = "Name for the additional sounds catagory in the main voicechat MESSAGE window.";
        }

        private void tbMainCatName_MouseLeave(object sender, EventArgs e)
        {
            lblStatus.Text = "";
        }

        #endregion

        /// <summary>
        /// Appends one row for the chosen .wav. The new row is the last one, and
        /// soundTable_RowsAdded has already filled its index and Hide cell.
        /// </summary>
        private void btnAddSnd_Click(object sender, EventArgs e) //Adds a new sound
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.FileName = "";
            ofd.Filter = "Wave files|*.wav";

            if (ofd.ShowDialog() == DialogResult.OK)
            {
                soundTable.Rows.Add();
                soundTable.Rows[soundTable.Rows.Count - 1].Cells[2].Value = ofd.FileName;
                soundTable.Rows[soundTable.Rows.Count - 1].Cells[1].Value = Properties.Resources.play_green;
                soundTable.Rows[soundTable.Rows.Count - 1].Cells[3].Value = ofd.FileName.Substring(ofd.FileName.LastIndexOf(Path.DirectorySeparatorChar) + 1, ofd.FileName.LastIndexOf(".wav") - (ofd.FileName.LastIndexOf(Path.DirectorySeparatorChar) + 1));
            }
        }

        /// <summary>
        /// Yes saves before closing, No closes without saving, and Cancel keeps the form open. With
        /// nothing unsaved the form closes without a prompt.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!projectSaved)
            {
                DialogResult dr = MessageBox.Show("Do you wish to save the progress of your current project?", "Save file?",
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button3);

                if (dr == DialogResult.Yes)
                {
                    if (projectName == "Untitled")
                        SaveMethod();
                    else
                        SaveMethod(projectDir + projectName + ".spccf");
                }
                else if (dr == DialogResult.Cancel)
                    e.Cancel = true;
            }
        }

        /// <summary>
        /// Finds the first conflict: an index shared by two non-hidden rows (1), a vsay shared by
        /// two rows (2), or an empty displayed text (3). The conflicting cells are highlighted.
        /// </summary>
        private void btnCheck_Click(object sender, EventArgs e) // Verifies the project for equivalent indexes and vsays
        {
            // result stays 0 when nothing conflicts; otherwise the loops stop at the first pair
            // that sets it.
            byte result = 0;
            int currentrow = 0, currentrow2 = 0;

            // highlightedRow and highlightedRow2 are the 1-based rows highlighted by the previous
            // check. Their colours are reset before searching again, unless a new, opened or
            // shorter table no longer has those rows.
            if (highlightedRow <= soundTable.Rows.Count && highlightedRow2 <= soundTable.Rows.Count)
            {
                if (soundTable.Rows[highlightedRow - 1].Cells[4].Value.ToString() == "No")
                    soundTable.Rows[highlightedRow - 1].Cells[0].Style.ForeColor = Color.Black;

                if (soundTable.Rows[highlightedRow2 - 1].Cells[4].Value.ToString() == "No")
                    soundTable.Rows[highlightedRow2 - 1].Cells[0].Style.ForeColor = Color.Black;

                soundTable.Rows[highlightedRow - 1].Cells[3].Style.ForeColor = Color.Black;
                soundTable.Rows[highlightedRow2 - 1].Cells[3].Style.ForeColor = Color.Black;
                soundTable.Rows[highlightedRow - 1].Cells[6].Style.BackColor = Color.White;
            }

            // Every ordered pair of rows is compared, so a conflicting pair is met twice and the
            // first in row order wins. A pair with equal indexes is not tested for equal vsays in
            // that step, and the empty-text test runs only when neither earlier test matched, at
            // the latest when a row is compared with itself.
            for (; currentrow < soundTable.Rows.Count && result == 0; currentrow++)
            {
                currentrow2 = 0;
                for (; currentrow2 < soundTable.Rows.Count && result == 0; currentrow2++)
                {
                    if ((Convert.ToDouble(soundTable.Rows[currentrow].Cells[0].Value.ToString()) == Convert.ToDouble(soundTable.Rows[currentrow2].Cells[0].Value.ToString()))
                        && currentrow != currentrow2)
                    {
                        if (soundTable.Rows[currentrow].Cells[4].Value.ToString() == "No" && soundTable.Rows[currentrow2].Cells[4].Value.ToString() == "No")
                            result = 1;
                    }
                    else if ((soundTable.Rows[currentrow].Cells[3].Value.ToString() == soundTable.Rows[currentrow2].Cells[3].Value.ToString())
                        && currentrow != currentrow2)
                        result = 2;
                    else if (soundTable.Rows[currentrow].Cells[6].Value + "" == "")
                    {
                        // A text never typed in is null, one read from a file "". A null one
                        // becomes "" so the cell has a value once it is flagged.
                        soundTable.Rows[currentrow].Cells[6].Value = "";
                        result = 3;
                    }
                }
            }

            switch (result)
            {
                default:
                    break;
                case 0:
                    MessageBox.Show("No equivalent indexes and vsays.\r\n\r\n(That's a positive result)", "Verification completed", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    break;
                case 1:
                    // The for loops increment once more before their conditions stop them, so
                    // currentrow and currentrow2 are one past the conflicting rows. Subtracting 1
                    // gives the 0-based rows, and the values themselves are the 1-based row
                    // numbers that are shown and stored.
                    soundTable.Rows[currentrow - 1].Cells[0].Style.ForeColor = Color.Red;
                    soundTable.Rows[currentrow2 - 1].Cells[0].Style.ForeColor = Color.Red;
                    highlightedRow = currentrow;
                    highlightedRow2 = currentrow2;
                    MessageBox.Show("One or more of the indexes are equivalent, which will result in a multiple-layered textlabel and messy sound-execution.\r\n\r\nRow: "
                        + currentrow + "\r\nIndex: " + soundTable.Rows[currentrow - 1].Cells[0].Value.ToString() + "\r\nVsay: " + soundTable.Rows[currentrow - 1].Cells[3].Value.ToString() + "\r\n\r\nand\r\n\r\nRow: "
                        + currentrow2 + "\r\nIndex: " + soundTable.Rows[currentrow2 - 1].Cells[0].Value.ToString() + "\r\nVsay: " + soundTable.Rows[currentrow2 - 1].Cells[3].Value.ToString(),
                        "Verification failure", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    break;
                case 2:
                    soundTable.Rows[currentrow - 1].Cells[3].Style.ForeColor = Color.Red;
                    soundTable.Rows[currentrow2 - 1].Cells[3].Style.ForeColor = Color.Red;
                    highlightedRow = currentrow;
                    highlightedRow2 = currentrow2;
                    MessageBox.Show("One or more of the vsay-values are equivalent, which will result in a messy sound-execution.\r\n\r\nRow: "
                        + currentrow + "\r\nIndex: " + soundTable.Rows[currentrow - 1].Cells[0].Value.ToString() + "\r\nVsay: " + soundTable.Rows[currentrow - 1].Cells[3].Value.ToString() + "\r\n\r\nand\r\n\r\nRow: "
                        + currentrow2 + "\r\nIndex: " + soundTable.Rows[currentrow2 - 1].Cells[0].Value.ToString() + "\r\nVsay: " + soundTable.Rows[currentrow2 - 1].Cells[3].Value.ToString(),
                        "Verification failure", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    break;
                case 3:
                    // Only highlightedRow changes here; highlightedRow2 keeps its earlier value
                    // and is reset along with it on the next check.
                    soundTable.Rows[currentrow - 1].Cells[6].Style.BackColor = Color.Red;
                    highlightedRow = currentrow;
                    MessageBox.Show("One or more of the displayed-text values is empty, which will result in a failed execution of the sound."
                        , "Verification failure", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    break;
            }
        }

        private void btnCheck_MouseEnter(object sender, EventArgs e)
        {
            // The hint describes the index and vsay checks; btnCheck_Click also flags an empty
            // displayed text.
            lblStatus.Text = "Verifies whether the project has equivalent indexes or vsays.";
        }

        private void btnCheck_MouseLeave(object sender, EventArgs e)
        {
            lblStatus.Text = "";
        }
    }
}
