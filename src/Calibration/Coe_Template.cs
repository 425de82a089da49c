namespace FenraLio.Calibration
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Point table editor for the temperature null (TN) and scale factor (SF) data. The caller sets
    /// Text to DevError.ErrorNameStr[Temp_Null] or [Scale_Factor] before Show(), and that title
    /// picks the data. Each block gets a tab, each axis a row holding its x and y points as
    /// comma-separated lists, so the number of points can be changed by editing the lists.
    /// </summary>
    public partial class Coe_Template : System.Windows.Forms.Form
    {
        private ushort Data_Num = DevError.Temp_Null;
        private DataGridView[] DevViews = new DataGridView[0];
        private static string[] DevTabStr = { "组合后器件", "第一路器件", "第二路器件", "第三路器件", "第四路器件", "第五路器件" };

        public Coe_Template()
        {
            InitializeComponent();
        }

        private void Coe_Template_Load(object sender, EventArgs e)
        {
            string XName = "温度", YName = "零位";
            if (Text == DevError.ErrorNameStr[DevError.Scale_Factor])
            {
                Data_Num = DevError.Scale_Factor;
                XName = "输入";
                YName = "输出";
                Cal_File.ImportSFData();
            }
            else
            {
                Cal_File.ImportTNData();
            }
            // Same block count as Cal_File: DevMode, plus the fused block when DevMode > 1.
            ushort devnum = (ushort)DevPro.DevMode;
            if (DevPro.DevMode > 1) devnum++;
            DevViews = new DataGridView[devnum];
            for (ushort i = 0; i < devnum; i++)
            {
                DataGridView View = new DataGridView();
                View.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                View.BackgroundColor = System.Drawing.Color.White;
                View.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                View.Dock = DockStyle.Fill;
                View.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                View.RowHeadersVisible = false;
                View.Columns.Add("DevName", "器件名称");
                View.Columns.Add("XData", XName);
                View.Columns.Add("YData", YName);
                View.Columns[0].FillWeight = 40;
                View.Columns[0].ReadOnly = true;
                foreach (DataGridViewColumn Column in View.Columns) Column.SortMode = DataGridViewColumnSortMode.NotSortable;
                View.AllowUserToAddRows = false;
                for (ushort n = 0; n < DevInfo.DevValPro.SIGLE_DEVICE; n++)
                {
                    View.Rows.Add();
                    View.Rows[n].Cells[0].Value = DevInfo.DevValPro.XYZ[n % 3] + "轴" + DevInfo.DevValPro.HGAM[n / 3];
                }
                TabPage Page = new TabPage(DevTabStr[i]);
                Page.Controls.Add(View);
                CoeTabControl.TabPages.Add(Page);
                DevViews[i] = View;
            }
            ViewRefresh();
        }

        /// <summary>
        /// Shows the in-memory points: row n of block i is entry i * SIGLE_DEVICE + n.
        /// </summary>
        private void ViewRefresh()
        {
            for (ushort i = 0; i < DevViews.Length; i++)
            {
                for (ushort n = 0; n < DevInfo.DevValPro.SIGLE_DEVICE; n++)
                {
                    int Dev_Num = i * DevInfo.DevValPro.SIGLE_DEVICE + n;
                    string[] x = new string[DevError.Sub_Num[Dev_Num, Data_Num, 0]];
                    string[] y = new string[x.Length];
                    for (int l = 0; l < x.Length; l++)
                    {
                        x[l] = DevError.x_Data[Dev_Num, Data_Num, 0, l].ToString();
                        y[l] = DevError.y_Data[Dev_Num, Data_Num, 0, l].ToString();
                    }
                    DevViews[i].Rows[n].Cells[1].Value = string.Join(",", x);
                    DevViews[i].Rows[n].Cells[2].Value = string.Join(",", y);
                }
            }
        }

        /// <summary>
        /// Takes the lists back into Sub_Num, x_Data and y_Data and saves every block. An axis
        /// whose lists do not parse or differ in length keeps its previous points.
        /// </summary>
        private void CoeOk_Click(object sender, EventArgs e)
        {
            for (ushort i = 0; i < DevViews.Length; i++)
            {
                for (ushort n = 0; n < DevInfo.DevValPro.SIGLE_DEVICE; n++)
                {
                    int Dev_Num = i * DevInfo.DevValPro.SIGLE_DEVICE + n;
                    try
                    {
                        string[] x = DevViews[i].Rows[n].Cells[1].Value.ToString().Split(',');
                        string[] y = DevViews[i].Rows[n].Cells[2].Value.ToString().Split(',');
                        float[] xf = Array.ConvertAll(x, float.Parse);
                        float[] yf = Array.ConvertAll(y, float.Parse);
                        if (xf.Length != yf.Length || xf.Length > DevError.x_Data.GetLength(3)) continue;
                        for (int l = 0; l < xf.Length; l++)
                        {
                            DevError.x_Data[Dev_Num, Data_Num, 0, l] = xf[l];
                            DevError.y_Data[Dev_Num, Data_Num, 0, l] = yf[l];
                        }
                        DevError.Sub_Num[Dev_Num, Data_Num, 0] = (ushort)xf.Length;
                    }
                    catch
                    {
                    }
                }
            }
            if (Data_Num == DevError.Scale_Factor) Cal_File.ExportSFData();
            else Cal_File.ExportTNData();
        }

        /// <summary>
        /// Drops unapplied edits by showing the in-memory points again; the file is not reread.
        /// </summary>
        private void CoeCancel_Click(object sender, EventArgs e)
        {
            ViewRefresh();
        }

        private void CoeQuit_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
            base.Close();
        }
    }
}
