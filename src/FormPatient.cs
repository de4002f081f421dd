/*
 * A modal dialog that creates or edits one patient record. Create or Edit stores the patient
 * object and the mode flag, then shows the form. Load calls DataToForm, which fills the controls
 * from the patient's data row in edit mode and leaves them blank in creation mode. Validate runs
 * CheckData, then FormToData copies the controls back between BeginEdit and EndEdit and accepts
 * the changes, while Cancel rejects them. Other IDs and medical alerts are held as list box items
 * wrapping child rows; rows added in the dialog stay detached until FormToData commits them under
 * the patient's primary key.
 */
namespace LanraLor
{
    using System;
    using System.IO;
    using System.Data;
    using System.Windows.Forms;
    using WrapWin32API;
    using PatientControls;
    using static LanraLor.DatasetPatients;

    public partial class FormPatient : FormExt
    {
        #region Form
        /// <summary>
        /// Runs after Create or Edit has set m_oPatient and m_bCreationMode, so DataToForm can read
        /// both; painting is suspended so the controls are not redrawn one at a time while they are
        /// filled.
        /// </summary>
        private void FormPatient_Load(object sender, EventArgs e)
        {
            SuspendPainting();

            // The space separates the existing caption from the parenthesized creation or
            // modification word that follows.
            Text += " ";
            Text += m_bCreationMode ? StringResources.GetParenthesizedString("IDS_WRD_CREATION") : StringResources.GetParenthesizedString("IDS_WRD_MODIFICATION");

            // The data path can be typed only when manual selection is on, which is the same
            // condition under which CheckData requires a nonempty path.
            textBoxDataPath.ReadOnly = !AppGlobals.ManuallySelectDataPath;

            // MaxDate keeps the picker from offering future dates; CheckData still rejects a
            // future value on its own.
            dateTimePickerBirthDate.MaxDate = DateTime.Today;
            // An unchecked picker means no birth date, and FormToData then stores null; DataToForm
            // checks it again in edit mode only when the row has a date.
            dateTimePickerBirthDate.Checked = false;

            DataToForm();

            ResumePainting();
        }

        /// <summary>
        /// Activated fires each time the form regains activation, for example after the photo file
        /// dialog closes, so focus returns to the ID box every time.
        /// </summary>
        private void FormPatient_Activated(object sender, System.EventArgs e)
        {
            textBoxID.Focus();
        }
        #endregion

        #region Events
        /// <summary>
        /// Pregnancy controls are usable only for female patients; for any other sex the choice is
        /// forced to No, so FormToData stores 0 for male or other.
        /// </summary>
        private void radioButtonPregnancyStatus_Update()
        {
            labelPregnancyStatus.Enabled = radioButtonFemale.Checked;
            radioButtonPregnancyStatusNo.Enabled = radioButtonFemale.Checked;
            radioButtonPregnancyStatusMaybe.Enabled = radioButtonFemale.Checked;
            radioButtonPregnancyStatusYes.Enabled = radioButtonFemale.Checked;
            radioButtonPregnancyStatusUnknown.Enabled = radioButtonFemale.Checked;

            if (!radioButtonFemale.Checked)
            {
                radioButtonPregnancyStatusNo.Checked = true;
            }
        }

        /// <summary>
        /// Both the button losing its check and the one gaining it raise CheckedChanged, so one
        /// switch may run the update twice; the update only sets state, so repeating it changes
        /// nothing.
        /// </summary>
        private void radioButtonFemale_CheckedChanged(object sender, System.EventArgs e)
        {
            radioButtonPregnancyStatus_Update();
        }

        private void radioButtonMale_CheckedChanged(object sender, System.EventArgs e)
        {
            radioButtonPregnancyStatus_Update();
        }

        private void radioButtonOther_CheckedChanged(object sender, System.EventArgs e)
        {
            radioButtonPregnancyStatus_Update();
        }

        /// <summary>
        /// FormToData stores the text box value as the photo file name, so clearing the text clears
        /// the stored name as well as the preview.
        /// </summary>
        private void flatButtonPhotoIDErase_Click(object sender, System.EventArgs e)
        {
            textBoxPhotoID.Text = string.Empty;
            pictureBoxExtPhotoID.FileName = string.Empty;
        }

