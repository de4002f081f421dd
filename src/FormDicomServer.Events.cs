using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Net;
using PatientControls;

namespace LanraLor
{
	/// <summary>
	/// Description d'un serveur DICOM.
	/// </summary>
	public partial class FormDicomServer : PatientControls.FormExt
	{
		#region Gestionnaire d'événements associés à la Form : Load
		/// <summary>
		/// Gestion de l'événement Load.
		/// </summary>
		/// <param name="sender">Source de l'événement.</param>
		/// <param name="e">Paramètre de l'événement.</param>
		private void FormDicomServer_Load(object sender, System.EventArgs e)
		{
			SuspendPainting();
			// Modification du titre
			Text += " ";
			// Creation or modification mode must be set before the form loads, because the title
			// and the data loading both depend on it. Create and Edit set it before calling
			// ShowDialog.
			Text += (m_bCreationMode ? StringResources.GetParenthesizedString("IDS_WRD_CREATION") : StringResources.GetParenthesizedString("IDS_WRD_MODIFICATION"));
			DataToForm();
			ResumePainting();
		}
		#endregion

		#region Gestionnaire d'événements associés aux CheckBox de la Form : Storage, Query Retrieve, Print
		/// <summary>
		/// Gestion de l'événement CheckedChanged de la case à cocher checkBoxStorageServer.
		/// </summary>
		/// <param name="sender">Source de l'événement.</param>
		/// <param name="e">Paramètre de l'événement.</param>
		private void checkBoxStorageServer_CheckedChanged(object sender, EventArgs e)
		{
			checkBoxDistributionServer.Enabled = checkBoxStorageServer.Checked;
			// Unchecking the storage option also clears the options that depend on it. This keeps
			// the saved flags consistent with the service flag.
			if (checkBoxStorageServer.Checked == false)
			{
				checkBoxJpegCompression.Checked = false;
				checkBoxForProcessing.Checked = false;
				checkBoxDistributionServer.Checked = false;
			}
		}
		/// <summary>
		/// Gestion de l'événement CheckedChanged de la case à cocher checkBoxQueryRetrieveServer.
		/// </summary>
		/// <param name="sender">Source de l'événement.</param>
		/// <param name="e">Paramètre de l'événement.</param>
		private void checkBoxQueryRetrieveServer_CheckedChanged(object sender, EventArgs e)
		{
			radioButtonPatientRoot.Enabled = checkBoxQueryRetrieveServer.Checked;
			radioButtonStudyRoot.Enabled = checkBoxQueryRetrieveServer.Checked;
			// Turning query/retrieve on always resets the model to patient root, even if study
			// root was chosen before.
			if (checkBoxQueryRetrieveServer.Checked)
			{
				radioButtonPatientRoot.Checked = true;
				radioButtonStudyRoot.Checked = false;
			}
			else
			{
				radioButtonPatientRoot.Checked = false;
				radioButtonStudyRoot.Checked = false;
			}
		}
		/// <summary>
		/// Gestion de l'événement CheckedChanged de la case à cocher checkBoxPrintServer.
		/// </summary>
		/// <param name="sender">Source de l'événement.</param>
		/// <param name="e">Paramètre de l'événement.</param>
		private void checkBoxPrintServer_CheckedChanged(object sender, EventArgs e)
		{
			checkBoxGrayscalePrinter.Enabled = checkBoxPrintServer.Checked;
			checkBoxColorPrinter.Enabled = checkBoxPrintServer.Checked;
			groupBoxPrinter.Enabled = checkBoxPrintServer.Checked;
			if (checkBoxPrintServer.Checked == false)
			{
				checkBoxGrayscalePrinter.Checked = false;
				checkBox16bitsGrayscale.Checked = false;
				checkBoxColorPrinter.Checked = false;
			}
		}
		/// <summary>
		/// Gestion de l'événement CheckedChanged de la case à cocher checkBoxGrayscalePrinter.
		/// </summary>
		/// <param name="sender">Source de l'événement.</param>
		/// <param name="e">Paramètre de l'événement.</param>
		private void checkBoxGrayscalePrinter_CheckedChanged(object sender, EventArgs e)
		{
			checkBox16bitsGrayscale.Enabled = checkBoxGrayscalePrinter.Checked;
			if (checkBoxGrayscalePrinter.Checked == false)
			{
				checkBox16bitsGrayscale.Checked = false;
			}
		}
		#endregion

