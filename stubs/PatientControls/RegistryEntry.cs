// Stand-in for the maker's WinForms control library (PatientControls), which can't be had:
// registry entries of the program's settings (Microsoft.Win32.Registry; a file store under Mono).
using System;
using System.Globalization;
using Microsoft.Win32;

namespace PatientControls
{
	/// <summary>
	/// One registry key: Software\&lt;root&gt;&lt;key&gt; under a hive. Missing keys and values read
	/// as the given defaults; writing creates the key.
	/// </summary>
	public abstract class RegistryEntry
	{
		protected RegistryKey	m_oHive;
		protected string		m_sKeyPath;

		protected RegistryEntry(RegistryKey oHive, string sKeyPath)
		{
			m_oHive		= oHive;
			m_sKeyPath	= sKeyPath.TrimEnd('\\');
		}

		protected static string SoftwarePath(string sRoot, string sKey)
		{
			string sPath = "Software\\" + (sRoot ?? string.Empty);
			if (!string.IsNullOrEmpty(sKey))
				sPath = sPath.TrimEnd('\\') + "\\" + sKey;
			return sPath;
		}

		/// <summary>
		/// Value of a name (an empty name is the key's default value), or null.
		/// </summary>
		public object GetValue(string sName)
		{
			using (RegistryKey oKey = m_oHive.OpenSubKey(m_sKeyPath))
			{
				if (oKey == null)
					return null;
				return oKey.GetValue(sName ?? string.Empty);
			}
		}

		public string GetStringValue(string sName)
		{
			return GetStringValue(sName, string.Empty);
		}

		public string GetStringValue(string sName, string sDefault)
		{
			object oValue = GetValue(sName);
			if (oValue == null)
				return sDefault;
			if (oValue is string[])
				return string.Join(Environment.NewLine, (string[])oValue);
			return Convert.ToString(oValue, CultureInfo.InvariantCulture);
		}

		public int GetIntValue(string sName)
		{
			return GetIntValue(sName, 0);
		}

		public int GetIntValue(string sName, int nDefault)
		{
			object oValue = GetValue(sName);
			int n;
			if (oValue is int)
				return (int)oValue;
			if (oValue is long)
				return unchecked((int)(long)oValue);
			if ((oValue != null) && int.TryParse(oValue.ToString(), NumberStyles.Integer, CultureInfo.InvariantCulture, out n))
				return n;
			return nDefault;
		}

		public bool GetBoolValue(string sName, bool bDefault)
		{
			object oValue = GetValue(sName);
			bool b;
			int n;
			if (oValue is int)
				return (int)oValue != 0;
			if (oValue is long)
				return (long)oValue != 0;
			if (oValue == null)
				return bDefault;
			string sValue = oValue.ToString().Trim();
			if (bool.TryParse(sValue, out b))
				return b;
			if (int.TryParse(sValue, NumberStyles.Integer, CultureInfo.InvariantCulture, out n))
				return n != 0;
			return bDefault;
		}

		public void SetValue(string sName, string sValue)
		{
			using (RegistryKey oKey = m_oHive.CreateSubKey(m_sKeyPath))
				oKey.SetValue(sName ?? string.Empty, sValue ?? string.Empty, RegistryValueKind.String);
		}

		public void SetValue(string sName, int nValue)
		{
			using (RegistryKey oKey = m_oHive.CreateSubKey(m_sKeyPath))
				oKey.SetValue(sName ?? string.Empty, nValue, RegistryValueKind.DWord);
		}

		/// <summary>
		/// Booleans are stored as DWORD 1 or 0.
		/// </summary>
		public void SetValue(string sName, bool bValue)
		{
			SetValue(sName, bValue ? 1 : 0);
		}

		public void DeleteValue(string sName)
		{
			using (RegistryKey oKey = m_oHive.OpenSubKey(m_sKeyPath, true))
			{
				if (oKey != null)
					oKey.DeleteValue(sName ?? string.Empty, false);
			}
		}
	}

	/// <summary>
	/// HKEY_CURRENT_USER\Software\&lt;root&gt;&lt;key&gt;.
	/// </summary>
	public class HKCURegistryEntry : RegistryEntry
	{
		public HKCURegistryEntry(string sRoot) : this(sRoot, null)
		{
		}

		public HKCURegistryEntry(string sRoot, string sKey) : base(Registry.CurrentUser, SoftwarePath(sRoot, sKey))
		{
		}
	}

	/// <summary>
	/// HKEY_LOCAL_MACHINE\Software\&lt;root&gt;&lt;key&gt;.
	/// </summary>
	public class HKLMRegistryEntry : RegistryEntry
	{
		public HKLMRegistryEntry(string sRoot) : this(sRoot, null)
		{
		}

		public HKLMRegistryEntry(string sRoot, string sKey) : base(Registry.LocalMachine, SoftwarePath(sRoot, sKey))
		{
		}
	}

	/// <summary>
	/// HKEY_LOCAL_MACHINE\Software\Microsoft\&lt;key&gt;.
	/// </summary>
	public class MS_HKLMRegistryEntry : RegistryEntry
	{
		public MS_HKLMRegistryEntry(string sKey) : base(Registry.LocalMachine, SoftwarePath("Microsoft\\", sKey))
		{
		}

		/// <summary>
		/// A multi-string value, or null when missing.
		/// </summary>
		public string[] GetStringValues(string sName)
		{
			object oValue = GetValue(sName);
			if (oValue is string[])
				return (string[])oValue;
			if (oValue != null)
				return new string[] { oValue.ToString() };
			return null;
		}
	}
}
