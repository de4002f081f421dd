// Stand-in for the maker's WinForms control library (PatientControls), which can't be had:
// StringResources, the library's own texts (captions and buttons of its dialogs).
using System;
using System.Collections;

namespace PatientControls
{
	public static class StringResources
	{
		private static Hashtable s_oStrings;

		/// <summary>
		/// Loads the library's texts.
		/// </summary>
		public static void InitializeResources()
		{
			Hashtable oStrings = new Hashtable();
			oStrings["IDS_TITLE_ERROR"]			= "Error";
			oStrings["IDS_TITLE_WARNING"]		= "Warning";
			oStrings["IDS_TITLE_INFO"]			= "Information";
			oStrings["IDS_TITLE_QUESTION"]		= "Question";
			oStrings["IDS_TITLE_CONFIRM"]		= "Confirmation";
			oStrings["IDS_BTN_OK"]				= "OK";
			oStrings["IDS_BTN_CANCEL"]			= "Cancel";
			oStrings["IDS_BTN_YES"]				= "&Yes";
			oStrings["IDS_BTN_NO"]				= "&No";
			oStrings["IDS_ERR_SQL"]				= "A database error occurred:";
			oStrings["IDS_ERR_INPUT_EMPTY"]		= "{0} must be filled in.";
			oStrings["IDS_ERR_INPUT_FORMAT"]	= "{0} is not valid.";
			s_oStrings = oStrings;
		}

		internal static string GetString(string sId)
		{
			if (s_oStrings == null)
				InitializeResources();
			string sText = s_oStrings[sId] as string;
			return (sText == null) ? sId : sText;
		}
	}
}
