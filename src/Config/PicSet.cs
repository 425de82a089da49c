/*
 * Loads chart settings through SysSet.SysFileRead into static arrays shared by all callers, then
 * looks charts up by title. ImportPicSet must run first, because until then DisPicCount is zero
 * and FindPic finds nothing. Keys missing from the store fall back to the default passed with each
 * read.
 */
using System.Windows.Forms;
using FenraLio.BasicClass;
using ZedGraph;

namespace FenraLio.Config
{
    class PicSet
    {
        //数据区
        public static string[] Title = new string[50];
        public static ushort[] ChCount = new ushort[50];
        public static string[] PicMode = new string[50];
        /// <summary>
        /// Indexed [chart, channel]; both dimensions and the counts read below must stay within 50.
        /// </summary>
        public static ushort[,] ChNum = new ushort[50, 50];
        public static string[,] ChName = new string[50, 50];
        public static string[] ChxLabel = new string[50];
        public static string[] ChyLabel = new string[50];
        public static ushort DisPicCount;
        /**
         *  图表配置 
         */
        public static void ImportPicSet()
        {
            //校准曲线数量
            DisPicCount = ushort.Parse(SysSet.SysFileRead("PCOUNT", "2"));
            for (ushort i = 0; i < DisPicCount; i++)
            {
                //通道数量
                ChCount[i] = ushort.Parse(SysSet.SysFileRead($"P{i+1}COUNT", "3"));
                Title[i] = SysSet.SysFileRead($"P{i+1}NAME", $"P{i+1}未定义");
                PicMode[i] = SysSet.SysFileRead($"P{i+1}Mode", "容器");
                ChxLabel[i] = SysSet.SysFileRead($"P{i+1}XL", "x轴");
                ChyLabel[i] = SysSet.SysFileRead($"P{i+1}YL", "y轴");
                //通道所属beam号
                for(ushort j = 0; j < ChCount[i]; j++)
                {
                    // For i=0 and j=2 this reads P1C3NUM.
                    ChNum[i, j] = ushort.Parse(SysSet.SysFileRead($"P{i+1}C{j+1}NUM", "1"));
                    ChName[i, j] = SysSet.SysFileRead($"P{i+1}C{j+1}NAME", $"通道{j+1}未定义");
                }

            }
        }

        /// <summary>
        /// 返回图表在ini文件中的编号
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static ushort FindPic(string str)
        {
            for (ushort i = 0; i < DisPicCount; i++)
            {
                if (Title[i] == str)
                    return i;
            }
            // 50000 marks a title that was not found and lies outside the 0–49 index range.
            return 50000;
        }
    }
}
