/*
 * A thin CaliCoe subclass: every SF-specific detail is passed to the base constructor.
 */
namespace FenraLio.DataLink
{
    /// <summary>
    /// SF coefficients (比例系数): SF_Data, SF_PAR_NUM per device, command 0x13.
    /// </summary>
    public class CaliSF : CaliCoe
    {
        /// <summary>
        /// The four labels title the SF grid; the flag lambdas bind the shared window to the SF
        /// flags in Panel_Status.
        /// </summary>
        public CaliSF(ELVALIO_MainForm ELVALIOForm)
            : base(ELVALIOForm, "比例系数", new[] { "SF", "2td", "1st", "con" },
                  Dev_Compenstation_Info.Dev_Err_Info.SF_Data, Dev_Compenstation_Info.Dev_Err_Info.SF_PAR_NUM,
                  0x13, FileConfig.DevSFConName, InteractionFile.ImportSFData, InteractionFile.ExportSFData,
                  flag => Panel_Status.CaliSFFormFlag = flag,
                  () => Panel_Status.CaliSFIniFlag, flag => Panel_Status.CaliSFIniFlag = flag)
        {
        }
    }
}
