/*
 * A serializable record of string fields describing one report row: a period, several counts, an
 * enterprise type, location parts and region codes. Each property reads and writes its own private
 * field with no checks or conversion.
 */
using System;

namespace App.Records
{
    /// <summary>
    /// Runtime serialization works on the private fields, so renaming a backing field changes the
    /// serialized form.
    /// </summary>
    [Serializable]
	public class ReportRecord
	{
		private string _zyjlTime;
		/// <summary>
		/// 年月
		/// </summary>		
		public string zyjlTime
		{
			get{return _zyjlTime;}
			set{_zyjlTime=value;}
		}
		/// <summary>
		/// Counts are stored as text, so empty, null or non-numeric values are accepted and any
		/// parsing falls to the caller.
		/// </summary>
		private string _recordNumber;
		/// <summary>
		/// 劳工人数
		/// </summary>		
		public string RecordNumber
		{
			get{return _recordNumber;}
			set{_recordNumber=value;}
		}
		private string _zyjlReceive;
		/// <summary>
		/// 接收境外合同劳工人数
		/// </summary>		
		public string zyjlReceive
		{
			get{return _zyjlReceive;}
			set{_zyjlReceive=value;}
		}
		private string _enterpriseType;
		/// <summary>
		/// 劳动者所在企业类型
		/// </summary>		
		public string EnterpriseType
		{
			get{return _enterpriseType;}
			set{_enterpriseType=value;}
		}
		private string _zyjlSheng;
		/// <summary>
		/// 省
		/// </summary>		
		public string zyjlSheng
		{
			get{return _zyjlSheng;}
			set{_zyjlSheng=value;}
		}
		private string _city;
		/// <summary>
		/// 市
		/// </summary>		
		public string City
		{
			get{return _city;}
			set{_city=value;}
		}
		private string _district;
		/// <summary>
		/// 地
		/// </summary>		
		public string District
		{
			get{return _district;}
			set{_district=value;}
		}
		private string _regionCode;
		/// <summary>
		/// 区划代码
		/// </summary>		
		public string RegionCode
		{
			get{return _regionCode;}
			set{_regionCode=value;}
		}
		/// <summary>
		/// Like the other counts, it is kept as a string and never validated here.
		/// </summary>
		private string _domesticCode;
		/// <summary>
		/// 派往国内(境内)企业人数
		/// </summary>		
		public string DomesticCode
		{
			get{return _domesticCode;}
			set{_domesticCode=value;}
		}
		private string _overseasCode;
		/// <summary>
		/// 派往国家(地区)
		/// </summary>		
		public string OverseasCode
		{
			get{return _overseasCode;}
			set{_overseasCode=value;}
		}
		/// <summary>
		/// Its value is stored and returned as set, with no numeric check.
		/// </summary>
		private string _countryOrRegion;
		/// <summary>
		/// 派往国(地区)交通港口数
		/// </summary>		
		public string CountryOrRegion
		{
			get{return _countryOrRegion;}
			set{_countryOrRegion=value;}
		}
	}
}
