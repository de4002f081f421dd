/*
 * Wraps one patient record and one image file record for printing, building localized header,
 * patient, image and acquisition strings from their data rows and from AppGlobals site names. Each
 * field is added only when its column is not null. Labelled properties such as PatientID start
 * from a localized title and append the value, so a null column still yields the bare label.
 * GetImageSizeX reads pixel spacing and column count from the DICOM header to give a physical
 * width, which ImageSizeX uses for intra-oral images only. GetHDib loads the image and keeps the
 * image pointer and DIB handle in fields; it reassigns both on every call, and DeleteHDib is where
 * they are released.
 */
using System;
using System.IO;

using PatientControls;
using WrapTrophyWindows;

namespace LanraLor
{
    public class PrintItem
    {
        protected ObPatient m_oPatient;
        protected ObFile m_oFile;
        /// <summary>
        /// Image allocated by AllocDicomImage in GetHDib and released by FreeDicomImage in
        /// DeleteHDib.
        /// </summary>
        protected IntPtr m_pImage;
        /// <summary>
        /// DIB handle produced in GetHDib and freed with GlobalFree in DeleteHDib.
        /// </summary>
        protected IntPtr m_hDib;


        /// <summary>
        /// Both pointers start at zero, so DeleteHDib does nothing if GetHDib was never called.
        /// </summary>
        public PrintItem(ObPatient patient, ObFile file)
        {
            m_oPatient = patient;
            m_oFile = file;
            m_pImage = IntPtr.Zero;
            m_hDib = IntPtr.Zero;
        }
        /// <summary>
        /// Full path from the file row, used by GetImageSizeX and GetHDib; ToString shows the row's
        /// FileName column instead.
        /// </summary>
        public string FileName
        {
            get{ return m_oFile.DataRow.FilePath; }
        }
        /// <summary>
        /// Example: institution "A" and department "B" give "A - B"; with a blank institution the
        /// result is " - B", and with both blank it is empty.
        /// </summary>
        public string SiteInfo
        {
            get
            {
                string sSiteInfo = string.Empty;
                if (AppGlobals.InstitutionName.Trim() != string.Empty)
                {
                    sSiteInfo += AppGlobals.InstitutionName.Trim();
                }
                if (AppGlobals.DepartmentName.Trim() != string.Empty)
                {
                    sSiteInfo += " - " +  AppGlobals.DepartmentName.Trim();
                }
                return sSiteInfo;
            }
        }
        /// <summary>
        /// The localized title always comes first, so a blank institution leaves just the title.
        /// </summary>
        public string InstitutionName
        {
            get
            {
                string sSiteInfo = StringResources.GetTitledString("IDS_WRD_INSTITUTION");
                if (AppGlobals.InstitutionName.Trim() != string.Empty)
                {
                    sSiteInfo += AppGlobals.InstitutionName.Trim();
                }
                return sSiteInfo;
            }
        }
        public string DepartmentName
        {
            get
            {
                string sSiteInfo = StringResources.GetTitledString("IDS_WRD_DEPARTMENT");
                if (AppGlobals.DepartmentName.Trim() != string.Empty)
                {
                    sSiteInfo += AppGlobals.DepartmentName.Trim();
                }
                return sSiteInfo;
            }
        }
        /// <summary>
        /// Separators are prefixed to each part. Example: ID "7", last name "L", first name "F",
        /// sex "M" and a null birth date give "[7] - L, F - M"; a null ID makes the text start with
        /// " - ".
        /// </summary>
        public string PatientInfo
        {
            get
            {
                string sPatientInfo = string.Empty;

                if (!m_oPatient.DataRow.IsIDNull())
                {
                    sPatientInfo += "[" + m_oPatient.DataRow.ID + "]";
                }
                if (!m_oPatient.DataRow.IsLastNameNull())
                {
                    sPatientInfo += " - " + m_oPatient.DataRow.LastName;
                }
                if (!m_oPatient.DataRow.IsFirstNameNull())
                {
                    sPatientInfo += ", " + m_oPatient.DataRow.FirstName;
                }
                if (!m_oPatient.DataRow.IsBirthDateNull())
                {
                    sPatientInfo += " - " + m_oPatient.DataRow.BirthDate.ToString(AppConstants.DATE_FORMAT);
                }
                if (!m_oPatient.DataRow.IsSexNull())
                {
                    sPatientInfo += " - " + m_oPatient.DataRow.Sex;
                }
                return sPatientInfo;
            }
        }
        public string PatientID
        {
            get
            {
                string result = StringResources.GetTitledString("IDS_WRD_IDENTIFIER");
                if (!m_oPatient.DataRow.IsIDNull())
                {
                    result += m_oPatient.DataRow.ID;
                }
                return result;
            }
        }
        public string PatientLastName
        {
            get
            {
                string result = StringResources.GetTitledString("IDS_WRD_LASTNAME");
                if (!m_oPatient.DataRow.IsLastNameNull())
                {
                    result += m_oPatient.DataRow.LastName;
                }
                return result;
            }
        }
        public string PatientFirstName
        {
            get
            {
                string result = StringResources.GetTitledString("IDS_WRD_FIRSTNAME");
                if (!m_oPatient.DataRow.IsFirstNameNull())
                {
                    result += m_oPatient.DataRow.FirstName;
                }
                return result;
            }
        }
        public string PatientBirthDate
        {
            get
            {
                string result = StringResources.GetTitledString("IDS_STR_BIRTHDATE");
                if (!m_oPatient.DataRow.IsBirthDateNull())
                {
                    result += m_oPatient.DataRow.BirthDate.ToString(AppConstants.DATE_FORMAT);
                }
                return result;
            }
        }
        /// <summary>
        /// The accession number appears only when non-blank after trimming, followed by " - ". A
        /// null acquisition date is replaced by today's date under the printed label, so a date
        /// part is always present.
        /// </summary>
        public string ImageInfo
        {
            get
            {
                string sImageInfo = string.Empty;
                if (!m_oFile.DataRow.IsAccessionNumberNull() && !String.IsNullOrEmpty(m_oFile.DataRow.AccessionNumber.Trim()))
                {
                    sImageInfo += StringResources.GetTitledString("IDS_STR_ACCESSIONNUMBER") + m_oFile.DataRow.AccessionNumber;
                    sImageInfo += " - ";

                }

                if (!m_oFile.DataRow.IsAcquisitionDateNull())
                {
                    sImageInfo += StringResources.GetTitledString("IDS_WRD_ACQUIRED") + m_oFile.DataRow.AcquisitionDate.ToString(AppConstants.DATETIME_FORMAT);
                }
                else
                {
                    sImageInfo += StringResources.GetTitledString("IDS_WRD_PRINTED") + System.DateTime.Today.ToString(AppConstants.DATETIME_FORMAT);
                }

                // Orientation is appended last, after the date part, with its own " - " separator.
                if (!m_oFile.DataRow.IsPatientOrientationNull())
                {
                    sImageInfo += " - " + StringResources.GetTitledString("IDS_WRD_ORIENTATION") + m_oFile.DataRow.PatientOrientation;
                }
                
                return sImageInfo;
            }
        }
        /// <summary>
        /// Comments that are blank after trimming give an empty string; otherwise the untrimmed
        /// text is wrapped in double quotes.
        /// </summary>
        public string ImageComments
        {
            get
            {
                string sImageComment = string.Empty;
                if (!m_oFile.DataRow.IsCommentsNull())
                {
                    sImageComment = m_oFile.DataRow.Comments.Trim();
                    if (sImageComment != string.Empty)
                    {
                        sImageComment = "\"" + m_oFile.DataRow.Comments + "\"";
                    }
                }
                return sImageComment;
            }
        }

