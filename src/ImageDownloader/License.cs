using System;
using System.Data;
using System.Data.Common;
using System.IO;

namespace ImageDownloader
{
	/// <summary>
	/// The licence: the first row of the licence table in the licence database, which
	/// AppStartup2.LoadLicenseType and the licence provider name as a file next to the executable
	/// (server, user and password empty; file and table names from the string table). Its columns
	/// carry the names of the fields below. Nothing is filled until LoadValues has read that row, so
	/// with no database every field stays empty and LoadValues throws.
	/// The login then checks the rest: the level of LicenseType, IsRegistered, Productname,
	/// ProductVersion and ProductEdition against the running product, IsActive, and more than seven
	/// days to ExpiryDate.
	/// </summary>
	internal class License : System.ComponentModel.License
	{
		internal enum edbtype
		{
			SqlServer,
			Access
		}

		private readonly string serverName;

		private readonly string databaseName;

		private readonly string userName;

		private readonly string password;

		private readonly edbtype databaseType;

		private readonly string tableName;

		public string LicenseType { get; set; }

		public string ExpiryDate { get; set; }

		public string ProID { get; set; }

		public string CusID { get; set; }

		public string Customername { get; set; }

		public string Productname { get; set; }

		public string ProductVersion { get; set; }

		public string ProductEdition { get; set; }

		public string Status { get; set; }

		public License(string serverName, string databaseName, string userName, string password, edbtype databaseType, string tableName)
		{
			this.serverName = serverName;
			this.databaseName = databaseName;
			this.userName = userName;
			this.password = password;
			this.databaseType = databaseType;
			this.tableName = tableName;
		}

		public override string LicenseKey => ProID;

		/// <summary>Reads the licence row; a missing file or row throws.</summary>
		public void LoadValues()
		{
			if (databaseType == edbtype.Access && !File.Exists(databaseName))
			{
				throw new FileNotFoundException("The licence file is not found.", databaseName);
			}
			DbProviderFactory factory;
			DbConnectionStringBuilder builder;
			if (databaseType == edbtype.SqlServer)
			{
				factory = System.Data.SqlClient.SqlClientFactory.Instance;
				builder = factory.CreateConnectionStringBuilder();
				builder["Data Source"] = serverName;
				builder["Initial Catalog"] = databaseName;
				builder["User ID"] = userName;
				builder["Password"] = password;
			}
			else
			{
				factory = System.Data.OleDb.OleDbFactory.Instance;
				builder = factory.CreateConnectionStringBuilder();
				builder["Provider"] = "Microsoft.Jet.OLEDB.4.0";
				builder["Data Source"] = databaseName;
				builder["Jet OLEDB:Database Password"] = password;
			}
			DataTable table = new DataTable();
			using (DbConnection connection = factory.CreateConnection())
			{
				connection.ConnectionString = builder.ConnectionString;
				DbDataAdapter adapter = factory.CreateDataAdapter();
				adapter.SelectCommand = connection.CreateCommand();
				adapter.SelectCommand.CommandText = "SELECT * FROM [" + tableName + "]";
				adapter.Fill(table);
			}
			if (table.Rows.Count == 0)
			{
				throw new DataException("The licence record is not found.");
			}
			DataRow row = table.Rows[0];
			LicenseType = Convert.ToString(row["LicenseType"]);
			ExpiryDate = Convert.ToString(row["ExpiryDate"]);
			ProID = Convert.ToString(row["ProID"]);
			CusID = Convert.ToString(row["CusID"]);
			Customername = Convert.ToString(row["Customername"]);
			Productname = Convert.ToString(row["Productname"]);
			ProductVersion = Convert.ToString(row["ProductVersion"]);
			ProductEdition = Convert.ToString(row["ProductEdition"]);
			Status = Convert.ToString(row["Status"]);
		}

		/// <summary>Registered to a customer and a product.</summary>
		public bool IsRegistered()
		{
			return !string.IsNullOrEmpty(CusID) && !string.IsNullOrEmpty(ProID);
		}

		public bool IsActive()
		{
			return string.Equals(Status, "Active", StringComparison.OrdinalIgnoreCase);
		}

		/// <summary>Days from today to ExpiryDate; none (0) when there is no expiry date.</summary>
		public long GetExpiryDays()
		{
			if (string.IsNullOrEmpty(ExpiryDate))
			{
				return 0;
			}
			return (long)(Microsoft.VisualBasic.CompilerServices.Conversions.ToDate(ExpiryDate) - DateTime.Today).TotalDays;
		}

		public override void Dispose()
		{
		}
	}
}