		#region Gestionnaire d'événements associés aux Button de la Form : Lookup, Import, Validate, Cancel
		/// <summary>
		/// Gestion de l'événement Click du bouton buttonLookupByName.
		/// </summary>
		/// <param name="sender">Source de l'événement.</param>
		/// <param name="e">Paramètre de l'événement.</param>
		private void buttonLookupByName_Click(object sender, EventArgs e)
		{
			string sMachineName = textBoxCalledHostname.Text.Trim();

			if (sMachineName.Length > 0)
			{
				// Message d'attente
				WAITING.ON();
				try
				{
					// Only the first address returned is used. An empty list or a lookup failure
					// causes a beep instead.
					IPHostEntry entry = Dns.GetHostEntry(sMachineName);
					if (entry.AddressList.Length > 0)
					{
						textBoxCalledIpAddress.Text = entry.AddressList[0].ToString();
					}
					else
					{
						WrapWin32API.Win32API.User32.MessageBeep(0);
					}
				}
				catch
				{
					WrapWin32API.Win32API.User32.MessageBeep(0);
				}
				// Fin du message d'attente
				WAITING.OFF();
			}
			else
			{
				WrapWin32API.Win32API.User32.MessageBeep(0u);
			}
		}
		/// <summary>
		/// Gestion de l'événement TextChanged de la zone de texte textBoxCalledHostname.
		/// </summary>
		/// <param name="sender">Source de l'événement.</param>
		/// <param name="e">Paramètre de l'événement.</param>
		private void textBoxCalledHostname_TextChanged(object sender, EventArgs e)
		{
			buttonLookupByName.Enabled = (textBoxCalledHostname.Text.Trim().Length > 0);
		}
		private void buttonImport_Click(object sender, System.EventArgs e)
		{
			Import();
		}
		private bool CheckData()
		{
			if (checkBoxPrintServer.Checked)
			{
				// A print server must offer at least a grayscale printer or a color printer.
				if (checkBoxGrayscalePrinter.Checked == false && checkBoxColorPrinter.Checked == false)
				{
					PatientControls.ERROR.SHOW(this, StringResources.GetString("IDS_ERR_DC_PRT_CONFIG"));
					return false;
				}
				// An empty printer file path is accepted, and the printer settings are then left
				// unchanged. A path that is given must pass the header check in ValidXML.
				if (textBoxPrinterConfig.Text != string.Empty && !ObDicomPrinter.ValidXML(textBoxPrinterConfig.Text))
				{
					PatientControls.ERROR.SHOW(this, StringResources.GetString("IDS_ERR_DC_PRT_EXPORT_FILE"));
					return false;
				}
			}
			return true;
		}
		private void buttonValidate_Click(object sender, System.EventArgs e)
		{
			// Message d'attente
			WAITING.ON();
			// Contrôle des valeurs
			if (CheckData())
			{
				if (FormToData())
				{
					if (checkBoxQueryRetrieveServer.Checked)
					{
						// Saving query/retrieve settings only shows a warning when the store
						// server is missing or not initialized. The save itself still goes ahead.
						if ((AppGlobals.StoreServer == null)||(AppGlobals.StoreServer.Initialized == false))
						{
							PatientControls.WARNING.SHOW(this, StringResources.GetString("IDS_WARN_DC_SRV_INIT"));
						}
					}
					DialogResult = DialogResult.OK;
					Close();
				}
				else
				{
					// When saving fails, the row errors are cleared so that the next validation
					// attempt starts clean. The dialog stays open.
					ObCore.ClearErrors(m_oServer.Dataset);
				}
			}
			// Fin du message d'attente
			WAITING.OFF();
		}
		private void buttonCancel_Click(object sender, System.EventArgs e)
		{
			// Cancelling undoes the pending changes on the server row.
			m_oServer.RejectChanges();
			DialogResult = DialogResult.Cancel;
			Close();
		}
		#endregion

