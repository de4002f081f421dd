// Stand-in for DcmQnR32 of the WrapEtiam wrapper (query/retrieve SCU of the native toolkit).
// C-FIND is done by DCMTK's findscu (responses read from its -Xs XML), C-MOVE by movescu. Query
// results are handed back as unmanaged linked lists of the *Desc structures, chained through
// their `next` field and freed by the Clear*List calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;

namespace WrapEtiam
{
	/// <summary> Builds and frees the unmanaged linked lists of query results. </summary>
	internal static class DcmList
	{
		public static IntPtr Build<T>(IList<T> aItems) where T : struct
		{
			int iSize = Marshal.SizeOf(typeof(T));
			int iNext = Marshal.OffsetOf(typeof(T), "next").ToInt32();
			IntPtr pNext = IntPtr.Zero;
			for (int i = aItems.Count - 1; i >= 0; i--)
			{
				IntPtr pItem = Marshal.AllocHGlobal(iSize);
				Marshal.StructureToPtr(aItems[i], pItem, false);
				Marshal.WriteIntPtr(pItem, iNext, pNext);
				pNext = pItem;
			}
			return pNext;
		}

		public static void Free<T>(IntPtr pList) where T : struct
		{
			int iNext = Marshal.OffsetOf(typeof(T), "next").ToInt32();
			while (pList != IntPtr.Zero)
			{
				IntPtr pNext = Marshal.ReadIntPtr(pList, iNext);
				Marshal.FreeHGlobal(pList);
				pList = pNext;
			}
		}
	}

	/// <summary> C-FIND through findscu. </summary>
	internal static class DcmFind
	{
		/// <summary> A matching or return key: "gggg,eeee=value" (empty value: return key only). </summary>
		public static void Key(List<string> aKeys, uint iTag, string sValue)
		{
			aKeys.Add(DcmTool.TagKey(iTag) + "=" + (sValue ?? string.Empty).Trim());
		}

		/// <summary>
		/// Sends one C-FIND in the given model ("-P", "-S" or "-W") and returns the responses, or
		/// null when the peer could not be queried.
		/// </summary>
		public static List<DcmTreeNode> Find(string sCalling, DcmCommon.PeerDesc oPeer, string sModel, List<string> aKeys, bool bVerbose, bool bDebug)
		{
			string sDir = DcmTool.NewTempFolder();
			try
			{
				string sXml = Path.Combine(sDir, "responses.xml");
				List<string> aArgs = new List<string>();
				aArgs.Add(sModel);
				aArgs.Add("-aet"); aArgs.Add(sCalling);
				aArgs.Add("-aec"); aArgs.Add(oPeer.PeerTitle);
				aArgs.Add("-to"); aArgs.Add("20");
				aArgs.Add("-Xs"); aArgs.Add(sXml);
				foreach (string sKey in aKeys)
				{
					aArgs.Add("-k"); aArgs.Add(sKey);
				}
				aArgs.Add(oPeer.PeerHost);
				aArgs.Add(oPeer.PeerPort.ToString());

				string sOutput;
				if (DcmTool.Run("findscu", aArgs, bVerbose, bDebug, out sOutput) != 0)
					return null;
				return DcmTool.ReadResponses(sXml);
			}
			catch (Exception)
			{
				return null;
			}
			finally
			{
				DcmTool.DeleteFolder(sDir);
			}
		}
	}

	public static class DcmQnR32
	{
		private const int STRING_SIZE = 256;

		private static bool m_bVerbose;
		private static bool m_bDebug;
		private static bool m_bPatientRoot = true;

