/*
 * Loads one patient's record from a key=value text file into public string fields. The constructor
 * sets every field to empty, then reads the file line by line, matching keys to local holders.
 * Only when the read succeeds does it copy them into the fields, assemble the address, look for a
 * photo file next to the data file and derive the data directory relative to a root.
 */
using System;

using System.Windows.Forms;

using System.IO;
using System.Text;

namespace LanraLor
{
	public class ObTw5Patient
	{
		public const string TW_FILEDATA = "FILEDATA.TXT";

		protected const string TW_PHOTO_TIF			= "TWPAT.TIF";
		protected const string TW_PHOTO_BMP			= "TWPAT.BMP";

		protected const string TW_PHOTO_FLAG		= "B";

		/// <summary>
		/// Characters used inside INFO values in place of line breaks; when read, 0x10 becomes '\n'
		/// and 0x11 becomes '\r'.
		/// </summary>
		protected const char TW_INFO_CR				= '\x10';
		protected const char TW_INFO_LF				= '\x11';

		protected const string TW_KEY_NUMERO		= "NUMERO";
		protected const string TW_KEY_PATIENTID		= "PATIENTID";
		protected const string TW_KEY_NOM			= "NOM";
		protected const string TW_KEY_PRENOM		= "PRENOM";
		protected const string TW_KEY_PRENOM1		= "PRENOM1";
		protected const string TW_KEY_PRENOM2		= "PRENOM2";
		protected const string TW_KEY_NOMKJ			= "NOMKJ";
		protected const string TW_KEY_PRENOMKJ		= "PRENOMKJ";
		protected const string TW_KEY_DATE			= "DATE";
		protected const string TW_KEY_SECU			= "SECU";
		protected const string TW_KEY_RUE			= "RUE";
		protected const string TW_KEY_CODE			= "CODE";
		protected const string TW_KEY_VILLE			= "VILLE";
		protected const string TW_KEY_TEL1			= "TEL1";
		protected const string TW_KEY_TEL2			= "TEL2";
		protected const string TW_KEY_INFO			= "INFO";
		protected const string TW_KEY_PHOTO			= "PHOTO";

		// Fields -----------------------------------------------------------------

		public bool Initialized;
		public string ID;
		public string LastName;
		public string FirstName;
		public string MiddleName;
		public string BirthDate;
		public string SSN;
		public string Address;
		public string HomePhone;
		public string BussPhone;
		public string Comments;
		public string PhotoID;
		public string DataDir;

		// Constructors -----------------------------------------------------------

