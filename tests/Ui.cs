using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace SoundpackComposer.Tests
{
    /// <summary>
    /// Drives the real Form1 through its own handlers, as its menus, buttons and cells do, and
    /// answers its modal dialogs in turn from a timer: a button's text, a file path for a file
    /// dialog, or a Color for the ColorDialog.
    /// </summary>
    internal class Ui
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        public readonly Form1 Form = new Form1();
        public readonly List<string> Seen = new List<string>();
        readonly Queue<object> answers = new Queue<object>();
        readonly HashSet<Form> answered = new HashSet<Form>();
        readonly Timer timer = new Timer { Interval = 50 };
        bool unexpected;

        /// <summary>
        /// Mono's file dialog opens in the folder it used last, remembered across runs; where that folder is gone
        /// it opens a virtual Desktop that refuses a typed path. The tests' dialogs open in the temporary folder.
        /// </summary>
        static Ui()
        {
            typeof(Form).Assembly.GetType("System.Windows.Forms.MWFConfig").GetMethod("SetValue", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
                .Invoke(null, new object[] { "FileDialog", "LastFolder", Path.GetTempPath() });
        }

        public Ui()
        {
            timer.Tick += Answer;
            Form.Show();
        }

        public DataGridView Table { get { return Get<DataGridView>("soundTable"); } }

        public T Get<T>(string field)
        {
            return (T)typeof(Form1).GetField(field, Private).GetValue(Form);
        }

        public void Click(string handler, params object[] replies)
        {
            Run(handler, EventArgs.Empty, replies);
        }

        public void Cell(string handler, int column, int row, params object[] replies)
        {
            Run(handler, new DataGridViewCellEventArgs(column, row), replies);
        }

        public void Run(string handler, EventArgs e, params object[] replies)
        {
            Do(() => typeof(Form1).GetMethod(handler, Private).Invoke(Form, new object[] { Form, e }), replies);
        }

        public void Do(Action action, params object[] replies)
        {
            foreach (object reply in replies)
                answers.Enqueue(reply);
            answered.Clear();
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
            }
            if (answers.Count != 0 || unexpected)
                throw new InvalidOperationException("dialogs seen: " + string.Join(" | ", Seen) + "; left unanswered: " + answers.Count);
        }

        void Answer(object sender, EventArgs e)
        {
            if (unexpected)
            {
                // A dialog came that no answer was left for: every dialog is cancelled, so that Do returns and fails.
                foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f != Form && f.Modal).ToList())
                    open.DialogResult = DialogResult.Cancel;
                return;
            }
            Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != Form && f.Modal && f.Visible && !answered.Contains(f));
            if (dialog == null)
                return;
            answered.Add(dialog);
            FieldInfo text = dialog.GetType().GetField("msgbox_text", Private);
            Seen.Add(dialog.Text + ": " + (text == null ? "" : text.GetValue(dialog)));
            if (answers.Count == 0)
            {
                unexpected = true;
                return;
            }
            object reply = answers.Dequeue();

            if (reply is Color)
            {
                ColorDialog cd = Get<ColorDialog>("colorDialog");
                ((Panel)typeof(ColorDialog).GetField("selectedColorPanel", Private).GetValue(cd)).BackColor = (Color)reply;
                reply = "OK";
            }
            else if (((string)reply).Contains(Path.DirectorySeparatorChar))
            {
                All(dialog).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = (string)reply;
                reply = dialog.Text.Split(' ')[0];
            }
            // Clicked after this tick, so that a dialog the click opens gets ticks of its own.
            dialog.BeginInvoke((Action)All(dialog).OfType<Button>().First(b => b.Text.Replace("&", "") == (string)reply).PerformClick);
        }

        public static IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls)
                foreach (Control inner in new[] { c }.Concat(All(c)))
                    yield return inner;
        }

        public static string Folder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "spc-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>A mono 8 kHz 16-bit .wav whose samples are the name's bytes, repeated.</summary>
        public static string Wav(string dir, string name, int samples = 4000)
        {
            byte[] data = Enumerable.Range(0, samples * 2).Select(i => (byte)name[i % name.Length]).ToArray();
            string path = dir + name + ".wav";
            using (BinaryWriter w = new BinaryWriter(File.Create(path)))
            {
                w.Write("RIFF".ToCharArray()); w.Write(36 + data.Length); w.Write("WAVEfmt ".ToCharArray());
                w.Write(16); w.Write((short)1); w.Write((short)1); w.Write(8000); w.Write(16000); w.Write((short)2); w.Write((short)16);
                w.Write("data".ToCharArray()); w.Write(data.Length); w.Write(data);
            }
            return path;
        }
    }
}
