/*
 * An empty form titled Whitelist/Blacklist, set up by its designer layout.
 */
using System.Windows.Forms;

namespace Repli
{
    public partial class Whitelist : Form
    {
        public Whitelist()
        {
            InitializeComponent();
        }
    }
}
