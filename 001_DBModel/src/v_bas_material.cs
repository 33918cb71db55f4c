/*
 * Holds one material record: integer id, code, name, English name and a picture location. It is
 * serializable and built empty, then filled through plain get/set properties. It contains no
 * database calls or checks, so unset strings stay null and the id stays 0.
 */
using System;

namespace DBModel
{
    /// <summary>
    /// 实体类v_bas_material 。材料（基础数据，来自服务器）
    /// </summary>
    [Serializable]
    public class v_bas_material
    {
        public v_bas_material()
        { }
        #region Model
        private int _materialid;
        private string _materialcd;
        private string _materialnm;
        private string _materialem;
        /// <summary>
        /// The picture location is only stored as a string; nothing here loads, resolves or
        /// verifies it.
        /// </summary>
        private string _pictureurl;
        public int MaterialID
        {
            set { _materialid = value; }
            get { return _materialid; }
        }
        /// <summary>
        /// 材料编码
        /// </summary>
        public string MaterialCD
        {
            set { _materialcd = value; }
            get { return _materialcd; }
        }
        /// <summary>
        /// 材料名称
        /// </summary>
        public string MaterialNM
        {
            set { _materialnm = value; }
            get { return _materialnm; }
        }
        /// <summary>
        /// 材料英文名称
        /// </summary>
        public string MaterialEM
        {
            set { _materialem = value; }
            get { return _materialem; }
        }
        /// <summary>
        /// 材料图片
        /// </summary>
        public string PictureURL
        {
            set { _pictureurl = value; }
            get { return _pictureurl; }
        }
        #endregion Model
    }
}
