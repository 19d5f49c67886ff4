using System;
using System.ComponentModel;
using ApplicationPaths;
using ResourceStrings;

namespace LicensingTypes
{
	/// <summary>
	/// The shell's licence provider: LicenseManager.Validate passes only when the licence record
	/// that AppStartup2.LoadLicenseType reads loads from the licence database next to the
	/// executable. The finer checks (type, registration, product, status, expiry) are the login's.
	/// </summary>
	internal class AppLicenseProvider : LicenseProvider
	{
		public override System.ComponentModel.License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions)
		{
			try
			{
				ImageDownloader.License license = new ImageDownloader.License("", PathHelper.ExecutableDirectory + StringTable.GetString(268), "", "", ImageDownloader.License.edbtype.Access, StringTable.GetString(348));
				license.LoadValues();
				return license;
			}
			catch (Exception ex) when (allowExceptions)
			{
				throw new LicenseException(type, instance, "No valid licence is found. " + ex.Message, ex);
			}
			catch (Exception)
			{
				return null;
			}
		}
	}
}
