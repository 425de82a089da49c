/*
 * Dockable panel holding a two-column details list view; its load handler does nothing.
 */
using System;
using System.Windows.Forms;

namespace FenraLio
{
    public partial class MP_Dev_Pro : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        public MP_Dev_Pro()
        {
            InitializeComponent();
        }

        private void MP_Dev_Pro_Load(object sender, EventArgs e)
        {
        }
    }
}
