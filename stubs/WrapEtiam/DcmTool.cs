// Stand-in for the native DICOM toolkit that the WrapEtiam wrapper called: shared plumbing that
// runs the DCMTK command-line tools (Debian package dcmtk) as processes and reads the XML that
// dcm2xml and findscu write into an in-memory element tree.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;

namespace WrapEtiam
{
	/// <summary>
	/// One node of a data set read from DCMTK's XML: the root (tag 0), an element, a sequence
	/// (VR SQ, children are items) or an item (FFFE,E000, children are elements).
	/// </summary>
	internal class DcmTreeNode
	{
		public ushort m_iGroup;
		public ushort m_iElement;
		public string m_sVR = string.Empty;
		public int m_iLength;
		public string m_sValue = string.Empty;
		public DcmTreeNode m_oParent;
		public int m_iIndex;
		public List<DcmTreeNode> m_aChildren = new List<DcmTreeNode>();

		public uint Tag { get { return ((uint)m_iGroup << 16) | m_iElement; } }

		public DcmTreeNode Add(DcmTreeNode oChild)
		{
			oChild.m_oParent = this;
			oChild.m_iIndex = m_aChildren.Count;
			m_aChildren.Add(oChild);
			return oChild;
		}

		public DcmTreeNode Child(uint iTag)
		{
			foreach (DcmTreeNode oNode in m_aChildren)
				if (oNode.Tag == iTag)
					return oNode;
			return null;
		}

		public string ChildValue(uint iTag)
		{
			DcmTreeNode oNode = Child(iTag);
			return (oNode == null) ? string.Empty : oNode.m_sValue;
		}
	}

	/// <summary> Runs the DCMTK tools and converts their XML output. </summary>
	internal static class DcmTool
	{
		/// <summary> Log of the tools' output when a module is in verbose or debug mode. </summary>
		public static string LogFile
		{
			get { return Path.Combine(Path.GetTempPath(), "WrapEtiam.log"); }
		}

		/// <summary>
		/// Quotes one argument for the command line the runtime splits again (POSIX shell rules
		/// under Mono).
		/// </summary>
		public static string Quote(string sArg)
		{
			StringBuilder oSb = new StringBuilder("\"");
			foreach (char c in sArg ?? string.Empty)
			{
				if (c == '\\' || c == '"' || c == '$' || c == '`')
					oSb.Append('\\');
				oSb.Append(c);
			}
			return oSb.Append('"').ToString();
		}

		/// <summary>
		/// Runs a tool, waits for it and returns its exit code (-1 when it could not be started).
		/// sOutput receives standard output and error together.
		/// </summary>
		public static int Run(string sTool, IList<string> aArgs, bool bVerbose, bool bDebug, out string sOutput)
		{
			List<string> aAll = new List<string>();
			if (bDebug)
				aAll.Add("-d");
			else if (bVerbose)
				aAll.Add("-v");
			aAll.AddRange(aArgs);

			StringBuilder oCmd = new StringBuilder();
			foreach (string sArg in aAll)
			{
				if (oCmd.Length > 0)
					oCmd.Append(' ');
				oCmd.Append(Quote(sArg));
			}

			StringBuilder oOut = new StringBuilder();
			int iRet = -1;
			try
			{
				ProcessStartInfo oPsi = new ProcessStartInfo(sTool, oCmd.ToString());
				oPsi.UseShellExecute = false;
				oPsi.CreateNoWindow = true;
				oPsi.RedirectStandardOutput = true;
				oPsi.RedirectStandardError = true;
				using (Process oProc = new Process())
				{
					oProc.StartInfo = oPsi;
					oProc.OutputDataReceived += delegate(object s, DataReceivedEventArgs e) { if (e.Data != null) lock (oOut) oOut.AppendLine(e.Data); };
					oProc.ErrorDataReceived += delegate(object s, DataReceivedEventArgs e) { if (e.Data != null) lock (oOut) oOut.AppendLine(e.Data); };
					oProc.Start();
					oProc.BeginOutputReadLine();
					oProc.BeginErrorReadLine();
					oProc.WaitForExit();
					iRet = oProc.ExitCode;
				}
			}
			catch (Exception oExc)
			{
				oOut.AppendLine(oExc.Message);
			}
			sOutput = oOut.ToString();

			if (bVerbose || bDebug)
			{
				try
				{
					File.AppendAllText(LogFile, DateTime.Now.ToString("s") + " " + sTool + " " + oCmd + " -> " + iRet + Environment.NewLine + sOutput);
				}
				catch (IOException)
				{
				}
			}
			return iRet;
		}