        public string AcqParameters
        {
            get
            {
                string sAcqParameters = string.Empty;
                string sKVP = string.Empty;
                string sExpoTime = string.Empty;
                string sCurrent = string.Empty;
                string sAreaDoseProduct = string.Empty;

                // A fixed culture with "." as decimal separator, no grouping and three decimals
                // makes the "n" format independent of the user's locale. For example, 70 becomes
                // "70.000" and 1234.5 becomes "1234.500".
                System.Globalization.CultureInfo CulInfoEN = new System.Globalization.CultureInfo("en-US", false);

                CulInfoEN.NumberFormat.NumberDecimalSeparator = ".";
                CulInfoEN.NumberFormat.NumberDecimalDigits = 3;
                CulInfoEN.NumberFormat.NumberGroupSeparator = "";

                if (!m_oFile.DataRow.IsKVPNull())
                {
                    sKVP = m_oFile.DataRow.KVP.ToString("n", CulInfoEN);
                }
                if (!m_oFile.DataRow.IsExposureTimeNull())
                {
                    sExpoTime = m_oFile.DataRow.ExposureTime.ToString("n", CulInfoEN);
                }
                if (!m_oFile.DataRow.IsXRayTubeCurrentNull())
                {
                    sCurrent = m_oFile.DataRow.XRayTubeCurrent.ToString("n", CulInfoEN);
                }
                if (!m_oFile.DataRow.IsImageAreaDoseProductNull())
                {
                    sAreaDoseProduct = m_oFile.DataRow.ImageAreaDoseProduct.ToString("n", CulInfoEN);
                }
                // Each present value is appended with its unit and a trailing " - ", and TrimEnd
                // then strips the last dash and spaces. Example: KVP 70 and current 8 give "( 70.0
                // kV - 8.0 mA - ", trimmed and closed to "( 70.0 kV - 8.0 mA )"; with no values at
                // all the result stays empty.
                if (sKVP!=string.Empty || sExpoTime!=string.Empty || sCurrent!=string.Empty || sAreaDoseProduct!=string.Empty)
                {
                    sAcqParameters += "( ";
                    if(sKVP!=string.Empty)
                    {
                        sAcqParameters += ReformatDoubleValue(sKVP) + " kV - ";
                    }

                    if (sExpoTime != string.Empty)
                    {
                        sAcqParameters += ReformatDoubleValue(sExpoTime) + " mS - ";
                    }

                    if (sCurrent != string.Empty)
                    {
                        sAcqParameters += ReformatDoubleValue(sCurrent) + " mA - ";
                    }

                    if (sAreaDoseProduct != string.Empty)
                    {
                        sAcqParameters += ReformatDoubleValue(sAreaDoseProduct) + " dGy*cm*cm";
                    }
                    sAcqParameters = sAcqParameters.TrimEnd(new char[] { ' ', '-' });
                    sAcqParameters += " )";
                }
                return sAcqParameters;
            }
        }