		#region Méthodes privées
		/// <summary>
		/// Chargement des données du serveur dans le formulaire.
		/// </summary>
		private void DataToForm()
		{
			if (m_oServer != null)
			{
				if (m_bCreationMode == false)
				{
					// UserName
					textBoxUserName.Text = m_oServer.DataRow.IsUserNameNull() ? string.Empty : m_oServer.DataRow.UserName;
					// Description
					textBoxDescription.Text = m_oServer.DataRow.IsDescriptionNull() ? string.Empty : m_oServer.DataRow.Description;
					// Enabled
					checkBoxEnabled.Checked = (!m_oServer.DataRow.IsEnabledNull()) && (m_oServer.DataRow.Enabled);
					// CallingAeTitle
					textBoxCallingAeTitle.Text = m_oServer.DataRow.IsCallingAeTitleNull() ? string.Empty : m_oServer.DataRow.CallingAeTitle;
					// CalledAeTitle
					textBoxCalledAeTitle.Text = m_oServer.DataRow.IsCalledAeTitleNull() ? string.Empty : m_oServer.DataRow.CalledAeTitle;
					// CalledIpAddress
					textBoxCalledIpAddress.Text = m_oServer.DataRow.IsCalledIpAddressNull() ? string.Empty : m_oServer.DataRow.CalledIpAddress;
					// CalledPortNumber
					textBoxCalledPortNumber.Text = m_oServer.DataRow.IsCalledPortNumberNull() ? string.Empty : m_oServer.DataRow.CalledPortNumber.ToString();
					// VerificationServer
					checkBoxVerificationServer.Checked = (!m_oServer.DataRow.IsVerificationServerNull()) && (m_oServer.DataRow.VerificationServer);
					// WorklistServer
					checkBoxWorklistServer.Checked = (!m_oServer.DataRow.IsWorklistServerNull()) && (m_oServer.DataRow.WorklistServer);
					// MppsServer
					checkBoxMppsServer.Checked = (!m_oServer.DataRow.IsMppsServerNull()) && (m_oServer.DataRow.MppsServer);
					// StorageServer
					checkBoxStorageServer.Checked = (!m_oServer.DataRow.IsStorageServerNull()) && (m_oServer.DataRow.StorageServer);
					// JpegCompression
					checkBoxJpegCompression.Checked = (!m_oServer.DataRow.IsJpegCompressionNull()) && (m_oServer.DataRow.JpegCompression);
					// ForProcessing
					checkBoxForProcessing.Checked = (!m_oServer.DataRow.IsForProcessingNull()) && (m_oServer.DataRow.ForProcessing);
					// DistributionServer
					checkBoxDistributionServer.Checked = (!m_oServer.DataRow.IsDistributionServerNull()) && (m_oServer.DataRow.DistributionServer);
					// CommitmentServer
					checkBoxCommitmentServer.Checked = (!m_oServer.DataRow.IsCommitmentServerNull()) && (m_oServer.DataRow.CommitmentServer);
					// QueryRetrieveServer
					checkBoxQueryRetrieveServer.Checked = (!m_oServer.DataRow.IsQueryRetrieveServerNull()) && (m_oServer.DataRow.QueryRetrieveServer);
					// PrintServer
					checkBoxPrintServer.Checked = (!m_oServer.DataRow.IsPrintServerNull()) && (m_oServer.DataRow.PrintServer);
					// BwPrinter
					checkBoxGrayscalePrinter.Checked = (!m_oServer.DataRow.IsBwPrinterNull()) && (m_oServer.DataRow.BwPrinter);
					// OwGrayscale
					checkBox16bitsGrayscale.Checked = (!m_oServer.DataRow.IsOwGrayscaleNull()) && (m_oServer.DataRow.OwGrayscale);
					// ColorPrinter
					checkBoxColorPrinter.Checked = (!m_oServer.DataRow.IsColorPrinterNull()) && (m_oServer.DataRow.ColorPrinter);
					// PatientRootModel
					if (checkBoxQueryRetrieveServer.Checked)
					{
						// A null model is read as patient root, so exactly one of the two radio
						// buttons is checked.
						radioButtonPatientRoot.Checked = (m_oServer.DataRow.IsPatientRootModelNull() || m_oServer.DataRow.PatientRootModel);
						radioButtonStudyRoot.Checked = !radioButtonPatientRoot.Checked;
					}
					else
					{
						radioButtonPatientRoot.Checked = false;
						radioButtonStudyRoot.Checked = false;
					}
					// VerboseMode
					checkBoxVerboseMode.Checked = (!m_oServer.DataRow.IsVerboseModeNull()) && (m_oServer.DataRow.VerboseMode);
					// DebugMode
					checkBoxDebugMode.Checked = (!m_oServer.DataRow.IsDebugModeNull()) && (m_oServer.DataRow.DebugMode);
					// PrinterConfigFile
					groupBoxPrinter.Enabled = (!m_oServer.DataRow.IsPrintServerNull()) && (m_oServer.DataRow.PrintServer);

					// CreateDate
					textBoxCreateDate.Text = m_oServer.DataRow.CreateDate.ToString();
					// DataCounter
					textBoxDataCounter.Text = m_oServer.DataRow.DataCounter.ToString();
					// UpdateDate
					textBoxUpdateDate.Text = m_oServer.DataRow.UpdateDate.ToString();
					// DataVersion
					textBoxDataVersion.Text = string.Empty;
					if (!m_oServer.DataRow.IsDataVersionNull())
					{
						try
						{
							// The version is displayed as the decimal values of its bytes joined
							// together with no separator. For example, bytes 1, 0 and 12 are shown
							// as "1012".
							foreach (byte o in m_oServer.DataRow.DataVersion)
							{
								textBoxDataVersion.Text += o.ToString();
							}
						}
						catch
						{
						}
					}
				}
				// The input fields are set up in both modes, after any values have been loaded.
				textBoxUserName.InitializeInput();
				textBoxCallingAeTitle.InitializeInput();
				textBoxCalledAeTitle.InitializeInput();
				textBoxCalledIpAddress.InitializeInput();
				textBoxCalledPortNumber.InitializeInput();
			}
		}
		/// <summary>
		/// Chargement des données du formulaire dans le serveur.
		/// </summary>
		/// <returns><span class="keyword">true</span> si les données peuvent être lues, <span class="keyword">false</span> sinon.</returns>
		private bool FormToData()
		{
			bool bResult = true;

			if (m_oServer != null)
			{
				m_oServer.BeginEdit(m_bCreationMode);
				// UserName
				m_oServer.DataRow.UserName = textBoxUserName.Text.Trim();
				// Description
				m_oServer.DataRow.Description = textBoxDescription.Text.Trim();
				// Enabled
				m_oServer.DataRow.Enabled = checkBoxEnabled.Checked;
				// CallingAeTitle
				m_oServer.DataRow.CallingAeTitle = textBoxCallingAeTitle.Text.Trim();
				// CalledAeTitle
				m_oServer.DataRow.CalledAeTitle = textBoxCalledAeTitle.Text.Trim();
				// CalledIpAddress
				m_oServer.DataRow.CalledIpAddress = textBoxCalledIpAddress.Text.Trim();
				// CalledPortNumber
				try
				{
					// If the port text is empty or not a number, port 104 is stored in its place.
					// The text box is then rewritten, so the user sees the value that was actually
					// saved.
					m_oServer.DataRow.CalledPortNumber = Convert.ToInt32(textBoxCalledPortNumber.Text.Trim());
				}
				catch
				{
					m_oServer.DataRow.CalledPortNumber = 104;
				}
				textBoxCalledPortNumber.Text = m_oServer.DataRow.CalledPortNumber.ToString();
				// VerificationServer
				m_oServer.DataRow.VerificationServer = checkBoxVerificationServer.Checked;
				// WorklistServer
				m_oServer.DataRow.WorklistServer = checkBoxWorklistServer.Checked;
				// MppsServer
				m_oServer.DataRow.MppsServer = checkBoxMppsServer.Checked;
				// StorageServer
				m_oServer.DataRow.StorageServer = checkBoxStorageServer.Checked;
				// JpegCompression
				m_oServer.DataRow.JpegCompression = checkBoxJpegCompression.Checked;
				// ForProcessing
				m_oServer.DataRow.ForProcessing = checkBoxForProcessing.Checked;
				// DistributionServer
				m_oServer.DataRow.DistributionServer = checkBoxDistributionServer.Checked;
				// CommitmentServer
				m_oServer.DataRow.CommitmentServer = checkBoxCommitmentServer.Checked;
				// QueryRetrieveServer
				m_oServer.DataRow.QueryRetrieveServer = checkBoxQueryRetrieveServer.Checked;
				// PatientRootModel
				m_oServer.DataRow.PatientRootModel = radioButtonPatientRoot.Checked;
				// PrintServer
				m_oServer.DataRow.PrintServer = checkBoxPrintServer.Checked;
				// BwPrinter
				m_oServer.DataRow.BwPrinter = checkBoxGrayscalePrinter.Checked;
				// OwGrayscale
				m_oServer.DataRow.OwGrayscale = checkBox16bitsGrayscale.Checked;
				// ColorPrinter
				m_oServer.DataRow.ColorPrinter = checkBoxColorPrinter.Checked;
				// VerboseMode
				m_oServer.DataRow.VerboseMode = checkBoxVerboseMode.Checked;
				// DebugMode
				m_oServer.DataRow.DebugMode = checkBoxDebugMode.Checked;
				// The printer settings are saved only if the server row was saved first. The
				// printer needs the server's primary key as its foreign key.
				bResult = m_oServer.EndEdit(m_bCreationMode);
				if (bResult && textBoxPrinterConfig.Text != string.Empty)
				{
					bool bCreation = false;
					DbDicomPrinter oDbPrinter = null;

					// In creation mode, the server has no printer row yet, so no lookup is done.
					if (!m_bCreationMode)
					{
						oDbPrinter = DbDicomPrinter.New(m_oDatasetPrinters, m_oServer.DataRow.PrimaryKey);
					}
					// A null printer here covers two cases: creation mode, and a server that has
					// no matching printer row yet. In both cases a new detached row is built, and
					// EndEdit adds it to the table and inserts it into the database.
					if (oDbPrinter == null)
					{
						oDbPrinter = new DbDicomPrinter(m_oDatasetPrinters.DicomPrinters.NewDicomPrinter());
						bCreation = true;
					}
					if (oDbPrinter != null)
					{
						oDbPrinter.BeginEdit(bCreation);
						try
						{
							oDbPrinter.ReadXML(textBoxPrinterConfig.Text);
						}
						catch (System.Exception)
						{
							oDbPrinter.CancelEdit();
							PatientControls.ERROR.SHOW(this, StringResources.GetString("IDS_ERR_DC_PRT_EXPORT_FILE"));
							return false;
						}
						// The result of the printer save becomes the overall result. If it fails,
						// the server row has already been saved.
						bResult = oDbPrinter.EndEdit(bCreation, m_oServer.DataRow.PrimaryKey, AppGlobals.SqlAdapterDicomPrinters);
					}
				}
			}
			return bResult;
		}
		/// <summary>
		/// Création d'un serveur DICOM.
		/// </summary>
		/// <param name="srv">Instance contenant les données.</param>
		/// <returns>Résultat de l'opération.</returns>
		public DialogResult Create(ObDicomServer srv)
		{
			m_oServer = srv;
			m_bCreationMode = true;
			return ShowDialog();
		}
		/// <summary>
		/// Modification d'un serveur DICOM.
		/// </summary>
		/// <param name="srv">Instance contenant les données.</param>
		/// <returns>Résultat de l'opération.</returns>
		public DialogResult Edit(ObDicomServer srv)
		{
			m_oServer = srv;
			m_bCreationMode = false;
			return ShowDialog();
		}
		/// <summary>Import.</summary>
		protected void Import()
		{
			// The path is cleared before the dialog opens, so cancelling the dialog also cancels
			// any earlier import.
			textBoxPrinterConfig.Text = string.Empty;
			if (m_oOpenFileDialog.ShowDialog(this) == DialogResult.OK)
			{
				textBoxPrinterConfig.Text = m_oOpenFileDialog.FileName;
			}
		}
		#endregion
	}

