/*
 * Process-wide static fields for cached forms, a user name, a mode string and a counter, which any
 * code can read or replace.
 */
using Microsoft.VisualBasic.CompilerServices;
using weldaVia;

namespace GlobalState;

[StandardModule]
internal sealed class SharedState
{
	public static frmLogin CachedLoginForm;

	public static MainForm CachedWebImageMainForm;

	public static string FolderEditorMode;

	public static frmControlPanel CachedControlPanelForm;

	public static frmRegister CachedRegisterForm;

	public static long SharedCounter;

	public static string UserName;
}
