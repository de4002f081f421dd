using System;
using System.Windows.Forms;
using PatientControls;

namespace LanraLor
{
	/// <summary>
	/// Licence state of the program: errors and warnings to show at start, the title text, the
	/// features it enables and the periodic validation. NewLicenseInfo gives the registered
	/// licence once an unlock code has been entered in the licence form, else the demo licence.
	/// </summary>
	public abstract class LicenseInfo
	{
		#region Constants
		/// <summary>Registry key where FormLicense_TR stores the registration.</summary>
		public const string CST_REG_KEY = "License";
		public const string CST_REG_CODE = "Code";
		/// <summary>The licence is checked again every hour while the program runs.</summary>
		protected const double CST_VALIDATION_TIMEOUT = 3600000;
		#endregion

		#region Fields
		protected bool m_bHasError = false;
		protected string m_sErrorInfo = string.Empty;
		protected bool m_bHasWarning = false;
		protected string m_sWarningInfo = string.Empty;
		protected string m_sTitleInfo = string.Empty;
		protected bool m_bLimitedMode = false;
		protected bool m_bGraceMode = false;
		protected bool m_bWorklistEnabled = false;
		protected bool m_bMppsEnabled = false;
		protected bool m_bPrintEnabled = false;
		protected bool m_bStoreEnabled = false;
		protected bool m_bCommitEnabled = false;
		protected bool m_bQueryEnabled = false;
		#endregion

		#region Public static Methods
		public static LicenseInfo NewLicenseInfo()
		{
			HKLMRegistryEntry oEntry = new HKLMRegistryEntry("TrophyPatient\\", CST_REG_KEY);
			if (oEntry.GetIntValue(CST_REG_CODE, 0) > 0)
			{
				return new LicenseInfo_TR();
			}
			return new LicenseInfo_DM();
		}
		#endregion

		#region Public Methods
		/// <summary>Reads the licence; false when the program may not run.</summary>
		public abstract bool Initialize();

		/// <summary>Checked again once the database is reached.</summary>
		public virtual void Verify()
		{
			Validate();
		}

		/// <summary>Checks the licence again: errors and feature flags are read anew.</summary>
		public virtual void Validate()
		{
			m_bHasError = false;
			m_sErrorInfo = string.Empty;
			m_bHasWarning = false;
			Initialize();
		}

		/// <summary>Opens the licence registration form.</summary>
		public virtual void Edit(IWin32Window oOwner)
		{
			LicenseInfo_TR oLicense = this as LicenseInfo_TR;
			using (FormLicense_TR oForm = new FormLicense_TR((oLicense != null) ? oLicense : new LicenseInfo_TR()))
			{
				oForm.ShowDialog(oOwner);
			}
		}
		#endregion

		#region Public Properties
		public bool Enabled { get { return true; } }
		public virtual bool ValidationRequired { get { return true; } }
		public double ValidationTimeout { get { return CST_VALIDATION_TIMEOUT; } }
		public bool HasError { get { return m_bHasError; } }
		public string ErrorInfo { get { return m_sErrorInfo; } }
		public bool HasWarning { get { return m_bHasWarning; } }
		public string WarningInfo { get { return m_sWarningInfo; } }
		public string TitleInfo { get { return m_sTitleInfo; } }
		public bool LimitedMode { get { return m_bLimitedMode; } }
		public bool WorklistEnabled { get { return m_bWorklistEnabled; } }
		public bool StoreEnabled { get { return m_bStoreEnabled; } }
		public bool QueryEnabled { get { return m_bQueryEnabled; } }
		#endregion
	}
}
