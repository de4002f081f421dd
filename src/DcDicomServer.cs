/*
 * Connects a configured DICOM server record to native proxy libraries so the program can check and
 * use that server. It covers verification echo, file storage, modality worklist queries,
 * query/retrieve listings and move requests, each reading AE titles, address, port, logging
 * switches and the query model from m_oServer. The public query and move methods rebuild
 * m_oPeerDesc from that record and then call protected helpers that pass it by ref to the native
 * calls. DcFilter carries the user's criteria, and InitFilter copies them into native request
 * structs. Each native result list is a chain of structs that is read node by node through
 * Marshal.PtrToStructure, turned into dataset rows and then freed once from its head pointer.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;
using WrapEtiam;

namespace LanraLor
{
    /// <summary>
    /// Every operation reads its connection settings (calling and called AE titles, IP address,
    /// port, verbose and debug switches, patient-root or study-root model) from m_oServer.
    /// </summary>
    public class DcDicomServer : DbDicomServer
    {
        /// <summary>
        /// Shared peer descriptor for the called server. Each public query or move method rebuilds
        /// it before any native call, and the protected helpers pass it by ref, so they depend on
        /// one of those public methods having set it first.
        /// </summary>
        protected DcmCommon.PeerDesc m_oPeerDesc;

        public DcDicomServer(DatasetDicomServers.DicomServer srv) : base(srv) { }

        /// <summary>
        /// Loads one server by its primary key, given as a GUID string. It returns null when the
        /// shared adapter is missing, the string is blank, the string does not parse as a GUID, or
        /// the lookup does not yield exactly one row.
        /// </summary>
        public static DcDicomServer New(string suid)
        {
            DcDicomServer oDcd = null;
            
            // The adapter is shared through AppGlobals, so without it there is nothing to query
            // with.
            if ((AppGlobals.SqlAdapterDicomServers == null) || (suid.Trim().Length == 0)) return oDcd;

            SqlDataAdapter oAdt = AppGlobals.SqlAdapterDicomServers;
            Guid uiSuid = Guid.Empty;

            // Any parse failure is caught and mapped to Guid.Empty, which the check below turns
            // into a null result, so bad input never throws out of New.
            try
            {
                uiSuid = new Guid(suid);
            }
            catch
            {
                uiSuid = Guid.Empty;
            }

            if (uiSuid == Guid.Empty) return oDcd;
            
            SqlParameter oPrm = null;
            SqlCommand oCmd = null;
            DatasetDicomServers oSetDcs = null;

            // sauvegarder la command select de la table des serveurs DICOM
            oSetDcs = new DatasetDicomServers();
            // The shared adapter's select command is kept here so it can be put back after the
            // lookup. Its connection is also reused for the stored procedure call.
            oCmd = AppGlobals.SqlAdapterDicomServers.SelectCommand;

            // affecter la nouvelle requete select
            oAdt.SelectCommand = new SqlCommand();
            oAdt.SelectCommand.CommandType = CommandType.StoredProcedure;
            // The stored procedure is called with one uniqueidentifier input, @PrimaryKey (16
            // bytes, source column PrimaryKey), which carries the parsed GUID.
            oAdt.SelectCommand.CommandText = "[FindDicomServer]";
            oAdt.SelectCommand.Connection = oCmd.Connection;
            oPrm = new SqlParameter("@PrimaryKey", SqlDbType.UniqueIdentifier, 16, ParameterDirection.Input, false, 0, 0, "PrimaryKey", DataRowVersion.Current, uiSuid);
            oAdt.SelectCommand.Parameters.Add(oPrm);

            // remplir le dataset
            DbDicomServer.FillDataset(oAdt, oSetDcs);

            // Only exactly one matching row gives a server. Zero rows or duplicate keys give null.
            if (oSetDcs.DicomServers.Count == 1)
            {
                oDcd = new DcDicomServer(oSetDcs.DicomServers.Rows[0] as DatasetDicomServers.DicomServer);
            }

            // restaurer la requete select dans la table des serveurs DICOM
            AppGlobals.SqlAdapterDicomServers.SelectCommand = oCmd;

            // The original select command has been put back on the shared adapter before
            // returning, so later fills through AppGlobals use it again.
            return oDcd;
        }

        /// <summary>
        /// Sends a verification request to the called server. If the server is not marked as a
        /// verification server, the method returns true without any network call.
        /// </summary>
        public bool Echo()
        {
            bool bRes = true;

            if (m_oServer.VerificationServer == false) return bRes;

            // Ecriture des logs
            WinScu32.SetVerbose(Convert.ToInt32(m_oServer.VerboseMode));
            WinScu32.SetDebug(Convert.ToInt32(m_oServer.DebugMode));
            
            // The native call returns an int, which Convert.ToBoolean maps so that any non-zero
            // value is success and zero is failure.
            bRes = Convert.ToBoolean(
                        WinScu32.Echo(m_oServer.CallingAeTitle,
                        m_oServer.CalledAeTitle,
                        m_oServer.CalledIpAddress,
                        m_oServer.CalledPortNumber));

            return bRes;
        }

        /// <summary>
        /// Sends the file at sPath to the called server. Unlike Echo it does not check the
        /// verification flag, and the native non-zero/zero result becomes true/false.
        /// </summary>
        public bool Store(string sPath)
        {
            // Ecriture des logs
            WinScu32.SetDebug(Convert.ToInt32(m_oServer.DebugMode));
            WinScu32.SetVerbose(Convert.ToInt32(m_oServer.VerboseMode));

            return Convert.ToBoolean(
                        WinScu32.Store(m_oServer.CallingAeTitle,
                        m_oServer.CalledAeTitle,
                        m_oServer.CalledIpAddress,
                        m_oServer.CalledPortNumber,
                        sPath));
        }

        /// <summary>
        /// Copies into the worklist request only those criteria whose flag is set on the filter,
        /// leaving the others at their struct defaults. The struct is passed by ref so the caller's
        /// copy receives the values. A null filter leaves the request untouched.
        /// </summary>
        public void InitFilter(ref DcmWlist.WorklistRqDesc filter, DcFilter ft)
        {
            if (ft == null) return;

            // Only the last name goes into PatientName; the filter has no other name parts.
            if (ft.IsPatientLastNameNull() == false)
            {
                filter.PatientName = ft.PatientLastName;
            }

            if (ft.IsPatientIDNull() == false)
            {
                filter.PatientID = ft.PatientID;
            }

            if (ft.IsAccessionNumberNull() == false)
            {
                filter.AccessionNumber = ft.AccessionNumber;
            }

            if (ft.IsProcedureIDNull() == false)
            {
                filter.RequestedProcedureID = ft.ProcedureID;
            }

            if (ft.IsStartDateNull() == false)
            {
                // The date is written as four-digit year, two-digit month and two-digit day with
                // no separators. Only the start date is used here, so the end date has no effect
                // on worklist queries.
                filter.ScheduledProcedureStepStartDate = ft.StartDate.ToString("yyyyMMdd");
            }

            if (ft.IsModalityNull() == false)
            {
                filter.Modality = ft.Modality;
            }

            if (ft.IsStationAETitleNull() == false)
            {
                filter.ScheduledStationAETitle = ft.StationAETitle;
            }

            if (ft.IsAdmissionIDNull() == false)
            {
                filter.AdmissionID = ft.AdmissionID;
            }
        }

        /// <summary>
        /// Runs a modality worklist query and fills ds with one wrapper per response. It returns
        /// true whenever the native call reports success, even if the list is empty, and false on
        /// null input or native failure.
        /// </summary>
        public bool FillDataset(DatasetWorklist ds, DcFilter ft)
        {
            bool bRes = false;

            if ((ds == null) || (m_oServer == null)) return bRes;
            
            // The dataset is cleared before the native call, so a failed query leaves it empty
            // rather than holding an earlier result.
            ds.Clear();

            DcmWlist.SetVerbose(Convert.ToInt32(m_oServer.VerboseMode));
            DcmWlist.SetDebug(Convert.ToInt32(m_oServer.DebugMode));
            
            m_oPeerDesc = new DcmCommon.PeerDesc();
            m_oPeerDesc.PeerName = m_oServer.UserName;
            m_oPeerDesc.PeerTitle = m_oServer.CalledAeTitle;
            m_oPeerDesc.PeerHost = m_oServer.CalledIpAddress;
            m_oPeerDesc.PeerPort = m_oServer.CalledPortNumber;

            DcmWlist.WorklistRqDesc flt = new DcmWlist.WorklistRqDesc();
            IntPtr pResList = IntPtr.Zero;

            // With a null ft the request stays at its defaults, so no criteria are sent.
            InitFilter(ref flt, ft);
            
            // Appel de la méthode GetWorklist du proxy DcmWlist
            if (DcmWlist.GetWorklist(m_oServer.CallingAeTitle, ref m_oPeerDesc, out pResList, ref flt) != 0)
            {
                IntPtr crnt = pResList;
                while (crnt != IntPtr.Zero)
						    {
                    // The fresh instance only supplies its type to PtrToStructure, which returns a
                    // new managed copy of the native node.
                    DcmWlist.WorklistRspDesc rep = new DcmWlist.WorklistRspDesc();
                    rep = (DcmWlist.WorklistRspDesc)System.Runtime.InteropServices.Marshal.PtrToStructure(crnt, rep.GetType());

                    // The wrapper is built against ds from the marshaled response.
                    ObWorklist newwl = new ObWorklist(ds, rep);
                    newwl.AcceptChanges();

                    // The next pointer is read from the managed copy. Nodes are never freed one by
                    // one; the whole chain is released after the loop through its head pointer.
                    crnt = rep.next; 
						    }
						    // The list is released only on the success path, because only then did
						    // the native call hand back a list.
						    DcmWlist.FreeRspList(pResList);

                bRes = true;
            }

            return bRes;
        }

        // Qnr
        
        protected void InitFilter(ref DcmQnR32.PatientDesc paFlt, DcFilter oFlt)
        {
            // Only last name and patient ID apply at patient level. Callers reach this overload
            // only through the query FillDataset, which has already rejected a null filter.
            if (oFlt.IsPatientLastNameNull() == false)
            {
                paFlt.PatientName = oFlt.PatientLastName;
            }

            if (oFlt.IsPatientIDNull() == false)
            {
                paFlt.PatientID = oFlt.PatientID;
            }
        }

        protected void InitFilter(ref DcmQnR32.StudyDesc stFlt, DcFilter oFlt)
        {
            // Patient criteria go into the study filter only for the study-root model. In the
            // patient-root model the patient is already fixed by the ID that
            // GetPatientInstanceList passes with the study query.
            if (m_oServer.PatientRootModel == false)
            {
                if (oFlt.IsPatientLastNameNull() == false)
                {
                    stFlt.PatientName = oFlt.PatientLastName;
                }

                if (oFlt.IsPatientIDNull() == false)
                {
                    stFlt.PatientID = oFlt.PatientID;
                }
            }

            if (oFlt.IsAccessionNumberNull() == false)
            {
                stFlt.AccessionNumber = oFlt.AccessionNumber;
            }

            if (oFlt.IsStudyIDNull() == false)
            {
                stFlt.StudyID = oFlt.StudyID;
            }

            // Builds a date range in DICOM range syntax once either bound is set. Start only gives
            // "YYYYMMDD-", end only gives "-YYYYMMDD", and both give "YYYYMMDD-YYYYMMDD". The dash
            // is always written so a single bound still reads as a range.
            if ((oFlt.IsStartDateNull() == false) || (oFlt.IsEndDateNull() == false))
            {
                stFlt.StudyDate = string.Empty;

                if (oFlt.IsStartDateNull() == false)
                    stFlt.StudyDate += oFlt.StartDate.ToString("yyyyMMdd");

                stFlt.StudyDate += "-";
                
                if (oFlt.IsEndDateNull() == false)
                    stFlt.StudyDate += oFlt.EndDate.ToString("yyyyMMdd");
            }
        }

        /// <summary>
        /// At series level only modality and series number are filtered.
        /// </summary>
        protected void InitFilter(ref DcmQnR32.SeriesDesc seFlt, DcFilter oFlt)
        {
            if (oFlt.IsModalityNull() == false)
            {
                seFlt.Modality = oFlt.Modality;
            }                    
            
            if (oFlt.IsSeriesNumberNull() == false)
            {
                seFlt.SeriesNumber = oFlt.SeriesNumber;
            }
        }

        /// <summary>
        /// Builds one instance row from the current study, series and image descriptors. The row is
        /// not added here; the caller adds it.
        /// </summary>
        protected DatasetQuery.Instance NewInstance(
            DatasetQuery.InstancesDataTable oTbl, 
            ref DcmQnR32.StudyDesc oSdy, 
            ref DcmQnR32.SeriesDesc oSer, 
            ref WrapEtiam.DcmQnR32.ImageDesc oImg)
        {
            DatasetQuery.Instance oInst = oTbl.NewInstance();

            if (oInst != null)
            {
                object oVal = null;

                // All column assignments happen between BeginEdit and EndEdit, so the row is
                // committed once at EndEdit.
                oInst.BeginEdit();
                oInst.StudyUID = oSdy.StudyInstanceUID;
                oInst.StudyID = oSdy.StudyID;
                oInst.StudyDescription = oSdy.StudyDescription;
                oInst.AccessionNumber = oSdy.AccessionNumber;
                // Physician names pass through DcCommon.GetPrintableName before storage rather
                // than being copied raw like the UIDs and IDs.
                oInst.ReferingPhysician = DcCommon.GetPrintableName(oSdy.ReferringPhysiciansName);
                oInst.ReadingPhysician = DcCommon.GetPrintableName(oSdy.NameOfPhysiciansReadingStudy);

                // Date and time are combined into one value. When the helper yields null,
                // StudyDate is not assigned and keeps the row's default.
                oVal = DcCommon.ToDateTime(oSdy.StudyDate, oSdy.StudyTime);
                if (oVal != null) oInst.StudyDate = (DateTime)oVal;

                oInst.SeriesUID = oSer.SeriesInstanceUID;
                oInst.SeriesNumber = oSer.SeriesNumber;
                oInst.Modality = oSer.Modality;
                oInst.SeriesDescription = oSer.SeriesDescription;

                oInst.InstanceUID = oImg.SOPInstanceUID;
                oInst.InstanceNumber = oImg.ImageNumber;

                oInst.EndEdit();
            }
            return oInst;
        }

        /// <summary>
        /// Image-level query for one series, adding a row for each image node whose SOP instance
        /// UID is not empty. sID is the patient ID in the patient-root path and empty in the
        /// study-root path, as set by the callers.
        /// </summary>
        protected bool GetSeriesInstanceList(
            DatasetQuery.InstancesDataTable oTbl, 
            DcFilter oFlt, 
            string sID, 
            ref DcmQnR32.StudyDesc oSdy, 
            ref DcmQnR32.SeriesDesc oSer)
        {
            // tester si la liste a bien été récupérée à partir du serveur
            bool bSuccess = false;

            // image desc
            DcmQnR32.ImageDesc oImg = new DcmQnR32.ImageDesc();
            IntPtr pResList = IntPtr.Zero;

            // recuperer la liste d'images specifiee
            if (DcmQnR32.GetImageList(m_oServer.CallingAeTitle, ref m_oPeerDesc, sID, oSdy.StudyInstanceUID, oSer.SeriesInstanceUID, out pResList) != 0)
            {
                IntPtr hcrnt = pResList;
                // Success is decided only by the native call. Nothing inside this loop resets it,
                // so the walk runs to the end of the chain.
                bSuccess = true;

                while ((hcrnt != IntPtr.Zero) && (bSuccess == true))
                {
                    oImg = (DcmQnR32.ImageDesc)System.Runtime.InteropServices.Marshal.PtrToStructure(hcrnt, oImg.GetType());
                    // Nodes with an empty SOP instance UID add no row, but the walk still moves on
                    // through their next pointer.
                    if (oImg.SOPInstanceUID != string.Empty)
                    {
                        // declaration
                        DatasetQuery.Instance oInst = NewInstance(oTbl, ref oSdy, ref oSer, ref oImg);

                        if (oInst != null)
                        {
                            // ajouter l'enregistrement
                            oTbl.AddInstance(oInst);
                        }
                    }
                    hcrnt = oImg.next;
                }
                // The image chain is freed from its head after the walk, whatever rows were added.
                DcmQnR32.ClearImageList(pResList);
            }
            return bSuccess;
        }

        /// <summary>
        /// Series-level query under one study, filtered by modality and series number, that
        /// descends into an image query for each series. A failed image query sets bSuccess to
        /// false, which ends the walk. For example, with three series where the second image query
        /// fails, the third is skipped, the list is still freed, false is returned, and the first
        /// series' rows remain in oTbl.
        /// </summary>
        protected bool GetStudyInstanceList(
            DatasetQuery.InstancesDataTable oTbl, 
            DcFilter oFlt, 
            string sID, 
            ref DcmQnR32.StudyDesc oSdy)
        {
            // tester si la liste a bien été récupérée à partir du serveur
            bool bSuccess = false;

            // series desc
            DcmQnR32.SeriesDesc oFltSer = new DcmQnR32.SeriesDesc();
            // Reused as the target of each PtrToStructure copy during the walk.
            DcmQnR32.SeriesDesc oSer = new DcmQnR32.SeriesDesc();
            IntPtr pResList = IntPtr.Zero;

            // initialisation du filtre
            InitFilter(ref oFltSer, oFlt);

            // recuperer la liste des series specifiees
            if (DcmQnR32.GetSeriesList(m_oServer.CallingAeTitle, ref m_oPeerDesc, sID, oSdy.StudyInstanceUID, out pResList, ref oFltSer) != 0)
            {
                IntPtr hcrnt = pResList;
                bSuccess = true;

                while ((hcrnt != IntPtr.Zero) && (bSuccess == true))
                {
                    oSer = (DcmQnR32.SeriesDesc)System.Runtime.InteropServices.Marshal.PtrToStructure(hcrnt, oSer.GetType());
                    // Series with an empty instance UID are skipped without affecting bSuccess.
                    if (oSer.SeriesInstanceUID != string.Empty)
                    {
                        // recuperer la liste des instances
                        bSuccess = GetSeriesInstanceList(oTbl, oFlt, sID, ref oSdy, ref oSer);
                    }
                    hcrnt = oSer.next;
                }
                // The series chain is freed after the walk even when it stopped early on a
                // failure.
                DcmQnR32.ClearSeriesList(pResList);
            }
            return bSuccess;
        }

        /// <summary>
        /// Study-root entry point. It builds a study descriptor from the chosen study UID and runs
        /// the series and image descent with an empty patient ID.
        /// </summary>
        protected bool GetStudyInstanceList(
            DatasetQuery.InstancesDataTable oTbl, 
            DcFilter oFlt, 
            string sUID)
        {
            // tester si la liste a bien été récupérée à partir du serveur
            bool bSuccess = false;

            // study desc contenant l'uid de l'etude
            DcmQnR32.StudyDesc oSdy = new DcmQnR32.StudyDesc(sUID);

            // recuperer la liste des instances
            bSuccess = GetStudyInstanceList(oTbl, oFlt, string.Empty, ref oSdy);

            return bSuccess;
        }

        /// <summary>
        /// Patient-root entry point. It lists the studies of patient sID, narrowed by the study
        /// filter, then descends into series and images for each study. The first failing descent
        /// ends the walk and makes the result false.
        /// </summary>
        protected bool GetPatientInstanceList(
            DatasetQuery.InstancesDataTable oTbl, 
            DcFilter oFlt, 
            string sID)
        {
            // tester si la liste a bien été récupérée à partir du serveur
            bool bSuccess = false;
            // study desc
            DcmQnR32.StudyDesc oFltSdy = new DcmQnR32.StudyDesc();
            DcmQnR32.StudyDesc oSdy = new DcmQnR32.StudyDesc();
            IntPtr pResList = IntPtr.Zero;

            // initialisation du filtre
            InitFilter(ref oFltSdy, oFlt);

            // recuperer la liste des studies specifiees
            if (DcmQnR32.GetStudyList(m_oServer.CallingAeTitle, ref m_oPeerDesc, sID, out pResList, ref oFltSdy) != 0)
            {
                IntPtr hcrnt = pResList;
                bSuccess = true;

                while ((hcrnt != IntPtr.Zero) && (bSuccess == true))
                {
                    oSdy = (DcmQnR32.StudyDesc)System.Runtime.InteropServices.Marshal.PtrToStructure(hcrnt, oSdy.GetType());
                    if (oSdy.StudyInstanceUID != string.Empty)
                    {
                        // recuperer la liste des instances
                        bSuccess = GetStudyInstanceList(oTbl, oFlt, sID, ref oSdy);
                    }
                    hcrnt = oSdy.next;
                }
                // The study chain is freed after the walk even when a descent failed part way.
                DcmQnR32.ClearStudyList(pResList);
            }
            return bSuccess;
        }

        /// <summary>
        /// Makes a patient-level row with no study columns, as used by the patient-root listing.
        /// Name components 0 to 4 fill LastName, FirstName, MiddleName, PrefixName and SuffixName
        /// in that order, and the birth date is set only when conversion gives a value.
        /// </summary>
        protected DatasetQuery.PatientStudy NewPatientStudy(
            DatasetQuery.PatientStudiesDataTable oTbl, 
            ref DcmQnR32.PatientDesc oPat)
        {
            DatasetQuery.PatientStudy oPs = oTbl.NewPatientStudy();
            if (oPs != null)
            {
                object oVal = null;
                string sPat = oPat.PatientName;

                oPs.BeginEdit();
                oPs.PatientID = oPat.PatientID;
                oPs.LastName = DcCommon.GetNameComponent(sPat, 0);
                oPs.FirstName = DcCommon.GetNameComponent(sPat, 1);
                oPs.MiddleName = DcCommon.GetNameComponent(sPat, 2);
                oPs.PrefixName = DcCommon.GetNameComponent(sPat, 3);
                oPs.SuffixName = DcCommon.GetNameComponent(sPat, 4);
                oPs.Sex = oPat.PatientSex;
                oVal = DcCommon.ToDateTime(oPat.PatientBirthDate);
                if (oVal != null) oPs.BirthDate = (DateTime)oVal;
                oPs.EndEdit();
            }
            return oPs;
        }

        /// <summary>
        /// Makes a combined patient and study row from one study node, as used by the study-root
        /// listing. It fills the same name and birth date columns as the patient overload plus the
        /// study UID, ID, description, accession number, physicians and study date.
        /// </summary>
        protected DatasetQuery.PatientStudy NewPatientStudy(
            DatasetQuery.PatientStudiesDataTable oTbl, 
            ref DcmQnR32.StudyDesc oSdy)
        {
            DatasetQuery.PatientStudy oPs = oTbl.NewPatientStudy();
            if (oPs != null)
            {
                object oVal = null;
                string sPat = oSdy.PatientName;

                oPs.BeginEdit();
                oPs.PatientID = oSdy.PatientID;
                oPs.LastName = DcCommon.GetNameComponent(sPat, 0);
                oPs.FirstName = DcCommon.GetNameComponent(sPat, 1);
                oPs.MiddleName = DcCommon.GetNameComponent(sPat, 2);
                oPs.PrefixName = DcCommon.GetNameComponent(sPat, 3);
                oPs.SuffixName = DcCommon.GetNameComponent(sPat, 4);
                oPs.Sex = oSdy.PatientSex;
                oVal = DcCommon.ToDateTime(oSdy.PatientBirthDate);
                if (oVal != null) oPs.BirthDate = (DateTime)oVal;
                oPs.StudyUID = oSdy.StudyInstanceUID;
                oPs.StudyID = oSdy.StudyID;
                oPs.StudyDescription = oSdy.StudyDescription;
                oPs.AccessionNumber = oSdy.AccessionNumber;
                oPs.ReferingPhysician = DcCommon.GetPrintableName(oSdy.ReferringPhysiciansName);
                oPs.ReadingPhysician = DcCommon.GetPrintableName(oSdy.NameOfPhysiciansReadingStudy);
                oVal = DcCommon.ToDateTime(oSdy.StudyDate, oSdy.StudyTime);
                if (oVal != null) oPs.StudyDate = (DateTime)oVal;
                oPs.EndEdit();
            }
            return oPs;
        }

        /// <summary>
        /// Study-root listing with an empty patient ID, giving one row per study node that has an
        /// instance UID. It returns true whenever the native call succeeds, even when no node
        /// yields a row.
        /// </summary>
        protected bool GetStudyList(DatasetQuery.PatientStudiesDataTable oTbl, DcFilter oFlt)
        {
            bool bSuccess = false;

            // study and patient desc
            DcmQnR32.StudyDesc oFlS = new DcmQnR32.StudyDesc();
            DcmQnR32.StudyDesc oStd = new DcmQnR32.StudyDesc();
            IntPtr pResList = IntPtr.Zero;
            
            // initialisation du filtre
            InitFilter(ref oFlS, oFlt);
    
            // recuperer la liste des sutdies et patients specifies
            if (DcmQnR32.GetStudyList(m_oServer.CallingAeTitle, ref m_oPeerDesc, string.Empty, out pResList, ref oFlS) != 0)
            {
                // Unlike the descent helpers, this walk has no stop condition other than the end
                // of the chain.
                IntPtr hcrnt = pResList;
                while (hcrnt != IntPtr.Zero)
                {
                    oStd = (DcmQnR32.StudyDesc)System.Runtime.InteropServices.Marshal.PtrToStructure(hcrnt, oStd.GetType());
                    if (oStd.StudyInstanceUID != string.Empty)
                    {
                        DatasetQuery.PatientStudy oPs = NewPatientStudy(oTbl, ref oStd);
                        if (oPs != null)
                        {
                            oTbl.AddPatientStudy(oPs);
                        }
                    }
                    hcrnt = oStd.next;
                }
                DcmQnR32.ClearStudyList(pResList);
                bSuccess = true;
            }
            return bSuccess;
        }

        /// <summary>
        /// Patient-root listing giving one patient row per node with a non-empty patient ID. The
        /// filter uses only last name and patient ID.
        /// </summary>
        protected bool GetPatientList(DatasetQuery.PatientStudiesDataTable oTbl, DcFilter oFlt)
        {
            bool bSuccess = false;

            // patient and patient desc
            DcmQnR32.PatientDesc oFlP = new DcmQnR32.PatientDesc();
            DcmQnR32.PatientDesc oPat = new DcmQnR32.PatientDesc();
            IntPtr pResList = IntPtr.Zero;

            // initialisation du filtre
            InitFilter(ref oFlP, oFlt);

            // recuperer la liste des patients specifies
            if (DcmQnR32.GetPatientList(m_oServer.CallingAeTitle, ref m_oPeerDesc, out pResList, ref oFlP) != 0)
            {
                IntPtr hcrnt = pResList;
                while (hcrnt != IntPtr.Zero)
                {
                    oPat = (DcmQnR32.PatientDesc)System.Runtime.InteropServices.Marshal.PtrToStructure(hcrnt, oPat.GetType());
                    if (oPat.PatientID != string.Empty)
                    {
                        DatasetQuery.PatientStudy oPs = NewPatientStudy(oTbl, ref oPat);
                        if (oPs != null)
                        {
                            oTbl.AddPatientStudy(oPs);
                        }
                    }
                    hcrnt = oPat.next;
                }
                DcmQnR32.ClearPatientList(pResList);
                // Success is set after freeing and depends only on the native call having returned
                // a list.
                bSuccess = true;
            }
            return bSuccess;
        }

        /// <summary>
        /// Fills the patient/study table for the first query step. It validates input, clears the
        /// table, applies logging, rebuilds the peer descriptor and then lists either patients or
        /// studies according to the server's model. A null argument returns false without clearing.
        /// </summary>
        public bool FillDataset(DatasetQuery.PatientStudiesDataTable oTbl, DcFilter oFlt)
        {
            bool bSuccess = false;

            if ((m_oServer == null) || (oTbl == null) || (oFlt == null))
                return bSuccess;
            
            // The table is cleared before the query, so a failure leaves it empty.
            oTbl.Clear();

            // Ecriture des logs
            DcmQnR32.SetVerbose(Convert.ToInt32(m_oServer.VerboseMode));
            DcmQnR32.SetDebug(Convert.ToInt32(m_oServer.DebugMode));
            
            m_oPeerDesc = new DcmCommon.PeerDesc();
            m_oPeerDesc.PeerName = m_oServer.UserName;
            m_oPeerDesc.PeerTitle = m_oServer.CalledAeTitle;
            m_oPeerDesc.PeerHost = m_oServer.CalledIpAddress;
            m_oPeerDesc.PeerPort = m_oServer.CalledPortNumber;

            // The query level is set by a separate static call rather than passed with the query,
            // so it is set right before each listing to match the model being used.
            if (m_oServer.PatientRootModel == true)
            {
                DcmQnR32.SetPatientRootLevel(1);
                bSuccess = GetPatientList(oTbl, oFlt);
            }
            else
            {
                DcmQnR32.SetPatientRootLevel(0);
                bSuccess = GetStudyList(oTbl, oFlt);
            }
            
            return bSuccess;
        }

        /// <summary>
        /// Fills the instance table for the row chosen in the first step. In the patient-root model
        /// that row must carry a patient ID, and in the study-root model a study UID. Otherwise the
        /// method returns false with the table already cleared and no native call made.
        /// </summary>
        public bool FillDataset(DatasetQuery.InstancesDataTable oTbl, DcFilter oFlt, DatasetQuery.PatientStudy oPatSdy)
        {
            bool bSuccess = false;

            if ((m_oServer == null) || (oTbl == null) || (oFlt == null) || (oPatSdy == null))
                return bSuccess;
            
            oTbl.Clear();

            // Ecriture des logs
            DcmQnR32.SetVerbose(Convert.ToInt32(m_oServer.VerboseMode));
            DcmQnR32.SetDebug(Convert.ToInt32(m_oServer.DebugMode));
            
            m_oPeerDesc = new DcmCommon.PeerDesc();
            m_oPeerDesc.PeerName = m_oServer.UserName;
            m_oPeerDesc.PeerTitle = m_oServer.CalledAeTitle;
            m_oPeerDesc.PeerHost = m_oServer.CalledIpAddress;
            m_oPeerDesc.PeerPort = m_oServer.CalledPortNumber;

            if (m_oServer.PatientRootModel == true)
            {
                // Only the patient ID matters here, because studies are listed under that patient
                // before the series and image descent.
                if (oPatSdy.PatientID != string.Empty)
                {
                    DcmQnR32.SetPatientRootLevel(1);
                    bSuccess = GetPatientInstanceList(oTbl, oFlt, oPatSdy.PatientID);
                }
            }
            else
            {
                if (oPatSdy.StudyUID != string.Empty)
                {
                    DcmQnR32.SetPatientRootLevel(0);
                    // Only the study UID matters here, because the descent starts directly at
                    // series level for that study.
                    bSuccess = GetStudyInstanceList(oTbl, oFlt, oPatSdy.StudyUID);
                }
            }
            return bSuccess;
        }

        // move requests...

        protected DcmQnR32.RequestStatus ToRequestStatus(int nRes)
        {
            DcmQnR32.RequestStatus rs = DcmQnR32.RequestStatus.RqIllegal;
            
            // test de la validité du code de retour
            if (nRes != (int)DcmQnR32.RequestStatus.RqIllegal)
            {
                // test si la valeur appartient a l'enumeration
                if (Enum.IsDefined(typeof(DcmQnR32.RequestStatus), nRes))
                    rs = (DcmQnR32.RequestStatus)Enum.ToObject(typeof(DcmQnR32.RequestStatus), nRes);
                else rs = DcmQnR32.RequestStatus.RqImpossible;
            }
            return rs;
        }

        /// <summary>
        /// Asks the server to send a whole study to the destination AE title sAeTitle. Missing
        /// input returns RqIllegal. Otherwise the native non-zero/zero result becomes
        /// RqSuccess/RqFailure.
        /// </summary>
        public DcmQnR32.RequestStatus MoveStudy(DatasetQuery.PatientStudy oPatSdy, DatasetQuery.Instance oInst, string sAeTitle)
        {
            int nRes = (int)DcmQnR32.RequestStatus.RqIllegal;

            if ((oPatSdy == null) || (sAeTitle == string.Empty))
                return ToRequestStatus(nRes);

             // Ecriture des logs
            DcmQnR32.SetVerbose(Convert.ToInt32(m_oServer.VerboseMode));
            DcmQnR32.SetDebug(Convert.ToInt32(m_oServer.DebugMode));
            
            m_oPeerDesc = new DcmCommon.PeerDesc();
            m_oPeerDesc.PeerName = m_oServer.UserName;
            m_oPeerDesc.PeerTitle = m_oServer.CalledAeTitle;
            m_oPeerDesc.PeerHost = m_oServer.CalledIpAddress;
            m_oPeerDesc.PeerPort = m_oServer.CalledPortNumber;

            // In the patient-root model the study UID is taken from oInst, so a null oInst skips
            // the call and the result stays RqIllegal. In the study-root model oInst is ignored
            // and the UID comes from oPatSdy.
            if (m_oServer.PatientRootModel == true)
            {
                if (oInst != null)
                {
                    DcmQnR32.SetPatientRootLevel(1);
                    nRes = DcmQnR32.MoveStudy(m_oServer.CallingAeTitle, ref m_oPeerDesc, sAeTitle, oPatSdy.PatientID, oInst.StudyUID);
                    // The native return is collapsed to success or failure, so any detail in its
                    // value is not passed on.
                    nRes = (nRes != 0) ? (int)DcmQnR32.RequestStatus.RqSuccess : (int)DcmQnR32.RequestStatus.RqFailure;
                }
            }
            else
            {
                DcmQnR32.SetPatientRootLevel(0);
                nRes = DcmQnR32.MoveStudy(m_oServer.CallingAeTitle, ref m_oPeerDesc, sAeTitle, oPatSdy.PatientID, oPatSdy.StudyUID);
                nRes = (nRes != 0) ? (int)DcmQnR32.RequestStatus.RqSuccess : (int)DcmQnR32.RequestStatus.RqFailure;
            }

            return ToRequestStatus(nRes);
        }

        /// <summary>
        /// Asks the server to send one series to sAeTitle, with the study and series UIDs taken
        /// from oInst and the patient ID from oPatSdy. Both rows are required, and the query level
        /// follows the server's model.
        /// </summary>
        public DcmQnR32.RequestStatus MoveSeries(DatasetQuery.PatientStudy oPatSdy, DatasetQuery.Instance oInst, string sAeTitle)
        {
            int nRes = (int)DcmQnR32.RequestStatus.RqIllegal;

            if ((oPatSdy == null) || (oInst == null) || (sAeTitle == string.Empty))
                return ToRequestStatus(nRes);

             // Ecriture des logs
            DcmQnR32.SetVerbose(Convert.ToInt32(m_oServer.VerboseMode));
            DcmQnR32.SetDebug(Convert.ToInt32(m_oServer.DebugMode));
            
            m_oPeerDesc = new DcmCommon.PeerDesc();
            m_oPeerDesc.PeerName = m_oServer.UserName;
            m_oPeerDesc.PeerTitle = m_oServer.CalledAeTitle;
            m_oPeerDesc.PeerHost = m_oServer.CalledIpAddress;
            m_oPeerDesc.PeerPort = m_oServer.CalledPortNumber;

            DcmQnR32.SetPatientRootLevel((m_oServer.PatientRootModel == true) ? 1 : 0);

            nRes = DcmQnR32.MoveSeries(m_oServer.CallingAeTitle, ref m_oPeerDesc, sAeTitle, oPatSdy.PatientID, oInst.StudyUID, oInst.SeriesUID);
            nRes = (nRes != 0) ? (int)DcmQnR32.RequestStatus.RqSuccess : (int)DcmQnR32.RequestStatus.RqFailure;

            return ToRequestStatus(nRes);
        }

        /// <summary>
        /// Asks the server to send a single instance to sAeTitle, identified by the study, series
        /// and instance UIDs of oInst plus the patient ID of oPatSdy. Missing input returns
        /// RqIllegal.
        /// </summary>
        public DcmQnR32.RequestStatus MoveInstance(DatasetQuery.PatientStudy oPatSdy, DatasetQuery.Instance oInst, string sAeTitle)
        {
            int nRes = (int)DcmQnR32.RequestStatus.RqIllegal;

            if ((oPatSdy == null) || (oInst == null) || (sAeTitle == string.Empty))
                return ToRequestStatus(nRes);

             // Ecriture des logs
            DcmQnR32.SetVerbose(Convert.ToInt32(m_oServer.VerboseMode));
            DcmQnR32.SetDebug(Convert.ToInt32(m_oServer.DebugMode));
            
            m_oPeerDesc = new DcmCommon.PeerDesc();
            m_oPeerDesc.PeerName = m_oServer.UserName;
            m_oPeerDesc.PeerTitle = m_oServer.CalledAeTitle;
            m_oPeerDesc.PeerHost = m_oServer.CalledIpAddress;
            m_oPeerDesc.PeerPort = m_oServer.CalledPortNumber;

            DcmQnR32.SetPatientRootLevel((m_oServer.PatientRootModel == true) ? 1 : 0);

            nRes = DcmQnR32.MoveInstance(m_oServer.CallingAeTitle, ref m_oPeerDesc, sAeTitle, oPatSdy.PatientID, oInst.StudyUID, oInst.SeriesUID, oInst.InstanceUID);
            nRes = (nRes != 0) ? (int)DcmQnR32.RequestStatus.RqSuccess : (int)DcmQnR32.RequestStatus.RqFailure;

            return ToRequestStatus(nRes);
        }

        /// <summary>
        /// Holds search criteria, with one bit in m_eFilters marking each criterion as set. The
        /// IsXNull methods report that bit, not the stored value. String setters ignore values that
        /// are blank after trimming and store the trimmed text. No code here clears a bit, so once
        /// set a criterion stays active until a new filter is created.
        /// </summary>
        public class DcFilter
        {
            protected string m_sPatientLastName;
            protected string m_sPatientID;
            protected DateTime m_dStartDate;
            protected DateTime m_dEndDate;
            protected string m_sAccessionNumber;
            protected string m_sStudyID;
            protected string m_sModality;
            protected string m_sSeriesNumber;
            protected string m_sProcedureID;
            protected string m_sStationAETitle;
            protected string m_sAdmissionID;
            /// <summary>
            /// Bit set of active criteria, starting at None. The InitFilter overloads read it
            /// through the IsXNull methods.
            /// </summary>
            protected FilteringData m_eFilters;

            /// <summary>
            /// Powers of two, so criteria combine by OR. For example, PatientID | StartDate is 2 |
            /// 4 = 6.
            /// </summary>
            [Flags]
            public enum FilteringData
            {
                None = 0,
                PatientLastName = 1,
                PatientID = 2,
                StartDate = 4,
                EndDate = 8,
                AccessionNumber = 16,
                StudyID = 32,
                Modality = 64,
                SeriesNumber = 128,
                ProcedureID = 256,
                StationAETitle = 512,
                AdmissionID = 1024
            }
            
            /// <summary>
            /// The dates start as today, but with no bits set they are not applied until a setter
            /// is called.
            /// </summary>
            public DcFilter()
            {
                m_sPatientLastName = string.Empty;
                m_sPatientID = string.Empty;
                m_dStartDate = DateTime.Today;
                m_dEndDate = DateTime.Today;
                m_sAccessionNumber = string.Empty;
                m_sStudyID = string.Empty;
                m_sModality = string.Empty;
                m_sSeriesNumber = string.Empty;
                m_sProcedureID = string.Empty;
                m_sStationAETitle = string.Empty;
                m_sAdmissionID = string.Empty;

                m_eFilters = FilteringData.None;
            }

            public string PatientLastName
            {
                get { return m_sPatientLastName; }
                // For example, "  ABC " stores "ABC" and sets bit 1. A later "   " is ignored, so
                // "ABC" stays in effect.
                set
                {
                    if (value.Trim() != string.Empty)
                    {
                        m_sPatientLastName = value.Trim();
                        m_eFilters |= FilteringData.PatientLastName;
                    }
                }
            }

            public bool IsPatientLastNameNull()
            {
                // True when bit 1 is clear, meaning no last name has been set, whatever
                // m_sPatientLastName holds.
                return (m_eFilters & FilteringData.PatientLastName) == 0;
            }

            public string PatientID
            {
                get { return m_sPatientID; }
                // Same trim-and-flag rule as the last name, marking bit 2.
                set 
                {
                    if (value.Trim() != string.Empty)
                    {
                        m_sPatientID = value.Trim();
                        m_eFilters |= FilteringData.PatientID;
                    }
                }
            }

            public bool IsPatientIDNull()
            {
                return (m_eFilters & FilteringData.PatientID) == 0;
            }

            public DateTime StartDate
            {
                get { return m_dStartDate; }
                // Unlike the string setters, any DateTime is accepted and sets bit 4, even one
                // equal to the default today value.
                set 
                {
                    m_dStartDate = value; 
                    m_eFilters |= FilteringData.StartDate;
                }
            }

            public bool IsStartDateNull()
            {
                return (m_eFilters & FilteringData.StartDate) == 0;
            }

            public DateTime EndDate
            {
                get { return m_dEndDate; }
                // Sets bit 8 unconditionally. This bound is read only by the study-level filter's
                // date range.
                set
                {
                    m_dEndDate = value;
                    m_eFilters |= FilteringData.EndDate;
                }
            }

            public bool IsEndDateNull()
            {
                return (m_eFilters & FilteringData.EndDate) == 0;
            }

            public string AccessionNumber
            {
                get { return m_sAccessionNumber; }
                // Same trim-and-flag rule, bit 16. The value is used by both worklist and study
                // filters.
                set 
                {
                    if (value.Trim() != string.Empty)
                    {
                        m_sAccessionNumber = value.Trim();
                        m_eFilters |= FilteringData.AccessionNumber;
                    }
                }
            }

            public bool IsAccessionNumberNull()
            {
                return (m_eFilters & FilteringData.AccessionNumber) == 0;
            }
            
            public string StudyID
            {
                get { return m_sStudyID; }
                // Same trim-and-flag rule, bit 32. The value is used only at study level.
                set
                {
                    if (value.Trim() != string.Empty)
                    {
                        m_sStudyID = value.Trim();
                        m_eFilters |= FilteringData.StudyID;
                    }
                }
            }

            public bool IsStudyIDNull()
            {
                return (m_eFilters & FilteringData.StudyID) == 0;
            }

            public string Modality
            {
                get { return m_sModality; }
                // Same trim-and-flag rule, bit 64. The value is used by worklist and series
                // filters.
                set 
                {
                    if (value.Trim() != string.Empty)
                    {
                        m_sModality = value.Trim();
                        m_eFilters |= FilteringData.Modality;
                    }
                }
            }

            public bool IsModalityNull()
            {
                return (m_eFilters & FilteringData.Modality) == 0;
            }

            public string SeriesNumber
            {
                get { return m_sSeriesNumber; }
                // Kept as a string and copied as-is into the series filter. Bit 128.
                set
                {
                    if (value.Trim() != string.Empty)
                    {
                        m_sSeriesNumber = value.Trim();
                        m_eFilters |= FilteringData.SeriesNumber;
                    }
                }
            }

            public bool IsSeriesNumberNull()
            {
                return (m_eFilters & FilteringData.SeriesNumber) == 0;
            }

            public string ProcedureID
            {
                get { return m_sProcedureID; }
                // Same trim-and-flag rule, bit 256. The value is used only as the worklist
                // requested procedure ID.
                set
                {
                    if (value.Trim() != string.Empty)
                    {
                        m_sProcedureID = value.Trim();
                        m_eFilters |= FilteringData.ProcedureID;
                    }
                }
            }
            
            public bool IsProcedureIDNull()
            {
                return (m_eFilters & FilteringData.ProcedureID) == 0;
            }

            public string StationAETitle
            {
                get { return m_sStationAETitle; }
                // Same trim-and-flag rule, bit 512. The value is used only as the worklist
                // scheduled station AE title.
                set
                {
                    if (value.Trim() != string.Empty)
                    {
                        m_sStationAETitle = value.Trim();
                        m_eFilters |= FilteringData.StationAETitle;
                    }
                }
            }

            public bool IsStationAETitleNull()
            {
                return (m_eFilters & FilteringData.StationAETitle) == 0;
            }

            public string AdmissionID
            {
                get { return m_sAdmissionID; }
                // Same trim-and-flag rule, bit 1024. The value is used only by the worklist
                // request.
                set
                {
                    if (value.Trim() != string.Empty)
                    {
                        m_sAdmissionID = value.Trim();
                        m_eFilters |= FilteringData.AdmissionID;
                    }
                }
            }

            public bool IsAdmissionIDNull()
            {
                return (m_eFilters & FilteringData.AdmissionID) == 0;
            }
        }
    }
}
