/*
 * Holds one stone item-name record: integer id, code, name, English name and unit of measure. It
 * is serializable, with a parameterless constructor and plain get/set properties. There is no
 * database access or validation, so every string stays null until assigned.
 */
using System;

namespace DBModel
{
    /// <summary>
    /// 实体类v_bas_item_stone 。石材品名（基础数据，来自服务器）
    /// </summary>
    [Serializable]
    public class v_bas_item_stone
    {
        public v_bas_item_stone()
        { }
        #region Model
        private int _itemid;
        private string _itemcd;
        private string _itemnm;
        private string _itemem;
        /// <summary>
        /// The unit is free text; nothing here restricts it to a fixed set of units.
        /// </summary>
        private string _uom;
        public int ItemID
        {
            set { _itemid = value; }
            get { return _itemid; }
        }
        /// <summary>
        /// 品名编码
        /// </summary>
        public string ItemCD
        {
            set { _itemcd = value; }
            get { return _itemcd; }
        }
        /// <summary>
        /// 品名
        /// </summary>
        public string ItemNM
        {
            set { _itemnm = value; }
            get { return _itemnm; }
        }
        /// <summary>
        /// 品名英文名称
        /// </summary>
        public string ItemEM
        {
            set { _itemem = value; }
            get { return _itemem; }
        }
        /// <summary>
        /// 单位
        /// </summary>
        public string UOM
        {
            set { _uom = value; }
            get { return _uom; }
        }
        #endregion Model
    }
}