		/// <summary> A new empty folder under the temporary path (for tool output files). </summary>
		public static string NewTempFolder()
		{
			string sDir = Path.Combine(Path.GetTempPath(), "WrapEtiam_" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(sDir);
			return sDir;
		}

		public static void DeleteFolder(string sDir)
		{
			try
			{
				Directory.Delete(sDir, true);
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Reads a DICOM file with dcm2xml into a tree whose root holds the meta header elements
		/// followed by the data set elements. Null when the file cannot be read.
		/// </summary>
		public static DcmTreeNode ReadFile(string sPath)
		{
			string sDir = NewTempFolder();
			try
			{
				string sXml = Path.Combine(sDir, "file.xml");
				string sOutput;
				// Values are converted to UTF-8; a file without Specific Character Set is read as
				// Latin-1 instead of being refused.
				int iRet = Run("dcm2xml", new string[] { "+Ca", "ISO_IR 100", "+U8", sPath, sXml }, false, false, out sOutput);
				if (iRet != 0 || !File.Exists(sXml))
					return null;

				XmlDocument oDoc = new XmlDocument();
				oDoc.Load(sXml);
				DcmTreeNode oRoot = new DcmTreeNode();
				foreach (XmlNode oPart in oDoc.DocumentElement.ChildNodes)
				{
					if (oPart.NodeType == XmlNodeType.Element)
						AddChildren(oRoot, oPart);
				}
				return oRoot;
			}
			catch (Exception)
			{
				return null;
			}
			finally
			{
				DeleteFolder(sDir);
			}
		}

		/// <summary> Reads the XML findscu writes with -Xs: one tree per response data set. </summary>
		public static List<DcmTreeNode> ReadResponses(string sXml)
		{
			List<DcmTreeNode> aList = new List<DcmTreeNode>();
			if (!File.Exists(sXml))
				return aList;

			XmlDocument oDoc = new XmlDocument();
			oDoc.Load(sXml);
			foreach (XmlNode oSet in oDoc.DocumentElement.ChildNodes)
			{
				if (oSet.NodeType == XmlNodeType.Element && oSet.Name == "data-set")
				{
					DcmTreeNode oRoot = new DcmTreeNode();
					AddChildren(oRoot, oSet);
					aList.Add(oRoot);
				}
			}
			return aList;
		}

		private static void AddChildren(DcmTreeNode oParent, XmlNode oXml)
		{
			foreach (XmlNode oChild in oXml.ChildNodes)
			{
				if (oChild.NodeType != XmlNodeType.Element)
					continue;

				switch (oChild.Name)
				{
					case "element":
					case "pixel-sequence":
					{
						DcmTreeNode oNode = NewNode(oChild);
						// Binary values are not written by dcm2xml (binary="hidden"), and the items
						// of encapsulated pixel data are not kept.
						if (oChild.Name == "element" && oChild.Attributes["binary"] == null)
							oNode.m_sValue = oChild.InnerText.Trim();
						oParent.Add(oNode);
						break;
					}
					case "sequence":
					{
						DcmTreeNode oSeq = oParent.Add(NewNode(oChild));
						oSeq.m_sVR = "SQ";
						foreach (XmlNode oItem in oChild.ChildNodes)
						{
							if (oItem.NodeType != XmlNodeType.Element || oItem.Name != "item")
								continue;
							DcmTreeNode oItemNode = new DcmTreeNode();
							oItemNode.m_iGroup = 0xFFFE;
							oItemNode.m_iElement = 0xE000;
							oItemNode.m_iLength = ParseLength(oItem);
							oSeq.Add(oItemNode);
							AddChildren(oItemNode, oItem);
						}
						break;
					}
					default:
						break;
				}
			}
		}

		private static DcmTreeNode NewNode(XmlNode oXml)
		{
			DcmTreeNode oNode = new DcmTreeNode();
			string sTag = oXml.Attributes["tag"] != null ? oXml.Attributes["tag"].Value : "0000,0000";
			string[] aParts = sTag.Split(',');
			oNode.m_iGroup = ushort.Parse(aParts[0], NumberStyles.HexNumber);
			oNode.m_iElement = ushort.Parse(aParts[1], NumberStyles.HexNumber);
			oNode.m_sVR = oXml.Attributes["vr"] != null ? oXml.Attributes["vr"].Value : string.Empty;
			oNode.m_iLength = ParseLength(oXml);
			return oNode;
		}

		private static int ParseLength(XmlNode oXml)
		{
			long lLen = 0;
			if (oXml.Attributes["len"] != null)
				long.TryParse(oXml.Attributes["len"].Value, NumberStyles.Integer, CultureInfo.InvariantCulture, out lLen);
			return (int)Math.Min(lLen, int.MaxValue);
		}

		/// <summary> "gggg,eeee" as findscu and movescu take a key. </summary>
		public static string TagKey(uint iTag)
		{
			return (iTag >> 16).ToString("X4") + "," + (iTag & 0xFFFF).ToString("X4");
		}
	}
}
