/*
 * Shows and edits, per sensor and axis, a zero value and a scale factor held in the shared
 * DevInfo.RC_Null and DevInfo.RC_SF arrays. On load the form calls Cal_File.ImportRCData, keeps or
 * detaches tab pages according to DevPro.DevMode, and fills the kept grids with nine rows each.
 * Each Apply button parses its grid back into the arrays at that grid's offset and calls
 * Cal_File.ExportRCData. Each Cancel button rewrites its grid from the arrays, and each Quit
 * button closes the form. Fill, refresh and apply all map row = sensor*3+axis, so they must keep
 * the same loop order.
 */
namespace FenraLio.Calibration
{
    using System;
    using System.Windows.Forms;

    public partial class Coe_RC : System.Windows.Forms.Form
    {
        public Coe_RC()
        {
            InitializeComponent();
        }

        private void Coe_RC_Load(object sender, EventArgs e)
        {
            // This runs before any grid is filled, so the grids show whatever the arrays hold
            // after this call.
            Cal_File.ImportRCData();
            ushort devnum = (ushort)DevPro.DevMode;
            // devnum turns DevMode 1 into 1 and DevMode 2 into 3 (2 plus the increment). Any other
            // mode matches no case, so no page is detached and no grid gets rows, and the Apply
            // and Cancel handlers would then index rows that do not exist.
            if (DevPro.DevMode > 1)
            {
                devnum++;
            }
            switch (devnum)
            {
                case 1:
                    {
                        // Setting Parent to null detaches a TabPage from tabControl1, so in this
                        // case only the Dev0 and Others tabs remain.
                        Dev1.Parent = null;
                        Dev2.Parent = null;
                        Dev3.Parent = null;
                        Dev4.Parent = null;
                        DevMode1Dis();
                        break;
                    }
                case 3:
                    {
                        // Here Dev0, Dev1, Dev2 and Others remain. Both fill methods run, so each
                        // of the three visible grids gets its nine rows.
                        Dev3.Parent = null;
                        Dev4.Parent = null;
                        DevMode1Dis();
                        DevMode2Dis();
                        break;
                    }
            }
            // Dev3View and Dev4View get these column settings in every mode, even when their pages
            // were detached above. They never receive rows.
            Dev3View.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
            Dev3View.Columns[1].SortMode = DataGridViewColumnSortMode.NotSortable;
            Dev3View.Columns[2].SortMode = DataGridViewColumnSortMode.NotSortable;
            Dev3View.Columns[0].ReadOnly = true;
            Dev3View.AllowUserToAddRows = false;
            Dev4View.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
            Dev4View.Columns[1].SortMode = DataGridViewColumnSortMode.NotSortable;
            Dev4View.Columns[2].SortMode = DataGridViewColumnSortMode.NotSortable;
            Dev4View.AllowUserToAddRows = false;
            Dev4View.Columns[0].ReadOnly = true;
        }

        /// <summary>
        /// Adds nine rows to FinDevView, one per sensor and axis, reading array index
        /// sensor*3+axis. For example, sensor 1, axis 2 goes to row 5 and index 5. It must run only
        /// once per form, because each call adds rows rather than replacing them.
        /// </summary>
        private void DevMode1Dis()
        {
            FinDevView.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
            FinDevView.Columns[1].SortMode = DataGridViewColumnSortMode.NotSortable;
            FinDevView.Columns[2].SortMode = DataGridViewColumnSortMode.NotSortable;
            // With the new-row placeholder off, the grid holds exactly the nine rows added below,
            // which the apply and refresh loops address by position 0 to 8.
            FinDevView.AllowUserToAddRows = false;
            // Column 0 holds the label built from XYZ and HGAM, not a coefficient, so it is
            // read-only. The apply handlers read only columns 1 and 2.
            FinDevView.Columns[0].ReadOnly = true;
            ushort row = 0;
            for (ushort sensor = 0; sensor < 3; sensor++)
            {
                for (ushort axis = 0; axis < 3; axis++)
                {
                    FinDevView.Rows.Add();
                    FinDevView.Rows[row].Cells[0].Value = DevInfo.DevValPro.XYZ[axis] + "轴" + DevInfo.DevValPro.HGAM[sensor];
                    FinDevView.Rows[row].Cells[1].Value = DevInfo.RC_Null[sensor * 3 + axis].ToString();
                    FinDevView.Rows[row].Cells[2].Value = DevInfo.RC_SF[sensor * 3 + axis].ToString();
                    row++;
                }
            }
        }