	/// <summary>
	/// Description d'un objet métier imprimante.
	/// </summary>
	public class ObDicomPrinter
	{
		#region Attributs protégés
		/// <summary>Attribut imprimante.</summary>
		protected DatasetDicomPrinters.DicomPrinter m_oPrinter;
		/// <summary>Formulaire de modification des paramètres.</summary>
		protected FormDicomPrinter m_oForm;
		#endregion

		#region Constructeur
		/// <summary>
		/// Constructeur.
		/// </summary>
		/// <param name="ptr">Instance de la ligne imprimante initialisant l'objet.</param>
		public ObDicomPrinter(DatasetDicomPrinters.DicomPrinter ptr)
		{
			m_oPrinter = ptr;
			// A detached row is one that was never added to a table, so it receives a full set of
			// defaults. A row that was loaded from the database only has its nullable columns
			// filled in, so that later reads of those columns do not throw.
			if (m_oPrinter.RowState == DataRowState.Detached)
			{
				m_oPrinter.CollationFlag = false;
				m_oPrinter.NumberOfCopies = 1;
				m_oPrinter.PrintPriority = DcCommon.DC_PRINTPRIORITY_MEDIUM;
				m_oPrinter.MediumType = DcCommon.DC_MEDIUMTYPE_CLEARFILM;
				m_oPrinter.FilmDestination = DcCommon.DC_FILMDESTINATION_MAGAZINE;
				m_oPrinter.FilmSessionLabel = DcCommon.DC_FILMSESSIONLABEL_TROPHY;
				m_oPrinter.ImageDisplayFormat = DcCommon.DC_IMAGEDISPLAYFORMAT_STANDARD;
				m_oPrinter.NbRows = 1;
				m_oPrinter.NbColumns = 1;
				m_oPrinter.FilmOrientation = DcCommon.DC_FILMORIENTATION_PORTRAIT;
				m_oPrinter.FilmSizeID = string.Empty;
				m_oPrinter.MagnificationType = string.Empty;
				m_oPrinter.SmoothingType = string.Empty;
				m_oPrinter.BorderDensity = string.Empty;
				m_oPrinter.EmptyImageDensity = string.Empty;
				// A value of -1 is stored in Trim, MinDensity and MaxDensity when no value has
				// been given.
				m_oPrinter.Trim = -1;
				m_oPrinter.MinDensity = -1;
				m_oPrinter.MaxDensity = -1;
				m_oPrinter.ConfigurationInfo = string.Empty;
				m_oPrinter.TrueSize = false;
				m_oPrinter.MagnificationFactor = 1.0f;
				m_oPrinter.PrintWidth = 200;
				m_oPrinter.PrintText = false;
				m_oPrinter.TextFont = "Arial|24|Regular";
				m_oPrinter.BurnText = false;
				m_oPrinter.TextAlignment = 2;

			}
			else
			{
				if (m_oPrinter.IsConfigurationInfoNull())
				{
					m_oPrinter.ConfigurationInfo = string.Empty;
				}
				if (m_oPrinter.IsTrueSizeNull())
				{
					m_oPrinter.TrueSize = false;
				}
				if (m_oPrinter.IsMagnificationFactorNull())
				{
					m_oPrinter.MagnificationFactor = 1.0f;
				}
				if (m_oPrinter.IsPrintWidthNull())
				{
					m_oPrinter.PrintWidth = 200;
				}
				if (m_oPrinter.IsPrintTextNull())
				{
					m_oPrinter.PrintText = false;
				}
				if (m_oPrinter.IsTextFontNull())
				{
					m_oPrinter.TextFont = "Arial|24|Regular";
				}
				if (m_oPrinter.IsBurnTextNull())
				{
					m_oPrinter.BurnText = false;
				}
				if (m_oPrinter.IsTextAlignmentNull())
				{
					m_oPrinter.TextAlignment = 2;
				}
			}
		}
		#endregion

