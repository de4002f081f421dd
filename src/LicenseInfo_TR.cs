using System;
using System.IO;
using System.Windows.Forms;
using PatientControls;

namespace LanraLor
{
	/// <summary>
	/// Registered licence: the values FormLicense_TR stores. The check of the unlock code is not
	/// part of this program's code, so no code is accepted: the program runs in limited mode and
	/// warns that the code is wrong.
	/// </summary>
	public class LicenseInfo_TR : LicenseInfo
	{
		protected HKLMRegistryEntry m_oRegistry;

		public LicenseInfo_TR()
		{
			m_oRegistry = new HKLMRegistryEntry("TrophyPatient\\", CST_REG_KEY);
		}

		public override bool Initialize()
		{
			m_bLimitedMode = true;
			m_bWorklistEnabled = false;
			m_bMppsEnabled = false;
			m_bPrintEnabled = false;
			m_bStoreEnabled = false;
			m_bCommitEnabled = false;
			m_bQueryEnabled = false;
			m_bHasWarning = true;
			m_sWarningInfo = string.Format(StringResources.GetString("IDS_WARN_LIC_WRONG"), Application.ProductName);
			m_sTitleInfo = StringResources.GetString("IDS_STR_LIC_LIMITED");
			return true;
		}

		/// <summary>Number the customer sends to ask for an unlock code: taken from the computer name.</summary>
		public int LicenseKey
		{
			get
			{
				int iKey = 0;
				foreach (char c in SystemInfo.ComputerName.ToUpperInvariant())
				{
					iKey = (iKey * 31 + c) % 100000000;
				}
				return iKey;
			}
		}

		/// <summary>The unlock code entered in the licence form, -1 when none.</summary>
		public int LicenseCode
		{
			get { return m_oRegistry.GetIntValue(CST_REG_CODE, -1); }
		}

		public string SerialNumber
		{
			get { return m_oRegistry.GetStringValue("SerialNumber", string.Empty); }
		}

		public string InstallDate
		{
			get { return Directory.GetCreationTime(AppGlobals.ExeDirectory).ToShortDateString(); }
		}
	}
}
