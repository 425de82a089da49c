/*
 * Configures the shared CaliCoe window for TN temperature coefficients; this class adds no
 * behaviour of its own.
 */
namespace FenraLio.DataLink
{
    /// <summary>
    /// TN coefficients (温度补偿): TN_Data, TN_PAR_NUM per device, command 0x12.
    /// </summary>
    public class CaliTN : CaliCoe
    {
        /// <summary>
        /// Five labels for TN; the flag lambdas let the base class open, guard and clear the TN
        /// windows through Panel_Status.
        /// </summary>
        public CaliTN(ELVALIO_MainForm ELVALIOForm)
            : base(ELVALIOForm, "温度补偿", new[] { "TN", "3rd", "2td", "1st", "con" },
                  Dev_Compenstation_Info.Dev_Err_Info.TN_Data, Dev_Compenstation_Info.Dev_Err_Info.TN_PAR_NUM,
                  0x12, FileConfig.DevTNConName, InteractionFile.ImportTNData, InteractionFile.ExportTNData,
                  flag => Panel_Status.CaliTNFormFlag = flag,
                  () => Panel_Status.CaliTNIniFlag, flag => Panel_Status.CaliTNIniFlag = flag)
        {
        }
    }
}
