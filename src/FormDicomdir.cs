/*
 * A modal dialog for choosing either an existing DICOMDIR file to read or an empty target folder
 * to write into, depending on the mode flag given at construction. The constructor sets the icon
 * and label for that mode and pre-fills the path from a per-user registry value. The Select button
 * opens the file or folder picker for the mode, and Validate checks the path before closing with
 * DialogResult.OK. Callers read SelectedPath once ShowDialog has returned OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.IO;
using PatientControls;

namespace LanraLor
{
    public class FormDicomdir : System.Windows.Forms.Form
    {
        /// <summary>
        /// True picks the file-and-DICOMDIR checks and false the empty-folder checks; it is set
        /// once in the constructor and read by both click handlers.
        /// </summary>
        protected bool m_bReadMode;
        private System.Windows.Forms.ImageList imageList_32x32x24_Windows;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button buttonValidate;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Label labelIcon;
        private System.Windows.Forms.Label labelTextRead;
        private System.Windows.Forms.Label labelTextWrite;
        private System.Windows.Forms.TextBox textBoxSelection;
        private System.Windows.Forms.Button buttonSelect;
        private System.Windows.Forms.OpenFileDialog openFileDialogSelect;
        private PatientControls.FolderBrowserDialog folderBrowserDialogSelect;
        private System.ComponentModel.IContainer components;

        public FormDicomdir(bool bReadMode)
        {
                InitializeComponent();

                m_bReadMode = bReadMode;
                // Image 0 of the image list is shown for read mode and image 1 for write mode, and
                // only the matching text label is made visible.
                labelIcon.ImageIndex = bReadMode ? 0 : 1;
                labelTextWrite.Visible = !bReadMode;
                labelTextRead.Visible = bReadMode;

                HKCURegistryEntry vRegEntry = null;
                vRegEntry = new HKCURegistryEntry("ObroMex\\", this.Name);

                // Both modes pre-fill from the same registry key, getting an empty string when it
                // is missing; the text box is read-only, so afterwards only the picker changes it.
                textBoxSelection.Text = vRegEntry.GetStringValue(AppConstants.KEY_DICOMDIRREADMODE, string.Empty);
                // This must follow InitializeComponent, which loads the base title from resources.
                this.Text = Application.ProductName + " - " + this.Text;
        }

        /// <summary>
        /// With no argument the dialog opens in read mode.
        /// </summary>
        public FormDicomdir() : this(true)
        {
        }
        protected override void Dispose( bool disposing )
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormDicomdir));
            this.labelIcon = new System.Windows.Forms.Label();
            this.imageList_32x32x24_Windows = new System.Windows.Forms.ImageList(this.components);
            this.textBoxSelection = new System.Windows.Forms.TextBox();
            this.labelTextRead = new System.Windows.Forms.Label();
            this.buttonSelect = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.buttonValidate = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.labelTextWrite = new System.Windows.Forms.Label();
            this.openFileDialogSelect = new System.Windows.Forms.OpenFileDialog();
            this.folderBrowserDialogSelect = new PatientControls.FolderBrowserDialog();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelIcon
            // 
            this.labelIcon.AccessibleDescription = ((string)(resources.GetObject("labelIcon.AccessibleDescription")));
            this.labelIcon.AccessibleName = ((string)(resources.GetObject("labelIcon.AccessibleName")));
            this.labelIcon.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelIcon.Anchor")));
            this.labelIcon.AutoSize = ((bool)(resources.GetObject("labelIcon.AutoSize")));
            this.labelIcon.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelIcon.Dock")));
            this.labelIcon.Enabled = ((bool)(resources.GetObject("labelIcon.Enabled")));
            this.labelIcon.Font = ((System.Drawing.Font)(resources.GetObject("labelIcon.Font")));
            this.labelIcon.Image = ((System.Drawing.Image)(resources.GetObject("labelIcon.Image")));
            this.labelIcon.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelIcon.ImageAlign")));
            this.labelIcon.ImageIndex = ((int)(resources.GetObject("labelIcon.ImageIndex")));
            this.labelIcon.ImageList = this.imageList_32x32x24_Windows;
            this.labelIcon.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelIcon.ImeMode")));
            this.labelIcon.Location = ((System.Drawing.Point)(resources.GetObject("labelIcon.Location")));
            this.labelIcon.Name = "labelIcon";
            this.labelIcon.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelIcon.RightToLeft")));
            this.labelIcon.Size = ((System.Drawing.Size)(resources.GetObject("labelIcon.Size")));
            this.labelIcon.TabIndex = ((int)(resources.GetObject("labelIcon.TabIndex")));
            this.labelIcon.Text = resources.GetString("labelIcon.Text");
            this.labelIcon.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelIcon.TextAlign")));
            this.labelIcon.Visible = ((bool)(resources.GetObject("labelIcon.Visible")));
            // 
            // imageList_32x32x24_Windows
            // 
            this.imageList_32x32x24_Windows.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
            this.imageList_32x32x24_Windows.ImageSize = ((System.Drawing.Size)(resources.GetObject("imageList_32x32x24_Windows.ImageSize")));
            this.imageList_32x32x24_Windows.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList_32x32x24_Windows.ImageStream")));
            this.imageList_32x32x24_Windows.TransparentColor = System.Drawing.SystemColors.Window;
            // 
            // textBoxSelection
            // 
            this.textBoxSelection.AccessibleDescription = ((string)(resources.GetObject("textBoxSelection.AccessibleDescription")));
            this.textBoxSelection.AccessibleName = ((string)(resources.GetObject("textBoxSelection.AccessibleName")));
            this.textBoxSelection.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBoxSelection.Anchor")));
            this.textBoxSelection.AutoSize = ((bool)(resources.GetObject("textBoxSelection.AutoSize")));
            this.textBoxSelection.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBoxSelection.BackgroundImage")));
            this.textBoxSelection.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxSelection.Dock")));
            this.textBoxSelection.Enabled = ((bool)(resources.GetObject("textBoxSelection.Enabled")));
            this.textBoxSelection.Font = ((System.Drawing.Font)(resources.GetObject("textBoxSelection.Font")));
            this.textBoxSelection.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxSelection.ImeMode")));
            this.textBoxSelection.Location = ((System.Drawing.Point)(resources.GetObject("textBoxSelection.Location")));
            this.textBoxSelection.MaxLength = ((int)(resources.GetObject("textBoxSelection.MaxLength")));
            this.textBoxSelection.Multiline = ((bool)(resources.GetObject("textBoxSelection.Multiline")));
            this.textBoxSelection.Name = "textBoxSelection";
            this.textBoxSelection.PasswordChar = ((char)(resources.GetObject("textBoxSelection.PasswordChar")));
            this.textBoxSelection.ReadOnly = true;
            this.textBoxSelection.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxSelection.RightToLeft")));
            this.textBoxSelection.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBoxSelection.ScrollBars")));
            this.textBoxSelection.Size = ((System.Drawing.Size)(resources.GetObject("textBoxSelection.Size")));
            this.textBoxSelection.TabIndex = ((int)(resources.GetObject("textBoxSelection.TabIndex")));
            this.textBoxSelection.Text = resources.GetString("textBoxSelection.Text");
            this.textBoxSelection.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBoxSelection.TextAlign")));
            this.textBoxSelection.Visible = ((bool)(resources.GetObject("textBoxSelection.Visible")));
            this.textBoxSelection.WordWrap = ((bool)(resources.GetObject("textBoxSelection.WordWrap")));
            // 
            // labelTextRead
            // 
            this.labelTextRead.AccessibleDescription = ((string)(resources.GetObject("labelTextRead.AccessibleDescription")));
            this.labelTextRead.AccessibleName = ((string)(resources.GetObject("labelTextRead.AccessibleName")));
            this.labelTextRead.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelTextRead.Anchor")));
            this.labelTextRead.AutoSize = ((bool)(resources.GetObject("labelTextRead.AutoSize")));
            this.labelTextRead.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelTextRead.Dock")));
            this.labelTextRead.Enabled = ((bool)(resources.GetObject("labelTextRead.Enabled")));
            this.labelTextRead.Font = ((System.Drawing.Font)(resources.GetObject("labelTextRead.Font")));
            this.labelTextRead.Image = ((System.Drawing.Image)(resources.GetObject("labelTextRead.Image")));
            this.labelTextRead.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelTextRead.ImageAlign")));
            this.labelTextRead.ImageIndex = ((int)(resources.GetObject("labelTextRead.ImageIndex")));
            this.labelTextRead.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelTextRead.ImeMode")));
            this.labelTextRead.Location = ((System.Drawing.Point)(resources.GetObject("labelTextRead.Location")));
            this.labelTextRead.Name = "labelTextRead";
            this.labelTextRead.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelTextRead.RightToLeft")));
            this.labelTextRead.Size = ((System.Drawing.Size)(resources.GetObject("labelTextRead.Size")));
            this.labelTextRead.TabIndex = ((int)(resources.GetObject("labelTextRead.TabIndex")));
            this.labelTextRead.Text = resources.GetString("labelTextRead.Text");
            this.labelTextRead.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelTextRead.TextAlign")));
            this.labelTextRead.Visible = ((bool)(resources.GetObject("labelTextRead.Visible")));
            // 
            // buttonSelect
            // 
            this.buttonSelect.AccessibleDescription = ((string)(resources.GetObject("buttonSelect.AccessibleDescription")));
            this.buttonSelect.AccessibleName = ((string)(resources.GetObject("buttonSelect.AccessibleName")));
            this.buttonSelect.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("buttonSelect.Anchor")));
            this.buttonSelect.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonSelect.BackgroundImage")));
            this.buttonSelect.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("buttonSelect.Dock")));
            this.buttonSelect.Enabled = ((bool)(resources.GetObject("buttonSelect.Enabled")));
            this.buttonSelect.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("buttonSelect.FlatStyle")));
            this.buttonSelect.Font = ((System.Drawing.Font)(resources.GetObject("buttonSelect.Font")));
            this.buttonSelect.Image = ((System.Drawing.Image)(resources.GetObject("buttonSelect.Image")));
            this.buttonSelect.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonSelect.ImageAlign")));
            this.buttonSelect.ImageIndex = ((int)(resources.GetObject("buttonSelect.ImageIndex")));
            this.buttonSelect.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("buttonSelect.ImeMode")));
            this.buttonSelect.Location = ((System.Drawing.Point)(resources.GetObject("buttonSelect.Location")));
            this.buttonSelect.Name = "buttonSelect";
            this.buttonSelect.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("buttonSelect.RightToLeft")));
            this.buttonSelect.Size = ((System.Drawing.Size)(resources.GetObject("buttonSelect.Size")));
            this.buttonSelect.TabIndex = ((int)(resources.GetObject("buttonSelect.TabIndex")));
            this.buttonSelect.Text = resources.GetString("buttonSelect.Text");
            this.buttonSelect.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonSelect.TextAlign")));
            this.buttonSelect.Visible = ((bool)(resources.GetObject("buttonSelect.Visible")));
            this.buttonSelect.Click += new System.EventHandler(this.buttonSelect_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.AccessibleDescription = ((string)(resources.GetObject("groupBox1.AccessibleDescription")));
            this.groupBox1.AccessibleName = ((string)(resources.GetObject("groupBox1.AccessibleName")));
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBox1.Anchor")));
            this.groupBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox1.BackgroundImage")));
            this.groupBox1.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                    this.buttonValidate,
                                                                                    this.buttonCancel});
            this.groupBox1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBox1.Dock")));
            this.groupBox1.Enabled = ((bool)(resources.GetObject("groupBox1.Enabled")));
            this.groupBox1.Font = ((System.Drawing.Font)(resources.GetObject("groupBox1.Font")));
            this.groupBox1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBox1.ImeMode")));
            this.groupBox1.Location = ((System.Drawing.Point)(resources.GetObject("groupBox1.Location")));
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBox1.RightToLeft")));
            this.groupBox1.Size = ((System.Drawing.Size)(resources.GetObject("groupBox1.Size")));
            this.groupBox1.TabIndex = ((int)(resources.GetObject("groupBox1.TabIndex")));
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = resources.GetString("groupBox1.Text");
            this.groupBox1.Visible = ((bool)(resources.GetObject("groupBox1.Visible")));
            // 
            // buttonValidate
            // 
            this.buttonValidate.AccessibleDescription = ((string)(resources.GetObject("buttonValidate.AccessibleDescription")));
            this.buttonValidate.AccessibleName = ((string)(resources.GetObject("buttonValidate.AccessibleName")));
            this.buttonValidate.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("buttonValidate.Anchor")));
            this.buttonValidate.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonValidate.BackgroundImage")));
            this.buttonValidate.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("buttonValidate.Dock")));
            this.buttonValidate.Enabled = ((bool)(resources.GetObject("buttonValidate.Enabled")));
            this.buttonValidate.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("buttonValidate.FlatStyle")));
            this.buttonValidate.Font = ((System.Drawing.Font)(resources.GetObject("buttonValidate.Font")));
            this.buttonValidate.Image = ((System.Drawing.Image)(resources.GetObject("buttonValidate.Image")));
            this.buttonValidate.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonValidate.ImageAlign")));
            this.buttonValidate.ImageIndex = ((int)(resources.GetObject("buttonValidate.ImageIndex")));
            this.buttonValidate.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("buttonValidate.ImeMode")));
            this.buttonValidate.Location = ((System.Drawing.Point)(resources.GetObject("buttonValidate.Location")));
            this.buttonValidate.Name = "buttonValidate";
            this.buttonValidate.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("buttonValidate.RightToLeft")));
            this.buttonValidate.Size = ((System.Drawing.Size)(resources.GetObject("buttonValidate.Size")));
            this.buttonValidate.TabIndex = ((int)(resources.GetObject("buttonValidate.TabIndex")));
            this.buttonValidate.Text = resources.GetString("buttonValidate.Text");
            this.buttonValidate.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonValidate.TextAlign")));
            this.buttonValidate.Visible = ((bool)(resources.GetObject("buttonValidate.Visible")));
            this.buttonValidate.Click += new System.EventHandler(this.buttonValidate_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.AccessibleDescription = ((string)(resources.GetObject("buttonCancel.AccessibleDescription")));
            this.buttonCancel.AccessibleName = ((string)(resources.GetObject("buttonCancel.AccessibleName")));
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("buttonCancel.Anchor")));
            this.buttonCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonCancel.BackgroundImage")));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("buttonCancel.Dock")));
            this.buttonCancel.Enabled = ((bool)(resources.GetObject("buttonCancel.Enabled")));
            this.buttonCancel.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("buttonCancel.FlatStyle")));
            this.buttonCancel.Font = ((System.Drawing.Font)(resources.GetObject("buttonCancel.Font")));
            this.buttonCancel.Image = ((System.Drawing.Image)(resources.GetObject("buttonCancel.Image")));
            this.buttonCancel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonCancel.ImageAlign")));
            this.buttonCancel.ImageIndex = ((int)(resources.GetObject("buttonCancel.ImageIndex")));
            this.buttonCancel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("buttonCancel.ImeMode")));
            this.buttonCancel.Location = ((System.Drawing.Point)(resources.GetObject("buttonCancel.Location")));
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("buttonCancel.RightToLeft")));
            this.buttonCancel.Size = ((System.Drawing.Size)(resources.GetObject("buttonCancel.Size")));
            this.buttonCancel.TabIndex = ((int)(resources.GetObject("buttonCancel.TabIndex")));
            this.buttonCancel.Text = resources.GetString("buttonCancel.Text");
            this.buttonCancel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonCancel.TextAlign")));
            this.buttonCancel.Visible = ((bool)(resources.GetObject("buttonCancel.Visible")));
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // labelTextWrite
            // 
            this.labelTextWrite.AccessibleDescription = ((string)(resources.GetObject("labelTextWrite.AccessibleDescription")));
            this.labelTextWrite.AccessibleName = ((string)(resources.GetObject("labelTextWrite.AccessibleName")));
            this.labelTextWrite.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelTextWrite.Anchor")));
            this.labelTextWrite.AutoSize = ((bool)(resources.GetObject("labelTextWrite.AutoSize")));
            this.labelTextWrite.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelTextWrite.Dock")));
            this.labelTextWrite.Enabled = ((bool)(resources.GetObject("labelTextWrite.Enabled")));
            this.labelTextWrite.Font = ((System.Drawing.Font)(resources.GetObject("labelTextWrite.Font")));
            this.labelTextWrite.Image = ((System.Drawing.Image)(resources.GetObject("labelTextWrite.Image")));
            this.labelTextWrite.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelTextWrite.ImageAlign")));
            this.labelTextWrite.ImageIndex = ((int)(resources.GetObject("labelTextWrite.ImageIndex")));
            this.labelTextWrite.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelTextWrite.ImeMode")));
            this.labelTextWrite.Location = ((System.Drawing.Point)(resources.GetObject("labelTextWrite.Location")));
            this.labelTextWrite.Name = "labelTextWrite";
            this.labelTextWrite.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelTextWrite.RightToLeft")));
            this.labelTextWrite.Size = ((System.Drawing.Size)(resources.GetObject("labelTextWrite.Size")));
            this.labelTextWrite.TabIndex = ((int)(resources.GetObject("labelTextWrite.TabIndex")));
            this.labelTextWrite.Text = resources.GetString("labelTextWrite.Text");
            this.labelTextWrite.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelTextWrite.TextAlign")));
            this.labelTextWrite.Visible = ((bool)(resources.GetObject("labelTextWrite.Visible")));
            // 
            // openFileDialogSelect
            // 
            this.openFileDialogSelect.AddExtension = false;
            this.openFileDialogSelect.FileName = "DICOMDIR";
            this.openFileDialogSelect.Filter = resources.GetString("openFileDialogSelect.Filter");
            this.openFileDialogSelect.ReadOnlyChecked = true;
            this.openFileDialogSelect.ShowReadOnly = true;
            this.openFileDialogSelect.Title = resources.GetString("openFileDialogSelect.Title");
            // 
            // folderBrowserDialogSelect
            // 
            this.folderBrowserDialogSelect.Description = "Sélectionner un répertoire";
            this.folderBrowserDialogSelect.OnlyDomain = false;
            // 
            // FormDicomdir
            // 
            this.AcceptButton = this.buttonValidate;
            this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
            this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
            this.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("$this.Anchor")));
            this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.CancelButton = this.buttonCancel;
            this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                          this.groupBox1,
                                                                          this.buttonSelect,
                                                                          this.labelTextRead,
                                                                          this.textBoxSelection,
                                                                          this.labelIcon,
                                                                          this.labelTextWrite});
            this.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("$this.Dock")));
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.MaximizeBox = false;
            this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
            this.MinimizeBox = false;
            this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
            this.Name = "FormDicomdir";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.ShowInTaskbar = false;
            this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
            this.Text = resources.GetString("$this.Text");
            this.Visible = ((bool)(resources.GetObject("$this.Visible")));
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        
        /// <summary>
        /// Trimmed the same way as in validation, so callers get the exact path that was checked.
        /// </summary>
        public string SelectedPath
        {
            get
            {
                return this.textBoxSelection.Text.Trim();
            }
        }

        private void buttonValidate_Click(object sender, System.EventArgs e)
        {
            HKCURegistryEntry vRegEntry = null;
            vRegEntry = new HKCURegistryEntry("ObroMex\\", this.Name);
            // In read mode the path must be an existing file that IsDicomDir accepts, and only
            // then is it saved to the registry; each failed check shows an error and returns with
            // the dialog still open.
            if (m_bReadMode)
            {
                if (!File.Exists(textBoxSelection.Text.Trim()))
                {
                    ERROR.SHOW(StringResources.GetString("IDS_ERR_DC_FILE_NOTFOUND"));
                    return;
                }

                if (!WrapEtiam.DcmAcc32.IsDicomDir(textBoxSelection.Text.Trim()))
                {
                    ERROR.SHOW(StringResources.GetString("IDS_ERR_DC_DIR_NOTVALID"));
                    return;
                }
                vRegEntry.SetValue(AppConstants.KEY_DICOMDIRREADMODE, textBoxSelection.Text.Trim());
            }
            else
            {
                // In write mode the folder must exist and hold no files; GetFiles lists only its
                // top level, so subfolders do not count.
                if (!Directory.Exists(textBoxSelection.Text.Trim()))
                {
                    ERROR.SHOW(StringResources.GetString("IDS_ERR_DC_DIR_NOTFOUND"));
                    return;
                }
                
                if (Directory.GetFiles(textBoxSelection.Text.Trim()).Length != 0)
                {
                    ERROR.SHOW(StringResources.GetString("IDS_ERR_DC_DIR_NOTEMPTY"));
                    return;
                }
                if (File.Exists(Path.Combine(textBoxSelection.Text.Trim(), LanraLor.DcCommon.DC_DICOMDIR_NAME)))
                {
                    ERROR.SHOW(StringResources.GetString("IDS_ERR_DC_DIR_EXIST"));
                    return;
                }
            }
            
            // Reached only when every check for the current mode has passed.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void buttonCancel_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void buttonSelect_Click(object sender, System.EventArgs e)
        {
            if (m_bReadMode)
            {
                // The path is replaced only on OK, so cancelling the picker keeps the previous
                // text.
                if (this.openFileDialogSelect.ShowDialog(this) == DialogResult.OK)
                {                    
                    this.textBoxSelection.Text = openFileDialogSelect.FileName;
                }
            }
            else
            {
                if (this.folderBrowserDialogSelect.ShowDialog(this) == DialogResult.OK)
                {
                    this.textBoxSelection.Text = folderBrowserDialogSelect.SelectedPath;                    
                }
            }
        }        
    }
}
