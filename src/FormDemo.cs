/*
 * Shows a fixed dialog without a control box, whose single button closes it with
 * DialogResult.Cancel, also on Enter or Escape. The constructor fills in the product name and
 * keeps one of two notice labels visible.
 */
namespace LanraLor
{
using System.Windows.Forms;
using System.Data;
using System.Drawing;

	public class FormDemo : Form
	{
		private PatientControls.PictureBoxExt pictureBoxExt1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Button buttonValidate;
		private System.Windows.Forms.Label labelFirstTime;
		private System.Windows.Forms.Label labelTitle;
		private System.Windows.Forms.Label labelLastTime;
		private System.Windows.Forms.Label labelProduct;
		private System.ComponentModel.Container components = null;
		
		public FormDemo( bool bFirstTime )
		{
			InitializeComponent();

			// Must follow InitializeComponent, or the resource text would overwrite the product
			// name.
			this.Text = Application.ProductName;
			labelProduct.Text = Application.ProductName;


			// Both labels sit in panel1, so the chosen one is brought forward and the other
			// hidden.
			if( bFirstTime )
			{

				labelFirstTime.BringToFront();
				labelLastTime.Visible = false;
			}
			else
			{
				labelLastTime.BringToFront();
				labelFirstTime.Visible = false;
			}

		}

        /// <summary>
        /// Defaults to the first-time notice.
        /// </summary>
        public FormDemo() : this(true)
        {
        }

