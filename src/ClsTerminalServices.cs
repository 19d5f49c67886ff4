/*
 * Reports whether the process runs in a remote desktop session by reading the Windows Forms system
 * flag, recording and rethrowing any failure.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Diagnostics;
using System.Windows.Forms;
public class ClsTerminalServices
{

	[DebuggerNonUserCode()]
	public ClsTerminalServices()
	{
	}

	public static bool IsTerminalServices()
	{
		try
		{
			return SystemInformation.TerminalServerSession;
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			throw ex;
		}
	}

}