        /// <summary>
        /// Fills the first and second channel grids from index offsets 9 and 18 of the same arrays.
        /// These are SIGLE_DEVICE and SIGLE_DEVICE*2, the offsets the apply and refresh handlers use.
        /// </summary>
        private void DevMode2Dis()
        {
            Dev1View.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
            Dev1View.Columns[1].SortMode = DataGridViewColumnSortMode.NotSortable;
            Dev1View.Columns[2].SortMode = DataGridViewColumnSortMode.NotSortable;
            Dev1View.AllowUserToAddRows = false;
            Dev1View.Columns[0].ReadOnly = true;
            ushort row = 0;
            for (ushort sensor = 0; sensor < 3; sensor++)
            {
                for (ushort axis = 0; axis < 3; axis++)
                {
                    Dev1View.Rows.Add();
                    Dev1View.Rows[row].Cells[0].Value = DevInfo.DevValPro.XYZ[axis] + "轴" + DevInfo.DevValPro.HGAM[sensor];
                    // This uses the same layout as DevMode1Dis shifted by SIGLE_DEVICE. For
                    // example, sensor 2, axis 0 reads index 6 + SIGLE_DEVICE.
                    Dev1View.Rows[row].Cells[1].Value = DevInfo.RC_Null[sensor * 3 + axis + DevInfo.DevValPro.SIGLE_DEVICE].ToString();
                    Dev1View.Rows[row].Cells[2].Value = DevInfo.RC_SF[sensor * 3 + axis + DevInfo.DevValPro.SIGLE_DEVICE].ToString();
                    row++;
                }
            }
            Dev2View.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
            Dev2View.Columns[1].SortMode = DataGridViewColumnSortMode.NotSortable;
            Dev2View.Columns[2].SortMode = DataGridViewColumnSortMode.NotSortable;
            Dev2View.AllowUserToAddRows = false;
            Dev2View.Columns[0].ReadOnly = true;
            row = 0;
            for (ushort sensor = 0; sensor < 3; sensor++)
            {
                for (ushort axis = 0; axis < 3; axis++)
                {
                    Dev2View.Rows.Add();
                    Dev2View.Rows[row].Cells[0].Value = DevInfo.DevValPro.XYZ[axis] + "轴" + DevInfo.DevValPro.HGAM[sensor];
                    // The second grid's block starts at SIGLE_DEVICE*2, directly after the first
                    // grid's block if that block is SIGLE_DEVICE long.
                    Dev2View.Rows[row].Cells[1].Value = DevInfo.RC_Null[sensor * 3 + axis + DevInfo.DevValPro.SIGLE_DEVICE * 2].ToString();
                    Dev2View.Rows[row].Cells[2].Value = DevInfo.RC_SF[sensor * 3 + axis + DevInfo.DevValPro.SIGLE_DEVICE * 2].ToString();
                    row++;
                }
            }
        }

        /// <summary>
        /// Writes the nine grid rows back to the unshifted block of both arrays, then exports. Each
        /// value is parsed in its own try, so one bad cell does not stop the rest.
        /// </summary>
        private void FinDevRCOk_Click(object sender, EventArgs e)
        {
            ushort row = 0;
            for (ushort sensor = 0; sensor < 3; sensor++)
            {
                for (ushort axis = 0; axis < 3; axis++)
                {
                    try
                    {
                        DevInfo.RC_Null[sensor * 3 + axis] = float.Parse(FinDevView.Rows[row].Cells[1].Value.ToString());
                    }
                    catch
                    {
                        // A null cell Value or text that float.Parse rejects under the current
                        // culture falls back to 0. For example, "abc" stores 0f, while the grid
                        // keeps showing "abc" until Cancel refreshes it.
                        DevInfo.RC_Null[sensor * 3 + axis] = 0f;
                    }
                    try
                    {
                        DevInfo.RC_SF[sensor * 3 + axis] = float.Parse(FinDevView.Rows[row].Cells[2].Value.ToString());
                    }
                    catch
                    {
                        // The scale factor falls back to 1 rather than 0 on bad input.
                        DevInfo.RC_SF[sensor * 3 + axis] = 1f;
                    }
                    row++;
                }
            }
            // The export runs once, after all nine pairs are written, so it sees the whole grid's
            // values together.
            Cal_File.ExportRCData();
        }

        /// <summary>
        /// Works like FinDevRCOk_Click, with every index shifted by SIGLE_DEVICE to match
        /// Dev1View's fill.
        /// </summary>
        private void Dev1RCOk_Click(object sender, EventArgs e)
        {
            ushort row = 0;
            for (ushort sensor = 0; sensor < 3; sensor++)
            {
                for (ushort axis = 0; axis < 3; axis++)
                {
                    try
                    {
                        DevInfo.RC_Null[sensor * 3 + axis + DevInfo.DevValPro.SIGLE_DEVICE] = float.Parse(Dev1View.Rows[row].Cells[1].Value.ToString());
                    }
                    catch
                    {
                        DevInfo.RC_Null[sensor * 3 + axis + DevInfo.DevValPro.SIGLE_DEVICE] = 0f;
                    }
                    try
                    {
                        DevInfo.RC_SF[sensor * 3 + axis + DevInfo.DevValPro.SIGLE_DEVICE] = float.Parse(Dev1View.Rows[row].Cells[2].Value.ToString());
                    }
                    catch
                    {
                        DevInfo.RC_SF[sensor * 3 + axis + DevInfo.DevValPro.SIGLE_DEVICE] = 1f;
                    }
                    row++;
                }
            }
            Cal_File.ExportRCData();
        }