		/// <summary> Result of a retrieve request. QNR_OK is another name of RqSuccess. </summary>
		public enum RequestStatus
		{
			RqSuccess = 0,
			QNR_OK = RqSuccess,
			RqFailure = 1,
			RqImpossible = 2,
			RqIllegal = 3
		}

		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		public struct PatientDesc
		{
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = STRING_SIZE)] public string PatientName;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = STRING_SIZE)] public string PatientID;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = STRING_SIZE)] public string PatientBirthDate;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = STRING_SIZE)] public string PatientSex;
			public IntPtr next;
		}

		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		public struct StudyDesc
		{
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = STRING_SIZE)] public string PatientName;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = STRING_SIZE)] public string PatientID;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = STRING_SIZE)] public string PatientBirthDate;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = STRING_SIZE)] public string PatientSex;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = STRING_SIZE)] public string StudyInstanceUID;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = STRING_SIZE)] public string StudyID;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = STRING_SIZE)] public string StudyDate;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = STRING_SIZE)] public string StudyTime;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = STRING_SIZE)] public string StudyDescription;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = STRING_SIZE)] public string AccessionNumber;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = STRING_SIZE)] public string ReferringPhysiciansName;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = STRING_SIZE)] public string NameOfPhysiciansReadingStudy;
			public IntPtr next;

			/// <summary> A study known by its instance UID only. </summary>
			public StudyDesc(string sStudyInstanceUID)
			{
				this = new StudyDesc();
				// Empty, not null, as the list's strings are (DcDicomServer reads the names).
				PatientName = PatientID = PatientBirthDate = PatientSex = StudyID = StudyDate = StudyTime = string.Empty;
				StudyDescription = AccessionNumber = ReferringPhysiciansName = NameOfPhysiciansReadingStudy = string.Empty;
				StudyInstanceUID = sStudyInstanceUID;
			}
		}

		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		public struct SeriesDesc
		{
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = STRING_SIZE)] public string SeriesInstanceUID;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = STRING_SIZE)] public string SeriesNumber;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = STRING_SIZE)] public string Modality;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = STRING_SIZE)] public string SeriesDescription;
			public IntPtr next;
		}

		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		public struct ImageDesc
		{
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = STRING_SIZE)] public string SOPInstanceUID;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = STRING_SIZE)] public string ImageNumber;
			public IntPtr next;
		}

		public static void SetVerbose(int iVerbose) { m_bVerbose = (iVerbose != 0); }

		public static void SetDebug(int iDebug) { m_bDebug = (iDebug != 0); }

		/// <summary> 1: patient root information model, 0: study root. </summary>
		public static void SetPatientRootLevel(int iPatientRoot) { m_bPatientRoot = (iPatientRoot != 0); }

		private static string Model { get { return m_bPatientRoot ? "-P" : "-S"; } }

		private static List<string> LevelKeys(string sLevel)
		{
			List<string> aKeys = new List<string>();
			aKeys.Add("0008,0052=" + sLevel);
			return aKeys;
		}

		/// <summary> Patient-level C-FIND; the filter's non-empty fields are matching keys. </summary>
		public static int GetPatientList(string sCalling, ref DcmCommon.PeerDesc oPeer, out IntPtr pList, ref PatientDesc oFilter)
		{
			pList = IntPtr.Zero;
			List<string> aKeys = LevelKeys("PATIENT");
			DcmFind.Key(aKeys, 0x00100010, oFilter.PatientName);
			DcmFind.Key(aKeys, 0x00100020, oFilter.PatientID);
			DcmFind.Key(aKeys, 0x00100030, oFilter.PatientBirthDate);
			DcmFind.Key(aKeys, 0x00100040, oFilter.PatientSex);

			List<DcmTreeNode> aRsp = DcmFind.Find(sCalling, oPeer, "-P", aKeys, m_bVerbose, m_bDebug);
			if (aRsp == null)
				return 0;

			List<PatientDesc> aList = new List<PatientDesc>();
			foreach (DcmTreeNode oRsp in aRsp)
			{
				PatientDesc oDesc = new PatientDesc();
				oDesc.PatientName = oRsp.ChildValue(0x00100010);
				oDesc.PatientID = oRsp.ChildValue(0x00100020);
				oDesc.PatientBirthDate = oRsp.ChildValue(0x00100030);
				oDesc.PatientSex = oRsp.ChildValue(0x00100040);
				aList.Add(oDesc);
			}
			pList = DcmList.Build(aList);
			return 1;
		}

		/// <summary>
		/// Study-level C-FIND. sPatientID (when not empty) selects the patient; in the study root
		/// model the patient attributes are asked for as well.
		/// </summary>
		public static int GetStudyList(string sCalling, ref DcmCommon.PeerDesc oPeer, string sPatientID, out IntPtr pList, ref StudyDesc oFilter)
		{
			pList = IntPtr.Zero;
			List<string> aKeys = LevelKeys("STUDY");
			DcmFind.Key(aKeys, 0x00100020, string.IsNullOrEmpty(sPatientID) ? oFilter.PatientID : sPatientID);
			if (!m_bPatientRoot)
			{
				DcmFind.Key(aKeys, 0x00100010, oFilter.PatientName);
				DcmFind.Key(aKeys, 0x00100030, oFilter.PatientBirthDate);
				DcmFind.Key(aKeys, 0x00100040, oFilter.PatientSex);
			}
			DcmFind.Key(aKeys, 0x0020000D, oFilter.StudyInstanceUID);
			DcmFind.Key(aKeys, 0x00200010, oFilter.StudyID);
			DcmFind.Key(aKeys, 0x00080020, oFilter.StudyDate);
			DcmFind.Key(aKeys, 0x00080030, oFilter.StudyTime);
			DcmFind.Key(aKeys, 0x00081030, oFilter.StudyDescription);
			DcmFind.Key(aKeys, 0x00080050, oFilter.AccessionNumber);
			DcmFind.Key(aKeys, 0x00080090, oFilter.ReferringPhysiciansName);
			DcmFind.Key(aKeys, 0x00081060, oFilter.NameOfPhysiciansReadingStudy);

			List<DcmTreeNode> aRsp = DcmFind.Find(sCalling, oPeer, Model, aKeys, m_bVerbose, m_bDebug);
			if (aRsp == null)
				return 0;

			List<StudyDesc> aList = new List<StudyDesc>();
			foreach (DcmTreeNode oRsp in aRsp)
			{
				StudyDesc oDesc = new StudyDesc();
				oDesc.PatientName = oRsp.ChildValue(0x00100010);
				oDesc.PatientID = oRsp.ChildValue(0x00100020);
				oDesc.PatientBirthDate = oRsp.ChildValue(0x00100030);
				oDesc.PatientSex = oRsp.ChildValue(0x00100040);
				oDesc.StudyInstanceUID = oRsp.ChildValue(0x0020000D);
				oDesc.StudyID = oRsp.ChildValue(0x00200010);
				oDesc.StudyDate = oRsp.ChildValue(0x00080020);
				oDesc.StudyTime = oRsp.ChildValue(0x00080030);
				oDesc.StudyDescription = oRsp.ChildValue(0x00081030);
				oDesc.AccessionNumber = oRsp.ChildValue(0x00080050);
				oDesc.ReferringPhysiciansName = oRsp.ChildValue(0x00080090);
				oDesc.NameOfPhysiciansReadingStudy = oRsp.ChildValue(0x00081060);
				aList.Add(oDesc);
			}
			pList = DcmList.Build(aList);
			return 1;
		}

		/// <summary> Series-level C-FIND within one study. </summary>
		public static int GetSeriesList(string sCalling, ref DcmCommon.PeerDesc oPeer, string sPatientID, string sStudyUID, out IntPtr pList, ref SeriesDesc oFilter)
		{
			pList = IntPtr.Zero;
			List<string> aKeys = LevelKeys("SERIES");
			if (m_bPatientRoot)
				DcmFind.Key(aKeys, 0x00100020, sPatientID);
			DcmFind.Key(aKeys, 0x0020000D, sStudyUID);
			DcmFind.Key(aKeys, 0x0020000E, oFilter.SeriesInstanceUID);
			DcmFind.Key(aKeys, 0x00200011, oFilter.SeriesNumber);
			DcmFind.Key(aKeys, 0x00080060, oFilter.Modality);
			DcmFind.Key(aKeys, 0x0008103E, oFilter.SeriesDescription);

			List<DcmTreeNode> aRsp = DcmFind.Find(sCalling, oPeer, Model, aKeys, m_bVerbose, m_bDebug);
			if (aRsp == null)
				return 0;

			List<SeriesDesc> aList = new List<SeriesDesc>();
			foreach (DcmTreeNode oRsp in aRsp)
			{
				SeriesDesc oDesc = new SeriesDesc();
				oDesc.SeriesInstanceUID = oRsp.ChildValue(0x0020000E);
				oDesc.SeriesNumber = oRsp.ChildValue(0x00200011);
				oDesc.Modality = oRsp.ChildValue(0x00080060);
				oDesc.SeriesDescription = oRsp.ChildValue(0x0008103E);
				aList.Add(oDesc);
			}
			pList = DcmList.Build(aList);
			return 1;
		}

		/// <summary> Image-level C-FIND within one series. </summary>
		public static int GetImageList(string sCalling, ref DcmCommon.PeerDesc oPeer, string sPatientID, string sStudyUID, string sSeriesUID, out IntPtr pList)
		{
			pList = IntPtr.Zero;
			List<string> aKeys = LevelKeys("IMAGE");
			if (m_bPatientRoot)
				DcmFind.Key(aKeys, 0x00100020, sPatientID);
			DcmFind.Key(aKeys, 0x0020000D, sStudyUID);
			DcmFind.Key(aKeys, 0x0020000E, sSeriesUID);
			DcmFind.Key(aKeys, 0x00080018, string.Empty);
			DcmFind.Key(aKeys, 0x00200013, string.Empty);

			List<DcmTreeNode> aRsp = DcmFind.Find(sCalling, oPeer, Model, aKeys, m_bVerbose, m_bDebug);
			if (aRsp == null)
				return 0;

			List<ImageDesc> aList = new List<ImageDesc>();
			foreach (DcmTreeNode oRsp in aRsp)
			{
				ImageDesc oDesc = new ImageDesc();
				oDesc.SOPInstanceUID = oRsp.ChildValue(0x00080018);
				oDesc.ImageNumber = oRsp.ChildValue(0x00200013);
				aList.Add(oDesc);
			}
			pList = DcmList.Build(aList);
			return 1;
		}

		public static void ClearPatientList(IntPtr pList) { DcmList.Free<PatientDesc>(pList); }

		public static void ClearStudyList(IntPtr pList) { DcmList.Free<StudyDesc>(pList); }

		public static void ClearSeriesList(IntPtr pList) { DcmList.Free<SeriesDesc>(pList); }

		public static void ClearImageList(IntPtr pList) { DcmList.Free<ImageDesc>(pList); }

		/// <summary>
		/// C-MOVE through movescu to the destination AE title (which the peer must know). Non-zero
		/// when the move ended with success.
		/// </summary>
		private static int Move(string sCalling, DcmCommon.PeerDesc oPeer, string sDestination, string sLevel, string sPatientID, string sStudyUID, string sSeriesUID, string sInstanceUID)
		{
			List<string> aArgs = new List<string>();
			aArgs.Add(Model);
			aArgs.Add("-aet"); aArgs.Add(sCalling);
			aArgs.Add("-aec"); aArgs.Add(oPeer.PeerTitle);
			aArgs.Add("-aem"); aArgs.Add(sDestination);
			aArgs.Add("-to"); aArgs.Add("20");
			aArgs.Add("-k"); aArgs.Add("0008,0052=" + sLevel);
			if (m_bPatientRoot)
			{
				aArgs.Add("-k"); aArgs.Add("0010,0020=" + sPatientID);
			}
			aArgs.Add("-k"); aArgs.Add("0020,000D=" + sStudyUID);
			if (sSeriesUID != null)
			{
				aArgs.Add("-k"); aArgs.Add("0020,000E=" + sSeriesUID);
			}
			if (sInstanceUID != null)
			{
				aArgs.Add("-k"); aArgs.Add("0008,0018=" + sInstanceUID);
			}
			aArgs.Add(oPeer.PeerHost);
			aArgs.Add(oPeer.PeerPort.ToString());

			string sOutput;
			return (DcmTool.Run("movescu", aArgs, m_bVerbose, m_bDebug, out sOutput) == 0) ? 1 : 0;
		}

		public static int MoveStudy(string sCalling, ref DcmCommon.PeerDesc oPeer, string sDestination, string sPatientID, string sStudyUID)
		{
			return Move(sCalling, oPeer, sDestination, "STUDY", sPatientID, sStudyUID, null, null);
		}

		public static int MoveSeries(string sCalling, ref DcmCommon.PeerDesc oPeer, string sDestination, string sPatientID, string sStudyUID, string sSeriesUID)
		{
			return Move(sCalling, oPeer, sDestination, "SERIES", sPatientID, sStudyUID, sSeriesUID, null);
		}

		public static int MoveInstance(string sCalling, ref DcmCommon.PeerDesc oPeer, string sDestination, string sPatientID, string sStudyUID, string sSeriesUID, string sInstanceUID)
		{
			return Move(sCalling, oPeer, sDestination, "IMAGE", sPatientID, sStudyUID, sSeriesUID, sInstanceUID);
		}

		/// <summary> Text of a request status. </summary>
		public static string ToString(RequestStatus eStatus)
		{
			switch (eStatus)
			{
				case RequestStatus.RqSuccess: return StringResources.GetString("IDS_QNR_SUCCESS");
				case RequestStatus.RqFailure: return StringResources.GetString("IDS_QNR_FAILURE");
				case RequestStatus.RqImpossible: return StringResources.GetString("IDS_QNR_IMPOSSIBLE");
				default: return StringResources.GetString("IDS_QNR_ILLEGAL");
			}
		}
	}
}
