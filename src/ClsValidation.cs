using System;
using System.Diagnostics;
using System.Text.RegularExpressions;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
public class ClsValidation
{

	[DebuggerNonUserCode()]
	public ClsValidation()
	{
	}

	public static bool IsValidEmail(string email)
	{
		bool rs_0;
		string nTemp_0 = null;
		string sTempDomain_0 = null;

		try
		{
			rs_0 = false;

			if (Operators.CompareString(email, "", false) != 0)
			{
				string[] cs = Regex.Split(email, ";");
				int lastIndex = checked(cs.Length - 1);
				for (int nCntr = 0; nCntr <= lastIndex; nCntr = checked(nCntr + 1))
				{
					// Check for duplicate at symbols 
					if (Regex.Matches(cs[nCntr], "@").Count > 1)
					{
						rs_0 = false;
						break;
					}

					// Check that the string has an @ in it.
					if (Regex.Matches(cs[nCntr], ";").Count == 0 & Operators.CompareString(cs[nCntr], "", false) != 0)
					{
						{
							var withBlock = cs[nCntr].Split("@".ToCharArray(), 2);

							if (!(withBlock.Length == 2 & (Strings.InStr(Strings.Trim(cs[nCntr]), "@") != 0)))
							{
								rs_0 = false;
								break;
							}
							else
							{
								nTemp_0 = withBlock[0];
								sTempDomain_0 = withBlock[1];

								// Check that the domain has at least one dot in it.
								if (sTempDomain_0.Split(@".".ToCharArray(), 2).Length == 2)
								{
									rs_0 = true;
								}
								else
								{
									rs_0 = false;
									break;
								}
							}
						}
					}
				}
			}
			nTemp_0 = string.Empty;
			sTempDomain_0 = string.Empty;
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			throw ex;
		}
		return rs_0;
	}


	public static object IsVaildEmailSeperator(string email)
	{
		bool val = true;
		try
		{

			var lCntr = Regex.Matches(email, "@").Count;

			if (lCntr >= 2)
			{
				checked
				{
					var newCntr = (lCntr - 1);

					if (Regex.Matches(email, ";").Count < newCntr)
					{
						val = false;
					}
				}
			}
			return val;
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			throw ex;
		}
	}


}
