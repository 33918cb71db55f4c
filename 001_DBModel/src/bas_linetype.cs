/*
 * Holds one line-type record: an integer id plus a code and a name. It is a serializable bag of
 * get/set properties with no logic.
 */
using System;

namespace DBModel
{
    /// <summary>
    /// 实体类bas_linetype 。线型（基础数据，来自服务器）
    /// </summary>
    [Serializable]
    public class bas_linetype
    {
        public bas_linetype()
        { }
        #region Model
        /// <summary>
        /// An int field, so LineTypeID reads 0 until a value is assigned.
        /// </summary>
        private int _linetypeid;
        private string _linetypecd;
        private string _linetypenm;
        public int LineTypeID
        {
            set { _linetypeid = value; }
            get { return _linetypeid; }
        }
        /// <summary>
        /// 线型编码
        /// </summary>
        public string LineTypeCD
        {
            set { _linetypecd = value; }
            get { return _linetypecd; }
        }
        /// <summary>
        /// 线型名称
        /// </summary>
        public string LineTypeNM
        {
            set { _linetypenm = value; }
            get { return _linetypenm; }
        }
        #endregion Model
    }
}
