// Stand-in for the DICOMDIR reader of DcmAcc32 (WrapEtiam wrapper of the native toolkit).
// The directory is read with DCMTK: dcm2xml gives the directory records, dcmdump their byte
// offsets, from which the patient / study / series / leaf hierarchy is rebuilt. Handles of the
// directory, its lists and its records are GCHandles, all freed by CloseDicomDir.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;

namespace WrapEtiam
{
	/// <summary> One directory record (an item of (0004,1220)) and its lower-level records. </summary>
	internal class DicomDirRecord
	{
		public DcmTreeNode m_oItem;
		public DicomDirFile m_oDir;
		public List<DicomDirRecord> m_aChildren = new List<DicomDirRecord>();

		public string RecordType { get { return m_oItem.ChildValue(0x00041430).ToUpperInvariant(); } }

		public string Value(uint iTag) { return m_oItem.ChildValue(iTag); }

		/// <summary> The lower-level records of the given type, or all of them when sType is null. </summary>
		public IntPtr List(string sType)
		{
			List<DicomDirRecord> aList = new List<DicomDirRecord>();
			foreach (DicomDirRecord oRec in m_aChildren)
				if (sType == null || oRec.RecordType == sType)
					aList.Add(oRec);
			return m_oDir.NewHandle(aList);
		}
	}

	/// <summary> An open DICOMDIR. </summary>
	internal class DicomDirFile
	{
		public string m_sPath;
		public DicomDirRecord m_oRoot;
		private List<GCHandle> m_aHandles = new List<GCHandle>();

		public IntPtr NewHandle(object oTarget)
		{
			GCHandle oHandle = GCHandle.Alloc(oTarget);
			m_aHandles.Add(oHandle);
			return GCHandle.ToIntPtr(oHandle);
		}

		public void FreeHandles()
		{
			foreach (GCHandle oHandle in m_aHandles)
				oHandle.Free();
			m_aHandles.Clear();
		}

		/// <summary> Reads the records and links them through their offsets. </summary>
		public bool Browse()
		{
			DcmTreeNode oTree = DcmTool.ReadFile(m_sPath);
			if (oTree == null)
				return false;
			DcmTreeNode oSeq = oTree.Child(0x00041220);
			if (oSeq == null)
				return false;

			// dcmdump prints "offset=$n" for each directory record, in the order of the items.
			string sOutput;
			if (DcmTool.Run("dcmdump", new string[] { m_sPath }, false, false, out sOutput) != 0)
				return false;
			MatchCollection aMatches = Regex.Matches(sOutput, @"offset=\$(\d+)");
			if (aMatches.Count != oSeq.m_aChildren.Count)
				return false;

			Dictionary<long, DicomDirRecord> oByOffset = new Dictionary<long, DicomDirRecord>();
			for (int i = 0; i < oSeq.m_aChildren.Count; i++)
			{
				DicomDirRecord oRec = new DicomDirRecord();
				oRec.m_oItem = oSeq.m_aChildren[i];
				oRec.m_oDir = this;
				oByOffset[long.Parse(aMatches[i].Groups[1].Value, CultureInfo.InvariantCulture)] = oRec;
			}

			m_oRoot = new DicomDirRecord();
			m_oRoot.m_oItem = oTree;
			m_oRoot.m_oDir = this;
			Link(m_oRoot, Offset(oTree, 0x00041200), oByOffset, new HashSet<long>());
			return true;
		}

		private static long Offset(DcmTreeNode oNode, uint iTag)
		{
			long lOffset;
			long.TryParse(oNode.ChildValue(iTag), NumberStyles.Integer, CultureInfo.InvariantCulture, out lOffset);
			return lOffset;
		}

		/// <summary>
		/// Adds the chain of records starting at lOffset (linked by (0004,1400)) under oParent,
		/// and each record's lower level ((0004,1420)) under it. Records not in use are skipped.
		/// </summary>
		private static void Link(DicomDirRecord oParent, long lOffset, Dictionary<long, DicomDirRecord> oByOffset, HashSet<long> oSeen)
		{
			DicomDirRecord oRec;
			while (lOffset != 0 && oSeen.Add(lOffset) && oByOffset.TryGetValue(lOffset, out oRec))
			{
				if (oRec.Value(0x00041410) != "0")
				{
					oParent.m_aChildren.Add(oRec);
					Link(oRec, Offset(oRec.m_oItem, 0x00041420), oByOffset, oSeen);
				}
				lOffset = Offset(oRec.m_oItem, 0x00041400);
			}
		}
	}

	public static partial class DcmAcc32
	{
		private static T Target<T>(IntPtr hHandle) where T : class
		{
			if (hHandle == IntPtr.Zero)
				return null;
			return GCHandle.FromIntPtr(hHandle).Target as T;
		}

		/// <summary> Opens a DICOMDIR; IntPtr.Zero when the file is not one. </summary>
		public static IntPtr OpenDicomDir(string sPath)
		{
			if (!IsDicomDir(sPath))
				return IntPtr.Zero;
			DicomDirFile oDir = new DicomDirFile();
			oDir.m_sPath = Path.GetFullPath(sPath);
			return oDir.NewHandle(oDir);
		}

