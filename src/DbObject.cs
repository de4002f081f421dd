using System;
using System.Data;
using System.Data.SqlClient;


namespace LanraLor
{

///
/// \ingroup classes_db
/// \class DbObject
/// \brief Generic class of DataBase Object.
///
/// Class managing an object from the LanraLor database.
/// A DbObject is contained in a DatasetXX of its own type and has attached data table business methods.
///
public abstract class DbObject
{
	///
	/// Current row of the processed object.
	///
	protected System.Data.DataRow m_oCurrentDataRow;
	
	// -------------- Constructors ---------------
	
	///
	/// Class constructor.
	///
	public DbObject()
	{
		m_oCurrentDataRow = null;
	}	
	
	// -------------- Accessors ---------------
	
	///
	/// Abstract property to get the SqlDataAdapter associated with the current class.
	///
	public abstract System.Data.SqlClient.SqlDataAdapter LinkedDataAdapter
	{
		get;
	}
	
	///
	/// Abstract property to get the DataTable associated with the current class.
	///
	public abstract System.Data.DataTable LinkedDataTable
	{
		get;
	}
					
	///
	/// Property to get a field of the stored DataRow.
	///
	protected object this[System.Data.DataColumn dc]
	{
		get		
		{ 
			if(m_oCurrentDataRow == null)
				return null;
			return m_oCurrentDataRow[dc]; 
		}
		set		
		{ 
			if(m_oCurrentDataRow != null)
				m_oCurrentDataRow[dc] = value;
		}	
	}
	
	///
	/// Primary key (containing one Guid).
	///
	public System.Guid PrimaryKey
	{
		get	
		{ 
			object[] result = new object[1];
			// Assumes a single-column Guid primary key. With no current row, Guid.Empty is
			// returned.
			if((result[0] = this[LinkedDataTable.PrimaryKey[0]]) == null)
				return System.Guid.Empty;
			return (System.Guid) result[0];
		}
		set 
		{
			object[] result = new object[1];
			result[0] = value;		
			this[LinkedDataTable.PrimaryKey[0]] = result[0];						
		}
	}

	// -------------- Finding methods ---------------
	///
	/// Method to find by Guid this object in the current table.
	///
	/// \param[in] pk Guid to use.
	/// \param[in] refill Reload the Table if true.
	/// \returns The object DataRow.
	/// 
	public System.Data.DataRow Find(System.Guid pk,bool refill)
	{
		DataRow result = null;
		
		if(refill)
		{
			// Recharger table
			// ---------------
			LinkedDataTable.Clear();
			// Clear comes before Fill, so the reload cannot leave stale rows or merge duplicates.
			LinkedDataAdapter.Fill(LinkedDataTable);
		}

		//Rechercher oligne
		//-----------------
		DataRow[] res = LinkedDataTable.Select(LinkedDataTable.PrimaryKey[0].ColumnName + " = '" + pk + "'");
		
		if(res.Length != 0)
			result = res[0];
			
		return result;
	}
	// -------------- DataRow processing ---------------
	
	//Methode privee commune de tratment donne
	//----------------------------------------
	private void Process(System.Data.DataRowState state)
	{
		// Reperer les modif
		//-------------------
		DataSet ds = LinkedDataTable.DataSet.GetChanges(state);

		if(ds != null && !ds.HasErrors)
		{
			// Appliquer modif si il y en a
			//-----------------------------
			if(ds.Tables[LinkedDataTable.TableName].Rows.Count != 0)
			{
				// Execute query
				//--------------	
				LinkedDataAdapter.Update(ds);

				//Merge modif
				//-----------
				LinkedDataTable.DataSet.Merge(ds);
				// Merging the updated copy back brings in the values set by the database.
				// AcceptChanges then commits only the rows of this table in the saved state.
				DataRow[] rows = new DataRow[LinkedDataTable.Rows.Count];
				LinkedDataTable.Rows.CopyTo(rows, 0);
				foreach(DataRow row in rows)
					if(row.RowState == state)
						row.AcceptChanges();
			}
		}
	}						
		
	///
	/// \brief Method inserting a row in the current DataTable.
	///
	/// Process the DataRow in the DataBase and insert it in the current table.
	///
	public virtual void Insert() 
	{ 
		//Add to table
		//------------
		LinkedDataTable.Rows.Add(m_oCurrentDataRow);
		
		//Commiter
		//--------
		Process(DataRowState.Added);
	}
			
	/// 
	/// Method updating the current edited DataRow in the DataBase.
	/// Process the DataRow in the DataBase and update it in the current table.
	///
	public virtual void Update() 
	{
		//Sauver la pk de la ligne a update
		//---------------------------------
		Guid pk = this.PrimaryKey;
				
		//Commiter
		//--------
		Process(DataRowState.Modified);
				
		//Resynchronise ligne
		//-------------------
		m_oCurrentDataRow = this.Find(pk,false);		
	}
			
	///
	/// Method deleting the current DataRow in the DataBase.
	/// Process the DataRow in the DataBase and delete it in the current table.
	///
	public virtual void Delete() 
	{ 
		if(m_oCurrentDataRow != null)
		{
			//Delete
			//------
			m_oCurrentDataRow.Delete();
		
			//Commiter
			//--------
			Process(DataRowState.Deleted);
			
			// After deletion the object holds no row, so indexer reads return null and PrimaryKey
			// returns Guid.Empty.
			m_oCurrentDataRow = null;
		}
	}
	
	#region IDisposable Members

    #endregion

}
}