		#region Accesseur
		/// <summary>Accesseur.</summary>
		public DatasetDicomPrinters.DicomPrinter DataRow
		{
			get	{ return m_oPrinter; }
		}
		/// <summary>
		/// Accesseur sur le DataSet.
		/// </summary>
		public DatasetDicomPrinters Dataset
		{
			get
			{
				DatasetDicomPrinters oDtSet = null;
				// The dataset is null while the row is detached from any table.
				if (m_oPrinter.Table != null)
				{
					oDtSet = m_oPrinter.Table.DataSet as DatasetDicomPrinters;
				}
				return oDtSet;
			}
		}
		#endregion

		#region Méthode BeginEdit
		/// <summary>
		/// Active le mode édition.
		/// </summary>
		/// <param name="bCreationMode">Mode de l'édition.</param>
		public void BeginEdit(bool bCreationMode)
		{
			m_oPrinter.BeginEdit();
			if (bCreationMode)
				m_oPrinter.PrimaryKey = Guid.NewGuid();
		}
		#endregion

		#region Méthodes EndEdit, CancelEdit, AcceptChanges, RejectChanges
		/// <summary>
		/// Désactive le mode édition.
		/// </summary>
		/// <param name="bCreationMode">Mode de l'édition.</param>
		/// <param name="oServerKey">Clé primaire de l'objet DicomServer auquel appartient cette imprimante.</param>
		public virtual bool EndEdit(bool bCreationMode, Guid oServerKey)
		{
			// Mise à jour des colonnes privées
			DateTime oDtUpdt = DateTime.Now;

			if (bCreationMode)
			{
				m_oPrinter.DicomServers_PrimaryKey = oServerKey;
				m_oPrinter.CreateDate = oDtUpdt;
			}
			m_oPrinter.UpdateDate = oDtUpdt;

			m_oPrinter.EndEdit();
			if (bCreationMode)
			{
				// A new row is added to its table only after EndEdit, once its key, server link
				// and dates have been set.
				m_oPrinter.Table.Rows.Add(m_oPrinter);
			}
			return true;
		}
		/// <summary>
		/// Annule l'édition.
		/// </summary>
		public void CancelEdit()
		{
			m_oPrinter.CancelEdit();
		}
		/// <summary>
		/// Accepter les modifications.
		/// </summary>
		public void AcceptChanges()
		{
			// RejectChanges and AcceptChanges are not valid on a detached row, and on an unchanged
			// row they have no effect, so both cases are skipped.
			if (m_oPrinter.RowState == DataRowState.Detached || m_oPrinter.RowState == DataRowState.Unchanged)
				return;
			m_oPrinter.AcceptChanges();
		}
		/// <summary>
		/// Rejeter les modifications.
		/// </summary>
		public void RejectChanges()
		{
			if (m_oPrinter.RowState == DataRowState.Detached || m_oPrinter.RowState == DataRowState.Unchanged)
				return;
			m_oPrinter.RejectChanges();
		}
		#endregion

