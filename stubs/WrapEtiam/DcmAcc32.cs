// Stand-in for DcmAcc32 of the WrapEtiam wrapper (DICOM file access of the native toolkit).
// A file is read with DCMTK's dcm2xml into an in-memory tree; the IntPtr data set handle is a
// GCHandle to that tree, and DCT_Node walks it.
using System;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace WrapEtiam
{
	public static partial class DcmAcc32
	{
		/// <summary> Value representations. SQ is 10 (the program tests (ValueRepType)10). </summary>
		public enum ValueRepType
		{
			None = 0,
			AE = 1,
			AS = 2,
			AT = 3,
			CS = 4,
			DA = 5,
			DS = 6,
			DT = 7,
			FD = 8,
			FL = 9,
			SQ = 10,
			IS = 11,
			LO = 12,
			LT = 13,
			OB = 14,
			OD = 15,
			OF = 16,
			OL = 17,
			OV = 18,
			OW = 19,
			PN = 20,
			SH = 21,
			SL = 22,
			SS = 23,
			ST = 24,
			SV = 25,
			TM = 26,
			UC = 27,
			UI = 28,
			UL = 29,
			UN = 30,
			UR = 31,
			US = 32,
			UT = 33,
			UV = 34
		}

		private const string DICOMDIR_SOP_CLASS = "1.2.840.10008.1.3.10";

		/// <summary> Non-zero when the file has the DICOM preamble and "DICM" prefix. </summary>
		public static int IsDicomFile(string sPath)
		{
			string sClass;
			return ReadMetaSopClass(sPath, out sClass) ? 1 : 0;
		}

		/// <summary> True when the file is a DICOM file whose meta header names a DICOMDIR. </summary>
		public static bool IsDicomDir(string sPath)
		{
			string sClass;
			return ReadMetaSopClass(sPath, out sClass) && sClass == DICOMDIR_SOP_CLASS;
		}

		/// <summary>
		/// Checks the 128-byte preamble and "DICM", then reads the meta header (always explicit VR
		/// little endian) for the media storage SOP class UID (0002,0002).
		/// </summary>
		private static bool ReadMetaSopClass(string sPath, out string sClass)
		{
			sClass = string.Empty;
			try
			{
				if (string.IsNullOrEmpty(sPath) || !File.Exists(sPath))
					return false;
				using (FileStream oFs = new FileStream(sPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
				using (BinaryReader oRd = new BinaryReader(oFs))
				{
					if (oFs.Length < 132)
						return false;
					oFs.Seek(128, SeekOrigin.Begin);
					if (Encoding.ASCII.GetString(oRd.ReadBytes(4)) != "DICM")
						return false;

					while (oFs.Position + 8 <= oFs.Length)
					{
						ushort iGroup = oRd.ReadUInt16();
						ushort iElement = oRd.ReadUInt16();
						if (iGroup != 0x0002)
							break;
						string sVR = Encoding.ASCII.GetString(oRd.ReadBytes(2));
						long lLen;
						if (sVR == "OB" || sVR == "OW" || sVR == "OF" || sVR == "SQ" || sVR == "UT" || sVR == "UN" || sVR == "UC" || sVR == "UR")
						{
							oRd.ReadUInt16();
							lLen = oRd.ReadUInt32();
						}
						else
							lLen = oRd.ReadUInt16();
						if (lLen < 0 || oFs.Position + lLen > oFs.Length)
							break;
						byte[] aValue = oRd.ReadBytes((int)lLen);
						if (iElement == 0x0002)
							sClass = Encoding.ASCII.GetString(aValue).TrimEnd('\0', ' ');
					}
				}
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}

		/// <summary>
		/// Reads a DICOM file into memory. Returns the data set handle (root node), or IntPtr.Zero
		/// when the file cannot be read. The flags of the native call are not needed here.
		/// </summary>
		public static IntPtr OpenDataSetFile(string sPath, uint iFlags)
		{
			if (IsDicomFile(sPath) == 0)
				return IntPtr.Zero;
			DcmTreeNode oRoot = DcmTool.ReadFile(sPath);
			if (oRoot == null)
				return IntPtr.Zero;
			return GCHandle.ToIntPtr(GCHandle.Alloc(oRoot));
		}

		/// <summary> Releases a handle from OpenDataSetFile. </summary>
		public static void CloseDataSet(IntPtr hDataSet)
		{
			if (hDataSet != IntPtr.Zero)
				GCHandle.FromIntPtr(hDataSet).Free();
		}

		/// <summary>
		/// A node of an open data set: the root, an element, a sequence (its children are the
		/// items) or a sequence item (its children are elements). Only the root has a NodePointer.
		/// </summary>
		public class DCT_Node
		{
			private DcmTreeNode m_oNode;
			private IntPtr m_pNode;

			/// <summary> The root node of a data set handle from OpenDataSetFile. </summary>
			public DCT_Node(IntPtr pNode)
			{
				m_pNode = pNode;
				m_oNode = (DcmTreeNode)GCHandle.FromIntPtr(pNode).Target;
			}

			private DCT_Node(DcmTreeNode oNode)
			{
				m_oNode = oNode;
				m_pNode = IntPtr.Zero;
			}

			private static DCT_Node Wrap(DcmTreeNode oNode)
			{
				return (oNode == null) ? null : new DCT_Node(oNode);
			}

			public IntPtr NodePointer
			{
				get { return m_pNode; }
				set { m_pNode = value; }
			}

			public DCT_Node FirstChildNode
			{
				get { return (m_oNode.m_aChildren.Count > 0) ? Wrap(m_oNode.m_aChildren[0]) : null; }
			}

			public DCT_Node NextNode
			{
				get
				{
					DcmTreeNode oParent = m_oNode.m_oParent;
					if (oParent == null || m_oNode.m_iIndex + 1 >= oParent.m_aChildren.Count)
						return null;
					return Wrap(oParent.m_aChildren[m_oNode.m_iIndex + 1]);
				}
			}

			public DCT_Node ChildNode(ushort iGroup, ushort iElement)
			{
				return Wrap(m_oNode.Child(((uint)iGroup << 16) | iElement));
			}

			public DCT_Node ChildNode(ElementIdType eId)
			{
				return Wrap(m_oNode.Child((uint)eId));
			}

			/// <summary> On a sequence: the element eId of item iItem (0 is the first item). </summary>
			public DCT_Node ItemChildNode(int iItem, ElementIdType eId)
			{
				if (iItem < 0 || iItem >= m_oNode.m_aChildren.Count || m_oNode.m_sVR != "SQ")
					return null;
				return Wrap(m_oNode.m_aChildren[iItem].Child((uint)eId));
			}

			/// <summary> The first descendant with that tag, depth first. </summary>
			public DCT_Node FindFirstChildNodeRecursively(ushort iGroup, ushort iElement)
			{
				return Wrap(Find(m_oNode, ((uint)iGroup << 16) | iElement));
			}

			private static DcmTreeNode Find(DcmTreeNode oParent, uint iTag)
			{
				foreach (DcmTreeNode oChild in oParent.m_aChildren)
				{
					if (oChild.Tag == iTag)
						return oChild;
					DcmTreeNode oFound = Find(oChild, iTag);
					if (oFound != null)
						return oFound;
				}
				return null;
			}

			public ushort Group { get { return m_oNode.m_iGroup; } }

			public ushort Element { get { return m_oNode.m_iElement; } }

			public ElementIdType ElementId { get { return (ElementIdType)m_oNode.Tag; } }

			public ValueRepType ValueRep
			{
				get
				{
					ValueRepType eVR;
					if (m_oNode.m_sVR.Length == 2 && Enum.TryParse(m_oNode.m_sVR, false, out eVR))
						return eVR;
					return ValueRepType.None;
				}
			}

			/// <summary> Value length in bytes as stored in the file. </summary>
			public int Length { get { return m_oNode.m_iLength; } }

			/// <summary> Trimmed value, several values joined by '\'; never null. </summary>
			public string StringValue { get { return m_oNode.m_sValue; } }

			/// <summary> First value as an integer (a decimal value is truncated), 0 if none. </summary>
			public int NumValue
			{
				get
				{
					double dValue = DoubleValue;
					if (dValue > int.MaxValue || dValue < int.MinValue)
						return 0;
					return (int)dValue;
				}
			}

			/// <summary> First value as a number, 0 if none. </summary>
			public double DoubleValue
			{
				get
				{
					string sFirst = m_oNode.m_sValue.Split('\\')[0].Trim();
					double dValue;
					if (double.TryParse(sFirst, NumberStyles.Float, CultureInfo.InvariantCulture, out dValue))
						return dValue;
					return 0.0;
				}
			}
		}
	}
}
