/*
 * Shows one row per device channel in a two-column grid, filled from DevPro.DevChPro, and writes
 * the edits back. Apply copies each cell into DevPro.DevChPro and looks it up with
 * Cal_File.Find_Channel to set DevPro.DevChName. OK does the same, then calls
 * Cal_File.ExportSysData and closes with DialogResult.OK. Cancel closes without writing anything.
 * Load must run first, because it creates the rows that both buttons read.
 */
using System;
using System.Windows.Forms;

namespace FenraLio.Calibration
{
    public partial class DevChConfig : Form
    {
        private ELVALIO_MainForm ELVALIOForm;
        public DevChConfig()
        {
            InitializeComponent();
        }

        private void DevChConfig_Load(object sender, EventArgs e)
        {
            this.DevChDataView.Columns[0].HeaderText = "属性名称";
            this.DevChDataView.Columns[0].Width = 125;
            this.DevChDataView.Columns[1].HeaderText = "参数值";
            this.DevChDataView.Columns[1].Width = 125;
            this.DevChDataView.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
            this.DevChDataView.Columns[1].SortMode = DataGridViewColumnSortMode.NotSortable;
            // Rows are added in order, so row i holds channel i. For example, a DevChNum of 3
            // gives rows 通道1 to 通道3. A null entry is set to "DEV_NAME" in the shared array itself,
            // not only in the grid.
            for (short i = 0; i < DevPro.DevChNum; i++)
            {
                this.DevChDataView.Rows.Add();
                this.DevChDataView.Rows[i].Cells[0].Value = "通道" + (i + 1);
                if(DevPro.DevChPro[i]==null) DevPro.DevChPro[i]= "DEV_NAME";
                this.DevChDataView.Rows[i].Cells[1].Value = DevPro.DevChPro[i];
            }

            this.DevChDataView.Columns[0].ReadOnly = true;
            // With no new-row placeholder, RowCount equals the number of rows added, so Apply and
            // OK write no extra index.
            this.DevChDataView.AllowUserToAddRows = false;
        }

        private void DevChApp_Click(object sender, EventArgs e)
        {
            // The rows are those made at load; the count may have changed since, while this
            // window stayed open.
            for (short i = 0; i < DevChDataView.RowCount; i++)
            {
                // A cleared cell reads as null, so it is reset to "DEV_NAME" before ToString is
                // called.
                if (DevChDataView.Rows[i].Cells[1].Value == null) DevChDataView.Rows[i].Cells[1].Value = "DEV_NAME";
                DevPro.DevChPro[i] = DevChDataView.Rows[i].Cells[1].Value.ToString();
                DevPro.DevChName[i] = Cal_File.Find_Channel(DevPro.DevChPro[i]);
            }
        }

        private void DevChOk_Click(object sender, EventArgs e)
        {
            for (short i = 0; i < DevChDataView.RowCount; i++)
            {
                if (DevChDataView.Rows[i].Cells[1].Value == null) DevChDataView.Rows[i].Cells[1].Value = "DEV_NAME";
                DevPro.DevChPro[i] = DevChDataView.Rows[i].Cells[1].Value.ToString();
                DevPro.DevChName[i] = Cal_File.Find_Channel(DevPro.DevChPro[i]);
            }
            // Runs after the loop, so every channel value and name is updated before export.
            Cal_File.ExportSysData();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void DevChCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
