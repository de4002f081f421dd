// Stand-in for DcmWlist of the WrapEtiam wrapper (Modality Worklist SCU of the native toolkit).
// The Modality Worklist C-FIND is done by DCMTK's findscu -W; the responses are handed back as
// an unmanaged linked list of WorklistRspDesc chained through `next`, freed by FreeRspList.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace WrapEtiam
{
	public static class DcmWlist
	{
		private const int STRING_SIZE = 256;

		private static bool m_bVerbose;
		private static bool m_bDebug;

		/// <summary> Matching keys of a worklist request; empty fields match everything. </summary>
		public struct WorklistRqDesc
		{
			public string PatientName;
			public string PatientID;
			public string AccessionNumber;
			public string RequestedProcedureID;
			public string ScheduledProcedureStepStartDate;
			public string Modality;
			public string ScheduledStationAETitle;
			public string AdmissionID;
		}

		/// <summary> One worklist item (the Scheduled Procedure Step fields from its first item). </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		public struct WorklistRspDesc
		{
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = STRING_SIZE)] public string ScheduledStationAETitle;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = STRING_SIZE)] public string ScheduledProcedureStepStartDate;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = STRING_SIZE)] public string ScheduledProcedureStepStartTime;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = STRING_SIZE)] public string Modality;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = STRING_SIZE)] public string ScheduledPerformingPhysiciansName;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = STRING_SIZE)] public string ScheduledStationName;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = STRING_SIZE)] public string ScheduledProcedureStepLocation;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = STRING_SIZE)] public string ScheduledProcedureStepDescription;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = STRING_SIZE)] public string PreMedication;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = STRING_SIZE)] public string ScheduledProcedureStepID;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = STRING_SIZE)] public string RequestedContrastAgent;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = STRING_SIZE)] public string RequestedProcedureID;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = STRING_SIZE)] public string RequestedProcedureDescription;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = STRING_SIZE)] public string StudyInstanceUID;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = STRING_SIZE)] public string RequestedProcedurePriority;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = STRING_SIZE)] public string PatientTransportArrangements;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = STRING_SIZE)] public string StudyStatusID;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = STRING_SIZE)] public string AccessionNumber;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = STRING_SIZE)] public string RequestingPhysician;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = STRING_SIZE)] public string ReferringPhysiciansName;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = STRING_SIZE)] public string AdmissionID;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = STRING_SIZE)] public string CurrentPatientLocation;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = STRING_SIZE)] public string PatientID;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = STRING_SIZE)] public string PatientName;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = STRING_SIZE)] public string PatientBirthDate;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = STRING_SIZE)] public string PatientSex;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = STRING_SIZE)] public string PatientWeight;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = STRING_SIZE)] public string PatientState;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = STRING_SIZE)] public string MedicalAlerts;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = STRING_SIZE)] public string ContrastAllergies;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = STRING_SIZE)] public string SpecialNeeds;
			public IntPtr next;
		}

		// Scheduled Procedure Step Sequence and the attributes asked for inside its item.
		private const uint SPS_SEQUENCE = 0x00400100;
		private const uint SPS_STATION_AE = 0x00400001;
		private const uint SPS_START_DATE = 0x00400002;
		private const uint SPS_START_TIME = 0x00400003;
		private const uint SPS_MODALITY = 0x00080060;
		private const uint SPS_PHYSICIAN = 0x00400006;
		private const uint SPS_STATION_NAME = 0x00400010;
		private const uint SPS_LOCATION = 0x00400011;
		private const uint SPS_DESCRIPTION = 0x00400007;
		private const uint SPS_PREMEDICATION = 0x00400012;
		private const uint SPS_ID = 0x00400009;
		private const uint SPS_CONTRAST = 0x00321070;

		public static void SetVerbose(int iVerbose) { m_bVerbose = (iVerbose != 0); }

		public static void SetDebug(int iDebug) { m_bDebug = (iDebug != 0); }

		private static void SpsKey(List<string> aKeys, uint iTag, string sValue)
		{
			aKeys.Add(DcmTool.TagKey(SPS_SEQUENCE) + "[0]." + DcmTool.TagKey(iTag) + "=" + (sValue ?? string.Empty).Trim());
		}

		/// <summary>
		/// Modality Worklist C-FIND. Non-zero on success; pList then holds the responses (may be
		/// IntPtr.Zero when there are none) and must be freed with FreeRspList.
		/// </summary>
		public static int GetWorklist(string sCalling, ref DcmCommon.PeerDesc oPeer, out IntPtr pList, ref WorklistRqDesc oRequest)
		{
			pList = IntPtr.Zero;
			List<string> aKeys = new List<string>();
			SpsKey(aKeys, SPS_STATION_AE, oRequest.ScheduledStationAETitle);
			SpsKey(aKeys, SPS_START_DATE, oRequest.ScheduledProcedureStepStartDate);
			SpsKey(aKeys, SPS_START_TIME, string.Empty);
			SpsKey(aKeys, SPS_MODALITY, oRequest.Modality);
			SpsKey(aKeys, SPS_PHYSICIAN, string.Empty);
			SpsKey(aKeys, SPS_STATION_NAME, string.Empty);
			SpsKey(aKeys, SPS_LOCATION, string.Empty);
			SpsKey(aKeys, SPS_DESCRIPTION, string.Empty);
			SpsKey(aKeys, SPS_PREMEDICATION, string.Empty);
			SpsKey(aKeys, SPS_ID, string.Empty);
			SpsKey(aKeys, SPS_CONTRAST, string.Empty);
			DcmFind.Key(aKeys, 0x00401001, oRequest.RequestedProcedureID);
			DcmFind.Key(aKeys, 0x00321060, string.Empty);
			DcmFind.Key(aKeys, 0x0020000D, string.Empty);
			DcmFind.Key(aKeys, 0x00401003, string.Empty);
			DcmFind.Key(aKeys, 0x00401004, string.Empty);
			DcmFind.Key(aKeys, 0x0032000A, string.Empty);
			DcmFind.Key(aKeys, 0x00080050, oRequest.AccessionNumber);
			DcmFind.Key(aKeys, 0x00321032, string.Empty);
			DcmFind.Key(aKeys, 0x00080090, string.Empty);
			DcmFind.Key(aKeys, 0x00380010, oRequest.AdmissionID);
			DcmFind.Key(aKeys, 0x00380300, string.Empty);
			DcmFind.Key(aKeys, 0x00100020, oRequest.PatientID);
			DcmFind.Key(aKeys, 0x00100010, oRequest.PatientName);
			DcmFind.Key(aKeys, 0x00100030, string.Empty);
			DcmFind.Key(aKeys, 0x00100040, string.Empty);
			DcmFind.Key(aKeys, 0x00101030, string.Empty);
			DcmFind.Key(aKeys, 0x00380500, string.Empty);
			DcmFind.Key(aKeys, 0x00102000, string.Empty);
			DcmFind.Key(aKeys, 0x00102110, string.Empty);
			DcmFind.Key(aKeys, 0x00380050, string.Empty);

			List<DcmTreeNode> aRsp = DcmFind.Find(sCalling, oPeer, "-W", aKeys, m_bVerbose, m_bDebug);
			if (aRsp == null)
				return 0;

			List<WorklistRspDesc> aList = new List<WorklistRspDesc>();
			foreach (DcmTreeNode oRsp in aRsp)
			{
				DcmTreeNode oSps = oRsp.Child(SPS_SEQUENCE);
				oSps = (oSps != null && oSps.m_aChildren.Count > 0) ? oSps.m_aChildren[0] : new DcmTreeNode();

				WorklistRspDesc oDesc = new WorklistRspDesc();
				oDesc.ScheduledStationAETitle = oSps.ChildValue(SPS_STATION_AE);
				oDesc.ScheduledProcedureStepStartDate = oSps.ChildValue(SPS_START_DATE);
				oDesc.ScheduledProcedureStepStartTime = oSps.ChildValue(SPS_START_TIME);
				oDesc.Modality = oSps.ChildValue(SPS_MODALITY);
				oDesc.ScheduledPerformingPhysiciansName = oSps.ChildValue(SPS_PHYSICIAN);
				oDesc.ScheduledStationName = oSps.ChildValue(SPS_STATION_NAME);
				oDesc.ScheduledProcedureStepLocation = oSps.ChildValue(SPS_LOCATION);
				oDesc.ScheduledProcedureStepDescription = oSps.ChildValue(SPS_DESCRIPTION);
				oDesc.PreMedication = oSps.ChildValue(SPS_PREMEDICATION);
				oDesc.ScheduledProcedureStepID = oSps.ChildValue(SPS_ID);
				oDesc.RequestedContrastAgent = oSps.ChildValue(SPS_CONTRAST);
				oDesc.RequestedProcedureID = oRsp.ChildValue(0x00401001);
				oDesc.RequestedProcedureDescription = oRsp.ChildValue(0x00321060);
				oDesc.StudyInstanceUID = oRsp.ChildValue(0x0020000D);
				oDesc.RequestedProcedurePriority = oRsp.ChildValue(0x00401003);
				oDesc.PatientTransportArrangements = oRsp.ChildValue(0x00401004);
				oDesc.StudyStatusID = oRsp.ChildValue(0x0032000A);
				oDesc.AccessionNumber = oRsp.ChildValue(0x00080050);
				oDesc.RequestingPhysician = oRsp.ChildValue(0x00321032);
				oDesc.ReferringPhysiciansName = oRsp.ChildValue(0x00080090);
				oDesc.AdmissionID = oRsp.ChildValue(0x00380010);
				oDesc.CurrentPatientLocation = oRsp.ChildValue(0x00380300);
				oDesc.PatientID = oRsp.ChildValue(0x00100020);
				oDesc.PatientName = oRsp.ChildValue(0x00100010);
				oDesc.PatientBirthDate = oRsp.ChildValue(0x00100030);
				oDesc.PatientSex = oRsp.ChildValue(0x00100040);
				oDesc.PatientWeight = oRsp.ChildValue(0x00101030);
				oDesc.PatientState = oRsp.ChildValue(0x00380500);
				oDesc.MedicalAlerts = oRsp.ChildValue(0x00102000);
				oDesc.ContrastAllergies = oRsp.ChildValue(0x00102110);
				oDesc.SpecialNeeds = oRsp.ChildValue(0x00380050);
				aList.Add(oDesc);
			}
			pList = DcmList.Build(aList);
			return 1;
		}

		public static void FreeRspList(IntPtr pList)
		{
			DcmList.Free<WorklistRspDesc>(pList);
		}
	}
}