		#region Méthodes de gestion des formulaires
		/// <summary>
		/// Création d'une nouvelle imprimante.
		/// </summary>
		/// <returns><span class="keyword">true</span> si les données peuvent être lues, <span class="keyword">false</span> sinon.</returns>
		public bool Create()
		{
			return true;
		}
		/// <summary>
		/// Édition des caractéristiques de l'imprimante dont la clé primaire est passée en paramètre.
		/// </summary>
		/// <param name="oKey">Clé de l'imprimante.</param>
		/// <returns><span class="keyword">true</span> si les données peuvent être lues, <span class="keyword">false</span> sinon.</returns>
		public bool Edit(Guid oKey)
		{
			m_oForm = new FormDicomPrinter();
			return (m_oForm.Edit(this, oKey) == DialogResult.OK);
		}
		/// <summary>
		/// Lecture d'un fichier de configuration.
		/// </summary>
		/// <param name="sFileName">Nom du fichier.</param>
		public void ReadXML(string sFileName)
		{
			System.Xml.XmlTextReader xr = new System.Xml.XmlTextReader(sFileName);
			// With no resolver set, external entities and DTDs referenced by the file are not
			// fetched while it is read.
			xr.XmlResolver = null;
			// Element names are matched wherever they appear in the file, at any depth. Unknown
			// names are skipped. When a name occurs more than once, the last value wins. A value
			// that cannot be converted throws out of this method, and the reader is left open.
			while (xr.Read())
			{
				if (xr.NodeType == System.Xml.XmlNodeType.Element)
				{
					switch (xr.Name)
					{
						case "CollationFlag":
							m_oPrinter.CollationFlag = System.Xml.XmlConvert.ToBoolean(xr.ReadString());
							break;
						case "NumberOfCopies":
							m_oPrinter.NumberOfCopies = System.Xml.XmlConvert.ToInt32(xr.ReadString());
							break;
						case "PrintPriority":
							m_oPrinter.PrintPriority = xr.ReadString();
							break;
						case "MediumType":
							m_oPrinter.MediumType = xr.ReadString();
							break;
						case "FilmDestination":
							m_oPrinter.FilmDestination = xr.ReadString();
							break;
						case "FilmSessionLabel":
							m_oPrinter.FilmSessionLabel = xr.ReadString();
							break;
						case "ImageDisplayFormat":
							m_oPrinter.ImageDisplayFormat = xr.ReadString();
							break;
						case "NbRows":
							m_oPrinter.NbRows = System.Xml.XmlConvert.ToInt32(xr.ReadString());
							break;
						case "NbColumns":
							m_oPrinter.NbColumns = System.Xml.XmlConvert.ToInt32(xr.ReadString());
							break;
						case "FilmOrientation":
							m_oPrinter.FilmOrientation = xr.ReadString();
							break;
						case "FilmSizeID":
							m_oPrinter.FilmSizeID = xr.ReadString();
							break;
						case "MagnificationType":
							m_oPrinter.MagnificationType = xr.ReadString();
							break;
						case "SmoothingType":
							m_oPrinter.SmoothingType = xr.ReadString();
							break;
						case "BorderDensity":
							m_oPrinter.BorderDensity = xr.ReadString();
							break;
						case "EmptyImageDensity":
							m_oPrinter.EmptyImageDensity = xr.ReadString();
							break;
						case "Trim":
							m_oPrinter.Trim = System.Xml.XmlConvert.ToInt16(xr.ReadString());
							break;
						case "MinDensity":
							m_oPrinter.MinDensity = System.Xml.XmlConvert.ToInt32(xr.ReadString());
							break;
						case "MaxDensity":
							m_oPrinter.MaxDensity = System.Xml.XmlConvert.ToInt32(xr.ReadString());
							break;
						case "ConfigurationInfo":
							m_oPrinter.ConfigurationInfo = xr.ReadString();
							break;
						case "TrueSize":
							m_oPrinter.TrueSize = System.Xml.XmlConvert.ToBoolean(xr.ReadString());
							break;
						case "MagnificationFactor":
							m_oPrinter.MagnificationFactor = System.Xml.XmlConvert.ToSingle(xr.ReadString());
							break;
						case "PrintWidth":
							m_oPrinter.PrintWidth = System.Xml.XmlConvert.ToInt32(xr.ReadString());
							break;
						case "PrintText":
							m_oPrinter.PrintText = System.Xml.XmlConvert.ToBoolean(xr.ReadString());
							break;
						case "TextFont":
							m_oPrinter.TextFont = xr.ReadString();
							break;
						case "BurnText":
							m_oPrinter.BurnText = System.Xml.XmlConvert.ToBoolean(xr.ReadString());
							break;
						case "TextAlignment":
							m_oPrinter.TextAlignment = System.Xml.XmlConvert.ToInt32(xr.ReadString());
							break;
						default:
							break;
					}
				}
			}
			xr.Close();
		}
		/// <summary>
		/// Ecriture d'un fichier de configuration XML.
		/// </summary>
		/// <param name="sName">Nom de l'imprimante.</param>
		/// <param name="sFileName">Nom du fichier XML.</param>
		public void WriteXML(string sName, string sFileName)
		{
			System.Xml.XmlTextWriter xw = new System.Xml.XmlTextWriter(sFileName, System.Text.Encoding.UTF8);
			xw.Formatting = System.Xml.Formatting.Indented;
			// The declaration is written with standalone="yes". No comment is written before the
			// root element, but ValidXML expects a comment in that position.
			xw.WriteStartDocument(true);

			xw.WriteStartElement("DicomPrinter");
			xw.WriteAttributeString("Name", sName);
			xw.WriteElementString("CollationFlag", System.Xml.XmlConvert.ToString(m_oPrinter.CollationFlag));
			xw.WriteElementString("NumberOfCopies", System.Xml.XmlConvert.ToString(m_oPrinter.NumberOfCopies));
			xw.WriteElementString("PrintPriority", m_oPrinter.PrintPriority);
			xw.WriteElementString("MediumType", m_oPrinter.MediumType);
			xw.WriteElementString("FilmDestination", m_oPrinter.FilmDestination);
			xw.WriteElementString("FilmSessionLabel", m_oPrinter.FilmSessionLabel);
			xw.WriteElementString("ImageDisplayFormat", m_oPrinter.ImageDisplayFormat);
			xw.WriteElementString("NbRows", System.Xml.XmlConvert.ToString(m_oPrinter.NbRows));
			xw.WriteElementString("NbColumns", System.Xml.XmlConvert.ToString(m_oPrinter.NbColumns));
			xw.WriteElementString("FilmOrientation", m_oPrinter.FilmOrientation);
			xw.WriteElementString("FilmSizeID", m_oPrinter.FilmSizeID);
			xw.WriteElementString("MagnificationType", m_oPrinter.MagnificationType);
			xw.WriteElementString("SmoothingType", m_oPrinter.SmoothingType);
			xw.WriteElementString("BorderDensity", m_oPrinter.BorderDensity);
			xw.WriteElementString("EmptyImageDensity", m_oPrinter.EmptyImageDensity);
			xw.WriteElementString("Trim", System.Xml.XmlConvert.ToString(m_oPrinter.Trim));
			xw.WriteElementString("MinDensity", System.Xml.XmlConvert.ToString(m_oPrinter.MinDensity));
			xw.WriteElementString("MaxDensity", System.Xml.XmlConvert.ToString(m_oPrinter.MaxDensity));
			xw.WriteElementString("ConfigurationInfo", m_oPrinter.ConfigurationInfo);
			xw.WriteElementString("TrueSize", System.Xml.XmlConvert.ToString(m_oPrinter.TrueSize));
			xw.WriteElementString("MagnificationFactor", System.Xml.XmlConvert.ToString(m_oPrinter.MagnificationFactor));
			xw.WriteElementString("PrintWidth", System.Xml.XmlConvert.ToString(m_oPrinter.PrintWidth));
			xw.WriteElementString("PrintText", System.Xml.XmlConvert.ToString(m_oPrinter.PrintText));
			xw.WriteElementString("TextFont", m_oPrinter.TextFont);
			xw.WriteElementString("BurnText", System.Xml.XmlConvert.ToString(m_oPrinter.BurnText));
			xw.WriteElementString("TextAlignment", System.Xml.XmlConvert.ToString(m_oPrinter.TextAlignment));
			xw.WriteEndElement();

			xw.WriteEndDocument();
			xw.Flush();
			xw.Close();
		}
		/// <summary>
		/// Vérification de la validité d'un fichier de configuration XML.
		/// </summary>
		/// <param name="sFileName">Nom du fichier XML.</param>
		public static bool ValidXML(string sFileName)
		{
			bool bResult = false;
			System.Xml.XmlTextReader xr = new System.Xml.XmlTextReader(sFileName);
			xr.XmlResolver = null;
			xr.WhitespaceHandling = System.Xml.WhitespaceHandling.None;

			try
			{
				// The first three nodes are expected to be the XML declaration, a comment and then
				// the root element named DicomPrinter. A file without the leading comment fails
				// this check.
				xr.Read(); // XmlDeclaration
				xr.Read(); // Comment
				xr.Read(); // Element
				bResult = (xr.NodeType == System.Xml.XmlNodeType.Element) && (xr.Name == "DicomPrinter");
			}
			catch
			{
			}
			finally
			{
				xr.Close();
			}
			return bResult;
		}
		#endregion
	}

