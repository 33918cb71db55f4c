/*
 * Two serializable data holders whose public properties read and write private backing fields
 * directly, with no checks, conversion or logic of their own. The first carries two strings. The
 * second carries thirteen values: ten strings, plus L, W and H as doubles.
 */
using System;
using System.Data.SQLite;

namespace DBModel
{
    #region inv_stock_detail
    /// <summary>
    /// inv_stock_detail:实体类
    /// </summary>
    [Serializable]
    public class inv_stock_detail
    {
        /// <summary>
        /// Leaves both fields null until their setters are called.
        /// </summary>
        public inv_stock_detail()
        { }
        #region Model
        private string _MaterialCD;
        private string _MaterialNM;

        public string MaterialCD
        {
            set { _MaterialCD = value; }
            get { return _MaterialCD; }
        }
        public string MaterialNM
        {
            set { _MaterialNM = value; }
            get { return _MaterialNM; }
        }
        #endregion Model

    }
    #endregion
    #region v_inv_DBstockList
    /// <summary>
    /// v_inv_DBstockList:实体类
    /// </summary>
    [Serializable]
    public class v_inv_DBstockList
    {
        /// <summary>
        /// Leaves every string field null and L, W and H at 0.0, so an unset dimension looks the
        /// same as a real zero.
        /// </summary>
        public v_inv_DBstockList()
        { }
        #region Model
        private string _WareHouseID;
        private string _WareHouseNM;
        private string _LotNO;
        /// <summary>
        /// Stored as an independent string rather than computed from LotNO, so nothing keeps the
        /// two values consistent.
        /// </summary>
        private string _LotNoLength;
        private string _PartNO;
        private string _SurfaceNM;
        private string _SurfaceCD;
        private string _UOM;
        /// <summary>
        /// L, W and H are the only numeric members in the file; every other value in this class is
        /// text.
        /// </summary>
        private double _L;
        private double _W;
        private double _H;
        /// <summary>
        /// Num and Qty are held as strings, so any caller doing arithmetic on them must parse them
        /// and handle null or non-numeric text itself.
        /// </summary>
        private string _Num;
        private string _Qty;

        public string WareHouseID
        {
            set { _WareHouseID = value; }
            get { return _WareHouseID; }
        }
        public string WareHouseNM
        {
            set { _WareHouseNM = value; }
            get { return _WareHouseNM; }
        }
        public string LotNO
        {
            set { _LotNO = value; }
            get { return _LotNO; }
        }
        public string LotNoLength
        {
            set { _LotNoLength = value; }
            get { return _LotNoLength; }
        }
        public string PartNO
        {
            set { _PartNO = value; }
            get { return _PartNO; }
        }
        public string SurfaceNM
        {
            set { _SurfaceNM = value; }
            get { return _SurfaceNM; }
        }
        public string SurfaceCD
        {
            set { _SurfaceCD = value; }
            get { return _SurfaceCD; }
        }
        public double L
        {
            set { _L = value; }
            get { return _L; }
        }
        public double W
        {
            set { _W = value; }
            get { return _W; }
        }
        public double H
        {
            set { _H = value; }
            get { return _H; }
        }
        public string Num
        {
            set { _Num = value; }
            get { return _Num; }
        }
        public string Qty
        {
            set { _Qty = value; }
            get { return _Qty; }
        }
        public string UOM
        {
            set { _UOM = value; }
            get { return _UOM; }
        }
        #endregion Model

    }
    #endregion
}