		/// <summary>
		/// Reads the directory records. Returns the directory handle, or IntPtr.Zero when the
		/// directory cannot be read. The two other arguments of the native call are not used.
		/// </summary>
		public static IntPtr BrowseDicomDir(IntPtr hDicomDir, IntPtr pReserved1, IntPtr pReserved2)
		{
			DicomDirFile oDir = Target<DicomDirFile>(hDicomDir);
			if (oDir == null || !oDir.Browse())
				return IntPtr.Zero;
			return hDicomDir;
		}

		public static void CloseDicomDir(IntPtr hDicomDir)
		{
			DicomDirFile oDir = Target<DicomDirFile>(hDicomDir);
			if (oDir != null)
				oDir.FreeHandles();
		}

		public static IntPtr GetPatientList(IntPtr hDicomDir)
		{
			DicomDirFile oDir = Target<DicomDirFile>(hDicomDir);
			if (oDir == null || oDir.m_oRoot == null)
				return IntPtr.Zero;
			return oDir.m_oRoot.List("PATIENT");
		}

		public static IntPtr GetStudyList(IntPtr hPatient)
		{
			DicomDirRecord oRec = Target<DicomDirRecord>(hPatient);
			return (oRec == null) ? IntPtr.Zero : oRec.List("STUDY");
		}

		public static IntPtr GetSeriesList(IntPtr hStudy)
		{
			DicomDirRecord oRec = Target<DicomDirRecord>(hStudy);
			return (oRec == null) ? IntPtr.Zero : oRec.List("SERIES");
		}

		/// <summary> All records under a series (images and other leaves). </summary>
		public static IntPtr GetLeafList(IntPtr hSeries)
		{
			DicomDirRecord oRec = Target<DicomDirRecord>(hSeries);
			return (oRec == null) ? IntPtr.Zero : oRec.List(null);
		}

		/// <summary> 1 for an IMAGE record, 0 for any other leaf. </summary>
		public static int GetLeafType(IntPtr hLeaf)
		{
			DicomDirRecord oRec = Target<DicomDirRecord>(hLeaf);
			return (oRec != null && oRec.RecordType == "IMAGE") ? 1 : 0;
		}

		public static int GetListCount(IntPtr hList)
		{
			List<DicomDirRecord> aList = Target<List<DicomDirRecord>>(hList);
			return (aList == null) ? 0 : aList.Count;
		}

		public static IntPtr GetListElement(IntPtr hList, int iIndex)
		{
			List<DicomDirRecord> aList = Target<List<DicomDirRecord>>(hList);
			if (aList == null || iIndex < 0 || iIndex >= aList.Count)
				return IntPtr.Zero;
			return aList[iIndex].m_oDir.NewHandle(aList[iIndex]);
		}

		/// <summary> Base of the record readers: values of one directory record, never null. </summary>
		public class DCT_DicomDirNode
		{
			internal DicomDirRecord m_oRecord;

			public DCT_DicomDirNode(IntPtr hRecord)
			{
				m_oRecord = Target<DicomDirRecord>(hRecord);
			}

			protected string Value(uint iTag)
			{
				return (m_oRecord == null) ? string.Empty : m_oRecord.Value(iTag);
			}
		}

		public class DCT_DicomDirPatientNode : DCT_DicomDirNode
		{
			public DCT_DicomDirPatientNode(IntPtr hRecord) : base(hRecord) { }

			public string PatientName { get { return Value(0x00100010); } }
			public string PatientID { get { return Value(0x00100020); } }
			public string PatientBirthDate { get { return Value(0x00100030); } }
			public string PatientSex { get { return Value(0x00100040); } }
		}

		public class DCT_DicomDirStudyNode : DCT_DicomDirNode
		{
			public DCT_DicomDirStudyNode(IntPtr hRecord) : base(hRecord) { }

			public string StudyInstanceUID { get { return Value(0x0020000D); } }
			public string StudyID { get { return Value(0x00200010); } }
			public string StudyDate { get { return Value(0x00080020); } }
			public string StudyDescription { get { return Value(0x00081030); } }
			public string AccessionNumber { get { return Value(0x00080050); } }
		}

		public class DCT_DicomDirSeriesNode : DCT_DicomDirNode
		{
			public DCT_DicomDirSeriesNode(IntPtr hRecord) : base(hRecord) { }

			public string SeriesInstanceUID { get { return Value(0x0020000E); } }
			public string Modality { get { return Value(0x00080060); } }
			public string SeriesNumber { get { return Value(0x00200011); } }
			public string SeriesDescription { get { return Value(0x0008103E); } }
		}

		public class DCT_DicomDirImageNode : DCT_DicomDirNode
		{
			public DCT_DicomDirImageNode(IntPtr hRecord) : base(hRecord) { }

			/// <summary> Referenced File ID as stored, components separated by '\'. </summary>
			public string ReferencedFileID { get { return Value(0x00041500); } }
			public string SOPClassUID { get { return Value(0x00041510); } }
			public string SOPInstanceUID { get { return Value(0x00041511); } }
			public string InstanceNumber { get { return Value(0x00200013); } }

			/// <summary> The DICOMDIR's folder joined with the file ID in the platform's form. </summary>
			public string FullPath
			{
				get
				{
					string sFileID = ReferencedFileID;
					if (m_oRecord == null || sFileID.Length == 0)
						return string.Empty;
					string sFolder = Path.GetDirectoryName(m_oRecord.m_oDir.m_sPath);
					return Path.Combine(sFolder, sFileID.Replace('\\', Path.DirectorySeparatorChar));
				}
			}
		}
	}
}
