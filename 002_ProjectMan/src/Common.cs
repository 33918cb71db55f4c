/*
 * Passes command text to the active AutoCAD drawing for execution.
 */
namespace ProjectMan
{
    /// <summary>
    /// 公共方法
    /// </summary>
    public class Common
    {
        /// <summary>
        /// 向当前图纸发送命令（命令以空格结尾，如 "BHSZ "）
        /// </summary>
        public static void SendCMD(string cmd)
        {
            // The document is activated first, and the command text is not echoed.
            Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.SendStringToExecute(cmd, true, false, false);
        }
    }
}
