/*
 * Normalises boolean values and picks a date format string, both chosen from the database type
 * codes held on ReportDateHelper. When the RDBMS type is 3 or the provider type is 4, booleans
 * become integers 1/0 and dates use "yyyyMMdd". Otherwise booleans become true/false and dates use
 * "dd/MM/yyyy".
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using ReportingData;
using System;
using System.Diagnostics;

public class ClsValueParser
{

	[DebuggerNonUserCode()]
	public ClsValueParser()
	{
	}

	public static object BooleanValue(object Value)
	{
		try
		{
			if (ReportDateHelper.DbRdbmsType == 3L | ReportDateHelper.DbProviderType == 4L)
			{
				// DBNull is treated as false before the comparison.
				if (Information.IsDBNull(Value))
				{
					Value = 0;
				}

				// Only values equal to true or 1 map to 1; everything else, including 2, maps to
				// 0.
				if (Operators.ConditionalCompareObjectEqual(Value, true, false) | Operators.ConditionalCompareObjectEqual(Value, 1, false))
				{
					Value = 1;
				}
				else
				{
					Value = 0;
				}
			}
			else
			{
				if (Information.IsDBNull(Value))
					Value = false;

				if (Operators.ConditionalCompareObjectEqual(Value, 1, false) | Operators.ConditionalCompareObjectEqual(Value, true, false))
				{
					Value = true;
				}
				else
				{
					Value = false;
				}
			}
			return Value;
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			throw ex;
		}
		finally
		{
			// Clearing the parameter here does not change the value already returned.
			Value = null;
		}
	}

	public static string GetdbDate()
	{
		try
		{
			string dateFormat;

			if (ReportDateHelper.DbRdbmsType == 3L | ReportDateHelper.DbProviderType == 4L)
			{
				dateFormat = "yyyyMMdd";
			}
			else
			{
				dateFormat = "dd/MM/yyyy";
			}

			return dateFormat;
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			throw ex;
		}
	}

}
