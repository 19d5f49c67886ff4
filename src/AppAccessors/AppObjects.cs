using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using AppComputer;
using AppStartup;
using weldaVia;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.ApplicationServices;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic.MyServices;

namespace AppAccessors;

[StandardModule]
[HideModuleName]
[GeneratedCode("MyTemplate", "8.0.0.0")]
internal sealed class AppObjects
{
	[MyGroupCollection("System.Windows.Forms.Form", "Create__Instance__", "Dispose__Instance__", "My.MyProject.Forms")]
	[EditorBrowsable(EditorBrowsableState.Never)]
	internal sealed class FormCollection
	{
		public frmAMCExpired AmcExpiredForm;

		public frmControlPanel ControlPanelForm;

		public frmLogin LoginForm;

		public frmMain MainWindow;

		public frmRegister RegisterForm;

		public MainForm WebImageMainForm;

		public frmWelcomeSplash WelcomeSplashForm;

		[ThreadStatic]
		private static Hashtable formTypesInCreation;

		public frmAMCExpired frmAMCExpired
		{
			[DebuggerNonUserCode]
			get
			{
				AmcExpiredForm = Create__Instance__((frmAMCExpired)AmcExpiredForm);
				return AmcExpiredForm;
			}
			[DebuggerNonUserCode]
			set
			{
				if (value != AmcExpiredForm)
				{
					if (value != null)
					{
						throw new ArgumentException("Property can only be set to Nothing");
					}
					Dispose__Instance__(ref AmcExpiredForm);
				}
			}
		}

		public MainForm MainForm
		{
			[DebuggerNonUserCode]
			get
			{
				WebImageMainForm = Create__Instance__(WebImageMainForm);
				return WebImageMainForm;
			}
			[DebuggerNonUserCode]
			set
			{
				if (!object.ReferenceEquals(value, WebImageMainForm))
				{
					if (value != null)
					{
						throw new ArgumentException("Property can only be set to Nothing");
					}
					Dispose__Instance__(ref WebImageMainForm);
				}
			}
		}

		public frmControlPanel frmControlPanel
		{
			[DebuggerNonUserCode]
			get
			{
				ControlPanelForm = Create__Instance__(ControlPanelForm);
				return ControlPanelForm;
			}
			[DebuggerNonUserCode]
			set
			{
				if (value != ControlPanelForm)
				{
					if (value != null)
					{
						throw new ArgumentException("Property can only be set to Nothing");
					}
					Dispose__Instance__(ref ControlPanelForm);
				}
			}
		}

		public frmLogin frmLogin
		{
			[DebuggerNonUserCode]
			get
			{
				LoginForm = Create__Instance__(LoginForm);
				return LoginForm;
			}
			[DebuggerNonUserCode]
			set
			{
				if (value != LoginForm)
				{
					if (value != null)
					{
						throw new ArgumentException("Property can only be set to Nothing");
					}
					Dispose__Instance__(ref LoginForm);
				}
			}
		}

		public frmMain frmMain
		{
			[DebuggerNonUserCode]
			get
			{
				MainWindow = Create__Instance__(MainWindow);
				return MainWindow;
			}
			[DebuggerNonUserCode]
			set
			{
				if (value != MainWindow)
				{
					if (value != null)
					{
						throw new ArgumentException("Property can only be set to Nothing");
					}
					Dispose__Instance__(ref MainWindow);
				}
			}
		}

		public frmRegister frmRegister
		{
			[DebuggerNonUserCode]
			get
			{
				RegisterForm = Create__Instance__((frmRegister)RegisterForm);
				return RegisterForm;
			}
			[DebuggerNonUserCode]
			set
			{
				if (value != RegisterForm)
				{
					if (value != null)
					{
						throw new ArgumentException("Property can only be set to Nothing");
					}
					Dispose__Instance__(ref RegisterForm);
				}
			}
		}

		public frmWelcomeSplash frmWelcomeSplash
		{
			[DebuggerNonUserCode]
			get
			{
				WelcomeSplashForm = Create__Instance__(WelcomeSplashForm);
				return WelcomeSplashForm;
			}
			[DebuggerNonUserCode]
			set
			{
				if (value != WelcomeSplashForm)
				{
					if (value != null)
					{
						throw new ArgumentException("Property can only be set to Nothing");
					}
					Dispose__Instance__(ref WelcomeSplashForm);
				}
			}
		}