	/// <summary>
	/// Description d'un objet métier imprimante.
	/// </summary>
	public class DbDicomPrinter : ObDicomPrinter
	{
		#region Attributs protégés
		/// <summary>Attribut dataadapter des imprimantes.</summary>
		protected SqlDataAdapter m_oPrinterAdapter;
		#endregion

		#region Constructeurs
		/// <summary>
		/// Constructeur.
		/// </summary>
		/// <param name="ptr">Instance de la ligne imprimante initialisant l'objet.</param>
		public DbDicomPrinter(DatasetDicomPrinters.DicomPrinter ptr)
			: base(ptr)
		{
			m_oPrinterAdapter = null;
		}
		/// <summary>
		/// Constructeur.
		/// </summary>
		/// <param name="ptr">Instance de l'imprimante initialisant l'objet.</param>
		/// <remarks>
		/// /!\ La fonction BeginEdit() ne pourra pas être exécutée sur cet objet.
		/// </remarks>
		public DbDicomPrinter(ObDicomPrinter ptr)
			: base(ptr.DataRow)
		{
			m_oPrinterAdapter = null;
		}
		#endregion

		#region Méthode Process
		/// <summary>
		/// Enregistre la ligne imprimante dans la table.
		/// </summary>
		/// <param name="state">L'état de la ligne dans la liste des states.</param>
		/// <returns><span class="keyword">true</span> Opération effectuée, <span class="keyword">false</span> sinon.</returns>
		private bool Process(DataRowState state)
		{
			bool bResult = false;
			DatasetDicomPrinters oDtSet = Dataset;

			if (m_oPrinterAdapter != null && oDtSet != null)
			{
				// Nothing is sent when the dataset has no pending changes or holds rows in error.
				// In that case the result stays false, so an edit that changes nothing is reported
				// to the caller as a failure.
				if (oDtSet.HasChanges() && oDtSet.HasErrors == false)
				{
					try
					{
						// Only added, deleted and modified rows are passed to the adapter. Every
						// pending change in the DicomPrinters table is sent, not just this
						// printer's row.
						m_oPrinterAdapter.Update(oDtSet.DicomPrinters.Select(string.Empty, string.Empty, DataViewRowState.Added | DataViewRowState.Deleted | DataViewRowState.ModifiedCurrent));
						bResult = true;
					}
					catch (SqlException e)
					{
						PatientControls.FormSqlException.Process(e);
					}
					catch (DBConcurrencyException)
					{
					}
					catch (System.Exception e)
					{
						PatientControls.FormSqlException.Process(e);
					}
				}
			}
			return bResult;
		}
		#endregion

