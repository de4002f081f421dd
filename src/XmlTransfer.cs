using System;
using System.IO;
using System.Text;
using System.Xml;

namespace LanraLor
{
	/// <summary>
	/// Hands a transfer to the storage daemon: each request is one XML file written into the
	/// daemon's request folder (AppConstants.KDSERVICES_REQUESTDIR under the common application
	/// data folder). The daemon reads it, sends the listed files to the server and removes it.
	/// </summary>
	/// <remarks>
	/// Request layout:
	/// &lt;TransferRequest Created="yyyy-MM-dd HH:mm:ss"&gt;
	///   &lt;Server UserName="" CallingAeTitle="" CalledAeTitle="" CalledIpAddress=""
	///           CalledPortNumber="" JpegCompression="" ForProcessing=""/&gt;
	///   &lt;File Path="" SOPInstanceUID="" SOPClassUID=""/&gt; ...
	/// &lt;/TransferRequest&gt;
	/// The file is written under a ".tmp" name beside the request folder and moved into it as
	/// ".xml" once complete, so the daemon never reads a half-written request.
	/// </remarks>
	public class XmlTransfer
	{
		public const string CST_REQUEST_PREFIX = "Request_";
		public const string CST_REQUEST_EXTENSION = ".xml";

		/// <summary>
		/// Folder the daemon reads its requests from. The constant is written with backslashes;
		/// they are turned into the platform separator here.
		/// </summary>
		public static string RequestDirectory
		{
			get
			{
				string sDir = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
				return Path.Combine(sDir, AppConstants.KDSERVICES_REQUESTDIR.Replace('\\', Path.DirectorySeparatorChar));
			}
		}

		/// <summary>
		/// Writes one request sending every file of oFiles to oServer. Returns false when there is
		/// nothing to send, the server row is null or the request cannot be written.
		/// </summary>
		public static bool PostRequest(DatasetFiles.File[] oFiles, DatasetDicomServers.DicomServer oServer)
		{
			if (oFiles == null || oFiles.Length == 0 || oServer == null)
				return false;

			bool bResult = false;
			string sTmpFile = string.Empty;

			try
			{
				string sDir = RequestDirectory;
				Directory.CreateDirectory(sDir);

				string sName = CST_REQUEST_PREFIX + DateTime.Now.ToString("yyyyMMddHHmmssfff") + "_" + Guid.NewGuid().ToString("N");
				// Written beside the request folder, then moved in, so the daemon only ever sees
				// complete requests.
				sTmpFile = Path.Combine(Path.GetDirectoryName(sDir), sName + ".tmp");
				string sFile = Path.Combine(sDir, sName + CST_REQUEST_EXTENSION);

				XmlTextWriter xw = new XmlTextWriter(sTmpFile, Encoding.UTF8);
				xw.Formatting = Formatting.Indented;
				xw.WriteStartDocument(true);
				xw.WriteStartElement("TransferRequest");
				xw.WriteAttributeString("Created", DateTime.Now.ToString(AppConstants.DATETIME_FORMAT));

				xw.WriteStartElement("Server");
				xw.WriteAttributeString("UserName", oServer.IsUserNameNull() ? string.Empty : oServer.UserName);
				xw.WriteAttributeString("CallingAeTitle", oServer.IsCallingAeTitleNull() ? string.Empty : oServer.CallingAeTitle);
				xw.WriteAttributeString("CalledAeTitle", oServer.IsCalledAeTitleNull() ? string.Empty : oServer.CalledAeTitle);
				xw.WriteAttributeString("CalledIpAddress", oServer.IsCalledIpAddressNull() ? string.Empty : oServer.CalledIpAddress);
				xw.WriteAttributeString("CalledPortNumber", oServer.IsCalledPortNumberNull() ? "104" : oServer.CalledPortNumber.ToString());
				xw.WriteAttributeString("JpegCompression", XmlConvert.ToString(!oServer.IsJpegCompressionNull() && oServer.JpegCompression));
				xw.WriteAttributeString("ForProcessing", XmlConvert.ToString(!oServer.IsForProcessingNull() && oServer.ForProcessing));
				xw.WriteEndElement();

				int nFiles = 0;
				foreach (DatasetFiles.File oFile in oFiles)
				{
					// Slots left null by the caller and rows without a path are skipped.
					if (oFile == null || oFile.IsNull("FilePath") || oFile.FilePath.Length == 0)
						continue;

					xw.WriteStartElement("File");
					xw.WriteAttributeString("Path", oFile.FilePath);
					xw.WriteAttributeString("SOPInstanceUID", oFile.IsNull("SOPInstanceUID") ? string.Empty : oFile.SOPInstanceUID);
					xw.WriteAttributeString("SOPClassUID", oFile.IsNull("SOPClassUID") ? string.Empty : oFile.SOPClassUID);
					xw.WriteEndElement();
					nFiles++;
				}

				xw.WriteEndElement();
				xw.WriteEndDocument();
				xw.Flush();
				xw.Close();

				if (nFiles > 0)
				{
					File.Move(sTmpFile, sFile);
					bResult = true;
				}
				else
				{
					File.Delete(sTmpFile);
				}
			}
			catch (Exception ex)
			{
				System.Diagnostics.Trace.WriteLine("XmlTransfer.PostRequest: " + ex.Message);
				try
				{
					if (sTmpFile.Length != 0 && File.Exists(sTmpFile))
						File.Delete(sTmpFile);
				}
				catch
				{
				}
				bResult = false;
			}

			return bResult;
		}
	}
}
