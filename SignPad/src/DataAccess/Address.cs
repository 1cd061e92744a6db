/*
 * Holds one postal address record: an integer identifier, country code and name, county, post
 * code, city, street, a remark, a host user identifier and an optional creation date. Every
 * property is write-only, so values can be set from outside but are read only inside the class.
 */
using System;
using SignPad.Interfaces;
using Xamarin.Forms.Internals;
namespace SignPad.DataAccess
{
	/// <summary>
	/// Preserve with AllMembers asks the Xamarin linker to keep every member even when nothing
	/// reads them.
	/// </summary>
	[Preserve(AllMembers = true)]
	public class Address
	{
		private int _AddressID;
		private string _CountryCode;
		private string _CountryName;
		private string _CountyName;
		private string _PostCode;
		private string _CityName;
		private string _StreetName;
		private string _Remark;
		private string _UserHostID;
		private DateTime? _CreateDate;

		public int AddressID { set { _AddressID = value; } }
		public string CountryCode { set { _CountryCode = value; } }
		public string CountryName { set { _CountryName = value; } }
		public string CountyName { set { _CountyName = value; } }
		public string PostCode { set { _PostCode = value; } }
		public string CityName { set { _CityName = value; } }
		public string StreetName { set { _StreetName = value; } }
		public string Remark { set { _Remark = value; } }
		public string UserHostID { set { _UserHostID = value; } }
		public DateTime? CreateDate { set { _CreateDate = value; } }
	}
}