		#region Méthodes EndEdit, CancelEdit, AcceptChanges, RejectChanges
		/// <summary>
		/// Désactive le mode édition.
		/// </summary>
		/// <param name="bCreationMode">Mode de l'édition.</param>
		/// <param name="oServerKey">Clé primaire du serveur DICOM auquel appartient cette imprimante.</param>
		/// <param name="da">DataAdapter à utiliser pour mettre à jour la ligne.</param>
		public bool EndEdit(bool bCreationMode, Guid oServerKey, SqlDataAdapter da)
		{
			bool bResult = true;

			// The adapter is stored before the base EndEdit runs, because Process reads it.
			m_oPrinterAdapter = da;
			base.EndEdit(bCreationMode, oServerKey);
			if (bCreationMode)
			{
				// In creation mode, a failed insert takes the row back out of the table. This
				// stops a row that was never saved from staying in the dataset as Added and being
				// sent again by the next Update.
				bResult = Process(DataRowState.Added);
				if (bResult == false)
				{
					m_oPrinter.Table.Rows.Remove(m_oPrinter);
				}
			}
			else
			{
				bResult = Process(DataRowState.Modified);
			}
			return bResult;
		}
		#endregion

		#region Méthodes statiques
		/// <summary>
		/// Chargement des imprimantes
		/// </summary>
		/// <param name="da">DataAdapter responsable de la récupération de l'information.</param>
		/// <param name="ds">DataSet des imprimantes à remplir.</param>
		/// <returns>Nombre de lignes insérées dans le dataset ds.</returns>
		public static int FillDataset(SqlDataAdapter da, DatasetDicomPrinters ds)
		{
			int nResult = 0;
			if (da != null && ds != null)
			{
				try
				{
					// Clearing the dataset before each fill means the printer rows from the
					// previous lookup never mix with the new ones.
					ds.Clear();
					// Constraints are turned off during Fill and turned back on afterwards. If a
					// constraint is violated when they are turned back on, the exception is caught
					// below and the row count already read is still returned.
					ds.EnforceConstraints = false;
					nResult = da.Fill(ds);
					ds.EnforceConstraints = true;
				}
				catch (System.Exception e)
				{
					PatientControls.FormSqlException.Process(e);
				}
			}
			return nResult;
		}
		/// <summary>
		/// Objet métier de l'imprimante lue en base de données.
		/// </summary>
		/// <param name="dst">DataSet.</param>
		/// <param name="key">Clé primaire de l'imprimante.</param>
		/// <returns>Objet imprimante.</returns>
		public static DbDicomPrinter New(DatasetDicomPrinters dst, Guid key)
		{
			DbDicomPrinter oObject = null;
			SqlDataAdapter da = AppGlobals.SqlAdapterDicomPrinters;

			if (da != null && dst != null && key != Guid.Empty)
			{
				// The printer query takes its single parameter from the server key passed here, so
				// the adapter fills the dataset only with the printers attached to that server.
				da.SelectCommand.Parameters[0].Value = key;
				FillDataset(da, dst);
				// The printer row is kept only when exactly one row comes back. With zero rows, or
				// with two or more rows for the same server, null is returned and the caller goes
				// on to create a new printer row.
				if (dst.DicomPrinters.Count == 1)
				{
					oObject = new DbDicomPrinter(dst.DicomPrinters.Rows[0] as DatasetDicomPrinters.DicomPrinter);
				}
			}
			return oObject;
		}
		#endregion
	}
}
