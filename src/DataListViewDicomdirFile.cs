/*
 * Lists every image of one patient from a DICOMDIR dataset. Fill walks the patient's studies, then
 * each study's series, then each series' images, and adds one row per image with the study date
 * and ID, series number, modality, image number and file ID. Each row is tagged with a
 * DataListViewItem wrapping the image row, which GetSelectedFile reads back.
 */
using System;
using System.Data;
using System.Windows.Forms;

using PatientControls;

namespace LanraLor
{
	public class DataListViewDicomdirFile : DataListView
	{
		public DataListViewDicomdirFile()
		{ }
 
		public void Fill(DatasetDicomdir.Patient pat)
		{
			SortOrder myOrder = System.Windows.Forms.SortOrder.None;

			// A null patient, or one whose table is not in a DatasetDicomdir, returns before
			// BeginUpdate and leaves the list unchanged.
			if(pat == null) return;

			DatasetDicomdir ds = pat.Table.DataSet as DatasetDicomdir;
			if(ds == null) return;


			BeginUpdate();

			// The selection handler is detached and sorting is switched off while rows are
			// replaced; both are restored at the end of the method.
			this.SelectedIndexChanged -= new System.EventHandler(base.OnSelectedIndexChanged);
			myOrder = Sorting;
			Sorting = System.Windows.Forms.SortOrder.None;
			ListViewItemSorter = null;
			Items.Clear();


			foreach(DatasetDicomdir.Study sdy in ds.Studies)
			{
				if(sdy.Patient_PrimaryKey == pat.PrimaryKey)
				{
					foreach(DatasetDicomdir.Series sie in ds.Serieses)
					{
						if(sie.Study_PrimaryKey == sdy.PrimaryKey)
						{
							foreach(DatasetDicomdir.Image img in ds.Images)
							{
								if(img.Series_PrimaryKey == sie.PrimaryKey)
								{
									ListViewItem oLvItem = new ListViewItem();
									oLvItem.Text = sdy.IsDateNull() ? string.Empty : sdy.Date.ToShortDateString();
									oLvItem.SubItems.Add(sdy.ID);
									oLvItem.SubItems.Add(sie.Number);
									oLvItem.SubItems.Add(sie.Modality);
									oLvItem.SubItems.Add(img.Number);
									oLvItem.SubItems.Add(img.FileID);
									oLvItem.Tag = new DataListViewItem(img);
									Items.Add(oLvItem);
								}
							}
						}
					}
				}
			}


			this.SelectedIndexChanged += new System.EventHandler(base.OnSelectedIndexChanged);
			Sorting = myOrder;
			EndUpdate();
		}

		public DatasetDicomdir.Image GetSelectedFile(int ndx)
		{
			DatasetDicomdir.Image oImage = null;
			DataListViewItem oItem = null;
 
			// Returns null when nothing is selected at that index or the tagged row is not an
			// Image.
			if((oItem = base.GetSelectedItem(ndx)) != null) oImage = oItem.DataRow as DatasetDicomdir.Image;
			return oImage; 
		}
		public DatasetDicomdir.Image GetSelectedFile()
		{
			return GetSelectedFile(0);
		}
	}
}
