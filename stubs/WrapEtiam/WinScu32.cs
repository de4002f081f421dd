// Stand-in for WinScu32 of the WrapEtiam wrapper (verification and storage SCU of the native
// toolkit): C-ECHO through DCMTK's echoscu, C-STORE through storescu.
using System.Collections.Generic;

namespace WrapEtiam
{
	public static class WinScu32
	{
		private static bool m_bVerbose;
		private static bool m_bDebug;

		public static void SetVerbose(int iVerbose) { m_bVerbose = (iVerbose != 0); }

		public static void SetDebug(int iDebug) { m_bDebug = (iDebug != 0); }

		/// <summary> C-ECHO; non-zero when the peer answered with success. </summary>
		public static int Echo(string sCalling, string sCalled, string sHost, int iPort)
		{
			string sOutput;
			List<string> aArgs = new List<string> { "-aet", sCalling, "-aec", sCalled, "-to", "20", sHost, iPort.ToString() };
			return (DcmTool.Run("echoscu", aArgs, m_bVerbose, m_bDebug, out sOutput) == 0) ? 1 : 0;
		}

		/// <summary> C-STORE of one file, proposing its own SOP class (-R); non-zero on success. </summary>
		public static int Store(string sCalling, string sCalled, string sHost, int iPort, string sPath)
		{
			string sOutput;
			List<string> aArgs = new List<string> { "-R", "-aet", sCalling, "-aec", sCalled, "-to", "20", sHost, iPort.ToString(), sPath };
			return (DcmTool.Run("storescu", aArgs, m_bVerbose, m_bDebug, out sOutput) == 0) ? 1 : 0;
		}
	}
}
