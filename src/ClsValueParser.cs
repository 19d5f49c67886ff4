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
				if (Information.IsDBNull(Value))
				{
					Value = 0;
				}

				object _v1;

				if (Operators.ConditionalCompareObjectEqual(Value, true, false) | Operators.ConditionalCompareObjectEqual(Value, 1, false))
				{
					_v1 = 1;
				}
				else
				{
					_v1 = 0;
				}

				Value = _v1;
			}
			else
			{
				if (Information.IsDBNull(Value))
					Value = false;

				object _v2;

				if (Operators.ConditionalCompareObjectEqual(Value, 1, false) | Operators.ConditionalCompareObjectEqual(Value, true, false))
				{
					_v2 = true;
				}
				else
				{
					_v2 = false;
				}
				Value = _v2;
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
			Value = null;
		}
	}

	public static string GetdbDate()
	{
		try
		{
			string _v1;

			if (ReportDateHelper.DbRdbmsType == 3L | ReportDateHelper.DbProviderType == 4L)
			{
				_v1 = "yyyyMMdd";
			}
			else
			{
				_v1 = "dd/MM/yyyy";
			}

			return _v1;
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			throw ex;
		}
	}

}
