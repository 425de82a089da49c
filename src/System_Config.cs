/*
 * Edits the curve-chart settings in the INI file named by FileConfig. Loading has PicSet read the
 * file and adds one grid row per chart, with channel numbers and names joined by commas. OK first
 * checks every channel number. It then writes PCOUNT and, for each row, P1…Pn keys for name,
 * channel count, mode, axis labels and each channel's number and name.
 */
using System;
using System.IO;
using System.Windows.Forms;
using FenraLio.Config;
using FenraLio.IniOperate;

namespace FenraLio
{
    /// <summary>
    /// 软件设置：.\SoftCon\Config.ini 中的输出曲线图，每行一个图，通道号与通道名称用逗号分隔
    /// </summary>
    public partial class System_Config : Form
    {
        /// <summary>
        /// The ASCII comma and the full-width comma both separate entries, so "1，2" splits like
        /// "1,2".
        /// </summary>
        private static readonly char[] Sep = { ',', '，' };

        public System_Config()
        {
            InitializeComponent();
        }

        private void System_Config_Load(object sender, EventArgs e)
        {
            PicSet.ImportPicSet();
            for (int i = 0; i < PicSet.DisPicCount; i++)
            {
                string[] num = new string[PicSet.ChCount[i]];
                string[] name = new string[PicSet.ChCount[i]];
                for (int j = 0; j < PicSet.ChCount[i]; j++)
                {
                    num[j] = PicSet.ChNum[i, j].ToString();
                    name[j] = PicSet.ChName[i, j];
                }
                // 曲线窗口把“窗体”以外的方式都停靠在主窗口中
                string mode = PicSet.PicMode[i] == "窗体" ? "窗体" : "容器";
                PicGrid.Rows.Add(PicSet.Title[i], mode, PicSet.ChxLabel[i], PicSet.ChyLabel[i], string.Join(",", num), string.Join(",", name));
            }
        }

        private void BSysOk_Click(object sender, EventArgs e)
        {
            // 先检查所有通道号，全部有效才写入
            int count = 0;
            foreach (DataGridViewRow row in PicGrid.Rows)
            {
                // The grid's blank new row is skipped in both passes, so PCOUNT equals the number
                // of P keys written.
                if (row.IsNewRow) continue;
                foreach (string s in Cell(row, 4).Split(Sep, StringSplitOptions.RemoveEmptyEntries))
                {
                    ushort n;
                    // An entry that is non-numeric, whitespace only or above 65535 stops the save
                    // before anything is written.
                    if (!ushort.TryParse(s.Trim(), out n))
                    {
                        MessageBox.Show("第" + (row.Index + 1) + "行通道号无效：" + s);
                        return;
                    }
                }
                count++;
            }

            Directory.CreateDirectory(FileConfig.SoftSetFileDir);
            string file = FileConfig.SoftSetFileDir + FileConfig.SoftSetFileName;
            string sec = FileConfig.SoftSetConInfo;
            OperateIniFile.WriteIniData(sec, "PCOUNT", count.ToString(), file);
            int i = 0;
            foreach (DataGridViewRow row in PicGrid.Rows)
            {
                if (row.IsNewRow) continue;
                string p = "P" + (++i);
                string[] num = Cell(row, 4).Split(Sep, StringSplitOptions.RemoveEmptyEntries);
                string[] name = Cell(row, 5).Split(Sep, StringSplitOptions.RemoveEmptyEntries);
                OperateIniFile.WriteIniData(sec, p + "NAME", Cell(row, 0), file);
                // COUNT is the number of channel numbers; the names do not change it.
                OperateIniFile.WriteIniData(sec, p + "COUNT", num.Length.ToString(), file);
                OperateIniFile.WriteIniData(sec, p + "Mode", Cell(row, 1), file);
                OperateIniFile.WriteIniData(sec, p + "XL", Cell(row, 2), file);
                OperateIniFile.WriteIniData(sec, p + "YL", Cell(row, 3), file);
                for (int j = 0; j < num.Length; j++)
                {
                    OperateIniFile.WriteIniData(sec, p + "C" + (j + 1) + "NUM", num[j].Trim(), file);
                    // Names pair with numbers by position: numbers "3,5,7" with names "A,B" give a
                    // third name of 通道3未定义, and surplus names are dropped.
                    OperateIniFile.WriteIniData(sec, p + "C" + (j + 1) + "NAME", j < name.Length ? name[j].Trim() : "通道" + (j + 1) + "未定义", file);
                }
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private static string Cell(DataGridViewRow row, int col)
        {
            // Convert.ToString turns a null cell value into an empty string, which splits into no
            // entries.
            return Convert.ToString(row.Cells[col].Value) ?? "";
        }

        private void BSysCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
