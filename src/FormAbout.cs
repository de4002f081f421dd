/*
 * Fills a read-only grid from whatever string-typed properties the type descriptor reports for a
 * new AppInfo object, when the form loads. Rows are ordered by category, and the categories follow
 * the order in which they first appear. If AppInfo declares a default property, its row is the one
 * left selected.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LanraLor
{
	/// <summary>
	/// Help > About: the product and its version, then one row per AppInfo property (versions of
	/// the program's parts, database information) grouped by the property's Category.
	/// </summary>
	public class FormAbout : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label labelProduct;
		private System.Windows.Forms.Label labelVersion;
		private System.Windows.Forms.DataGridView dataGridViewInfo;
		private System.Windows.Forms.DataGridViewTextBoxColumn columnCategory;
		private System.Windows.Forms.DataGridViewTextBoxColumn columnName;
		private System.Windows.Forms.DataGridViewTextBoxColumn columnValue;
		private System.Windows.Forms.Button buttonClose;
		private System.ComponentModel.Container components = null;

		public FormAbout()
		{
			InitializeComponent();
			// The product name and version come from the application's own assembly attributes.
			// The window title is then prefixed with the product name, for example "Product -
			// About".
			labelProduct.Text = Application.ProductName;
			labelVersion.Text = StringResources.GetTitledString("IDS_WRD_VERSION") + Application.ProductVersion;
			this.Text = Application.ProductName + " - " + this.Text;
		}

		protected override void Dispose(bool disposing)
		{
			// Only the designer's components container is disposed here; the controls are disposed
			// by the base form.
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.labelProduct = new Label();
			this.labelVersion = new Label();
			this.dataGridViewInfo = new DataGridView();
			this.columnCategory = new DataGridViewTextBoxColumn();
			this.columnName = new DataGridViewTextBoxColumn();
			this.columnValue = new DataGridViewTextBoxColumn();
			this.buttonClose = new Button();
			((ISupportInitialize)this.dataGridViewInfo).BeginInit();
			this.SuspendLayout();

			this.labelProduct.Location = new Point(12, 10);
			this.labelProduct.Size = new Size(560, 24);
			this.labelProduct.Font = new Font(this.Font.FontFamily, 12F, FontStyle.Bold);
			this.labelProduct.Name = "labelProduct";
			this.labelVersion.Location = new Point(12, 36);
			this.labelVersion.Size = new Size(560, 20);
			this.labelVersion.Name = "labelVersion";

			this.columnCategory.HeaderText = "Category";
			this.columnCategory.Name = "columnCategory";
			this.columnCategory.Width = 130;
			this.columnName.HeaderText = "Item";
			this.columnName.Name = "columnName";
			this.columnName.Width = 170;
			this.columnValue.HeaderText = "Value";
			this.columnValue.Name = "columnValue";
			this.columnValue.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			this.dataGridViewInfo.Columns.AddRange(new DataGridViewColumn[] { this.columnCategory, this.columnName, this.columnValue });
			this.dataGridViewInfo.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.dataGridViewInfo.Location = new Point(12, 62);
			this.dataGridViewInfo.Size = new Size(560, 300);
			this.dataGridViewInfo.AllowUserToAddRows = false;
			this.dataGridViewInfo.AllowUserToDeleteRows = false;
			this.dataGridViewInfo.ReadOnly = true;
			this.dataGridViewInfo.RowHeadersVisible = false;
			this.dataGridViewInfo.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewInfo.Name = "dataGridViewInfo";
			this.dataGridViewInfo.TabIndex = 0;

			this.buttonClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.buttonClose.Location = new Point(492, 372);
			this.buttonClose.Size = new Size(80, 24);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Text = "OK";
			this.buttonClose.TabIndex = 1;
			this.buttonClose.DialogResult = DialogResult.OK;

			this.AcceptButton = this.buttonClose;
			this.CancelButton = this.buttonClose;
			this.ClientSize = new Size(584, 406);
			this.Controls.AddRange(new Control[] { this.labelProduct, this.labelVersion, this.dataGridViewInfo, this.buttonClose });
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Name = "FormAbout";
			this.Text = "About";
			this.Load += new EventHandler(this.FormAbout_Load);
			((ISupportInitialize)this.dataGridViewInfo).EndInit();
			this.ResumeLayout(false);
		}

		private void FormAbout_Load(object sender, EventArgs e)
		{
			AppInfo oInfo = new AppInfo();
			List<PropertyDescriptor> aProperties = new List<PropertyDescriptor>();

			// Properties are read through TypeDescriptor, so the list holds only those its
			// descriptors expose. Any property whose type is not string is skipped.
			foreach (PropertyDescriptor oProperty in TypeDescriptor.GetProperties(oInfo))
			{
				if (oProperty.PropertyType == typeof(string))
					aProperties.Add(oProperty);
			}
			// Grouped by category, in declaration order inside a category.
			List<string> aCategories = new List<string>();
			// Categories are collected in first-seen order. For example, properties A (X), B (Y),
			// C (X) give the categories X then Y, so the rows come out as A, C, B.
			foreach (PropertyDescriptor oProperty in aProperties)
				if (!aCategories.Contains(oProperty.Category))
					aCategories.Add(oProperty.Category);

			PropertyDescriptor oDefault = TypeDescriptor.GetDefaultProperty(oInfo);
			foreach (string sCategory in aCategories)
			{
				foreach (PropertyDescriptor oProperty in aProperties)
				{
					if (oProperty.Category != sCategory)
						continue;

					string sValue;
					try
					{
						sValue = oProperty.GetValue(oInfo) as string;
					}
					catch (Exception ex)
					{
						sValue = StringResources.GetTitledString("IDS_WRD_ERROR") + ex.Message;
					}
					// Rows.Add returns the new row's index, which is needed to select that row
					// below.
					int n = dataGridViewInfo.Rows.Add(sCategory, oProperty.Name, sValue);
					if (oDefault != null && oDefault.Name == oProperty.Name)
					{
						// The selection is cleared first so that only the default property's row
						// remains selected.
						dataGridViewInfo.ClearSelection();
						dataGridViewInfo.Rows[n].Selected = true;
					}
				}
			}
		}
	}
}
