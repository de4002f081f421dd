using System;
using System.Collections.Generic;
using System.Globalization;

namespace LanraLor
{
	/// <summary>
	/// One language of the user interface and of the online help: display name, culture and help
	/// file. Two instances of the same language are equal, so a combo box bound to Languages
	/// selects the item given by a new instance.
	/// </summary>
	public class AppLanguage
	{
		#region Fields
		protected AppEnums.Language m_eLanguage;
		protected string m_sCulture;
		protected static List<AppLanguage> g_oLanguages = null;
		#endregion

		protected AppLanguage(AppEnums.Language eLanguage, string sCulture)
		{
			m_eLanguage = eLanguage;
			m_sCulture = sCulture;
		}

		#region Public static Methods
		public static AppLanguage NewLanguage(AppEnums.Language eLanguage)
		{
			foreach (AppLanguage oLanguage in Languages)
			{
				if (oLanguage.Language == eLanguage)
				{
					return new AppLanguage(oLanguage.Language, oLanguage.Culture);
				}
			}
			// AUCUNE, or a number that names no language: no culture, no help file.
			return new AppLanguage(AppEnums.Language.AUCUNE, string.Empty);
		}

		/// <summary>The languages the program offers, in the order of their numbers.</summary>
		public static List<AppLanguage> Languages
		{
			get
			{
				if (g_oLanguages == null)
				{
					string[] aCultures = { "fr-FR", "en-GB", "en-US", "de-DE", "es-ES", "it-IT", "hu-HU", "nb-NO", "pt-PT", "nl-NL", "ja-JP",
										   "fi-FI", "sv-SE", "hr-HR", "ru-RU", "tr-TR", "el-GR", "zh-CN", "cs-CZ", "pl-PL", "sl-SI" };
					g_oLanguages = new List<AppLanguage>();
					for (int i = 0; i < aCultures.Length; i++)
					{
						g_oLanguages.Add(new AppLanguage((AppEnums.Language)i, aCultures[i]));
					}
				}
				return g_oLanguages;
			}
		}
		#endregion

		#region Public Properties
		public AppEnums.Language Language
		{
			get { return m_eLanguage; }
		}

		public string Culture
		{
			get { return m_sCulture; }
		}

		public string Name
		{
			get { return (m_sCulture == string.Empty) ? string.Empty : new CultureInfo(m_sCulture).NativeName; }
		}

		/// <summary>Help file name in the executable folder; none for AUCUNE.</summary>
		public string FileName
		{
			get { return (m_sCulture == string.Empty) ? string.Empty : AppConstants.APPLICATION_INITIALS + "_" + m_sCulture + ".chm"; }
		}
		#endregion

		public override bool Equals(object obj)
		{
			AppLanguage oOther = obj as AppLanguage;
			return (oOther != null) && (oOther.m_eLanguage == m_eLanguage);
		}

		public override int GetHashCode()
		{
			return (int)m_eLanguage;
		}

		public override string ToString()
		{
			return Name;
		}
	}
}
