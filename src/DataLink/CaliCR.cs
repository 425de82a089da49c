/*
 * Configures the shared CaliCoe window for cross-coupling coefficients. It supplies the CR array
 * and per-device count, command byte 0x14, the CR file name, CR import and export, and the
 * Panel_Status window and editor flags.
 */
namespace FenraLio.DataLink
{
    /// <summary>
    /// CR coefficients (交叉耦合): CR_Data, CR_PAR_NUM per device, command 0x14.
    /// </summary>
    public class CaliCR : CaliCoe
    {
        public CaliCR(ELVALIO_MainForm ELVALIOForm)
            : base(ELVALIOForm, "交叉耦合", new[] { "CR", "5", "4", "3", "2", "1", "0" },
                  Dev_Compenstation_Info.Dev_Err_Info.CR_Data, Dev_Compenstation_Info.Dev_Err_Info.CR_PAR_NUM,
                  0x14, FileConfig.DevCRConName, InteractionFile.ImportCRData, InteractionFile.ExportCRData,
                  flag => Panel_Status.CaliCRFormFlag = flag,
                  () => Panel_Status.CaliCRIniFlag, flag => Panel_Status.CaliCRIniFlag = flag)
        {
        }
    }
}
