/*
 * Turns a string into a dash-separated key built from character codes, and back again. getPKey
 * writes each character as a three-digit code, for example 'A' becomes "065". It then reorders
 * seven slices of the first 33 digits. GetHDDNo reads those slices back in their source order and
 * converts each three-digit group back to a character.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Diagnostics;
public class clsPKey
{

	[DebuggerNonUserCode()]
	public clsPKey()
	{
	}

	public object getPKey(string hddNo)
	{
		string Tmp = null;
		string Str = null;

		Tmp = "";
		Str = "";

		// The input needs at least 11 characters (33 digits), or the Substring calls below throw.
		for (int MyCntr = 0; MyCntr <= hddNo.Length - 1; MyCntr++)
		{
			Str = "";
			Str = Conversions.ToString(Strings.Asc(hddNo.Substring(MyCntr, 1)));
			int _v1 = Str.Length;
			switch (_v1)
			{
				case 1:
					{
						Str = "00" + Str;
						break;
					}

				case 2:
					{
						Str = "0" + Str;
						break;
					}
			}
			Tmp = Tmp + Str;
		}
		// Slices begin at digit offsets 8, 28, 18, 0, 23, 13 and 3. Any digits beyond the 33rd are
		// dropped.
		return Tmp.Substring(8, 5) + "-" + Tmp.Substring(28, 5) + "-" + Tmp.Substring(18, 5) + "-" + Tmp.Substring(0, 3) + "-" + Tmp.Substring(23, 5) + "-" + Tmp.Substring(13, 5) + "-" + Tmp.Substring(3, 5);
	}

	public object GetHDDNo(string PKey)
	{
		string Tmp = null;
		string val = null;

		// Key offsets 18, 34, 0, 28, 12, 22 and 6 are where getPKey placed source digits 0, 3, 8,
		// 13, 18, 23 and 28, with each dash taking one position.
		Tmp = PKey.Substring(18, 3) + PKey.Substring(34, 5) + PKey.Substring(0, 5) + PKey.Substring(28, 5) + PKey.Substring(12, 5) + PKey.Substring(22, 5) + PKey.Substring(6, 5);
		val = "";

		for (int MyCntr = 0; MyCntr <= Tmp.Length - 1; MyCntr += 3)
		{
			val = val + Strings.Chr(Conversions.ToInteger(Tmp.Substring(MyCntr, 3)));
		}
		return val;
	}

}
