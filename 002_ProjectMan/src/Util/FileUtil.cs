/*
 * Opens a drawing in AutoCAD by its path. When no file exists there yet, it first creates any
 * missing folders and saves a new empty drawing at that path.
 */
using System.IO;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;

namespace ProjectMan.Util
{
    /// <summary>
    /// 文件操作
    /// </summary>
    public class FileUtil
    {
        /// <summary>
        /// 打开图纸；图纸不存在时先在该路径新建一张空图纸
        /// </summary>
        public static void OpenDWG(string path)
        {
            if (!File.Exists(path))
            {
                // Creates every missing folder on the path and leaves existing folders as they
                // are.
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                using (Database db = new Database(true, true))
                {
                    db.SaveAs(path, DwgVersion.Current);
                }
            }
            Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.Open(path, false);
        }
    }
}