        private void buttonPhotoIDSelect_Click(object sender, System.EventArgs e)
        {
            // The dialog is seeded with the current path so it opens on the file already chosen.
            openFileDialogPhotoID.FileName = textBoxPhotoID.Text.Trim();

            if (openFileDialogPhotoID.ShowDialog(this) == DialogResult.OK)
            {
                textBoxPhotoID.Text = openFileDialogPhotoID.FileName;
                pictureBoxExtPhotoID.FileName = openFileDialogPhotoID.FileName;
            }
        }

        /// <summary>
        /// Clicking the preview behaves exactly like the select button.
        /// </summary>
        private void pictureBoxExtPhotoID_Click(object sender, System.EventArgs e)
        {
            buttonPhotoIDSelect_Click(sender, e);
        }

        /// <summary>
        /// Empty or whitespace-only input only beeps. Otherwise a new child row is created from the
        /// patient, put into edit, and given the trimmed text; it is listed but not committed until
        /// FormToData runs EndEdit with the parent key.
        /// </summary>
        private void buttonAddOtherID_Click(object sender, System.EventArgs e)
        {
            string strOtherID = textBoxOtherID.Text.Trim();

            if (strOtherID.Length != 0)
            {
                PatientOtherID nPatientOtherID = m_oPatient.NewPatientOtherID();
                nPatientOtherID.BeginEdit();
                nPatientOtherID.OtherID = strOtherID;

                listBoxOtherIDs.BeginUpdate();
                listBoxOtherIDs.Items.Add(nPatientOtherID);
                listBoxOtherIDs.EndUpdate();

                textBoxOtherID.Text = string.Empty;
                buttonRemoveOtherID.Enabled = true;
            }
            else
            {
                // MessageBeep(0) plays the default system sound as feedback instead of showing a
                // message box.
                Win32API.User32.MessageBeep(0);
            }

            // Focus goes back to the entry box in both branches so several IDs can be typed in a
            // row.
            textBoxOtherID.Focus();
        }

        /// <summary>
        /// Acts only when the selection is a PatientOtherID; the item leaves the list only if
        /// Delete reports success, so a failed delete leaves the list unchanged.
        /// </summary>
        private void buttonRemoveOtherID_Click(object sender, System.EventArgs e)
        {
            PatientOtherID nPatientOtherID = listBoxOtherIDs.SelectedItem as PatientOtherID;

            if (nPatientOtherID != null)
            {
                ObOtherID nOtherID = new ObOtherID(nPatientOtherID);

                if (nOtherID.Delete())
                {
                    listBoxOtherIDs.Items.Remove(nPatientOtherID);
                    buttonRemoveOtherID.Enabled = !(listBoxOtherIDs.Items.Count == 0);
                }
            }

            textBoxOtherID.Focus();
        }

        /// <summary>
        /// Mirrors the other-ID add handler for medical alerts: blank input beeps, otherwise a new
        /// child row is created from the patient, listed and committed later by FormToData.
        /// </summary>
        private void buttonAddMedicalAlert_Click(object sender, System.EventArgs e)
        {
            string strMedicalAlert = textBoxMedicalAlert.Text.Trim();

            if (strMedicalAlert.Length != 0)
            {
                PatientMedicalAlert nPatientMedicalAlert = m_oPatient.NewPatientMedicalAlert();
                nPatientMedicalAlert.BeginEdit();
                nPatientMedicalAlert.MedicalAlert = strMedicalAlert;

                listBoxMedicalAlerts.BeginUpdate();
                listBoxMedicalAlerts.Items.Add(nPatientMedicalAlert);
                listBoxMedicalAlerts.EndUpdate();
                
                textBoxMedicalAlert.Text = string.Empty;
                buttonRemoveMedicalAlert.Enabled = true;
            }
            else
            {
                Win32API.User32.MessageBeep(0);
            }

            textBoxMedicalAlert.Focus();
        }

