/*
 * Shows the project rules read-only in a scrolling, window-filling text box.
 */
using System.Windows.Forms;

namespace SoundpackComposer
{
    public partial class Guidelines : Form
    {
        public Guidelines()
        {
            InitializeComponent();
        }
    }
}
