using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace SoundpackComposer
{
    /// <summary>
    /// Writes the three scripts of a soundpack: the quick-message menu (ui\wm_quickmessageAlt.menu)
    /// and the voicechat lists of both teams (scripts\wm_allies_chat.voice and
    /// scripts\wm_axis_chat.voice).
    /// </summary>
    public static class Scripts
    {
        /// <summary>
        /// The quick-message menu holds one entry, key 8, opening the main category. The category
        /// lists the tabs by their number, and each tab lists its visible sounds by the first digit
        /// after the comma of their index. For example, index 5,3 is v853 in-game.
        /// </summary>
        public static List<string> Design(string windowTitle, string mainCatName, List<string> colorValues, bool clouds, List<Sound> sounds, List<TabName> tabnames)
        {
            List<string> lines = new List<string>();
            lines.Add("#include \"ui/menudef.h\"");

            // Each entry is { key, label, actions }.
            List<string[]> entries = new List<string[]>();
            entries.Add(new string[] { "8", mainCatName, "close wm_quickmessageAlt; open spc_category" });
            Menu(lines, "wm_quickmessageAlt", windowTitle, entries, colorValues, clouds);

            entries = new List<string[]>();
            for (int i = 0; i < tabnames.Count; i++)
                entries.Add(new string[] { "" + tabnames[i].Index, tabnames[i].Name, "close spc_category; open spc_tab" + tabnames[i].Index });
            Menu(lines, "spc_category", mainCatName, entries, colorValues, clouds);

            for (int i = 0; i < tabnames.Count; i++)
            {
                string menu = "spc_tab" + tabnames[i].Index;
                entries = new List<string[]>();

                // The tab is the integer part of the index, read as CheckTabNames reads it.
                for (int j = 0; j < sounds.Count; j++)
                    if (!sounds[j].Hidden && (int)Convert.ToDouble(sounds[j].Index) == tabnames[i].Index)
                        entries.Add(new string[] { sounds[j].Index.Substring(sounds[j].Index.IndexOf(',') + 1, 1), sounds[j].Name, "exec \"vsay " + sounds[j].Vsay + "\"; close " + menu });

                // The tenth position is keyed 0 and listed last.
                entries = entries.OrderBy(entry => entry[0] == "0" ? 10 : Convert.ToInt32(entry[0])).ToList();
                Menu(lines, menu, tabnames[i].Name, entries, colorValues, clouds);
            }

            return lines;
        }

        public static List<string> Allies(List<Sound> sounds)
        {
            return Voice(sounds);
        }

        public static List<string> Axis(List<Sound> sounds)
        {
            return Voice(sounds);
        }

        /// <summary>
        /// Every sound, hidden ones too, so their vsay still plays them. The file is named as
        /// Compress names its entry under sound\.
        /// </summary>
        private static List<string> Voice(List<Sound> sounds)
        {
            List<string> lines = new List<string>();
            lines.Add("male");

            foreach (Sound sound in sounds)
            {
                lines.Add("");
                lines.Add(sound.Vsay);
                lines.Add("{");
                lines.Add("\tsound/" + sound.Location.Substring(sound.Location.LastIndexOf(Path.DirectorySeparatorChar) + 1) + " \"" + sound.Text + "\"");
                lines.Add("}");
            }

            return lines;
        }

        /// <summary>
        /// One menuDef: the window, its title bar and one text line per entry, each followed by the
        /// execKey that runs the entry's actions. The window's height follows the number of entries.
        /// </summary>
        private static void Menu(List<string> lines, string name, string title, List<string[]> entries, List<string> colorValues, bool clouds)
        {
            int height = 22 + 12 * entries.Count;

            lines.Add("");
            lines.Add("menuDef {");
            lines.Add("\tname \"" + name + "\"");
            lines.Add("\tvisible 0");
            lines.Add("\tfullscreen 0");
            lines.Add("\trect 10 150 204 " + height);
            lines.Add("\tonOpen { setCvar cl_bypassMouseInput \"1\" }");
            lines.Add("\tonClose { setCvar cl_bypassMouseInput \"0\" }");
            lines.Add("\tonEsc { close " + name + " }");

            lines.Add("\titemDef {");
            lines.Add("\t\tname \"window\"");
            lines.Add("\t\trect 0 0 204 " + height);
            if (clouds)
            {
                lines.Add("\t\tstyle WINDOW_STYLE_SHADER");
                lines.Add("\t\tbackground \"ui/assets/et_clouds\"");
            }
            else
            {
                lines.Add("\t\tstyle WINDOW_STYLE_FILLED");
                lines.Add("\t\tbackcolor " + colorValues[0]);
            }
            lines.Add("\t\tborder WINDOW_BORDER_FULL");
            lines.Add("\t\tbordercolor " + colorValues[1]);
            lines.Add("\t\tvisible 1");
            lines.Add("\t\tdecoration");
            lines.Add("\t}");

            lines.Add("\titemDef {");
            lines.Add("\t\tname \"title\"");
            lines.Add("\t\trect 2 2 200 12");
            lines.Add("\t\tstyle WINDOW_STYLE_FILLED");
            lines.Add("\t\tbackcolor " + colorValues[2]);
            lines.Add("\t\tforecolor " + colorValues[3]);
            lines.Add("\t\ttype ITEM_TYPE_TEXT");
            lines.Add("\t\ttext \"" + title + "\"");
            lines.Add("\t\ttextfont UI_FONT_ARIBLK_16");
            lines.Add("\t\ttextscale .19");
            lines.Add("\t\ttextaligny 10");
            lines.Add("\t\tvisible 1");
            lines.Add("\t\tdecoration");
            lines.Add("\t}");

            for (int i = 0; i < entries.Count; i++)
            {
                lines.Add("\titemDef {");
                lines.Add("\t\tname \"entry" + i + "\"");
                lines.Add("\t\trect 6 " + (18 + 12 * i) + " 196 12");
                lines.Add("\t\tforecolor .6 .6 .6 1");
                lines.Add("\t\ttype ITEM_TYPE_TEXT");
                lines.Add("\t\ttext \"" + entries[i][0] + ". " + entries[i][1] + "\"");
                lines.Add("\t\ttextfont UI_FONT_COURBD_21");
                lines.Add("\t\ttextscale .2");
                lines.Add("\t\ttextaligny 10");
                lines.Add("\t\tvisible 1");
                lines.Add("\t\tdecoration");
                lines.Add("\t}");
                lines.Add("\texecKey \"" + entries[i][0] + "\" { " + entries[i][2] + " }");
            }

            lines.Add("}");
        }
    }
}