        /// <summary>
        /// Mirrors the other-ID removal: the list item is removed only after Delete succeeds, and
        /// the remove button is disabled once the list is empty.
        /// </summary>
        private void buttonRemoveMedicalAlert_Click(object sender, System.EventArgs e)
        {
            PatientMedicalAlert nPatientMedicalAlert = listBoxMedicalAlerts.SelectedItem as PatientMedicalAlert;

            if (nPatientMedicalAlert != null)
            {
                ObMedicalAlert nMedicalAlert = new ObMedicalAlert(nPatientMedicalAlert);

                if (nMedicalAlert.Delete())
                {
                    listBoxMedicalAlerts.Items.Remove(nPatientMedicalAlert);
                    buttonRemoveMedicalAlert.Enabled = !(listBoxMedicalAlerts.Items.Count == 0);
                }
            }

            textBoxMedicalAlert.Focus();
        }

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, which shows a message,
        /// switches to the tab holding the field, focuses that field and returns false; true is
        /// returned only if every check passes.
        /// </summary>
        private bool CheckData()
        {
            bool bIDIsEmpty = textBoxID.Text.Trim().Length == 0;
            bool bLastNameIsEmpty = textBoxLastName.Text.Trim().Length == 0;

            // Fields are trimmed first, so an ID of "   " counts as empty; when both fields are
            // empty the ID box gets focus.
            if (bIDIsEmpty || bLastNameIsEmpty)
            {
                PatientControls.WARNING.SHOW(string.Format(StringResources.GetString("IDS_WARN_PAT_EMPTYFIELDS"), labelID.Text, labelLastName.Text));

                tabControlMain.SelectedTab = tabPageGeneral;

                if (bIDIsEmpty)
                    textBoxID.Focus();
                else
                    textBoxLastName.Focus();

                return false;
            }

            // The uniqueness check is skipped when there is no patient object or the shared
            // connection reports an error, so the dialog can still validate without the database.
            if ((m_oPatient != null) &&
                !AppGlobals.DatabaseConnection.HasError)
            {
                int nCount = 0;

                // In creation mode any patient with the trimmed ID counts. In edit mode the row's
                // own primary key is passed as well; in both modes any nonzero count rejects the
                // ID.
                if (m_bCreationMode)
                {
                    nCount = DbPatient.Count(AppGlobals.DatabaseConnection.SqlConnection, textBoxID.Text.Trim());
                }
                else
                {
                    nCount = DbPatient.Count(AppGlobals.DatabaseConnection.SqlConnection, textBoxID.Text.Trim(), m_oPatient.DataRow.PrimaryKey);
                }

                if (nCount != 0)
                {
                    PatientControls.WARNING.SHOW(StringResources.GetString("IDS_WARN_PAT_EXISTS"));

                    textBoxID.Focus();
                    return false;
                }
            }

            // Tested independently of the picker's MaxDate; an unchecked picker is never checked
            // here because no date will be stored.
            if (dateTimePickerBirthDate.Checked &&
                (dateTimePickerBirthDate.Value > DateTime.Today))
            {
                PatientControls.WARNING.SHOW(StringResources.GetString("IDS_WARN_PAT_BIRTHDATE"));

                tabControlMain.SelectedTab = tabPageGeneral;
                dateTimePickerBirthDate.Focus();
                return false;
            }

            if (AppGlobals.ManuallySelectDataPath)
            {
                // Spaces, then backslashes at both ends are trimmed, the same trimming FormToData
                // applies before storing; a path of "\\" therefore counts as empty and is
                // rejected.
                if (textBoxDataPath.Text.Trim().TrimEnd('\\').TrimStart('\\').Length == 0)
                {
                    PatientControls.ERROR.SHOW(string.Format(StringResources.GetString("IDS_WARN_PAT_EMPTYPATH"), labelDataPath.Text));

                    tabControlMain.SelectedTab = tabPageMiscellaneous;
                    textBoxDataPath.Focus();
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// The waiting indicator is turned on before the checks and off after both outcomes.
        /// </summary>
        private void buttonValidate_Click(object sender, System.EventArgs e)
        {
            WAITING.ON();

            if (CheckData())
            {
                if (FormToData())
                {
                    // AcceptChanges runs only after EndEdit succeeded inside FormToData, so a
                    // failed save leaves the changes pending.
                    m_oPatient.AcceptChanges();

                    DialogResult = DialogResult.OK;
                    pictureBoxExtPhotoID.FileName = string.Empty;
                    Close();
                }
                else
                {
                    // After a failed save the dataset's errors are cleared and the dialog stays
                    // open so the user can correct the input and try again.
                    ObCore.ClearErrors(m_oPatient.Dataset);
                }
            }
            WAITING.OFF();
        }

        /// <summary>
        /// Pending changes on the patient object are discarded before the dialog closes with
        /// Cancel.
        /// </summary>
        private void buttonCancel_Click(object sender, System.EventArgs e)
        {
            m_oPatient.RejectChanges();

            DialogResult = DialogResult.Cancel;
            pictureBoxExtPhotoID.FileName = string.Empty;
            Close();
        }

        private void FormPatient_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
        {
        }
        #endregion

        #region Implementation
        /// <summary>
        /// Does nothing when no patient is set. DisplayMember names the column each list shows.
        /// Creation mode only defaults the sex and hides the delete details; edit mode copies each
        /// column, turning null into an empty string or a default.
        /// </summary>
        private void DataToForm()
        {
            if (m_oPatient != null)
            {
                listBoxOtherIDs.DisplayMember     = "OtherID";
                listBoxMedicalAlerts.DisplayMember = "MedicalAlert";

                if (m_bCreationMode)
                {
                    // Selecting Other raises CheckedChanged, which disables the pregnancy controls
                    // for a new patient.
                    radioButtonOther.Select();

                    groupBoxDeleteInfo.Visible = false;
                }
                else
                {
                    textBoxID.Text               = m_oPatient.DataRow.IsIDNull() ? string.Empty : m_oPatient.DataRow.ID;
                    textBoxLastName.Text         = m_oPatient.DataRow.IsLastNameNull() ? string.Empty : m_oPatient.DataRow.LastName;
                    textBoxFirstName.Text        = m_oPatient.DataRow.IsFirstNameNull() ? string.Empty : m_oPatient.DataRow.FirstName;
                    textBoxMiddleName.Text       = m_oPatient.DataRow.IsMiddleNameNull() ? string.Empty : m_oPatient.DataRow.MiddleName;
                    textBoxSuffixName.Text       = m_oPatient.DataRow.IsSuffixNameNull() ? string.Empty : m_oPatient.DataRow.SuffixName;
                    textBoxPrefixName.Text       = m_oPatient.DataRow.IsPrefixNameNull() ? string.Empty : m_oPatient.DataRow.PrefixName;

                    // A null birth date shows today's date in the picker but leaves it unchecked,
                    // so FormToData keeps the date null unless the user checks it.
                    dateTimePickerBirthDate.Value   = m_oPatient.DataRow.IsBirthDateNull() ? DateTime.Today : m_oPatient.DataRow.BirthDate;
                    dateTimePickerBirthDate.Checked = !m_oPatient.DataRow.IsBirthDateNull();

                    // Other is checked first so a null sex leaves Other selected; the switch below
                    // overrides it when a value exists.
                    radioButtonOther.Checked = true;

                    // The preview uses the full path built from the patient's data path and the
                    // stored file name, while the text box set further down holds only the stored
                    // name.
                    pictureBoxExtPhotoID.FileName = m_oPatient.DataRow.IsPhotoIDFileNameNull() ? string.Empty : Path.Combine(DbPatient.PatientDataPath(m_oPatient), m_oPatient.DataRow.PhotoIDFileName);
                    textBoxPhotoIDComment.Text    = m_oPatient.DataRow.IsPhotoIDCommentNull() ? string.Empty : m_oPatient.DataRow.PhotoIDComment;
                    textBoxSSN.Text               = m_oPatient.DataRow.IsSSNNull() ? string.Empty : m_oPatient.DataRow.SSN;
                    textBoxComments.Text         = m_oPatient.DataRow.IsCommentsNull() ? string.Empty : m_oPatient.DataRow.Comments;

                    if (!m_oPatient.DataRow.IsSexNull())
                    {
                        // The stored value is trimmed before matching, so "F " selects Female;
                        // anything but M or F, such as the "O" FormToData writes, selects Other.
                        switch (m_oPatient.DataRow.Sex.Trim())
                        {
                            case "M":
                                radioButtonMale.Checked   = true;
                                break;

                            case "F":
                                radioButtonFemale.Checked = true;
                                break;

                            default:
                                radioButtonOther.Checked  = true;
                                break;
                        }
                    }

                    // Stored newlines are turned into the separator, then the address is split
                    // into four parts: indexes 0 and 1 are the address lines, 2 the zip code and 3
                    // the city. FormToData joins the four boxes with the same separator, so the
                    // parts read back in place.
                    string strAddress =	string.Empty;
                    strAddress = m_oPatient.DataRow.IsAddressNull() ? string.Empty : m_oPatient.DataRow.Address;
                    strAddress = strAddress.Replace(Environment.NewLine, ObPatient.AddressSeparator);

                    textBoxAddress1.Text = ObPatient.GetAddressComponent(strAddress, 0);
                    textBoxAddress2.Text = ObPatient.GetAddressComponent(strAddress, 1);
                    textBoxZipCode.Text  = ObPatient.GetAddressComponent(strAddress, 2);
                    textBoxCity.Text     = ObPatient.GetAddressComponent(strAddress, 3);

                    textBoxHomePhone.Text     = m_oPatient.DataRow.IsHomePhoneNull() ? string.Empty : m_oPatient.DataRow.HomePhone;
                    textBoxMobilePhone.Text   = m_oPatient.DataRow.IsMobilePhoneNull() ? string.Empty : m_oPatient.DataRow.MobilePhone;
                    textBoxBusinessPhone.Text = m_oPatient.DataRow.IsBusinessPhoneNull() ? string.Empty : m_oPatient.DataRow.BusinessPhone;
                    
                    textBoxOtherID.Text = string.Empty;
                    // Sorting is turned off while clearing and turned on only when there are IDs
                    // to add; once it is on, IDs added later by the add button are placed in
                    // sorted order.
                    listBoxOtherIDs.Sorted = false;
                    listBoxOtherIDs.Items.Clear();

                    PatientOtherID[] otherIDs = m_oPatient.GetPatientOtherIDs();

                    if (otherIDs != null)
                    {
                        if (otherIDs.Length != 0)
                        {
                            listBoxOtherIDs.BeginUpdate();
                            listBoxOtherIDs.Sorted = true;
                            listBoxOtherIDs.Items.AddRange(otherIDs);
                            listBoxOtherIDs.EndUpdate();
                        }
                    }
                    
                    textBoxMedicalAlert.Text = string.Empty;

                    textBoxAdditionalHistory.Text = m_oPatient.DataRow.IsAdditionalHistoryNull() ? string.Empty : m_oPatient.DataRow.AdditionalHistory;

                    // No is the default; stored codes 0, 1 and 2 select No, Maybe and Yes, and any
                    // other code selects Unknown, matching the 3 that FormToData writes for
                    // Unknown.
                    radioButtonPregnancyStatusNo.Checked = true;
                    textBoxEthnicGroup.Text = m_oPatient.DataRow.IsEthnicGroupNull() ? string.Empty : m_oPatient.DataRow.EthnicGroup;

                    if (!m_oPatient.DataRow.IsPregnancyStatusNull())
                    {
                        switch (m_oPatient.DataRow.PregnancyStatus)
                        {
                            case 0:
                                radioButtonPregnancyStatusNo.Checked = true;
                                break;

                            case 1:
                                radioButtonPregnancyStatusMaybe.Checked = true;
                                break;

                            case 2:
                                radioButtonPregnancyStatusYes.Checked = true;
                                break;

                            default:
                                radioButtonPregnancyStatusUnknown.Checked = true;
                                break;
                        }
                    }

                    // The medical alert list is rebuilt the same way as the other-ID list.
                    listBoxMedicalAlerts.Sorted = false;
                    listBoxMedicalAlerts.Items.Clear();

                    PatientMedicalAlert[] medicalAlerts = m_oPatient.GetPatientMedicalAlerts();

                    if (medicalAlerts != null)
                    {
                        if (medicalAlerts.Length != 0)
                        {
                            listBoxMedicalAlerts.BeginUpdate();
                            listBoxMedicalAlerts.Sorted = true;
                            listBoxMedicalAlerts.Items.AddRange(medicalAlerts);
                            listBoxMedicalAlerts.EndUpdate();
                        }
                    }

                    textBoxDataPath.Text  = m_oPatient.DataRow.IsDataDirectoryNull() ? string.Empty : m_oPatient.DataRow.DataDirectory;
                    textBoxPhotoID.Text   = m_oPatient.DataRow.IsPhotoIDFileNameNull() ? string.Empty : m_oPatient.DataRow.PhotoIDFileName;
                    // Dates and the counter are shown with ToString in the current culture and are
                    // not written back by FormToData.
                    textBoxCreateDate.Text   = m_oPatient.DataRow.CreateDate.ToString();
                    textBoxDataCounter.Text  = m_oPatient.DataRow.DataCounter.ToString();
                    textBoxUpdateDate.Text   = m_oPatient.DataRow.UpdateDate.ToString();
                    textBoxDataVersion.Text  = string.Empty;

                    // Each byte is appended as a decimal number with no separator, so bytes {0, 7,
                    // 209} display as "07209".
                    if (!m_oPatient.DataRow.IsDataVersionNull())
                    {
                        try
                        {
                            foreach (byte bval in m_oPatient.DataRow.DataVersion)
                            {
                                textBoxDataVersion.Text += bval.ToString();
                            }
                        }
                        catch
                        {
                        }
                    }

                    // The delete details are shown only when the row is flagged as deleted.
                    groupBoxDeleteInfo.Visible = m_oPatient.DataRow.Deleted;
                    textBoxDeleteDate.Text   = m_oPatient.DataRow.IsDeleteDateNull() ? string.Empty : m_oPatient.DataRow.DeleteDate.ToString();
                    textBoxDeleteReason.Text = m_oPatient.DataRow.IsDeleteReasonNull() ? string.Empty : m_oPatient.DataRow.DeleteReason;
                }

                // Runs in both modes, so the remove buttons start enabled only when their lists
                // have items.
                buttonRemoveOtherID.Enabled     = !(listBoxOtherIDs.Items.Count == 0);
                buttonRemoveMedicalAlert.Enabled = !(listBoxMedicalAlerts.Items.Count == 0);
            }
        }

        /// <summary>
        /// Returns true when there is no patient; otherwise returns the result of EndEdit. Text
        /// fields are trimmed and saved as strings, so an empty box stores "" rather than null;
        /// only the birth date is set to null.
        /// </summary>
        private bool FormToData()
        {
            bool bStatus = true;

            if (m_oPatient != null)
            {
                m_oPatient.BeginEdit(m_bCreationMode);

                m_oPatient.DataRow.ID          = textBoxID.Text.Trim();
                m_oPatient.DataRow.LastName    = textBoxLastName.Text.Trim();
                m_oPatient.DataRow.FirstName   = textBoxFirstName.Text.Trim();
                m_oPatient.DataRow.MiddleName  = textBoxMiddleName.Text.Trim();
                m_oPatient.DataRow.SuffixName  = textBoxSuffixName.Text.Trim();
                m_oPatient.DataRow.PrefixName  = textBoxPrefixName.Text.Trim();
                m_oPatient.DataRow.PhotoIDComment = textBoxPhotoIDComment.Text.Trim();
                // Male maps to "M", Female to "F" and everything else to "O".
                m_oPatient.DataRow.Sex  = radioButtonMale.Checked ? "M" : (radioButtonFemale.Checked ? "F" : "O");
                m_oPatient.DataRow.SSN      = textBoxSSN.Text.Trim();

                m_oPatient.DataRow.Comments = textBoxComments.Text.Trim();

                if (dateTimePickerBirthDate.Checked)
                    m_oPatient.DataRow.BirthDate = dateTimePickerBirthDate.Value;
                else
                    m_oPatient.DataRow.SetBirthDateNull();

                m_oPatient.DataRow.Address = textBoxAddress1.Text.Trim() + ObPatient.AddressSeparator + textBoxAddress2.Text.Trim() + ObPatient.AddressSeparator + textBoxZipCode.Text.Trim() + ObPatient.AddressSeparator + textBoxCity.Text.Trim();
                m_oPatient.DataRow.HomePhone     = textBoxHomePhone.Text.Trim();
                m_oPatient.DataRow.MobilePhone   = textBoxMobilePhone.Text.Trim();
                m_oPatient.DataRow.BusinessPhone = textBoxBusinessPhone.Text.Trim();

                // Each listed row that is still detached was added in this dialog and is committed
                // as new; rows loaded from the patient are committed as edits. Both get the
                // patient's primary key as parent.
                foreach (object item in listBoxOtherIDs.Items)
                {
                    PatientOtherID nPatientOtherID = item as PatientOtherID;

                    if (nPatientOtherID != null)
                    {
                        bool bIsNew = (nPatientOtherID.RowState == DataRowState.Detached);

                        ObOtherID nOtherID = new ObOtherID(nPatientOtherID);
                        nOtherID.BeginEdit(bIsNew);
                        nOtherID.EndEdit(bIsNew, m_oPatient.DataRow.PrimaryKey);
                    }
                }

                m_oPatient.DataRow.AdditionalHistory = textBoxAdditionalHistory.Text.Trim();
                // The first checked button wins: No gives 0, Maybe 1, Yes 2, and otherwise 3; for
                // example, Maybe checked stores 1.
                m_oPatient.DataRow.PregnancyStatus   = (short)(radioButtonPregnancyStatusNo.Checked ? 0 : (radioButtonPregnancyStatusMaybe.Checked ? 1 : (radioButtonPregnancyStatusYes.Checked ? 2 : 3)));
                m_oPatient.DataRow.EthnicGroup       = textBoxEthnicGroup.Text.Trim();

                foreach (object item in listBoxMedicalAlerts.Items)
                {
                    PatientMedicalAlert nPatientMedicalAlert = item as PatientMedicalAlert;

                    if (nPatientMedicalAlert != null)
                    {
                        bool bIsNew = (nPatientMedicalAlert.RowState == DataRowState.Detached);

                        ObMedicalAlert nMedicalAlert = new ObMedicalAlert(nPatientMedicalAlert);
                        nMedicalAlert.BeginEdit(bIsNew);
                        nMedicalAlert.EndEdit(bIsNew, m_oPatient.DataRow.PrimaryKey);
                    }
                }

                // Trimmed as in CheckData: " \data\p1\ " becomes "data\p1".
                m_oPatient.DataRow.DataDirectory = textBoxDataPath.Text.Trim().TrimEnd('\\').TrimStart('\\');
                m_oPatient.DataRow.PhotoIDFileName = textBoxPhotoID.Text.Trim();
                m_oPatient.DataRow.DeleteReason = textBoxDeleteReason.Text.Trim();

                // EndEdit's result decides whether Validate accepts the changes and closes or
                // clears errors and keeps the dialog open.
                bStatus = m_oPatient.EndEdit(m_bCreationMode);
            }

            return bStatus;
        }
        #endregion

        #region Public Interface
        /// <summary>
        /// Both entry points set the patient and mode before ShowDialog, because Load reads them
        /// when the form opens; OK is returned only after a successful save, Cancel after the
        /// cancel button.
        /// </summary>
        public DialogResult Create(ObPatient pat)
        {
            m_oPatient = pat;
            m_bCreationMode = true;

            return this.ShowDialog();
        }

        /// <summary>
        /// Same as Create, but with creation mode off, so DataToForm loads the row's values and
        /// CheckData passes the row's own key to the duplicate-ID count.
        /// </summary>
        public DialogResult Edit(ObPatient pat)
        {
            m_oPatient = pat;
            m_bCreationMode = false;

            return this.ShowDialog();
        }
        #endregion
    }
}