		public ObTw5Patient(string sRootDir, string sFullPath)
		{
			// Initialized becomes true only when the file exists and is read without an exception;
			// otherwise every field stays empty.
			Initialized		= false;
			
			ID				= string.Empty;
			LastName		= string.Empty;
			FirstName		= string.Empty;
			MiddleName		= string.Empty;
			BirthDate		= string.Empty;
			SSN				= string.Empty;
			Address			= string.Empty;
			HomePhone		= string.Empty;
			BussPhone		= string.Empty;
			Comments		= string.Empty;
			PhotoID			= string.Empty;
			DataDir			= string.Empty;

			if(File.Exists(sFullPath))
			{
				bool bSucceed	= true;


				// Create the data holder
				string sNumero  = string.Empty;
				string sPatID   = string.Empty;
				string sNom		= string.Empty;
				string sPrenom  = string.Empty;
				string sPrenom1 = string.Empty;
				string sDate    = string.Empty;
				string sSecu    = string.Empty;
				string sRue     = string.Empty;
				string sCode    = string.Empty;
				string sVille   = string.Empty;
				string sTel1    = string.Empty;
				string sTel2    = string.Empty;
				string sInfo    = string.Empty;
				bool bPhoto		= false;

				
				// Open the stream
				StreamReader oReader = new StreamReader(sFullPath, Encoding.Default);
				try
				{
					// With an empty file the first ReadLine returns null, so the Split throws and
					// the read counts as failed.
					do
					{
						// Read a single line
						string sLine = oReader.ReadLine();
		
						// Get pair
						string[] pair = sLine.Split(new char[] {'='} );
						// Lines without exactly one '=' or with a blank value are skipped, so a
						// key keeps its earlier value; a repeated key takes the last non-blank
						// one.
						if(pair.Length == 2 && pair[1].Trim() != string.Empty)
						{
							// Analyze pair
							string sName  = pair[0].Trim();
							string sValue = pair[1].Trim();

							// Retrieve data
							switch(sName)
							{
							case TW_KEY_NUMERO		: sNumero	= sValue; break;
							case TW_KEY_PATIENTID	: sPatID	= sValue; break;
							case TW_KEY_NOM			: sNom		= sValue; break;
							case TW_KEY_PRENOM		: sPrenom	= sValue; break;
							// PRENOM and PRENOM1 both fill the first name, with whichever comes
							// later winning, and PRENOM2 fills the middle name.
							case TW_KEY_PRENOM1		: sPrenom	= sValue; break;
							case TW_KEY_PRENOM2		: sPrenom1	= sValue; break;
							case TW_KEY_DATE		: sDate		= sValue; break;
							case TW_KEY_SECU		: sSecu		= sValue; break;
							case TW_KEY_RUE			: sRue		= sValue; break;
							case TW_KEY_CODE		: sCode		= sValue; break;
							case TW_KEY_VILLE		: sVille	= sValue; break;
							case TW_KEY_TEL1		: sTel1		= sValue; break;
							case TW_KEY_TEL2		: sTel2		= sValue; break;
							case TW_KEY_INFO		: sInfo		= sValue.Replace(TW_INFO_CR, '\n').Replace(TW_INFO_LF, '\r'); break;
							// The photo is looked for only when PHOTO equals B exactly.
							case TW_KEY_PHOTO		: bPhoto	= sValue == TW_PHOTO_FLAG; break;
							}
						}
					}
					while(oReader.Peek() != -1);
				}
				catch
				{ bSucceed = false; }
				finally
				{ oReader.Close(); }


				//  Import
				if(bSucceed)
				{
					// Remember that we could find data
					Initialized = true;

					// Set the holder with the corrected data
					ID			= (sPatID != string.Empty) ? sPatID : sNumero;
					// ID, set just before, takes PATIENTID when present and NUMERO otherwise.
					LastName	= sNom;
					FirstName	= sPrenom;
					MiddleName	= sPrenom1;
					BirthDate	= sDate;
					SSN			= sSecu;
					
					// Address
					Address += sRue;
					// The address is built as street, an empty part, postal code and city, joined
					// by ObPatient.AddressSeparator.
					Address += ObPatient.AddressSeparator;
					Address += ObPatient.AddressSeparator;
					Address += sCode;
					Address += ObPatient.AddressSeparator;
					Address += sVille;
					
					HomePhone = sTel1;
					BussPhone = sTel2;
					Comments  = sInfo;

					// Photo
					if(bPhoto)
					{
						// TIF is preferred over BMP; when neither file is beside the data file,
						// PhotoID stays empty even with the flag set.
						if(File.Exists(Path.Combine(Path.GetDirectoryName(sFullPath), TW_PHOTO_TIF)))
						{ PhotoID = TW_PHOTO_TIF; }
						else if(File.Exists(Path.Combine(Path.GetDirectoryName(sFullPath), TW_PHOTO_BMP)))
						{ PhotoID = TW_PHOTO_BMP; }
					}

					// Data dir
					DataDir = Path.GetDirectoryName(sFullPath).Replace(sRootDir, string.Empty);
					// Example on Windows: root C:\TW and file C:\TW\P001\FILEDATA.TXT give \P001
					// after the root is removed, then P001 after the separators are trimmed.
					DataDir = DataDir.Trim(new char [] {Path.DirectorySeparatorChar} );
				}
			}
		}
	}
}
