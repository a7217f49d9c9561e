/*
 * Shows the program's name, its assembly version and a one-line description.
 */
using System.Windows.Forms;

namespace SoundpackComposer
{
    public partial class About : Form
    {
        public About()
        {
            InitializeComponent();
            lblVersion.Text = "Version " + typeof(About).Assembly.GetName().Version;
        }
    }
}
