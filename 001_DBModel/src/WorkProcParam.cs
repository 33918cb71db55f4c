/*
 * Holds one process parameter as three plain string properties (code, name and value) with no
 * checks or defaults. It is serializable and can be built empty and filled property by property.
 */
using System;

namespace DBModel
{
    /// <summary>
    /// 工序参数（工序 Params JSON 中的一项）
    /// </summary>
    [Serializable]
    public class WorkProcParam
    {
        public WorkProcParam()
        { }
        #region Model
        private string _paramcd;
        private string _paramnm;
        /// <summary>
        /// The value is kept as text whatever it means, so nothing here converts or validates
        /// numbers.
        /// </summary>
        private string _paramvalue;
        /// <summary>
        /// 参数编码
        /// </summary>
        public string ParamCD
        {
            set { _paramcd = value; }
            get { return _paramcd; }
        }
        /// <summary>
        /// 参数名称
        /// </summary>
        public string ParamNM
        {
            set { _paramnm = value; }
            get { return _paramnm; }
        }
        /// <summary>
        /// 参数值
        /// </summary>
        public string ParamValue
        {
            set { _paramvalue = value; }
            get { return _paramvalue; }
        }
        #endregion Model
    }
}
