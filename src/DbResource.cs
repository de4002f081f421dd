using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using PatientControls;


namespace LanraLor
{
	//**************************************************************************
	//**************************************************************************
	//**
	//**  Class:  DbResource
	//**
	//**  Description:
	//**    This class is for retrieval and manipulation of resources.
	//**
	//**    NOTE: The ID in the Resources table will correspond directly to the
	//**          enumeration AppEnums.ResourceId.
	//**    

	public class DbResource : DbObject
	{	
		//**********************************************************************
		//*******************************
		//**  Class members

		public static SqlDataAdapter		GlobalDataAdapter = null;
		public static DatasetResources GlobalDataSet = null;

		
		//**********************************************************************
		//**  Get/set methods
		
		public override SqlDataAdapter		LinkedDataAdapter
		{	get { return DbResource.GlobalDataAdapter; }		
		}

		/// <summary>
		/// The table belongs to the shared static dataset, so every DbResource instance reads and
		/// clears the same rows.
		/// </summary>
		public override DataTable				LinkedDataTable
		{	get { return DbResource.GlobalDataSet.TableResources; }
		}

		//**********************************************************************
		//**  Constructors
		public DbResource (AppEnums.ResourceId eId, AppEnums.ResourceClass eClass, string sDesc, string sVal)
		{
			// A lookup that finds the row leaves every argument unused, so an existing record
			// keeps its stored class, description and value; only a missing ID gets these
			// defaults.
			if(!FindOnID(eId))
			{
				// Create must come first: it allocates the new row and a fresh Guid key, and the
				// property setters below write into that row.
				this.Create();
				this.IDType = eId;
				this.ClassType = eClass;
				this.Description = sDesc;
				this.Value = sVal;
				// Insert stamps both dates with the same time before the base insert, so a new
				// record starts with equal create and update dates.
				this.Insert();
			}
		}

		public DbResource (AppEnums.ResourceId eId)
		{
			// The result is not checked; when no row matches, Exists stays false and the getters
			// fall back to their defaults.
			FindOnID(eId);
		}

		//**********************************************************************
		//**  Record operations	

		//**************************************
		//**  Find
		public bool FindOnID (AppEnums.ResourceId eId)
		{
			DataRow[]	aROWs = null;
			String	  sWhereClause = String.Empty;

			//  initialize the row pointer to null so that
			//  the Exists method will return false if no row is found
			this.m_oCurrentDataRow = null;

			//  clear any previous resources from the in memory dataset
			//  to reload all possible resources
			this.LinkedDataTable.Clear();

			// A SqlException is reported through FormSqlException and not rethrown, so a failed
			// fill leaves the table empty and the lookup returns false.
			try
			{	this.LinkedDataAdapter.Fill(this.LinkedDataTable);
			}
			//  check for sql exception
			catch(SqlException oSqlEx)
			{	FormSqlException.Process(oSqlEx);
			}

			// perform a select using the current table
			sWhereClause = GlobalDataSet.TableResources.IDColumn.ColumnName + " = " + ((Int32)eId).ToString();
			// Every lookup clears and refills the whole table from the database, so the select
			// below always runs against fresh rows and only the first match is used.
			aROWs = LinkedDataTable.Select(sWhereClause);

			// if we've found a row, put its pointer in
			// the object's m_oDataRow property.
			if(aROWs.Length != 0)
			{	this.m_oCurrentDataRow = aROWs[0];
			}

			return(!(this.m_oCurrentDataRow == null));
		}
		//**************************************
		//**  Exists
		public bool Exists
		{	get { return(!(this.m_oCurrentDataRow == null)); }
		}		

		//**********************************************************************
		//**  Getters/setters

		//**************************************
		//**  ID

		public AppEnums.ResourceId IDType
		{	get
			{
				// A null from the indexer maps to UnknownID; any other value is cast directly to
				// the enum.
				Object oRetVal = this[GlobalDataSet.TableResources.IDColumn];
				if(oRetVal == null)
					return(AppEnums.ResourceId.UnknownID);

				return((AppEnums.ResourceId)oRetVal);
		}	
			set { this[GlobalDataSet.TableResources.IDColumn] = value; }
		}
		//**************************************
		//**  Class

		public AppEnums.ResourceClass ClassType
		{	get
			{
				Object oRetVal = this[GlobalDataSet.TableResources.ClassColumn];
				if(oRetVal == null)
					return(AppEnums.ResourceClass.UnknownClass);

				return((AppEnums.ResourceClass)oRetVal);
			}	
			set { this[GlobalDataSet.TableResources.ClassColumn] = value; }
		}
		//**************************************
		//**  Description

		public String Description
		{	get
			{
				Object oRetVal = this[GlobalDataSet.TableResources.DescriptionColumn];
				if(oRetVal == null)
					return(String.Empty);
				
				return((String)oRetVal);
			}	
			set	{ this[GlobalDataSet.TableResources.DescriptionColumn] = value; }
		}

		//**************************************
		//**  Value

		public String Value
		{	get
			{
				Object oRetVal = this[GlobalDataSet.TableResources.ValueColumn];
				if(oRetVal == null)
					return(String.Empty);

				return((String)oRetVal);
			}	
			set	{ this[GlobalDataSet.TableResources.ValueColumn] = value; }
		}
		//**************************************
		//**  CreateDate

		public DateTime CreateDate
		{	get
			{
				Object oRetVal = this[GlobalDataSet.TableResources.CreateDateColumn];
				if(oRetVal == null)
					return(new DateTime(0));

				return((DateTime)oRetVal);
			}
			set { this[GlobalDataSet.TableResources.CreateDateColumn] = value; }
		}

		//**************************************
		//**  UpdateDate

		public DateTime UpdateDate
		{	get
			{
				Object oRetVal = this[GlobalDataSet.TableResources.UpdateDateColumn];
				if(oRetVal == null)
					return(new DateTime(0));

				return((DateTime)oRetVal);
			}
			set { this[GlobalDataSet.TableResources.UpdateDateColumn] = value; }
		}					
	
		//**********************************************************************
		//**  Accumulators - These update the in-memory dataset

		//**************************************
		//**  Create
		public void Create()
		{
			//** use the NewRow method of the Resources datatable to create a
			//** new semi-populated row for the resource
			this.m_oCurrentDataRow = this.LinkedDataTable.NewRow();

			this.PrimaryKey = Guid.NewGuid();
		}	

		//**************************************
		//**  Insert (override)

		public override void Insert()
		{
			// One DateTime.Now is read once so CreateDate and UpdateDate match exactly.
			DateTime tNow = DateTime.Now;
			this.CreateDate = tNow;
			this.UpdateDate = tNow;

			base.Insert();
		}
		//**************************************
		//**  Update (override)
		
		public override void Update()
		{
			// Only UpdateDate is refreshed here; CreateDate keeps the value set at insert.
			this.UpdateDate = DateTime.Now;
			base.Update();
		}		
	}
}
