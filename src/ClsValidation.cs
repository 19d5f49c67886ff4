/*
 * Checks e-mail address text that may hold several addresses separated by semicolons. IsValidEmail
 * splits on ';' and requires each non-empty entry to have exactly one '@' and at least one dot in
 * the part after it. IsVaildEmailSeperator only checks that there are enough semicolons for the
 * number of '@' signs. Both methods are static and share no state.
 */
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
		bool isValid;
		string localPart = null;
		string domain = null;

		try
		{
			isValid = false;

			// Empty input skips all checks and returns false.
			if (Operators.CompareString(email, "", false) != 0)
			{
				string[] addresses = Regex.Split(email, ";");
				int lastIndex = checked(addresses.Length - 1);
				for (int nCntr = 0; nCntr <= lastIndex; nCntr = checked(nCntr + 1))
				{
					// Check for duplicate at symbols 
					if (Regex.Matches(addresses[nCntr], "@").Count > 1)
					{
						isValid = false;
						break;
					}

					// Check that the string has an @ in it.
					if (Regex.Matches(addresses[nCntr], ";").Count == 0 & Operators.CompareString(addresses[nCntr], "", false) != 0)
					{
						{
							var parts = addresses[nCntr].Split("@".ToCharArray(), 2);

							if (!(parts.Length == 2 & (Strings.InStr(Strings.Trim(addresses[nCntr]), "@") != 0)))
							{
								isValid = false;
								break;
							}
							else
							{
								localPart = parts[0];
								domain = parts[1];

								// Check that the domain has at least one dot in it.
								if (domain.Split(@".".ToCharArray(), 2).Length == 2)
								{
									isValid = true;
								}
								else
								{
									isValid = false;
									break;
								}
							}
						}
					}
				}
			}
			localPart = string.Empty;
			domain = string.Empty;
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			throw ex;
		}
		return isValid;
	}


	public static object IsVaildEmailSeperator(string email)
	{
		bool isValid = true;
		try
		{

			var atCount = Regex.Matches(email, "@").Count;

			if (atCount >= 2)
			{
				checked
				{
					var separatorsNeeded = (atCount - 1);

					if (Regex.Matches(email, ";").Count < separatorsNeeded)
					{
						isValid = false;
					}
				}
			}
			return isValid;
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			throw ex;
		}
	}


}
