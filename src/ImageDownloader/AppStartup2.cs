/*
 * Holds process-wide registration, license and settings state in static fields, and offers helpers
 * that test text for string-table markers, load the license level and stored settings, choose the
 * current form and hand a target to the shell. The fields are read and written through plain
 * accessors with no checks, so any caller can change them at any time. LoadLicenseType fills
 * LicenseInfo and sets ReportDateHelper.LicenseLevel, while LoadMachineId and LoadCurrency each
 * run one single-value query and store its text. When StringTable.IsBypassed is true for its
 * index, IsImageLink accepts any text and LoadLicenseType and OpenInBrowser do nothing. The
 * helpers with a try block show any exception in a critical message box titled with entry 48 and
 * do not rethrow it.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Design;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using Infragistics.Win;
using JoeBlogs;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Newtonsoft.Json;
using AppAccessors;
using ResourceStrings;

namespace ImageDownloader
{
	/// <summary>
	/// Module-style holder: every member is static, so there is one copy of this state per process,
	/// shared by every caller.
	/// </summary>
	[StandardModule]
	internal sealed class AppStartup2
	{
		/// <summary>
		/// Plain get/set method pairs over the private fields at the end of the class. None of them
		/// validate, so null or empty values are stored exactly as given.
		/// </summary>
		[SpecialName]
		public static string GetSerialNumber()
		{
			return AppStartup2.serialNumber;
		}

		[SpecialName]
		public static void SetSerialNumber(string value)
		{
			AppStartup2.serialNumber = value;
		}

		[SpecialName]
		public static string GetLicenseCode()
		{
			return AppStartup2.licenseCode;
		}

		[SpecialName]
		public static void SetLicenseCode(string value)
		{
			AppStartup2.licenseCode = value;
		}

		[SpecialName]
		public static string GetActivationCode()
		{
			return AppStartup2.activationCode;
		}

		[SpecialName]
		public static void SetActivationCode(string value)
		{
			AppStartup2.activationCode = value;
		}

		[SpecialName]
		public static string GetTrialKey()
		{
			return AppStartup2.trialKey;
		}

		[SpecialName]
		public static void SetTrialKey(string value)
		{
			AppStartup2.trialKey = value;
		}

		/// <summary>
		/// isActivated and isRegistered are separate flags, and nothing here derives one from the
		/// other or from the codes above.
		/// </summary>
		[SpecialName]
		public static bool GetIsActivated()
		{
			return AppStartup2.isActivated;
		}

		[SpecialName]
		public static void SetIsActivated(bool value)
		{
			AppStartup2.isActivated = value;
		}

		/// <summary>
		/// LoadMachineId fills this and never stores null, but a direct SetMachineId call can.
		/// </summary>
		[SpecialName]
		public static string GetMachineId()
		{
			return AppStartup2.machineId;
		}

		[SpecialName]
		public static void SetMachineId(string value)
		{
			AppStartup2.machineId = value;
		}

		/// <summary>
		/// Unlike the method pairs around it, this is a real property, and LoadCurrency writes it
		/// through this setter.
		/// </summary>
		public static string Currency
		{
			get
			{
				return AppStartup2.currency;
			}
			set
			{
				AppStartup2.currency = value;
			}
		}

		[SpecialName]
		public static bool GetIsRegistered()
		{
			return AppStartup2.isRegistered;
		}

		[SpecialName]
		public static void SetIsRegistered(bool value)
		{
			AppStartup2.isRegistered = value;
		}

		[SpecialName]
		public static string GetDataFolder()
		{
			return AppStartup2.dataFolder;
		}

		[SpecialName]
		public static void SetDataFolder(string value)
		{
			AppStartup2.dataFolder = value;
		}

		/// <summary>
		/// Form.Show is modeless, so this returns at once without waiting for the splash form to
		/// close.
		/// </summary>
		public static void ShowWelcomeSplash()
		{
			AppObjects.Forms.frmWelcomeSplash.Show();
		}

		/// <summary>
		/// Case-sensitive substring test (CompareMethod.Binary) against string-table entries 0, 6,
		/// 12 and 18, tried in that order and stopping at the first hit. InStr returns 0 for a null
		/// or empty text, so such text fails every test. Nothing here catches exceptions.
		/// </summary>
		public static bool IsImageLink(string text)
		{
			bool result;
			bool found;
			// Short-circuit: the text is not read, so the result is true even for null.
			if (StringTable.IsBypassed(0))
			{
				result = true;
			}
			else
			{
				found = (Strings.InStr(text, StringTable.GetString(0), CompareMethod.Binary) > 0);
				if (found)
				{
					result = true;
				}
				else
				{
					found = (Strings.InStr(text, StringTable.GetString(6), CompareMethod.Binary) > 0);
					if (found)
					{
						result = true;
					}
					else
					{
						found = (Strings.InStr(text, StringTable.GetString(12), CompareMethod.Binary) > 0);
						if (found)
						{
							result = true;
						}
						else
						{
							found = Strings.InStr(text, StringTable.GetString(18), CompareMethod.Binary) > 0;
							if (found)
							{
								result = true;
							}
							else
							{
								result = false;
							}
						}
					}
				}
			}
			return result;
		}

		public static string ReadStringProperty(string value)
		{
			// Late-bound call resolved at run time on the string passed in: the member named by
			// entry 24 is invoked with entries 0 and 42 as arguments. There is no try block, so a
			// missing member or a failing call throws to the caller.
			object propertyValue = RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(value, null, StringTable.GetString(24), new object[]
			{
				StringTable.GetString(0),
				StringTable.GetString(42)
			}, null, null, null));
			// Conversions.ToString applies VB conversion rules to whatever the late-bound call
			// returned.
			return Conversions.ToString(propertyValue);
		}

		public static void ResetState()
		{
		}

		/// <summary>
		/// Only chooses the form and does not show it. CurrentForm is cleared first, so LogOut, or
		/// any value other than Default and Main, leaves it null. Example:
		/// ShowMainForm(ScreenKind.Main) sets it to frmMain, while ShowMainForm(ScreenKind.LogOut)
		/// sets it to null.
		/// </summary>
		public static void ShowMainForm(AppStartup2.ScreenKind screen)
		{
			try
			{
				AppStartup2.CurrentForm = null;
				if (screen != AppStartup2.ScreenKind.Default)
				{
					if (screen == AppStartup2.ScreenKind.Main)
					{
						AppStartup2.CurrentForm = AppObjects.Forms.frmMain;
					}
				}
				else
				{
					AppStartup2.CurrentForm = AppObjects.Forms.frmMain;
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				// An error, such as one raised while AppObjects.Forms supplies frmMain, is shown
				// and not rethrown, and CurrentForm stays null because it was cleared first.
				Interaction.MsgBox(ex.Message, MsgBoxStyle.Critical, StringTable.GetString(48));
				ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// Returns true when the text contains any marker from a fixed list of string table
		/// entries. The checks run in order and the first hit wins. When stopBeforeLastMarkers is true the
		/// last three markers are never tried and the result is false. Any exception is shown in a
		/// message box and the method returns false, so callers cannot tell an error from a
		/// non-match.
		/// </summary>
		public static bool IsDownloadableLink(string text, bool stopBeforeLastMarkers)
		{
			bool result = false;
			bool flag;
			try
			{
				// Entries 0, 6, 12 and 18 are the same markers IsImageLink tests, so text that
				// IsImageLink matches by marker also returns true here, whatever
				// stopBeforeLastMarkers is.
				flag = (Strings.InStr(text, StringTable.GetString(0), CompareMethod.Binary) > 0);
				if (flag)
				{
					result = true;
				}
				else
				{
					flag = (Strings.InStr(text, StringTable.GetString(6), CompareMethod.Binary) > 0);
					if (flag)
					{
						result = true;
					}
					else
					{
						flag = (Strings.InStr(text, StringTable.GetString(12), CompareMethod.Binary) > 0);
						if (flag)
						{
							result = true;
						}
						else
						{
							flag = (Strings.InStr(text, StringTable.GetString(112), CompareMethod.Binary) > 0);
							if (flag)
							{
								result = true;
							}
							else
							{
								flag = (Strings.InStr(text, StringTable.GetString(118), CompareMethod.Binary) > 0);
								if (flag)
								{
									result = true;
								}
								else
								{
									flag = (Strings.InStr(text, StringTable.GetString(124), CompareMethod.Binary) > 0);
									if (flag)
									{
										result = true;
									}
									else
									{
										flag = (Strings.InStr(text, StringTable.GetString(130), CompareMethod.Binary) > 0);
										if (flag)
										{
											result = true;
										}
										else
										{
											flag = (Strings.InStr(text, StringTable.GetString(136), CompareMethod.Binary) > 0);
											if (flag)
											{
												result = true;
											}
											else
											{
												flag = (Strings.InStr(text, StringTable.GetString(142), CompareMethod.Binary) > 0);
												if (flag)
												{
													result = true;
												}
												else
												{
													flag = (Strings.InStr(text, StringTable.GetString(148), CompareMethod.Binary) > 0);
													if (flag)
													{
														result = true;
													}
													else
													{
														flag = (Strings.InStr(text, StringTable.GetString(154), CompareMethod.Binary) > 0);
														if (flag)
														{
															result = true;
														}
														else
														{
															flag = (Strings.InStr(text, StringTable.GetString(160), CompareMethod.Binary) > 0);
															if (flag)
															{
																result = true;
															}
															else
															{
																flag = (Strings.InStr(text, StringTable.GetString(166), CompareMethod.Binary) > 0);
																if (flag)
																{
																	result = true;
																}
																else
																{
																	// Entry 18 comes late in this list, after entries
																	// 112 to 166, unlike IsImageLink where it is fourth.
																	// The answer is the same either way, since any hit
																	// returns true.
																	flag = (Strings.InStr(text, StringTable.GetString(18), CompareMethod.Binary) > 0);
																	if (flag)
																	{
																		result = true;
																	}
																	else
																	{
																		flag = (Strings.InStr(text, StringTable.GetString(172), CompareMethod.Binary) > 0);
																		if (flag)
																		{
																			result = true;
																		}
																		else
																		{
																			flag = (Strings.InStr(text, StringTable.GetString(178), CompareMethod.Binary) > 0);
																			if (flag)
																			{
																				result = true;
																			}
																			else
																			{
																				flag = (Strings.InStr(text, StringTable.GetString(0), CompareMethod.Binary) > 0);
																				if (flag)
																				{
																					result = true;
																				}
																				else
																				{
																					flag = (Strings.InStr(text, StringTable.GetString(184), CompareMethod.Binary) > 0);
																					if (flag)
																					{
																						result = true;
																					}
																					else
																					{
																						flag = (Strings.InStr(text, StringTable.GetString(190), CompareMethod.Binary) > 0);
																						if (flag)
																						{
																							result = true;
																						}
																						else
																						{
																							flag = (Strings.InStr(text, StringTable.GetString(196), CompareMethod.Binary) > 0);
																							if (flag)
																							{
																								result = true;
																							}
																							else
																							{
																								flag = (Strings.InStr(text, StringTable.GetString(202), CompareMethod.Binary) > 0);
																								if (flag)
																								{
																									result = true;
																								}
																								else
																								{
																									flag = (Strings.InStr(text, StringTable.GetString(208), CompareMethod.Binary) > 0);
																									if (flag)
																									{
																										result = true;
																									}
																									else
																									{
																										flag = (Strings.InStr(text, StringTable.GetString(214), CompareMethod.Binary) > 0);
																										if (flag)
																										{
																											result = true;
																										}
																										else
																										{
																											flag = (Strings.InStr(text, StringTable.GetString(220), CompareMethod.Binary) > 0);
																											if (flag)
																											{
																												result = true;
																											}
																											else
																											{
																												flag = (Strings.InStr(text, StringTable.GetString(226), CompareMethod.Binary) > 0);
																												if (flag)
																												{
																													result = true;
																												}
																												else
																												{
																													flag = (Strings.InStr(text, StringTable.GetString(232), CompareMethod.Binary) > 0);
																													if (flag)
																													{
																														result = true;
																													}
																													else
																													{
																														flag = (Strings.InStr(text, StringTable.GetString(238), CompareMethod.Binary) > 0);
																														if (flag)
																														{
																															result = true;
																														}
																														else
																														{
																															flag = (Strings.InStr(text, StringTable.GetString(244), CompareMethod.Binary) > 0);
																															if (flag)
																															{
																																result = true;
																															}
																															else
																															{
																																// Reached only after every earlier marker failed.
																																// stopBeforeLastMarkers true ends the search here with false.
																																flag = stopBeforeLastMarkers;
																																if (flag)
																																{
																																	result = false;
																																}
																																else
																																{
																																	// The last three tests are written inverted, so the
																																	// result is false only when none of entries 250, 256
																																	// and 262 occurs. Example: text holding only entry
																																	// 256 gets past the 250 test, is found by the 256
																																	// test and returns true.
																																	flag = (Strings.InStr(text, StringTable.GetString(250), CompareMethod.Binary) <= 0);
																																	if (flag)
																																	{
																																		flag = (Strings.InStr(text, StringTable.GetString(256), CompareMethod.Binary) <= 0);
																																		if (flag)
																																		{
																																			flag = (Strings.InStr(text, StringTable.GetString(262), CompareMethod.Binary) <= 0);
																																			if (flag)
																																			{
																																				result = false;
																																			}
																																			else
																																			{
																																				result = true;
																																			}
																																		}
																																		else
																																		{
																																			result = true;
																																		}
																																	}
																																	else
																																	{
																																		result = true;
																																	}
																																}
																															}
																														}
																													}
																												}
																											}
																										}
																									}
																								}
																							}
																						}
																					}
																				}
																			}
																		}
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Interaction.MsgBox(ex.Message, MsgBoxStyle.Critical, StringTable.GetString(48));
				ProjectData.ClearProjectError();
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Builds a License reader over a file in the executable's folder, loads it and maps its
		/// LicenseType text to ReportDateHelper.LicenseLevel. When IsBypassed(4) is true nothing
		/// runs, so LicenseInfo and LicenseLevel keep whatever they held.
		/// </summary>
		public static void LoadLicenseType()
		{
			if (StringTable.IsBypassed(4))
			{
			}
			else
			{
				string serverName = "";
				string userName = "";
				string password = "";
				string objFirstApplicationTime = "";
				try
				{
					serverName = "";
					userName = "";
					password = "";
					// The path is the executable directory joined directly with entry 268, with no
					// separator added here. Server, user and password are passed empty.
					objFirstApplicationTime = ApplicationPaths.PathHelper.ExecutableDirectory + StringTable.GetString(268);
					License.edbtype eDatabaseType = (License.edbtype)1;
					// LicenseInfo is replaced before LoadValues runs, so if LoadValues throws, the
					// new, unloaded object stays in the field.
					AppStartup2.LicenseInfo = new License(serverName, objFirstApplicationTime, userName, password, eDatabaseType, StringTable.GetString(348));
					AppStartup2.LicenseInfo.LoadValues();
					string licenseType = AppStartup2.LicenseInfo.LicenseType;
					// Operators.CompareString with textCompare false is a case-sensitive match and
					// treats a null string as empty, so a null LicenseType also gives level 0.
					bool flag = Operators.CompareString(licenseType, "", false) == 0;
					if (flag)
					{
						ReportingData.ReportDateHelper.LicenseLevel = 0L;
					}
					else
					{
						// Levels 1 to 5 map to entries 394, 408, 430, 446 and 456 in that order,
						// and the first equal entry wins.
						bool flag2 = Operators.CompareString(licenseType, StringTable.GetString(394), false) == 0;
						if (flag2)
						{
							ReportingData.ReportDateHelper.LicenseLevel = 1L;
						}
						else
						{
							bool flag3 = Operators.CompareString(licenseType, StringTable.GetString(408), false) == 0;
							if (flag3)
							{
								ReportingData.ReportDateHelper.LicenseLevel = 2L;
							}
							else
							{
								bool flag4 = Operators.CompareString(licenseType, StringTable.GetString(430), false) == 0;
								if (flag4)
								{
									ReportingData.ReportDateHelper.LicenseLevel = 3L;
								}
								else
								{
									bool flag5 = Operators.CompareString(licenseType, StringTable.GetString(446), false) == 0;
									if (flag5)
									{
										ReportingData.ReportDateHelper.LicenseLevel = 4L;
									}
									else
									{
										bool flag6 = Operators.CompareString(licenseType, StringTable.GetString(456), false) == 0;
										if (flag6)
										{
											ReportingData.ReportDateHelper.LicenseLevel = 5L;
										}
										else
										{
											// An unknown type only shows a message. LicenseLevel
											// is not written, so it keeps its earlier value.
											Interaction.MsgBox(StringTable.GetString(482), MsgBoxStyle.Critical, StringTable.GetString(530));
										}
									}
								}
							}
						}
					}
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					Exception ex2 = ex;
					Interaction.MsgBox(ex2.Message, MsgBoxStyle.Critical, StringTable.GetString(48));
					ProjectData.ClearProjectError();
				}
			}
		}

		/// <summary>
		/// Hands target to the shell, which opens it with its associated program and is asked for a
		/// maximized window. When IsBypassed(8) is true the method does nothing.
		/// </summary>
		public static void OpenInBrowser(string target)
		{
			if (StringTable.IsBypassed(8))
			{
			}
			else
			{
				try
				{
					Process process = new Process();
					ProcessStartInfo processStartInfo = new ProcessStartInfo();
					processStartInfo.FileName = target;
					// Shell execution lets target be a URL or a document path. Without it,
					// Process.Start would treat target as an executable file.
					processStartInfo.UseShellExecute = true;
					processStartInfo.WindowStyle = ProcessWindowStyle.Maximized;
					process.StartInfo = processStartInfo;
					// Process.Start can return null when the shell hands the target to an already
					// running process, hence the null-conditional Dispose. Dispose releases only
					// the handle, and the started program keeps running.
					Process.Start(processStartInfo)?.Dispose();
					process.Dispose();
					processStartInfo = null;
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					Interaction.MsgBox(ex.Message, MsgBoxStyle.Critical, StringTable.GetString(48));
					ProjectData.ClearProjectError();
				}
			}
		}

		/// <summary>
		/// Builds one query from entry 638, entry 656 wrapped by ClsFieldParser.FieldIsNull with an
		/// empty default, and entry 676, followed by the number 3 as text. It stores the single
		/// returned value as the machine id, and a failing query shows a message and leaves the old
		/// id in place.
		/// </summary>
		public static void LoadMachineId()
		{
			try
			{
				string selectClause = StringTable.GetString(638);
				// The number is appended as bare text. LoadCurrency uses the same select and field
				// with a different clause and the number 2.
				object sQL = selectClause + ClsFieldParser.FieldIsNull(StringTable.GetString(656), "") + StringTable.GetString(676) + Conversions.ToString(3);
				object left = clsDataStore.Access.GetSingleValue(Conversions.ToString(sQL));
				// A database null and a null result both become an empty string, so the stored
				// machine id is never null when this line is reached.
				AppStartup2.SetMachineId(Conversions.ToString(Interaction.IIf(Information.IsDBNull(left), "", left)));
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Exception ex2 = ex;
				Interaction.MsgBox(ex2.Message, MsgBoxStyle.Critical, StringTable.GetString(48));
				ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// Same shape as LoadMachineId but with entry 760 and the number 2, storing the result in
		/// Currency. DBNull becomes an empty string, and a failure leaves Currency unchanged.
		/// </summary>
		public static void LoadCurrency()
		{
			try
			{
				string selectClause = StringTable.GetString(638);
				object sQL = selectClause + ClsFieldParser.FieldIsNull(StringTable.GetString(656), "") + StringTable.GetString(760) + Conversions.ToString(2);
				object left = clsDataStore.Access.GetSingleValue(Conversions.ToString(sQL));
				// Interaction.IIf evaluates both branches before choosing, which does no harm here
				// because both are plain values.
				AppStartup2.Currency = Conversions.ToString(Interaction.IIf(Information.IsDBNull(left), "", left));
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Interaction.MsgBox(ex.Message, MsgBoxStyle.Critical, StringTable.GetString(48));
				ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// Assigned by LoadLicenseType on each run that is not bypassed, before its values are
		/// loaded.
		/// </summary>
		public static License LicenseInfo;

		private static string serialNumber;

		private static string licenseCode;

		public const string DmsProductName = "weldaVia_DMS";

		public const string ProductName = "weldaVia";

		public const int StateActive = 1;

		public const int StateInactive = 0;

		private static string activationCode;

		private static string trialKey;

		private static bool isRegistered;

		private static bool isActivated;

		private static string machineId;

		private static string currency;

		private static string dataFolder;

		public static object SharedState;

		/// <summary>
		/// Written by ShowMainForm, and null after a call asking for LogOut or after one that
		/// failed.
		/// </summary>
		public static Form CurrentForm;

		public static string RegistrationName;

		public static string RegistrationCompany;

		public static string ContactEmail;

		public static string SupportEmail;

		public static string SupportPhone;

		public static Color AccentColor;

		/// <summary>
		/// Default and Main both open the main form; LogOut opens none.
		/// </summary>
		internal enum ScreenKind
		{
			Default,
			Main,
			LogOut
		}
	}
}