        /// <summary>
        /// Strips trailing zeros and restores one zero when only the point remains: "12.500"
        /// becomes "12.5" and "70.000" becomes "70.0". Input must contain a decimal point, as the
        /// three-digit format above ensures; otherwise zeros before the point would be stripped
        /// too.
        /// </summary>
        private string ReformatDoubleValue(string value)
        {
            string result;
            result = value.TrimEnd(new char[] { '0' });
            if (result.EndsWith("."))
            {
                result += "0";
            }
            return result;
        }
        /// <summary>
        /// Uses the date-only format; a null acquisition date leaves just the label.
        /// </summary>
        public string AcqDate
        {
            get
            {
                string sImageInfo = StringResources.GetTitledString("IDS_WRD_ACQUIRED");
                if (!m_oFile.DataRow.IsAcquisitionDateNull())
                {
                    sImageInfo += m_oFile.DataRow.AcquisitionDate.ToString(AppConstants.DATE_FORMAT);
                }
                return sImageInfo;
            }
        }
        public string PrintDate
        {
            get
            {
                return StringResources.GetTitledString("IDS_WRD_PRINTED") + System.DateTime.Today.ToString(AppConstants.DATE_FORMAT);
            }
        }
        /// <summary>
        /// Panoramic images count as intra-oral here along with intra-oral ones. CR images follow
        /// the row's IsCRIntraOral flag, and every other type gives false.
        /// </summary>
        public bool IsIntraOral
        {
            get
            {
                bool bIsIntraOral = false;
                switch((ImageDefs.E_IMAGE_TYPE) m_oFile.DataRow.ImageType)
                {
                    case ImageDefs.E_IMAGE_TYPE.ePanoramic:
                    case ImageDefs.E_IMAGE_TYPE.eIntraOral:
                    {
                        bIsIntraOral = true;
                        break;
                    }
                    case ImageDefs.E_IMAGE_TYPE.eRadiographic_CR:
                    {
                        bIsIntraOral = m_oFile.DataRow.IsCRIntraOral;
                        break;
                    }
                }
                return bIsIntraOral;
            }
        }
        /// <summary>
        /// Returns 0 when the file is not DICOM, cannot be opened, or lacks either element, since a
        /// missing factor stays 0. Imager pixel spacing is a backslash-separated pair, and its
        /// second value, the column spacing in millimetres, is multiplied by the column count.
        /// Example: "0.1\0.2" with 500 columns gives 0.2 * 500 = 100.
        /// </summary>
        protected double GetImageSizeX()
        {
            double dSizeX = 0.0;
            if(WrapEtiam.DcmAcc32.IsDicomFile(FileName)!=0)
            {
                IntPtr hDst = WrapEtiam.DcmAcc32.OpenDataSetFile(FileName, 100);
                if (hDst != IntPtr.Zero)
                {
                    WrapEtiam.DcmAcc32.DCT_Node pNode = new WrapEtiam.DcmAcc32.DCT_Node(hDst);
                    if(pNode!=null)
                    {
                        double dSpacing = 0.0;
                        int iColumns = 0;
                        WrapEtiam.DcmAcc32.DCT_Node pChild = null;
                        pChild = pNode.ChildNode(WrapEtiam.DcmAcc32.ElementIdType.eImagerPixelSpacing);
                        if (pChild != null)
                        {
                            string sValue = pChild.StringValue;
                            if (sValue != string.Empty)
                            {
                                // A count of 2 keeps any text after the first backslash together
                                // in the second element.
                                string[] aValues = sValue.Split(new char[] { '\\' }, 2);
                                if (aValues.Length == 2 && aValues[1]!=string.Empty)
                                {
                                    System.Globalization.CultureInfo CulInfoEN = new System.Globalization.CultureInfo("en-US");
                                    // Parsed with en-US number rules, because DICOM decimal
                                    // strings use "." regardless of the user's locale.
                                    dSpacing = Convert.ToDouble(aValues[1],CulInfoEN.NumberFormat);
                                }
                            }
                        }
                        pChild = pNode.ChildNode(WrapEtiam.DcmAcc32.ElementIdType.eColumns);
                        if (pChild != null)
                        {
                            iColumns = pChild.NumValue;
                        }
                        dSizeX = dSpacing * iColumns;
                    }
                    // The dataset handle opened above is closed once the node has been read,
                    // whether or not the elements were found.
                    WrapEtiam.DcmAcc32.CloseDataSet(hDst);
                }
            }
            return dSizeX;
        }

