/*
 * Holds one side-graphic layout record: its id, layout code and name, a remark, and created and
 * last-modified audit fields. It has only fields and properties and no database methods of its
 * own.
 */
using System;
namespace DBModel
{
	/// <summary>
	/// 实体类bas_sidegraphic 。(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class bas_sidegraphic
	{
		public bas_sidegraphic()
		{}
		#region Model
		private int _sidegraphicid;
		private string _sideplacecd;
		private string _sideplacenm;
		private string _remark;
		private string _createdby;
		/// <summary>
		/// Both date fields default to the moment the object is constructed, so an object whose
		/// dates are never assigned carries its creation time rather than DateTime.MinValue.
		/// </summary>
		private DateTime _createddate=DateTime.Now;
		private string _lastmodifiedby;
		private DateTime _lastmodifieddate=DateTime.Now;
		public int SideGraphicID
		{
			set{ _sidegraphicid=value;}
			get{return _sidegraphicid;}
		}
		/// <summary>
		/// 侧面简图版型编号
		/// </summary>
		public string SidePlaceCD
		{
			set{ _sideplacecd=value;}
			get{return _sideplacecd;}
		}
		/// <summary>
		/// 侧面简图布局
		/// </summary>
		public string SidePlaceNM
		{
			set{ _sideplacenm=value;}
			get{return _sideplacenm;}
		}
		public string Remark
		{
			set{ _remark=value;}
			get{return _remark;}
		}
		public string CreatedBy
		{
			set{ _createdby=value;}
			get{return _createdby;}
		}
		public DateTime CreatedDate
		{
			set{ _createddate=value;}
			get{return _createddate;}
		}
		public string LastModifiedBy
		{
			set{ _lastmodifiedby=value;}
			get{return _lastmodifiedby;}
		}
		public DateTime LastModifiedDate
		{
			set{ _lastmodifieddate=value;}
			get{return _lastmodifieddate;}
		}
		#endregion Model

	}
}