        /// <summary>
        /// Works like FinDevRCOk_Click, with every index shifted by SIGLE_DEVICE*2 to match
        /// Dev2View's fill.
        /// </summary>
        private void Dev2RCOk_Click(object sender, EventArgs e)
        {
            ushort row = 0;
            for (ushort sensor = 0; sensor < 3; sensor++)
            {
                for (ushort axis = 0; axis < 3; axis++)
                {
                    try
                    {
                        DevInfo.RC_Null[sensor * 3 + axis + DevInfo.DevValPro.SIGLE_DEVICE * 2] = float.Parse(Dev2View.Rows[row].Cells[1].Value.ToString());
                    }
                    catch
                    {
                        DevInfo.RC_Null[sensor * 3 + axis + DevInfo.DevValPro.SIGLE_DEVICE * 2] = 0f;
                    }
                    try
                    {
                        DevInfo.RC_SF[sensor * 3 + axis + DevInfo.DevValPro.SIGLE_DEVICE * 2] = float.Parse(Dev2View.Rows[row].Cells[2].Value.ToString());
                    }
                    catch
                    {
                        DevInfo.RC_SF[sensor * 3 + axis + DevInfo.DevValPro.SIGLE_DEVICE * 2] = 1f;
                    }
                    row++;
                }
            }
            Cal_File.ExportRCData();
        }

        /// <summary>
        /// Rewrites the values of existing rows without adding any, so it requires DevMode1Dis to
        /// have created them.
        /// </summary>
        private void FinDevViewRefresh()
        {
            ushort row = 0;
            for (ushort sensor = 0; sensor < 3; sensor++)
            {
                for (ushort axis = 0; axis < 3; axis++)
                {
                    FinDevView.Rows[row].Cells[0].Value = DevInfo.DevValPro.XYZ[axis] + "轴" + DevInfo.DevValPro.HGAM[sensor];
                    FinDevView.Rows[row].Cells[1].Value = DevInfo.RC_Null[sensor * 3 + axis].ToString();
                    FinDevView.Rows[row].Cells[2].Value = DevInfo.RC_SF[sensor * 3 + axis].ToString();
                    row++;
                }
            }
        }

        /// <summary>
        /// Rewrites the rows from the SIGLE_DEVICE-shifted block and requires the rows DevMode2Dis
        /// created.
        /// </summary>
        private void Dev1ViewRefresh()
        {
            ushort row = 0;
            for (ushort sensor = 0; sensor < 3; sensor++)
            {
                for (ushort axis = 0; axis < 3; axis++)
                {
                    Dev1View.Rows[row].Cells[0].Value = DevInfo.DevValPro.XYZ[axis] + "轴" + DevInfo.DevValPro.HGAM[sensor];
                    Dev1View.Rows[row].Cells[1].Value = DevInfo.RC_Null[sensor * 3 + axis + DevInfo.DevValPro.SIGLE_DEVICE].ToString();
                    Dev1View.Rows[row].Cells[2].Value = DevInfo.RC_SF[sensor * 3 + axis + DevInfo.DevValPro.SIGLE_DEVICE].ToString();
                    row++;
                }
            }
        }

        /// <summary>
        /// Rewrites the rows from the SIGLE_DEVICE*2-shifted block and requires the rows
        /// DevMode2Dis created.
        /// </summary>
        private void Dev2ViewRefresh()
        {
            ushort row = 0;
            for (ushort sensor = 0; sensor < 3; sensor++)
            {
                for (ushort axis = 0; axis < 3; axis++)
                {
                    Dev2View.Rows[row].Cells[0].Value = DevInfo.DevValPro.XYZ[axis] + "轴" + DevInfo.DevValPro.HGAM[sensor];
                    Dev2View.Rows[row].Cells[1].Value = DevInfo.RC_Null[sensor * 3 + axis + DevInfo.DevValPro.SIGLE_DEVICE * 2].ToString();
                    Dev2View.Rows[row].Cells[2].Value = DevInfo.RC_SF[sensor * 3 + axis + DevInfo.DevValPro.SIGLE_DEVICE * 2].ToString();
                    row++;
                }
            }
        }

        /// <summary>
        /// Discards unapplied edits by reloading from the arrays. Apply writes those arrays, so
        /// this restores the last applied values rather than the ones present when the form opened.
        /// </summary>
        private void FinDevRCCancel_Click(object sender, EventArgs e)
        {
            FinDevViewRefresh();
        }

        private void Dev1RCCancel_Click(object sender, EventArgs e)
        {
            Dev1ViewRefresh();
        }

        private void Dev2ViewCancel_Click(object sender, EventArgs e)
        {
            Dev2ViewRefresh();
        }

        /// <summary>
        /// Values already applied were exported at Apply time, so quitting does not undo them.
        /// DialogResult.Cancel reports to a ShowDialog caller that the form closed through Quit.
        /// </summary>
        private void FinDevQuit_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
            base.Close();
        }

        private void Dev1ViewQuit_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
            base.Close();
        }

        private void Dev2ViewQuit_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
            base.Close();
        }
    }
}
