/*
 * Fills the anomaly report's work table. It empties the named table in the report database, then
 * runs a fixed sequence of data-quality checks against non-archived People rows in the main
 * database, copying each matching person into the table. Every check is the shared SELECT prefix
 * joined to its own WHERE fragment. Every hit becomes one row holding the check's issue number,
 * the person's ID and name, the check's label and an optional description. Issue numbers count up
 * from 1 in check order, a step marker records progress for the error handler, and the method
 * reports success as true or false.
 */
#region "Directives"

using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

using static ShepherdsStaffCentral.SS_Project;

#endregion

namespace ShepherdsStaffCentral
{
  public partial class frmSS_Membership
  {
    #region Fill report temp table methods

    /// <summary>
    /// Returns true once every check has run and false after any exception, which is reported
    /// through SS_ErrorHandling with the last step marker reached. strTableName is concatenated
    /// into both the DELETE and INSERT text, so it must be a plain table name that exists in the
    /// report database.
    /// </summary>
    private bool FillReportWorkTable_Anomalies(string strTableName)
    // A work table is used rather than the People table, because 
    // Reports restricted to records in list of Anomalies do not apply.

    {
      // Step marker raised before each check (100, 110, 120 and so on), so an error report shows
      // which check was running. For example, a failure in the wedding-versus-Single check reports
      // 205.
      int intHandle = 100;
      System.Text.StringBuilder sbSqlBase = new System.Text.StringBuilder();

      try
      {
        #region Connecto
        using (OleDbConnection cnnSource = new OleDbConnection(Cls_Project.DbConnString))
        {
          using (OleDbConnection cnnTarget = new OleDbConnection(Cls_Project.ReportDbConnString))
          {
            // Source and target are separate connections to separate databases. Rows read from
            // People are written to the target one at a time inside each read loop.
            cnnTarget.Open();

            //  Clear the temp table

            OleDbCommand cmdInsert = new OleDbCommand("DELETE * FROM " + strTableName + ";", cnnTarget);
            // Emptying first means the table holds only this run's findings. Rows inserted before
            // a later failure stay, because each insert runs on its own.
            cmdInsert.ExecuteNonQuery();

            //  Define the insert query with parameters

            System.Text.StringBuilder sbInsertCommand =
              new System.Text.StringBuilder("INSERT INTO " + strTableName +
              " (IssueNumber, RecordID, RecordName, AnomalyName, [Description])" +
              " VALUES (@IssueNumber, @RecordID, @RecordName, @AnomalyName, @Description);");

            //  Define the SELECT query for the first query  (RecordBase):

				sbSqlBase.Clear();
				// Shared prefix for every check. The trailing AND joins it to each fragment, so
				// archived people (non-null ArchivalDateTime) never appear. RecordID and
				// RecordName are aliased so every insert loop reads the same columns, and p.*
				// exposes the date and flag fields used in the descriptions.
				sbSqlBase.Append("SELECT p.PersonID AS RecordID, " + SS_DB.SQL_PersonNameLastFirstMI + " AS RecordName, p.* FROM People AS p WHERE (p.ArchivalDateTime IS NULL) AND ");

				intHandle = 110;
				
             //  Define the SQL command from base and variable portions, and execute

				int intIssue = 1;
				// Issue 1 finds members not flagged as baptized. Its description pulls how and
				// when they were received and their participation, with nulls turned into text by
				// the reader helpers.
				string strAnomalyName = "Un-baptized members";
				System.Text.StringBuilder sbSql = new System.Text.StringBuilder();

            sbSql.Append("(p.IsMember = True AND p.IsBaptized = False);");

            cnnSource.Open();
            // This one command object serves every later check; only its CommandText changes
            // between them.
            OleDbCommand cmdSelect = new OleDbCommand(sbSqlBase.ToString() + sbSql.ToString(), cnnSource);
            // Each reader is closed by its using block before cmdSelect runs the next query on the
            // same source connection.
            using (OleDbDataReader drSource = cmdSelect.ExecuteReader(CommandBehavior.Default))
            {
              if (drSource.HasRows)
              {
                // The insert text replaces the DELETE text on the shared command. It is reassigned
                // before each loop because cmdInsert is used by all checks.
                cmdInsert.CommandText = sbInsertCommand.ToString();
                while (drSource.Read())
                {
                  // Parameters are rebuilt for each row. OleDb binds parameters by position rather
                  // than by name, so the AddWithValue order must match the VALUES column order.
                  cmdInsert.Parameters.Clear();
                  cmdInsert.Parameters.AddWithValue("@IssueNumber", intIssue);
                  cmdInsert.Parameters.AddWithValue("@RecordID", (int)drSource["RecordID"]);
                  cmdInsert.Parameters.AddWithValue("@RecordName", drSource.ConvertNullToString("RecordName"));
                  cmdInsert.Parameters.AddWithValue("@AnomalyName", strAnomalyName);
                  cmdInsert.Parameters.AddWithValue("@Description", "Received by " + drSource.ConvertNullToString("ReceivedBy") + "; date received: " + drSource.ToShortDate4DigitYear("ReceivedDate") + "; participation: " + drSource.ConvertNullToString("ChurchParticipation"));
                  cmdInsert.ExecuteNonQuery();
                }
              }
            }  // using - data reader

            intHandle = 120;

				// Born after baptism date

	         intIssue += 1;
				// DATEDIFF('d', BirthDate, BaptismDate) is negative only when baptism precedes
				// birth. If either date is NULL, the result is NULL and the row is left out. For
				// example, a birth on the 10th and a baptism on the 5th of the same month give -5,
				// so the row is reported.
				strAnomalyName = "Baptized before birth date";

            sbSql.Clear();
            sbSql.Append("(DATEDIFF('d', p.BirthDate, p.BaptismDate) < 0) ");
            cmdSelect.CommandText = sbSqlBase.ToString() + sbSql.ToString();

            using (OleDbDataReader drSource = cmdSelect.ExecuteReader(CommandBehavior.Default))
            {
              if (drSource.HasRows)
              {
                cmdInsert.CommandText = sbInsertCommand.ToString();
                while (drSource.Read())
                {
                  cmdInsert.Parameters.Clear();
                  cmdInsert.Parameters.AddWithValue("@IssueNumber", intIssue);
                  cmdInsert.Parameters.AddWithValue("@RecordID", (int)drSource["RecordID"]);
                  cmdInsert.Parameters.AddWithValue("@RecordName", drSource.ConvertNullToString("RecordName"));
                  cmdInsert.Parameters.AddWithValue("@AnomalyName", strAnomalyName);
                  // Both dates are present in these rows because the filter drops nulls, so the
                  // direct DateTime casts do not meet DBNull. This description formats with
                  // M/d/yyyy instead of the reader helper.
                  cmdInsert.Parameters.AddWithValue("@Description", "Born " + ((DateTime)drSource["BirthDate"]).ToString("M/d/yyyy") + "; baptized " + ((DateTime)drSource["BaptismDate"]).ToString("M/d/yyyy"));
                  cmdInsert.ExecuteNonQuery();
                }
              }
            }

            intHandle = 130;



				// Baptized in the last three years but no birth date

				for (int j = 0; j <= 2; j++)
				{
               intIssue += 1;
	            // Three checks, one per year. j = 0, 1, 2 gives the current year Y, then Y-1 and
	            // Y-2, which take issue numbers 3, 4 and 5. A birth date counts as invalid when
	            // ISDATE rejects it or its year is below 1500.
	            strAnomalyName = "Baptized in " + (DateTime.Today.Year - j).ToString() + ", but with a missing or invalid birth date";

      	      sbSql.Clear();
            	sbSql.Append("(YEAR(BaptismDate) = " + (DateTime.Today.Year - j).ToString() + " AND " + "(ISDATE(BirthDate)=False OR YEAR(BirthDate)<1500)) ");
            	cmdSelect.CommandText = sbSqlBase.ToString() + sbSql.ToString();

            	using (OleDbDataReader drSource = cmdSelect.ExecuteReader(CommandBehavior.Default))
            	{
              	if (drSource.HasRows)
              	{
                	cmdInsert.CommandText = sbInsertCommand.ToString();
                	while (drSource.Read())
                	{
                  	cmdInsert.Parameters.Clear();
                  	cmdInsert.Parameters.AddWithValue("@IssueNumber", intIssue);
                  	cmdInsert.Parameters.AddWithValue("@RecordID", (int)drSource["RecordID"]);
                  	cmdInsert.Parameters.AddWithValue("@RecordName", drSource.ConvertNullToString("RecordName"));
						  	cmdInsert.Parameters.AddWithValue("@AnomalyName", strAnomalyName);
                  	cmdInsert.Parameters.AddWithValue("@Description", "Baptized " + drSource.ToShortDate4DigitYear("BaptismDate") + "; born " + drSource.ToShortDate4DigitYear("BirthDate"));
                  	cmdInsert.ExecuteNonQuery();
                	}
            	  }
				  }
				}  // for

				intHandle = 140;

				// Born after a church-defined date

				string strName = string.Empty;
				// Issues 6 to 8 compare birth with each church-defined date, whose labels come
				// from the project settings. j selects both the label and the ChurchDefinedNDate
				// column, so label order must match the column numbers.
				for (int j = 1; j <= 3; j++)
				{
            	intIssue += 1;
					if (j == 1)
					{
	            	strName = Cls_Project.UDF_ChurchDefined1;
					}
					else if (j == 2)
					{
	            	strName = Cls_Project.UDF_ChurchDefined2;
					}
					else
					{
	            	strName = Cls_Project.UDF_ChurchDefined3;
					}
	            strAnomalyName = strName + " before birth date";

		         sbSql.Clear();
	            // Uses the same negative-DATEDIFF test as the baptism check. Only rows where
	            // ChurchDefinedNDate precedes BirthDate, with both set, match.
	            sbSql.Append("(DATEDIFF('d', p.BirthDate, p.ChurchDefined" + j.ToString() + "Date) < 0) ");
		         cmdSelect.CommandText = sbSqlBase.ToString() + sbSql.ToString();

		         using (OleDbDataReader drSource = cmdSelect.ExecuteReader(CommandBehavior.Default))
		         {
	      	      if (drSource.HasRows)
	            	{
		               cmdInsert.CommandText = sbInsertCommand.ToString();
		               while (drSource.Read())
		               {
	      	            cmdInsert.Parameters.Clear();
	            	      cmdInsert.Parameters.AddWithValue("@IssueNumber", intIssue);
	            	      cmdInsert.Parameters.AddWithValue("@RecordID", (int)drSource["RecordID"]);
	            	      cmdInsert.Parameters.AddWithValue("@RecordName", drSource.ConvertNullToString("RecordName"));
	            	      cmdInsert.Parameters.AddWithValue("@AnomalyName", strAnomalyName);
	            	      // The label is lower-cased so it reads inside the sentence, followed by
	            	      // that same j's date column.
	            	      cmdInsert.Parameters.AddWithValue("@Description", "Born " + drSource.ToShortDate4DigitYear("BirthDate") + "; " + strName.ToLower() + " " + drSource.ToShortDate4DigitYear("ChurchDefined" + j + "Date"));
	            	      cmdInsert.ExecuteNonQuery();
	            	   }
	         	 	}
	      		}
				} // for


				// Confirmed but not baptized

				intHandle = 150;

            intIssue += 1;
	         // Issue 9 uses the first church-defined label and its flag. No description applies,
	         // so DBNull is stored.
	         strAnomalyName = Cls_Project.UDF_ChurchDefined1 + " but not baptized";

		      sbSql.Clear();
	         sbSql.Append("(IsChurchDefined1 = True AND IsBaptized = False) ");
		      cmdSelect.CommandText = sbSqlBase.ToString() + sbSql.ToString();

		      using (OleDbDataReader drSource = cmdSelect.ExecuteReader(CommandBehavior.Default))
		      {
	     		   if (drSource.HasRows)
	            {
		            cmdInsert.CommandText = sbInsertCommand.ToString();
		            while (drSource.Read())
		            {
	      	         cmdInsert.Parameters.Clear();
	            	   cmdInsert.Parameters.AddWithValue("@IssueNumber", intIssue);
	            	   cmdInsert.Parameters.AddWithValue("@RecordID", (int)drSource["RecordID"]);
	            	   cmdInsert.Parameters.AddWithValue("@RecordName", drSource.ConvertNullToString("RecordName"));
	            	   cmdInsert.Parameters.AddWithValue("@AnomalyName", strAnomalyName);
	            	   cmdInsert.Parameters.AddWithValue("@Description", (object)DBNull.Value);
	            	   cmdInsert.ExecuteNonQuery();
	            	}
	        	   }
				}

				intHandle = 160;

	         // This check runs only when the first label starts with "Confirm", and intIssue rises
	         // only inside it. Every later issue number is therefore one lower when it is skipped:
	         // with the check, the checkbox test below is issue 11; without it, issue 10.
	         if (Cls_Project.UDF_ChurchDefined1.StartsWith("Confirm"))
	         {
               intIssue += 1;
	            strAnomalyName = Cls_Project.UDF_ChurchDefined1 + " before being baptized";

		         sbSql.Clear();
		         // Matches when ChurchDefined1Date falls before BaptismDate. A missing date on
		         // either side leaves the row out.
		         sbSql.Append("(DATEDIFF('d',BaptismDate,ChurchDefined1Date)<0)  ");
		         cmdSelect.CommandText = sbSqlBase.ToString() + sbSql.ToString();

		         using (OleDbDataReader drSource = cmdSelect.ExecuteReader(CommandBehavior.Default))
		         {
		            if (drSource.HasRows)
		            {
		               cmdInsert.CommandText = sbInsertCommand.ToString();
		               while (drSource.Read())
		               {
		                  cmdInsert.Parameters.Clear();
		                  cmdInsert.Parameters.AddWithValue("@IssueNumber", intIssue);
		                  cmdInsert.Parameters.AddWithValue("@RecordID", (int)drSource["RecordID"]);
		                  cmdInsert.Parameters.AddWithValue("@RecordName", drSource.ConvertNullToString("RecordName"));
		                  cmdInsert.Parameters.AddWithValue("@AnomalyName", strAnomalyName);
		                  cmdInsert.Parameters.AddWithValue("@Description", Cls_Project.UDF_ChurchDefined1 + " " + drSource.ToShortDate4DigitYear("ChurchDefined1Date") + "; baptized " + drSource.ToShortDate4DigitYear("BaptismDate"));
		                 cmdInsert.ExecuteNonQuery();
		               }
		            }
		        	}
	         }

		      intHandle = 170;

         	//  Baptism date filled in, but not baptized

	         intIssue += 1;
		      strAnomalyName = "Baptized date filled in, but checkbox not marked";

	         sbSql.Clear();
	         // ISDATE selects rows whose baptism date is usable while the IsBaptized flag is still
	         // False.
	         sbSql.Append("(ISDATE(p.BaptismDate) AND p.IsBaptized = False);");
	         cmdSelect.CommandText = sbSqlBase.ToString() + sbSql.ToString();

	         using (OleDbDataReader drSource = cmdSelect.ExecuteReader(CommandBehavior.Default))
	         {
	            if (drSource.HasRows)
	            {
	               cmdInsert.CommandText = sbInsertCommand.ToString();
	               while (drSource.Read())
	               {
	                  cmdInsert.Parameters.Clear();
	                  cmdInsert.Parameters.AddWithValue("@IssueNumber", intIssue);
	                  cmdInsert.Parameters.AddWithValue("@RecordID", (int)drSource["RecordID"]);
	                  cmdInsert.Parameters.AddWithValue("@RecordName", drSource.ConvertNullToString("RecordName"));
	                  cmdInsert.Parameters.AddWithValue("@AnomalyName", strAnomalyName);
	                  cmdInsert.Parameters.AddWithValue("@Description", (object)DBNull.Value);
	                  cmdInsert.ExecuteNonQuery();
	               }
	            }
		      }

				intHandle = 180;

				//  Church-defined date filled in but not checked


	         string strId = string.Empty;
				// Three checks, one per church-defined field, using the same j-to-label mapping as
				// the birth-date loop. Each finds a date entered without its flag set, and no
				// description is stored.
				for (int j = 1; j <= 3; j++)
				{
               intIssue += 1;
					if (j == 1)
					{
	            	strId = Cls_Project.UDF_ChurchDefined1;
					}
					else if (j == 2)
					{
	            	strId = Cls_Project.UDF_ChurchDefined2;
					}
					else
					{
	            	strId = Cls_Project.UDF_ChurchDefined3;
					}
		         strAnomalyName = strId + " date filled in, but checkbox not marked";

	      	   sbSql.Clear();
	      	   sbSql.Append("(ISDATE(p.ChurchDefined" + j + "Date) AND p.IsChurchDefined" + j + " = False);");
	      	   cmdSelect.CommandText = sbSqlBase.ToString() + sbSql.ToString();

	      	   using (OleDbDataReader drSource = cmdSelect.ExecuteReader(CommandBehavior.Default))
	      	   {
	         	  if (drSource.HasRows)
	         	  {
	         	     cmdInsert.CommandText = sbInsertCommand.ToString();
	         	     while (drSource.Read())
	         	     {
	         	        cmdInsert.Parameters.Clear();
	         	        cmdInsert.Parameters.AddWithValue("@IssueNumber", intIssue);
	         	        cmdInsert.Parameters.AddWithValue("@RecordID", (int)drSource["RecordID"]);
	         	        cmdInsert.Parameters.AddWithValue("@RecordName", drSource.ConvertNullToString("RecordName"));
	         	        cmdInsert.Parameters.AddWithValue("@AnomalyName", strAnomalyName);
	         	        cmdInsert.Parameters.AddWithValue("@Description", (object)DBNull.Value);
	         	        cmdInsert.ExecuteNonQuery();
	         	     }
	         	  }
	   	   	}
				}


				intHandle = 190;

				// Received by Baptism, but dates are in different years
	         intIssue += 1;
		      strAnomalyName = "Received by Baptism, but date received and baptism date in different years";

		      sbSql.Clear();
		      // UCASE makes the ReceivedBy match ignore letter case. A missing ReceivedDate or
		      // BaptismDate makes YEAR yield NULL, so the inequality is not true and the row is
		      // skipped.
		      sbSql.Append("(UCASE(ReceivedBY)= 'BAPTISM') AND(YEAR(ReceivedDate) <> YEAR(BaptismDate));");
		      cmdSelect.CommandText = sbSqlBase.ToString() + sbSql.ToString();

		      using (OleDbDataReader drSource = cmdSelect.ExecuteReader(CommandBehavior.Default))
		      {
		         if (drSource.HasRows)
		         {
		            cmdInsert.CommandText = sbInsertCommand.ToString();
		            while (drSource.Read())
		            {
		               cmdInsert.Parameters.Clear();
		               cmdInsert.Parameters.AddWithValue("@IssueNumber", intIssue);
		               cmdInsert.Parameters.AddWithValue("@RecordID", (int)drSource["RecordID"]);
		               cmdInsert.Parameters.AddWithValue("@RecordName", drSource.ConvertNullToString("RecordName"));
		               cmdInsert.Parameters.AddWithValue("@AnomalyName", strAnomalyName);
		               cmdInsert.Parameters.AddWithValue("@Description", "Received " + drSource.ToShortDate4DigitYear("ReceivedDate") + ";  baptized: " + drSource.ToShortDate4DigitYear("BaptismDate"));
		               cmdInsert.ExecuteNonQuery();
		            }
		         }
		     	}


				intHandle = 200;
				// Married before birth date 
            intIssue += 1;
				strAnomalyName = "Married before birth date";

            sbSql.Clear();
            // DATEDIFF is negative when WeddingDate is before BirthDate; rows missing either date
            // produce NULL and are excluded.
            sbSql.Append("(DATEDIFF('d', p.BirthDate, p.WeddingDate) < 0) ");
            cmdSelect.CommandText = sbSqlBase.ToString() + sbSql.ToString();

            using (OleDbDataReader drSource = cmdSelect.ExecuteReader(CommandBehavior.Default))
            {
              if (drSource.HasRows)
              {
                cmdInsert.CommandText = sbInsertCommand.ToString();
                while (drSource.Read())
                {
                  cmdInsert.Parameters.Clear();
                  cmdInsert.Parameters.AddWithValue("@IssueNumber", intIssue);
                  cmdInsert.Parameters.AddWithValue("@RecordID", (int)drSource["RecordID"]);
                  cmdInsert.Parameters.AddWithValue("@RecordName", drSource.ConvertNullToString("RecordName"));
                  cmdInsert.Parameters.AddWithValue("@AnomalyName", strAnomalyName);
                  cmdInsert.Parameters.AddWithValue("@Description", "Born " + drSource.ToShortDate4DigitYear("BirthDate") + "; married " + drSource.ToShortDate4DigitYear("WeddingDate"));
                  cmdInsert.ExecuteNonQuery();
                }
              }
            }

				intHandle = 205;
				// Wedding date filled in but marked as Single
            intIssue += 1;
				strAnomalyName = "Wedding date filled in, but marked as Single";

            sbSql.Clear();
            // Only IS NOT NULL is tested on the wedding date here, not ISDATE as in the checkbox
            // checks, together with an exact 'Single' status.
            sbSql.Append("(p.WeddingDate IS NOT NULL AND p.MaritalStatus = 'Single') ");
            cmdSelect.CommandText = sbSqlBase.ToString() + sbSql.ToString();

            using (OleDbDataReader drSource = cmdSelect.ExecuteReader(CommandBehavior.Default))
            {
              if (drSource.HasRows)
              {
                cmdInsert.CommandText = sbInsertCommand.ToString();
                while (drSource.Read())
                {
                  cmdInsert.Parameters.Clear();
                  cmdInsert.Parameters.AddWithValue("@IssueNumber", intIssue);
                  cmdInsert.Parameters.AddWithValue("@RecordID", (int)drSource["RecordID"]);
                  cmdInsert.Parameters.AddWithValue("@RecordName", drSource.ConvertNullToString("RecordName"));
                  cmdInsert.Parameters.AddWithValue("@AnomalyName", strAnomalyName);
                  cmdInsert.Parameters.AddWithValue("@Description", (object)DBNull.Value);
                  cmdInsert.ExecuteNonQuery();
                }
              }
            }

				intHandle = 210;
				// Sex not entered into the record
            intIssue += 1;
				strAnomalyName = "Sex not entered";

            sbSql.Clear();
            // A value of 'U' is grouped with a missing value, so both show up under this issue.
            sbSql.Append("(p.Sex IS NULL OR p.Sex = 'U') ");
            cmdSelect.CommandText = sbSqlBase.ToString() + sbSql.ToString();

            using (OleDbDataReader drSource = cmdSelect.ExecuteReader(CommandBehavior.Default))
            {
              if (drSource.HasRows)
              {
                cmdInsert.CommandText = sbInsertCommand.ToString();
                while (drSource.Read())
                {
                  cmdInsert.Parameters.Clear();
                  cmdInsert.Parameters.AddWithValue("@IssueNumber", intIssue);
                  cmdInsert.Parameters.AddWithValue("@RecordID", (int)drSource["RecordID"]);
                  cmdInsert.Parameters.AddWithValue("@RecordName", drSource.ConvertNullToString("RecordName"));
                  cmdInsert.Parameters.AddWithValue("@AnomalyName", strAnomalyName);
                  cmdInsert.Parameters.AddWithValue("@Description", (object)DBNull.Value);
                  cmdInsert.ExecuteNonQuery();
                }
              }
            }


          }  // using - target connection
        }  // using - source connection
        #endregion Connect


        // Reached only after every check has finished; both connections are disposed by their
        // using blocks on the way out.
        return (true);
      }

      catch (Exception exc)
      {
        // The exception is handled here rather than rethrown. The caller learns of the failure
        // only through the false return, and intHandle identifies the last step started.
        SS_ErrorHandling.ProcessError(this, exc, "", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, intHandle, string.Empty);
        return (false);
      }
    } // FillReportWorkTable_Anomalies

    #endregion

  }
}
