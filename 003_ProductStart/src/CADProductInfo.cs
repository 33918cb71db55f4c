/*
 * Holds one installed CAD product: its name, the full ACAD.exe path, its registry key, main
 * version and bitness. It also keeps a numeric version that the constructor parses once from the
 * main version. Each setter changes only its own field, so setting MainVer later leaves Version
 * unchanged.
 */
using System;
using System.Globalization;

namespace ProductStart
{
    /// <summary>
    /// 已安装的CAD产品信息
    /// </summary>
    public class CADProductInfo
    {
        /// <summary>
        /// mainVer must be one character followed by a number in invariant format. Null, an empty
        /// string, a bare "R" or a value such as "Rx" makes the constructor throw.
        /// </summary>
        public CADProductInfo(string productName, string acadLocation, string registryKey, string mainVer, bool isX64)
        {
            _productname = productName;
            _acadlocation = acadLocation;
            _registrykey = registryKey;
            _mainver = mainVer;
            _isx64 = isX64;
            // MainVer is the registry version key up to its dot, e.g. "R24" gives 24.
            _version = float.Parse(mainVer.Substring(1), CultureInfo.InvariantCulture);
        }
        #region Model
        private string _productname;
        private string _acadlocation;
        private string _registrykey;
        private string _mainver;
        private bool _isx64;
        /// <summary>
        /// _version is set only by the constructor or the Version setter, and nothing keeps it in
        /// step with _mainver.
        /// </summary>
        private float _version;
        /// <summary>
        /// 产品名称
        /// </summary>
        public string ProductName
        {
            set { _productname = value; }
            get { return _productname; }
        }
        /// <summary>
        /// ACAD.exe 的完整路径
        /// </summary>
        public string AcadLocation
        {
            set { _acadlocation = value; }
            get { return _acadlocation; }
        }
        /// <summary>
        /// HKLM 下的产品注册表项
        /// </summary>
        public string RegistryKey
        {
            set { _registrykey = value; }
            get { return _registrykey; }
        }
        /// <summary>
        /// 主版本，例如 R24
        /// </summary>
        public string MainVer
        {
            set { _mainver = value; }
            get { return _mainver; }
        }
        /// <summary>
        /// 是否64位
        /// </summary>
        public bool IsX64
        {
            set { _isx64 = value; }
            get { return _isx64; }
        }
        /// <summary>
        /// 版本号，例如 24.0
        /// </summary>
        public float Version
        {
            set { _version = value; }
            get { return _version; }
        }
        #endregion Model
    }
}
