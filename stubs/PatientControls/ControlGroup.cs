// Stand-in for the maker's WinForms control library (PatientControls), which can't be had:
// ControlGroup and MenuGroup, designer components that enable their members together.
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace PatientControls
{
	/// <summary>
	/// Enables and disables a set of members at once. A member may be in several groups: it is
	/// enabled only while all of them are.
	/// </summary>
	public abstract class MemberGroup : Component
	{
		// member -> list of the groups it belongs to
		private static readonly Hashtable s_oMemberGroups = new Hashtable();

		private ArrayList	m_aMembers;
		private bool		m_bEnabled;

		protected MemberGroup()
		{
			m_aMembers = new ArrayList();
			m_bEnabled = true;
		}

		/// <summary>
		/// Enabled state of the group; setting it updates every member.
		/// </summary>
		[DefaultValue(true)]
		public bool Enabled
		{
			get { return m_bEnabled; }
			set
			{
				m_bEnabled = value;
				Apply();
			}
		}

		/// <summary>
		/// Enables the group again and updates its members.
		/// </summary>
		public void Reset()
		{
			Enabled = true;
		}

		protected void SetMember(object oMember, bool bInGroup)
		{
			ArrayList aGroups;
			lock (s_oMemberGroups)
			{
				aGroups = s_oMemberGroups[oMember] as ArrayList;
				if (aGroups == null)
				{
					aGroups = new ArrayList();
					s_oMemberGroups[oMember] = aGroups;
				}
				if (bInGroup && !aGroups.Contains(this))
				{
					aGroups.Add(this);
					m_aMembers.Add(oMember);
				}
				else if (!bInGroup && aGroups.Contains(this))
				{
					aGroups.Remove(this);
					m_aMembers.Remove(oMember);
				}
			}
		}

		private void Apply()
		{
			foreach (object oMember in m_aMembers)
			{
				bool bEnabled = true;
				ArrayList aGroups = s_oMemberGroups[oMember] as ArrayList;
				if (aGroups != null)
				{
					foreach (MemberGroup oGroup in aGroups)
						bEnabled &= oGroup.m_bEnabled;
				}
				SetEnabled(oMember, bEnabled);
			}
		}

		protected abstract void SetEnabled(object oMember, bool bEnabled);

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				lock (s_oMemberGroups)
				{
					foreach (object oMember in m_aMembers)
					{
						ArrayList aGroups = s_oMemberGroups[oMember] as ArrayList;
						if (aGroups != null)
						{
							aGroups.Remove(this);
							if (aGroups.Count == 0)
								s_oMemberGroups.Remove(oMember);
						}
					}
					m_aMembers.Clear();
				}
			}
			base.Dispose(disposing);
		}
	}

	/// <summary>
	/// Group of controls.
	/// </summary>
	public class ControlGroup : MemberGroup
	{
		public ControlGroup()
		{
		}

		public void SetGroup(Control oControl, bool bInGroup)
		{
			SetMember(oControl, bInGroup);
		}

		protected override void SetEnabled(object oMember, bool bEnabled)
		{
			((Control)oMember).Enabled = bEnabled;
		}
	}

	/// <summary>
	/// Group of menu items.
	/// </summary>
	public class MenuGroup : MemberGroup
	{
		public MenuGroup()
		{
		}

		public void SetGroup(MenuItem oItem, bool bInGroup)
		{
			SetMember(oItem, bInGroup);
		}

		protected override void SetEnabled(object oMember, bool bEnabled)
		{
			((MenuItem)oMember).Enabled = bEnabled;
		}
	}
}