		protected override void Dispose( bool disposing )
		{
			if( disposing )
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
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormDemo));
            this.pictureBoxExt1 = new PatientControls.PictureBoxExt();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelFirstTime = new System.Windows.Forms.Label();
            this.labelLastTime = new System.Windows.Forms.Label();
            this.buttonValidate = new System.Windows.Forms.Button();
            this.labelTitle = new System.Windows.Forms.Label();
            this.labelProduct = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBoxExt1
            // 
            this.pictureBoxExt1.AccessibleDescription = ((string)(resources.GetObject("pictureBoxExt1.AccessibleDescription")));
            this.pictureBoxExt1.AccessibleName = ((string)(resources.GetObject("pictureBoxExt1.AccessibleName")));
            this.pictureBoxExt1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pictureBoxExt1.Anchor")));
            this.pictureBoxExt1.BackColor = System.Drawing.SystemColors.Window;
            this.pictureBoxExt1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBoxExt1.BackgroundImage")));
            this.pictureBoxExt1.CropValue = 5;
            this.pictureBoxExt1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pictureBoxExt1.Dock")));
            this.pictureBoxExt1.Enabled = ((bool)(resources.GetObject("pictureBoxExt1.Enabled")));
            this.pictureBoxExt1.FileName = "";
            this.pictureBoxExt1.Font = ((System.Drawing.Font)(resources.GetObject("pictureBoxExt1.Font")));
            this.pictureBoxExt1.Image = ((System.Drawing.Bitmap)(resources.GetObject("pictureBoxExt1.Image")));
            this.pictureBoxExt1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pictureBoxExt1.ImeMode")));
            this.pictureBoxExt1.LabelAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.pictureBoxExt1.LabelFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pictureBoxExt1.LabelForeColor = System.Drawing.SystemColors.ControlText;
            this.pictureBoxExt1.LabelText = resources.GetString("pictureBoxExt1.LabelText");
            this.pictureBoxExt1.Location = ((System.Drawing.Point)(resources.GetObject("pictureBoxExt1.Location")));
            this.pictureBoxExt1.Name = "pictureBoxExt1";
            this.pictureBoxExt1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pictureBoxExt1.RightToLeft")));
            this.pictureBoxExt1.Size = ((System.Drawing.Size)(resources.GetObject("pictureBoxExt1.Size")));
            this.pictureBoxExt1.TabIndex = ((int)(resources.GetObject("pictureBoxExt1.TabIndex")));
            this.pictureBoxExt1.TabStop = false;
            this.pictureBoxExt1.Text = resources.GetString("pictureBoxExt1.Text");
            this.pictureBoxExt1.Visible = ((bool)(resources.GetObject("pictureBoxExt1.Visible")));
            // 
            // panel1
            // 
            this.panel1.AccessibleDescription = ((string)(resources.GetObject("panel1.AccessibleDescription")));
            this.panel1.AccessibleName = ((string)(resources.GetObject("panel1.AccessibleName")));
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel1.Anchor")));
            this.panel1.AutoScroll = ((bool)(resources.GetObject("panel1.AutoScroll")));
            this.panel1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel1.AutoScrollMargin")));
            this.panel1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel1.AutoScrollMinSize")));
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                 this.labelLastTime,
                                                                                 this.labelFirstTime});
            this.panel1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel1.Dock")));
            this.panel1.Enabled = ((bool)(resources.GetObject("panel1.Enabled")));
            this.panel1.Font = ((System.Drawing.Font)(resources.GetObject("panel1.Font")));
            this.panel1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel1.ImeMode")));
            this.panel1.Location = ((System.Drawing.Point)(resources.GetObject("panel1.Location")));
            this.panel1.Name = "panel1";
            this.panel1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel1.RightToLeft")));
            this.panel1.Size = ((System.Drawing.Size)(resources.GetObject("panel1.Size")));
            this.panel1.TabIndex = ((int)(resources.GetObject("panel1.TabIndex")));
            this.panel1.Text = resources.GetString("panel1.Text");
            this.panel1.Visible = ((bool)(resources.GetObject("panel1.Visible")));
            // 
            // labelFirstTime
            // 
            this.labelFirstTime.AccessibleDescription = ((string)(resources.GetObject("labelFirstTime.AccessibleDescription")));
            this.labelFirstTime.AccessibleName = ((string)(resources.GetObject("labelFirstTime.AccessibleName")));
            this.labelFirstTime.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelFirstTime.Anchor")));
            this.labelFirstTime.AutoSize = ((bool)(resources.GetObject("labelFirstTime.AutoSize")));
            this.labelFirstTime.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelFirstTime.Dock")));
            this.labelFirstTime.Enabled = ((bool)(resources.GetObject("labelFirstTime.Enabled")));
            this.labelFirstTime.Font = ((System.Drawing.Font)(resources.GetObject("labelFirstTime.Font")));
            this.labelFirstTime.Image = ((System.Drawing.Image)(resources.GetObject("labelFirstTime.Image")));
            this.labelFirstTime.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelFirstTime.ImageAlign")));
            this.labelFirstTime.ImageIndex = ((int)(resources.GetObject("labelFirstTime.ImageIndex")));
            this.labelFirstTime.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelFirstTime.ImeMode")));
            this.labelFirstTime.Location = ((System.Drawing.Point)(resources.GetObject("labelFirstTime.Location")));
            this.labelFirstTime.Name = "labelFirstTime";
            this.labelFirstTime.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelFirstTime.RightToLeft")));
            this.labelFirstTime.Size = ((System.Drawing.Size)(resources.GetObject("labelFirstTime.Size")));
            this.labelFirstTime.TabIndex = ((int)(resources.GetObject("labelFirstTime.TabIndex")));
            this.labelFirstTime.Text = resources.GetString("labelFirstTime.Text");
            this.labelFirstTime.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelFirstTime.TextAlign")));
            this.labelFirstTime.Visible = ((bool)(resources.GetObject("labelFirstTime.Visible")));
            // 
            // labelLastTime
            // 
            this.labelLastTime.AccessibleDescription = ((string)(resources.GetObject("labelLastTime.AccessibleDescription")));
            this.labelLastTime.AccessibleName = ((string)(resources.GetObject("labelLastTime.AccessibleName")));
            this.labelLastTime.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelLastTime.Anchor")));
            this.labelLastTime.AutoSize = ((bool)(resources.GetObject("labelLastTime.AutoSize")));
            this.labelLastTime.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelLastTime.Dock")));
            this.labelLastTime.Enabled = ((bool)(resources.GetObject("labelLastTime.Enabled")));
            this.labelLastTime.Font = ((System.Drawing.Font)(resources.GetObject("labelLastTime.Font")));
            this.labelLastTime.Image = ((System.Drawing.Image)(resources.GetObject("labelLastTime.Image")));
            this.labelLastTime.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelLastTime.ImageAlign")));
            this.labelLastTime.ImageIndex = ((int)(resources.GetObject("labelLastTime.ImageIndex")));
            this.labelLastTime.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelLastTime.ImeMode")));
            this.labelLastTime.Location = ((System.Drawing.Point)(resources.GetObject("labelLastTime.Location")));
            this.labelLastTime.Name = "labelLastTime";
            this.labelLastTime.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelLastTime.RightToLeft")));
            this.labelLastTime.Size = ((System.Drawing.Size)(resources.GetObject("labelLastTime.Size")));
            this.labelLastTime.TabIndex = ((int)(resources.GetObject("labelLastTime.TabIndex")));
            this.labelLastTime.Text = resources.GetString("labelLastTime.Text");
            this.labelLastTime.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelLastTime.TextAlign")));
            this.labelLastTime.Visible = ((bool)(resources.GetObject("labelLastTime.Visible")));
            // 
            // buttonValidate
            // 
            this.buttonValidate.AccessibleDescription = ((string)(resources.GetObject("buttonValidate.AccessibleDescription")));
            this.buttonValidate.AccessibleName = ((string)(resources.GetObject("buttonValidate.AccessibleName")));
            this.buttonValidate.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("buttonValidate.Anchor")));
            this.buttonValidate.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonValidate.BackgroundImage")));
            this.buttonValidate.DialogResult = System.Windows.Forms.DialogResult.Cancel;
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
            // 
            // labelTitle
            // 
            this.labelTitle.AccessibleDescription = ((string)(resources.GetObject("labelTitle.AccessibleDescription")));
            this.labelTitle.AccessibleName = ((string)(resources.GetObject("labelTitle.AccessibleName")));
            this.labelTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelTitle.Anchor")));
            this.labelTitle.AutoSize = ((bool)(resources.GetObject("labelTitle.AutoSize")));
            this.labelTitle.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelTitle.Dock")));
            this.labelTitle.Enabled = ((bool)(resources.GetObject("labelTitle.Enabled")));
            this.labelTitle.Font = ((System.Drawing.Font)(resources.GetObject("labelTitle.Font")));
            this.labelTitle.Image = ((System.Drawing.Image)(resources.GetObject("labelTitle.Image")));
            this.labelTitle.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelTitle.ImageAlign")));
            this.labelTitle.ImageIndex = ((int)(resources.GetObject("labelTitle.ImageIndex")));
            this.labelTitle.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelTitle.ImeMode")));
            this.labelTitle.Location = ((System.Drawing.Point)(resources.GetObject("labelTitle.Location")));
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelTitle.RightToLeft")));
            this.labelTitle.Size = ((System.Drawing.Size)(resources.GetObject("labelTitle.Size")));
            this.labelTitle.TabIndex = ((int)(resources.GetObject("labelTitle.TabIndex")));
            this.labelTitle.Text = resources.GetString("labelTitle.Text");
            this.labelTitle.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelTitle.TextAlign")));
            this.labelTitle.Visible = ((bool)(resources.GetObject("labelTitle.Visible")));
            // 
            // labelProduct
            // 
            this.labelProduct.AccessibleDescription = ((string)(resources.GetObject("labelProduct.AccessibleDescription")));
            this.labelProduct.AccessibleName = ((string)(resources.GetObject("labelProduct.AccessibleName")));
            this.labelProduct.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelProduct.Anchor")));
            this.labelProduct.AutoSize = ((bool)(resources.GetObject("labelProduct.AutoSize")));
            this.labelProduct.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelProduct.Dock")));
            this.labelProduct.Enabled = ((bool)(resources.GetObject("labelProduct.Enabled")));
            this.labelProduct.Font = ((System.Drawing.Font)(resources.GetObject("labelProduct.Font")));
            this.labelProduct.Image = ((System.Drawing.Image)(resources.GetObject("labelProduct.Image")));
            this.labelProduct.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelProduct.ImageAlign")));
            this.labelProduct.ImageIndex = ((int)(resources.GetObject("labelProduct.ImageIndex")));
            this.labelProduct.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelProduct.ImeMode")));
            this.labelProduct.Location = ((System.Drawing.Point)(resources.GetObject("labelProduct.Location")));
            this.labelProduct.Name = "labelProduct";
            this.labelProduct.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelProduct.RightToLeft")));
            this.labelProduct.Size = ((System.Drawing.Size)(resources.GetObject("labelProduct.Size")));
            this.labelProduct.TabIndex = ((int)(resources.GetObject("labelProduct.TabIndex")));
            this.labelProduct.Text = resources.GetString("labelProduct.Text");
            this.labelProduct.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelProduct.TextAlign")));
            this.labelProduct.Visible = ((bool)(resources.GetObject("labelProduct.Visible")));
            // 
            // FormDemo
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
            this.CancelButton = this.buttonValidate;
            this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
            this.ControlBox = false;
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                          this.labelTitle,
                                                                          this.buttonValidate,
                                                                          this.panel1,
                                                                          this.pictureBoxExt1,
                                                                          this.labelProduct});
            this.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("$this.Dock")));
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
            this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
            this.Name = "FormDemo";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
            this.Text = resources.GetString("$this.Text");
            this.Visible = ((bool)(resources.GetObject("$this.Visible")));
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
	}
}
