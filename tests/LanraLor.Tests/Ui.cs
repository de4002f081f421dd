using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LanraLor.Tests
{
	/// <summary>
	/// The program's window thread for the tests: everything that touches a control runs here
	/// through Run. A timer on this thread answers the modal dialogs the program opens: a test's
	/// own handler first, else a message box is answered with its first button and its text kept
	/// in Messages.
	/// </summary>
	public static class Ui
	{
		static Control g_oHost;
		static readonly HashSet<Form> g_oHandled = new HashSet<Form>();
		public static readonly List<string> Messages = new List<string>();
		/// <summary>Handles a modal form; returns true when it took it.</summary>
		public static Func<Form, bool> DialogHandler;
		/// <summary>Name of the button a message box is answered with, when not its first one.</summary>
		public static string Answer;

		static readonly object g_oLock = new object();

		/// <summary>Starts the window thread once (not in a static constructor: the thread reads this class's fields).</summary>
		static void Init()
		{
			lock (g_oLock)
			{
				if (g_oHost != null) return;
				ManualResetEvent oReady = new ManualResetEvent(false);
				Thread oThread = new Thread(() =>
				{
					Application.EnableVisualStyles();
					g_oHost = new Control();
					g_oHost.CreateControl();
					IntPtr hHandle = g_oHost.Handle;
					System.Windows.Forms.Timer oTimer = new System.Windows.Forms.Timer();
					oTimer.Interval = 100;
					oTimer.Tick += (s, e) => AnswerDialogs();
					oTimer.Start();
					oReady.Set();
					Application.Run();
				});
				oThread.SetApartmentState(ApartmentState.STA);
				oThread.IsBackground = true;
				oThread.Start();
				oReady.WaitOne();
			}
		}

		public static void Run(Action oAction)
		{
			Init();
			Exception oError = null;
			g_oHost.Invoke((MethodInvoker)(() => { try { oAction(); } catch (Exception e) { oError = e; } }));
			if (oError != null) throw new Exception("on the window thread: " + oError.Message, oError);
		}

		public static T Run<T>(Func<T> oFunc)
		{
			T oResult = default(T);
			Run(() => { oResult = oFunc(); });
			return oResult;
		}

		/// <summary>Runs the action while handler answers the dialogs it opens; clears the messages first.</summary>
		public static void WithDialogs(Func<Form, bool> oHandler, Action oAction)
		{
			Messages.Clear();
			DialogHandler = oHandler;
			try { Run(oAction); }
			finally { DialogHandler = null; Answer = null; }
		}

		public static T Find<T>(Control oParent, string sName) where T : Control
		{
			return (T)oParent.Controls.Find(sName, true).First();
		}

		static void AnswerDialogs()
		{
			foreach (Form oForm in Application.OpenForms.Cast<Form>().ToList())
			{
				if (!oForm.Modal || !oForm.Visible || g_oHandled.Contains(oForm)) continue;
				g_oHandled.Add(oForm);
				Control[] aText = oForm.Controls.Find("labelText", false);
				Func<Form, bool> oHandler = DialogHandler;
				if (oHandler != null)
				{
					// Called after this tick: the handler may open dialogs that the next ticks answer.
					// A handler that throws closes its dialog, and the test sees the error in Messages.
					Form oDialog = oForm;
					g_oHost.BeginInvoke((MethodInvoker)(() =>
					{
						try { if (!oHandler(oDialog) && aText.Length != 0) Click(oDialog, aText[0].Text); }
						catch (Exception e) { Messages.Add(e.ToString()); oDialog.Close(); }
					}));
					continue;
				}
				if (aText.Length == 0) { g_oHandled.Remove(oForm); continue; }
				Click(oForm, aText[0].Text);
			}
		}

		static void Click(Form oForm, string sText)
		{
			Messages.Add(sText);
			Button oButton = (Answer != null) ? oForm.Controls.Find(Answer, false).OfType<Button>().FirstOrDefault() : null;
			if (oButton == null) oButton = (Button)oForm.AcceptButton;
			oButton.PerformClick();
		}
	}
}
