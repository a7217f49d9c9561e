namespace SoundpackComposer
{
    /// <summary>
    /// One tab of the in-game voicechat menu: the integer part of its sounds' indexes and the
    /// name shown for it.
    /// </summary>
    public class TabName
    {
        public string Name { get; set; }
        public int Index { get; private set; }

        public TabName(string name, int index)
        {
            Name = name;
            Index = index;
        }
    }
}
