/*
 * Dialog that offers the picture-set titles in a combo box with the first one preselected; OK
 * stores the box text in Define.Curve_Config_Type and type, while Cancel closes leaving both
 * unchanged.
 */
using System;
using System.Windows.Forms;

namespace FenraLio
{
    public partial class Curve_Config : Form
    {
        public String  type;
        public Curve_Config()
        {
            InitializeComponent();
        }

        private void Curve_Config_Load(object sender, EventArgs e)
        {
            Config.PicSet.ImportPicSet();

            //Add combobox item 
            for (ushort i = 0; i < Config.PicSet.DisPicCount; i++)
            {
                CurveTypeBox.Items.Add(Config.PicSet.Title[i]);
            }

            CurveTypeBox.Text = Config.PicSet.Title[0];
        }

        private void BCurveConfigOk_Click(object sender, EventArgs e)
        {
            // The Curve_Dis windows read this shared value as their graph title in createPane when
            // they load.
            Define.Curve_Config_Type = CurveTypeBox.Text;
            type = CurveTypeBox.Text;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void BCurveConfigCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