        /// <summary>
        /// Non intra-oral types skip the file read entirely and report 0.
        /// </summary>
        public double ImageSizeX
        {
            get
            {
                if(!IsIntraOral)
                    return 0.0;

                return GetImageSizeX();
            }
        }

        public override string ToString()
        {
            string sPrintItem = string.Empty;
            sPrintItem += "[" + m_oFile.DataRow.FileName + "]";
            if (!m_oFile.DataRow.IsFileTypeNull() && m_oFile.DataRow.FileType != string.Empty)
            {
                sPrintItem += " - " + m_oFile.DataRow.FileType;
            }
            if (!m_oFile.DataRow.IsAcquisitionDateNull())
            {
                sPrintItem += " - " + m_oFile.DataRow.AcquisitionDate.ToString(AppConstants.DATE_FORMAT);
            }
            if (!m_oFile.DataRow.IsCommentsNull() && m_oFile.DataRow.Comments!=string.Empty)
            {
                sPrintItem += " - " + m_oFile.DataRow.Comments;
            }

            return sPrintItem;
        }
        /// <summary>
        /// Returns zero when the path is blank, the file is missing or loading fails. Stored
        /// windowing is applied only to single-sample images whose window center and width are both
        /// set. The returned handle stays owned by this object until DeleteHDib.
        /// </summary>
        public IntPtr GetHDib()
        {
            // Resetting first makes every failure path below return zero.
            m_hDib = System.IntPtr.Zero;

			if(FileName.Trim().Length!=0 && File.Exists(FileName))
			{
                // The image pointer is stored even if GetHDib below yields zero, so DeleteHDib can
                // still free it.
                if ((m_pImage = WrapEtiam.Etima32.AllocDicomImage(FileName)) != System.IntPtr.Zero)
				{
                    if (!m_oFile.DataRow.IsSamplesPerPixelNull() 
                        && m_oFile.DataRow.SamplesPerPixel == 1
                        && !m_oFile.DataRow.IsWindowCenterNull()
                        && !m_oFile.DataRow.IsWindowWidthNull())
                    {
                        // The casts truncate, so a stored width of 127.9 is applied as 127.
                        int iWindowWidth = (int)m_oFile.DataRow.WindowWidth;
                        int iWindowLevel = (int)m_oFile.DataRow.WindowCenter;
                        WrapEtiam.Etima32.SetHDibWindowing(m_pImage, iWindowWidth, iWindowLevel);
                    }

					m_hDib = WrapEtiam.Etima32.GetHDib(m_pImage, 0);

				}
			}
            return m_hDib;
        }
        /// <summary>
        /// Frees the DIB with GlobalFree and the image through the imaging library, zeroing each
        /// field so a repeated call does nothing.
        /// </summary>
        public void DeleteHDib()
        {
            if (m_hDib != System.IntPtr.Zero)
            { 
                WrapWin32API.Win32API.Kernel32.GlobalFree(m_hDib);
                m_hDib = IntPtr.Zero;
            }

            if (m_pImage != System.IntPtr.Zero)
            { 
                WrapEtiam.Etima32.FreeDicomImage(m_pImage);
                m_pImage = IntPtr.Zero;
            }
        }
    }
}
