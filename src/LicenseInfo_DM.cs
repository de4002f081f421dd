/*
 * Decides whether a demo license is still valid, counting thirty days from the creation time of
 * the executable's directory. A one-time information warning is shown on the first run only,
 * because a registry flag is then cleared. An expired demo sets an error and fails, while a valid
 * one enables every feature and puts the remaining days in the title.
 */
using System;
using System.IO;
using System.Data;
using System.Windows.Forms;
using PatientControls;
using System.Text;

namespace LanraLor
{
	public class LicenseInfo_DM : LicenseInfo
	{
		protected const int CST_MAX_DAYS = 30;

		public LicenseInfo_DM()
		{
		}
        public override bool Initialize()
        {
            var bRetVal = true;
            HKCURegistryEntry registry = null;
            //
            // Open Windows registry.
            //
            registry = new HKCURegistryEntry("ObroMex\\");
            var bShowInfo = registry.GetBoolValue("ShowInfo", true);
            var dCreationDate = Directory.GetCreationTime(AppGlobals.ExeDirectory);

            if (bShowInfo)
            {
                m_bHasWarning = true;
                m_sWarningInfo = string.Format(StringResources.GetString("IDS_WARN_LIC_DEMO_INFO"), Application.ProductName);
                // Storing "False" makes later runs skip the warning.
                registry.SetValue("ShowInfo", bool.FalseString);
            }

            var oExpirationDate = dCreationDate.AddDays(CST_MAX_DAYS);
            
            // The expiration date keeps the creation time of day and is compared with today at
            // midnight, so the thirtieth day itself still passes.
            if (oExpirationDate.CompareTo(DateTime.Today) < 0)
            {
                m_bHasError = true;
                m_sErrorInfo = string.Format(StringResources.GetString("IDS_WARN_LIC_DEMO_EXPIRED"), Application.ProductName);
                bRetVal = false;
            }
            else
            {
                m_bGraceMode = true;
                m_bWorklistEnabled = true;
                m_bMppsEnabled = true;
                m_bPrintEnabled = true;
                m_bStoreEnabled = true;
                m_bCommitEnabled = true;
                m_bQueryEnabled = true;
                // Example: created ten days ago at 14:00, the expiration is 20 days and 14 hours
                // past today's midnight; Days truncates this to 20.
                m_sTitleInfo = string.Format(StringResources.GetString("IDS_STR_LIC_DEMO"), dCreationDate.AddDays(CST_MAX_DAYS).Subtract(DateTime.Today).Days.ToString());
            }

            return bRetVal;
        }
	}
}
