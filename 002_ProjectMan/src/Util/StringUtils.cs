using System;
using System.Text.RegularExpressions;

namespace ProjectMan.Util
{
    /// <summary>
    /// 产品文字解析。A product text names the material, then optionally the surface (a word ending
    /// in 面) and the thickness (a number followed by mm or 厚), separated by blanks, e.g.
    /// "爵士白 光面 20mm".
    /// </summary>
    public class StringUtils
    {
        /// <summary>
        /// 产品名称：去掉首尾空白，中间连续空白合为一个空格
        /// </summary>
        public static string TrimProductInfo(string text)
        {
            return Regex.Replace(text ?? string.Empty, @"\s+", " ").Trim();
        }

        /// <summary>
        /// 拆出材料文字、表面和厚度；没有的项保持调用方给的值（厚度通常为 -1）
        /// </summary>
        public static void PasteProductInfo(string text, ref string material, ref string surface, ref int thickness)
        {
            string[] parts = TrimProductInfo(text).Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length > 0)
            {
                material = parts[0];
            }
            for (int i = 1; i < parts.Length; i++)
            {
                Match m = Regex.Match(parts[i], @"^(\d+)(mm|MM|厚)$");
                if (m.Success)
                {
                    thickness = int.Parse(m.Groups[1].Value);
                }
                else if (parts[i].EndsWith("面"))
                {
                    surface = parts[i];
                }
            }
        }
    }
}
