/*
 * Holds one side-formula record: id, name, an integer type and the formula text. It is
 * serializable and has plain get/set properties with no logic.
 */
using System;

namespace DBModel
{
    /// <summary>
    /// 实体类bas_sideformula 。侧面公式（基础数据，来自服务器）
    /// </summary>
    [Serializable]
    public class bas_sideformula
    {
        public bas_sideformula()
        { }
        #region Model
        private int _sideformulaid;
        private string _sideformulanm;
        /// <summary>
        /// A bare int, so the type is 0 until set, and no range is enforced here.
        /// </summary>
        private int _sideformulatype;
        /// <summary>
        /// The formula is stored as an unparsed string; this class never evaluates or checks it.
        /// </summary>
        private string _sideformula;
        public int SideFormulaID
        {
            set { _sideformulaid = value; }
            get { return _sideformulaid; }
        }
        /// <summary>
        /// 侧面公式名称
        /// </summary>
        public string SideFormulaNM
        {
            set { _sideformulanm = value; }
            get { return _sideformulanm; }
        }
        /// <summary>
        /// 侧面公式类型
        /// </summary>
        public int SideFormulaType
        {
            set { _sideformulatype = value; }
            get { return _sideformulatype; }
        }
        /// <summary>
        /// 侧面公式
        /// </summary>
        public string SideFormula
        {
            set { _sideformula = value; }
            get { return _sideformula; }
        }
        #endregion Model
    }
}
