using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace ElnoNix.Util
{
	/// <summary>
	/// Binds com/elnonix/util/Attributes. Its const strings are attribute keys copied from the Java
	/// fields. A const is compiled into callers, so changing a value here does not update
	/// assemblies that are already built.
	/// </summary>
	[Register ("com/elnonix/util/Attributes", "", "ElnoNix.Util.IAttributesInvoker")]
	public interface IAttributes : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.util']/interface[@name='Attributes']/field[@name='ACCOUNT_CREATION']"
		[Register ("ACCOUNT_CREATION")]
		public const string AccountCreation = "account_creation";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.util']/interface[@name='Attributes']/field[@name='ADVERTISING_ID']"
		[Register ("ADVERTISING_ID")]
		public const string AdvertisingId = "advertising_id";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.util']/interface[@name='Attributes']/field[@name='AGE']"
		[Register ("AGE")]
		public const string Age = "age";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.util']/interface[@name='Attributes']/field[@name='BIRTHDATE']"
		[Register ("BIRTHDATE")]
		public const string Birthdate = "birthdate";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.util']/interface[@name='Attributes']/field[@name='CITY']"
		[Register ("CITY")]
		public const string City = "city";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.util']/interface[@name='Attributes']/field[@name='COMPANY']"
		[Register ("COMPANY")]
		public const string Company = "company";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.util']/interface[@name='Attributes']/field[@name='COUNTRY']"
		[Register ("COUNTRY")]
		public const string Country = "country";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.util']/interface[@name='Attributes']/field[@name='EMAIL']"
		[Register ("EMAIL")]
		public const string Email = "email";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.util']/interface[@name='Attributes']/field[@name='FIRST_NAME']"
		[Register ("FIRST_NAME")]
		public const string FirstName = "first_name";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.util']/interface[@name='Attributes']/field[@name='FULL_NAME']"
		[Register ("FULL_NAME")]
		public const string FullName = "full_name";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.util']/interface[@name='Attributes']/field[@name='GENDER']"
		[Register ("GENDER")]
		public const string Gender = "gender";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.util']/interface[@name='Attributes']/field[@name='HOME_PHONE']"
		[Register ("HOME_PHONE")]
		public const string HomePhone = "home_phone";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.util']/interface[@name='Attributes']/field[@name='LAST_NAME']"
		[Register ("LAST_NAME")]
		public const string LastName = "last_name";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.util']/interface[@name='Attributes']/field[@name='LOYALTY_TIER']"
		[Register ("LOYALTY_TIER")]
		public const string LoyaltyTier = "loyalty_tier";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.util']/interface[@name='Attributes']/field[@name='MOBILE_PHONE']"
		[Register ("MOBILE_PHONE")]
		public const string MobilePhone = "mobile_phone";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.util']/interface[@name='Attributes']/field[@name='REGION']"
		[Register ("REGION")]
		public const string Region = "region";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.util']/interface[@name='Attributes']/field[@name='TITLE']"
		[Register ("TITLE")]
		public const string Title = "title";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.util']/interface[@name='Attributes']/field[@name='USERNAME']"
		[Register ("USERNAME")]
		public const string Username = "username";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.util']/interface[@name='Attributes']/field[@name='WORK_PHONE']"
		[Register ("WORK_PHONE")]
		public const string WorkPhone = "work_phone";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.util']/interface[@name='Attributes']/field[@name='ZIP_CODE']"
		[Register ("ZIP_CODE")]
		public const string ZipCode = "zip_code";
	}
}
