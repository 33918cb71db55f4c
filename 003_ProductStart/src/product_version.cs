/*
 * A plain serializable record of five string fields, each behind a property whose setter stores
 * the value as given, with no checks, so any field may be null or empty.
 */
using System;

namespace ProductStart
{
    /// <summary>
    /// 产品版本（服务器 /api/product/GetLastVersionInfo 的返回）
    /// </summary>
    [Serializable]
    public class product_version
    {
        public product_version()
        { }
        #region Model
        private string _productcd;
        private string _version;
        private string _filename;
        private string _remark;
        /// <summary>
        /// The release date stays text rather than a DateTime, so whatever format arrives is stored
        /// without parsing or validation.
        /// </summary>
        private string _releasedate;
        /// <summary>
        /// 产品编码
        /// </summary>
        public string ProductCD
        {
            set { _productcd = value; }
            get { return _productcd; }
        }
        /// <summary>
        /// 版本号
        /// </summary>
        public string Version
        {
            // The version is also plain text, and ordering releases needs parsing elsewhere,
            // because string order puts "1.10" before "1.9".
            set { _version = value; }
            get { return _version; }
        }
        /// <summary>
        /// 安装文件名
        /// </summary>
        public string FileName
        {
            set { _filename = value; }
            get { return _filename; }
        }
        /// <summary>
        /// 更新说明
        /// </summary>
        public string Remark
        {
            set { _remark = value; }
            get { return _remark; }
        }
        /// <summary>
        /// 发布日期
        /// </summary>
        public string ReleaseDate
        {
            set { _releasedate = value; }
            get { return _releasedate; }
        }
        #endregion Model
    }
}
