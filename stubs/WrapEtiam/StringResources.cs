// Stand-in for the string resources of the WrapEtiam wrapper (native DICOM toolkit): the texts
// the wrapper itself reports, here the request status texts of DcmQnR32.ToString.
using System.Collections.Generic;

namespace WrapEtiam
{
	public static class StringResources
	{
		private static Dictionary<string, string> m_oStrings = new Dictionary<string, string>();

		/// <summary> Loads the wrapper's texts; called once at program start. </summary>
		public static void InitializeResources()
		{
			lock (m_oStrings)
			{
				m_oStrings["IDS_QNR_SUCCESS"] = "Success";
				m_oStrings["IDS_QNR_FAILURE"] = "The request failed (peer not reachable, refused or unknown destination)";
				m_oStrings["IDS_QNR_IMPOSSIBLE"] = "The request cannot be processed";
				m_oStrings["IDS_QNR_ILLEGAL"] = "Illegal request (missing study, instance or destination)";
			}
		}

		/// <summary> The text for a key, or the key itself when it is not loaded. </summary>
		internal static string GetString(string sKey)
		{
			lock (m_oStrings)
			{
				if (m_oStrings.Count == 0)
					InitializeResources();
				string sValue;
				return m_oStrings.TryGetValue(sKey, out sValue) ? sValue : sKey;
			}
		}
	}
}
