/*
 * Configures CaliCoe for TSF coefficients; all behaviour comes from the base class.
 */
namespace FenraLio.DataLink
{
    /// <summary>
    /// TSF coefficients (温度比例系数): TSF_Data, TSF_PAR_NUM per device, command 0x15.
    /// </summary>
    public class CaliTSF : CaliCoe
    {
        /// <summary>
        /// The file name passed here is FileConfig.DevTSConName; the lambdas tie the base window to
        /// the TSF flags in Panel_Status.
        /// </summary>
        public CaliTSF(ELVALIO_MainForm ELVALIOForm)
            : base(ELVALIOForm, "温度比例系数", new[] { "TSF", "2td", "1st", "con" },
                  Dev_Compenstation_Info.Dev_Err_Info.TSF_Data, Dev_Compenstation_Info.Dev_Err_Info.TSF_PAR_NUM,
                  0x15, FileConfig.DevTSConName, InteractionFile.ImportTSFData, InteractionFile.ExportTSFData,
                  flag => Panel_Status.CaliTSFFormFlag = flag,
                  () => Panel_Status.CaliTSFIniFlag, flag => Panel_Status.CaliTSFIniFlag = flag)
        {
        }
    }
}
