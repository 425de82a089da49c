/*
 * Builds the shared CaliCoe window for RC coefficients, passing everything that is specific to RC.
 */
namespace FenraLio.DataLink
{
    /// <summary>
    /// RC coefficients (粗标定): RC_Data, RC_PAR_NUM per device, command 0x11.
    /// </summary>
    public class CaliRC : CaliCoe
    {
        /// <summary>
        /// The lambdas give CaliCoe read and write access to the static RC flags in Panel_Status
        /// without naming them.
        /// </summary>
        public CaliRC(ELVALIO_MainForm ELVALIOForm)
            : base(ELVALIOForm, "粗标定", new[] { "RC", "NULL", "SF" },
                  Dev_Compenstation_Info.Dev_Err_Info.RC_Data, Dev_Compenstation_Info.Dev_Err_Info.RC_PAR_NUM,
                  0x11, FileConfig.DevRCConName, InteractionFile.ImportRCData, InteractionFile.ExportRCData,
                  flag => Panel_Status.CaliRCFormFlag = flag,
                  () => Panel_Status.CaliRCIniFlag, flag => Panel_Status.CaliRCIniFlag = flag)
        {
        }
    }
}
