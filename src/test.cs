/*
 * Empty form that runs only its designer initialization.
 */
using System.Windows.Forms;
using ZedGraph;

namespace FenraLio
{
    public partial class test: Form
    {
        public test()
        {
            InitializeComponent();
        }
    }
}
