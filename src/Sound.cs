namespace SoundpackComposer
{
    /// <summary>
    /// One row of the sound table as it is exported: index "tab,position", the .wav file's path,
    /// the vsay, whether it is hidden from the menu, and its displayed name and text.
    /// </summary>
    public class Sound
    {
        public string Index { get; private set; }
        public string Location { get; private set; }
        public string Vsay { get; private set; }
        public bool Hidden { get; private set; }
        public string Name { get; private set; }
        public string Text { get; private set; }

        public Sound(string index, string location, string vsay, bool hidden, string name, string text)
        {
            Index = index;
            Location = location;
            Vsay = vsay;
            Hidden = hidden;
            Name = name;
            Text = text;
        }
    }
}
