/*
 * Header row above the driver rows, with the same column labels. Its properties only write label
 * text and keep no copy.
 */
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace Administration.Controls
{
    public partial class Title : UserControl
    {
        /// <summary>
        /// Setter-only, with no backing field, so a value set here cannot be read back from the
        /// control.
        /// </summary>
        public string Model
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.TxtModel.Text = value; }
        }

        public string State
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.TxtState.Text = value; }
        }

        public string Version
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.TxtVersion.Text = value; }
        }

        public string Description
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.TxtDescription.Text = value; }
        }

        public Title()
        {
            InitializeComponent();
        }
    }
}
