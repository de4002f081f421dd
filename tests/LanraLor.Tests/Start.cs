using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace LanraLor.Tests
{
	/// <summary>
	/// The program as Program.Main starts it: one FormMain for the whole test run, shown on the
	/// window thread (FormMain_Load runs the licence, the database test and the store server).
	/// The messages of the start are kept in StartMessages.
	/// </summary>
	public static class Start
	{
		static FormMain g_oMain;
		public static readonly List<string> StartMessages = new List<string>();

		public static FormMain Main
		{
			get
			{
				if (g_oMain == null)
				{
					Ui.WithDialogs(null, () =>
					{
						// The start command runs the program from its build folder: FormMain looks
						// for the storage daemon relative to its working folder.
						Environment.CurrentDirectory = ProgramDirectory;
						g_oMain = new FormMain();
						// Program.Main runs from the program's build folder; under the test host
						// Application.StartupPath is the test runner's folder instead.
						AppGlobals.ExeDirectory = ProgramDirectory;
						g_oMain.Show();
					});
					StartMessages.AddRange(Ui.Messages);
				}
				return g_oMain;
			}
		}

		/// <summary>
		/// The folder of the program's build (src/bin/&lt;configuration&gt;/net48, where the start
		/// command runs it and scripts/hosts.sh puts the storage daemon), found from this source
		/// file: the test host runs a shadow copy of LanraLor.exe from elsewhere.
		/// </summary>
		public static string ProgramDirectory
		{
			get { return BuildDirectory(); }
		}

		static string BuildDirectory([System.Runtime.CompilerServices.CallerFilePath] string sSource = "")
		{
			string sTests = System.IO.Path.GetDirectoryName(new Uri(typeof(Start).Assembly.CodeBase).LocalPath);
			string sConfiguration = System.IO.Path.GetFileName(System.IO.Path.GetDirectoryName(sTests));
			return System.IO.Path.GetFullPath(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(sSource), "..", "..", "src", "bin", sConfiguration, "net48"));
		}

		/// <summary>A field of the program's code, found up the class chain.</summary>
		public static T Field<T>(object oObject, string sName)
		{
			for (Type t = oObject.GetType(); t != null; t = t.BaseType)
			{
				FieldInfo f = t.GetField(sName, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
				if (f != null) return (T)f.GetValue(oObject);
			}
			throw new MissingFieldException(oObject.GetType().Name, sName);
		}

		/// <summary>Calls a method of the program's code as its own event handlers do.</summary>
		public static object Call(object oObject, string sName, params object[] aArgs)
		{
			for (Type t = oObject.GetType(); t != null; t = t.BaseType)
			{
				foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (m.Name == sName && m.GetParameters().Length == aArgs.Length)
					{
						try { return m.Invoke(oObject, aArgs); }
						catch (TargetInvocationException e) { throw e.InnerException; }
					}
				}
			}
			throw new MissingMethodException(oObject.GetType().Name, sName);
		}

		/// <summary>Clicks a menu item or control of the program by its field name.</summary>
		public static void Click(object oObject, string sField)
		{
			object o = Field<object>(oObject, sField);
			if (o is MenuItem) ((MenuItem)o).PerformClick();
			else if (o is Button) ((Button)o).PerformClick();
			else Call(o, "OnClick", EventArgs.Empty);
		}
	}
}
