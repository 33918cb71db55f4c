/*
 * Holds one surface-treatment record: integer id, code and name. It is a serializable class with
 * plain get/set properties and no logic.
 */
using System;

namespace DBModel
{
    /// <summary>
    /// 实体类v_bas_surface 。表面处理（基础数据，来自服务器）
    /// </summary>
    [Serializable]
    public class v_bas_surface
    {
        public v_bas_surface()
        { }
        #region Model
        private int _surfaceid;
        private string _surfacecd;
        private string _surfacenm;
        /// <summary>
        /// An int, so SurfaceID is 0 until assigned.
        /// </summary>
        public int SurfaceID
        {
            set { _surfaceid = value; }
            get { return _surfaceid; }
        }
        /// <summary>
        /// 表面处理编码
        /// </summary>
        public string SurfaceCD
        {
            set { _surfacecd = value; }
            get { return _surfacecd; }
        }
        /// <summary>
        /// 表面处理名称
        /// </summary>
        public string SurfaceNM
        {
            set { _surfacenm = value; }
            get { return _surfacenm; }
        }
        #endregion Model
    }
}