		[DebuggerHidden]
		private static T Create__Instance__<T>(T Instance) where T : Form, new()
		{
			if (Instance == null || Instance.IsDisposed)
			{
				if (formTypesInCreation != null)
				{
					if (formTypesInCreation.ContainsKey(typeof(T)))
					{
						throw new InvalidOperationException(Utils.GetResourceString("WinForms_RecursiveFormCreate", new string[0]));
					}
				}
				else
				{
					formTypesInCreation = new Hashtable();
				}
				formTypesInCreation.Add(typeof(T), null);
				try
				{
					return new T();
				}
				catch (TargetInvocationException ex) when (ex.InnerException != null)
				{
					string resourceString = Utils.GetResourceString("WinForms_SeeInnerException", ex.InnerException.Message);
					throw new InvalidOperationException(resourceString, ex.InnerException);
				}
				finally
				{
					formTypesInCreation.Remove(typeof(T));
				}
			}
			return Instance;
		}

		[DebuggerHidden]
		private void Dispose__Instance__<T>(ref T instance) where T : Form
		{
			instance.Dispose();
			instance = null;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[DebuggerHidden]
		public FormCollection()
		{
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public override bool Equals(object o)
		{
			return base.Equals(RuntimeHelpers.GetObjectValue(o));
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		internal Type GetFormType()
		{
			return typeof(FormCollection);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public override string ToString()
		{
			return base.ToString();
		}
	}

	[ComVisible(false)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	internal sealed class ThreadInstanceHolder<T> where T : new()
	{
		[ThreadStatic]
		private static T threadInstance;

		[SpecialName]
		[DebuggerHidden]
		internal T GetInstance()
		{
			if (threadInstance == null)
			{
				threadInstance = new T();
			}
			return threadInstance;
		}

		[DebuggerHidden]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public ThreadInstanceHolder()
		{
		}
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	[MyGroupCollection("System.Web.Services.Protocols.SoapHttpClientProtocol", "Create__Instance__", "Dispose__Instance__", "")]
	internal sealed class WebServiceCollection
	{
		[DebuggerHidden]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override bool Equals(object o)
		{
			return base.Equals(RuntimeHelpers.GetObjectValue(o));
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[DebuggerHidden]
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		[DebuggerHidden]
		[EditorBrowsable(EditorBrowsableState.Never)]
		internal Type GetServiceType()
		{
			return typeof(WebServiceCollection);
		}

		[DebuggerHidden]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override string ToString()
		{
			return base.ToString();
		}

		[DebuggerHidden]
		private static T Create__Instance__<T>(T instance) where T : new()
		{
			if (instance != null)
			{
				return instance;
			}
			return new T();
		}

		[DebuggerHidden]
		private void Dispose__Instance__<T>(ref T instance)
		{
			instance = default(T);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[DebuggerHidden]
		public WebServiceCollection()
		{
		}
	}

	private static readonly ThreadInstanceHolder<ComputerHost> computerHolder;

	private static readonly ThreadInstanceHolder<StartupApplication> applicationHolder;

	private static readonly ThreadInstanceHolder<User> userHolder;

	private static ThreadInstanceHolder<FormCollection> formsHolder;

	private static readonly ThreadInstanceHolder<WebServiceCollection> webServicesHolder;

	[HelpKeyword("My.Computer")]
	internal static ComputerHost Computer
	{
		[DebuggerHidden]
		get
		{
			return computerHolder.GetInstance();
		}
	}

	[HelpKeyword("My.Application")]
	internal static StartupApplication Application
	{
		[DebuggerHidden]
		get
		{
			return applicationHolder.GetInstance();
		}
	}

	[HelpKeyword("My.User")]
	internal static User User
	{
		[DebuggerHidden]
		get
		{
			return userHolder.GetInstance();
		}
	}

	[HelpKeyword("My.Forms")]
	internal static FormCollection Forms
	{
		[DebuggerHidden]
		get
		{
			return formsHolder.GetInstance();
		}
	}

	[HelpKeyword("My.WebServices")]
	internal static WebServiceCollection WebServices
	{
		[DebuggerHidden]
		get
		{
			return webServicesHolder.GetInstance();
		}
	}

	public AppObjects()
	{
	}

	static AppObjects()
	{
		computerHolder = new ThreadInstanceHolder<ComputerHost>();
		applicationHolder = new ThreadInstanceHolder<StartupApplication>();
		userHolder = new ThreadInstanceHolder<User>();
		formsHolder = new ThreadInstanceHolder<FormCollection>();
		webServicesHolder = new ThreadInstanceHolder<WebServiceCollection>();
	}
}
