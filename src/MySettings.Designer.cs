using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using AppAccessors;
using DevExpress.LookAndFeel;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.ApplicationServices;
using Microsoft.VisualBasic.CompilerServices;
using weldaVia;

[EditorBrowsable(EditorBrowsableState.Advanced)]
[GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0")]
internal sealed class MySettings : ApplicationSettingsBase
{
	private static MySettings defaultInstance = (MySettings)SettingsBase.Synchronized(new MySettings());

	private static bool addedHandler;

	private static object addedHandlerLockObject = new object();

	public static MySettings Default
	{
		get
		{
			if (!addedHandler)
			{
				lock (addedHandlerLockObject)
				{
					if (!addedHandler)
					{
						AppObjects.Application.Shutdown += AutoSaveSettings;
						addedHandler = true;
					}
				}
			}
			return defaultInstance;
		}
	}

	[DefaultSettingValue("")]
	[DebuggerNonUserCode]
	[UserScopedSetting]
	public string DBConnection
	{
		get
		{
			return Conversions.ToString(this["DBConnection"]);
		}
		[DebuggerNonUserCode]
		set
		{
			this["DBConnection"] = value;
		}
	}

	[DebuggerNonUserCode]
	public MySettings()
	{
	}

	[DebuggerNonUserCode]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	private static void AutoSaveSettings(object sender, EventArgs e)
	{
		if (AppObjects.Application.SaveMySettingsOnExit)
		{
			MySettingsProperty.Settings.Save();
		}
	}
}
