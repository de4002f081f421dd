/*
 * Shows the child panels of a tree root node as rows in a details list view, where double-clicking
 * a row brings that panel forward through the parent form. UpdateDisplay fills the list only when
 * a root node is set and the list is still empty, so the rows are built once and later calls only
 * refresh the item count in the status text. SmallImageList is shared with the list view so that
 * image indexes copied from the tree nodes resolve against the same images.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using PatientControls;

//////////////////////////////////////////////////////////////////////////

namespace LanraLor
{
	/// <summary>
	/// FpCommon class.
	/// </summary>
	public class FpCommon : FormPanel
	{
		private ListViewColumn	columnType;
		private ListViewColumn	columnDescription;
		private ListViewExt		listViewNodes;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		//////////////////////////////////////////////////////////////////////

		public FpCommon(FormExt fo) : base(fo)
		{
			InitializeComponent();
		}

		/////////////////////////////////////////////////////////////////////

		public FpCommon() : this(null)
		{
		}

		/////////////////////////////////////////////////////////////////////

		[Category("Imaging"), DefaultValue(null)]
		public override ImageList SmallImageList
		{ 
			get { return m_oSmallImageList; }
			set
			{
				// The image list is kept in the base field and also given to the list view;
				// without the second assignment the ImageIndex values set in UpdateDisplay would
				// point into no image list.
				m_oSmallImageList = value;
				listViewNodes.SmallImageList	= value;
			}
		}

		/////////////////////////////////////////////////////////////////////

		protected override void Dispose(bool disposing)
		{
			// Only a managed dispose releases the designer container; the base class still runs on
			// both paths.
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FpCommon));
			this.listViewNodes = new PatientControls.ListViewExt();
			this.columnType = new PatientControls.ListViewColumn();
			this.columnDescription = new PatientControls.ListViewColumn();
			this.m_oMainPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// m_oToolbar
			// 
			this.m_oToolbar.Font = ((System.Drawing.Font)(resources.GetObject("m_oToolbar.Font")));
			this.m_oToolbar.Visible = ((bool)(resources.GetObject("m_oToolbar.Visible")));
			// 
			// m_oMainPanel
			// 
			this.m_oMainPanel.Controls.AddRange(new System.Windows.Forms.Control[] {
																					   this.listViewNodes});
			this.m_oMainPanel.Font = ((System.Drawing.Font)(resources.GetObject("m_oMainPanel.Font")));
			this.m_oMainPanel.Visible = ((bool)(resources.GetObject("m_oMainPanel.Visible")));
			// 
			// listViewNodes
			// 
			this.listViewNodes.AccessibleDescription = ((string)(resources.GetObject("listViewNodes.AccessibleDescription")));
			this.listViewNodes.AccessibleName = ((string)(resources.GetObject("listViewNodes.AccessibleName")));
			this.listViewNodes.Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject("listViewNodes.Alignment")));
			this.listViewNodes.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("listViewNodes.Anchor")));
			this.listViewNodes.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("listViewNodes.BackgroundImage")));
			this.listViewNodes.Columns.AddRange(new PatientControls.ListViewColumn[] {
																						 this.columnType,
																						 this.columnDescription});
			this.listViewNodes.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("listViewNodes.Dock")));
			this.listViewNodes.Enabled = ((bool)(resources.GetObject("listViewNodes.Enabled")));
			this.listViewNodes.Font = ((System.Drawing.Font)(resources.GetObject("listViewNodes.Font")));
			this.listViewNodes.FullRowSelect = true;
			this.listViewNodes.HideSelection = false;
			this.listViewNodes.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("listViewNodes.ImeMode")));
			this.listViewNodes.LabelWrap = ((bool)(resources.GetObject("listViewNodes.LabelWrap")));
			this.listViewNodes.Location = ((System.Drawing.Point)(resources.GetObject("listViewNodes.Location")));
			this.listViewNodes.MultiSelect = false;
			this.listViewNodes.Name = "listViewNodes";
			this.listViewNodes.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("listViewNodes.RightToLeft")));
			this.listViewNodes.Size = ((System.Drawing.Size)(resources.GetObject("listViewNodes.Size")));
			this.listViewNodes.Sorting = System.Windows.Forms.SortOrder.Ascending;
			this.listViewNodes.TabIndex = ((int)(resources.GetObject("listViewNodes.TabIndex")));
			this.listViewNodes.Text = resources.GetString("listViewNodes.Text");
			this.listViewNodes.View = System.Windows.Forms.View.Details;
			this.listViewNodes.Visible = ((bool)(resources.GetObject("listViewNodes.Visible")));
			this.listViewNodes.DoubleClick += new System.EventHandler(this.listViewNodes_DoubleClick);
			// 
			// columnType
			// 
			this.columnType.BackColor = System.Drawing.Color.Empty;
			this.columnType.Comparer = PatientControls.ListViewComparerType.String;
			this.columnType.Font = null;
			this.columnType.ForeColor = System.Drawing.Color.Empty;
			this.columnType.Text = resources.GetString("columnType.Text");
			this.columnType.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnType.TextAlign")));
			this.columnType.Width = ((int)(resources.GetObject("columnType.Width")));
			// 
			// columnDescription
			// 
			this.columnDescription.BackColor = System.Drawing.Color.Empty;
			this.columnDescription.Comparer = PatientControls.ListViewComparerType.String;
			this.columnDescription.Font = null;
			this.columnDescription.ForeColor = System.Drawing.Color.Empty;
			this.columnDescription.Text = resources.GetString("columnDescription.Text");
			this.columnDescription.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnDescription.TextAlign")));
			this.columnDescription.Width = ((int)(resources.GetObject("columnDescription.Width")));
			// 
			// FpCommon
			// 
			this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
			this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
			this.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("$this.Anchor")));
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		 this.m_oMainPanel,
																		 this.m_oToolbar});
			this.Description = resources.GetString("$this.Description");
			this.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("$this.Dock")));
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "FpCommon";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.SubTitle = ((string)(resources.GetObject("$this.SubTitle")));
			this.Text = resources.GetString("$this.Text");
			this.Title = resources.GetString("$this.Title");
			this.Visible = ((bool)(resources.GetObject("$this.Visible")));
			this.m_oMainPanel.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/////////////////////////////////////////////////////////////////////

		private void flatButtonExit_Click(object sender, System.EventArgs e)
		{
			m_oParentForm.Exit();
		}

		/////////////////////////////////////////////////////////////////////

		private void listViewNodes_DoubleClick(object sender, System.EventArgs e)
		{
			ListView				oListView = sender as ListView;
			ListViewItem			oListViewItem;
			FormPanel				oFormPanel;

			if (oListView != null)
			{
				// Nothing happens when no row is selected; with MultiSelect off, index 0 is the
				// only possible selection.
				if (oListView.SelectedItems.Count != 0)
				{
					oListViewItem = oListView.SelectedItems[0];
					// Only rows whose Tag holds a FormPanel can be raised, and the parent form is
					// assumed to be a FormMain.
					oFormPanel = oListViewItem.Tag as FormPanel;
					if (oFormPanel != null)
						((FormMain) m_oParentForm).RaisePanel(oFormPanel);
				}
			}
		}

		/////////////////////////////////////////////////////////////////////

		public override void UpdateDisplay()
		{
			ListViewItem			oListViewItem;
			FormPanel				oFormPanel;

			// Rows are added only while the list is empty, which keeps repeated calls from adding
			// duplicate rows; tree nodes whose Tag is not a FormPanel are skipped.
			if ((m_oRootNode != null) && (listViewNodes.Items.Count == 0))
			{
				foreach (TreeNode oTreeNode in m_oRootNode.Nodes)
				{
					oFormPanel = oTreeNode.Tag as FormPanel;
					if (oFormPanel != null)
					{
						oListViewItem = listViewNodes.AddItem(oFormPanel.Title, oFormPanel.Description);
						// The row reuses the tree node's image index, so the shared SmallImageList
						// has to match the tree's images.
						oListViewItem.ImageIndex= oTreeNode.ImageIndex;
						oListViewItem.Tag		= oFormPanel;
					}
				}
			}

			// The status text shows the row count followed by a localized word, for example "4 "
			// plus that word.
			if (m_oParentStatus != null)
				m_oParentStatus.Text = listViewNodes.Items.Count.ToString() + " " + StringResources.GetString("IDS_DISP_ITEMS");
		}

		/////////////////////////////////////////////////////////////////////

		public override void InvalidateDisplay()
		{
			listViewNodes.Invalidate();
		}
	}
}
