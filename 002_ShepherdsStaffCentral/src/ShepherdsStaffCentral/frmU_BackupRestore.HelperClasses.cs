/*
 * Supplies the nested helper types and static lookup tables used by the backup and restore form.
 * The static arrays list which tables hold image file names, the folders those images live in, and
 * the queries used to inspect them. TableToDisplayInListViewOfItsImagesClass reads these arrays by
 * row index, so the arrays and its switch must keep the same order. Small holder classes carry
 * drive, file, previous-backup and environment values, and the environment class also builds the
 * SQL for the BackupHistory table. WELVANIX_OldExtensionsClass checks whether a table exists,
 * wraps a support-contract web call, copies finance tables from a restored database inside one
 * transaction, and computes hashes that come back as lowercase hex text, with failures returned as
 * text instead of thrown.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.IO.Compression;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Security.Principal;
using System.Net.NetworkInformation;


namespace ShepherdsStaffCentral
{
    public partial class frmU_BackupRestore : Form
    {
		// change the col numbers if adding/changing a new table to back up
		// DONT change their location. keep in ascending order
		static string[,] mstrTablesWithImagesToZipUp = new string[,] {
			{"People","PhotoFilename", "SS-Photos", "PersonID"},
			{"Households","PhotoFilename", "SS-Photos", "HouseID"},
			{"SchedulerInventory","PhotoFilename", "SS-Photos", "InventoryID"},
			{"Attachment","FileName","SS-Attachments", "AttachmentID"},
		};

		// this one only needs the first 3 columns, so that the left join on images can be made correctly
		static string[] mstrTableSQLCommandsForExaimingMissingOrBrknPtrs = new string[] {

			"SELECT PersonID,PhotoFilename, FirstName, LastName FROM People ",
			"SELECT HouseID, PhotoFilename, HouseholdName FROM Households ",
			"SELECT InventoryID,PhotoFilename,InventoryName FROM SchedulerInventory ",
			""
		};
		
		// where the images are stored
		static string[] mstrImagesLocations = new string[] { "SS-Photos", "SS-Attachments" };

		// locations in array of strings above
		static int mintImageLocationsWithLeadingCharactersForFilename = 0;
		/// <summary>
		/// Index 1 of mstrImagesLocations, which is SS-Attachments; the constant above is index 0,
		/// SS-Photos, so reordering that array changes what both constants point at.
		/// </summary>
		static int mintImageLocationsWithNOLeadingCharactersForFilename = 1;

		/// <summary>
		/// Holds one image file found on disk and two flags that start false and change only
		/// through the public setters.
		/// </summary>
		public class ImagesOnDriveInfoClass
		{
			private bool bImageInDatabase;
			private string sFullPathToImage;
			private bool bMultiFilesWithSamePrefix;

			public ImagesOnDriveInfoClass(string sPath) // construter sets the initial states
			{
				sFullPathToImage = sPath;
				// Both flags start false, so a new entry counts as not matched to the database and
				// as having a unique prefix until a caller sets them.
				BImageInDatabase = false;
				BMultiFilesWithSamePrefix = false;
			}

			public bool BImageInDatabase { get => bImageInDatabase; set => bImageInDatabase = value; }
			public string SFullPathToImage { get => sFullPathToImage; set => sFullPathToImage = value; }
			public bool BMultiFilesWithSamePrefix { get => bMultiFilesWithSamePrefix; set => bMultiFilesWithSamePrefix = value; }
		};

		/// <summary>
		/// Builds the query and list-view headers for one table, chosen by its row index in
		/// mstrTablesWithImagesToZipUp; cases 0 to 3 follow that array's row order.
		/// </summary>
		public class TableToDisplayInListViewOfItsImagesClass
		{
			private string strName;
			private string[] strColumnNames;
			private string strSQLcommand;
			private int intPointerToArray;
			private int intFileNameLocation;

			public string NameOfTableToPlaceIntoListView { get => strName; set => strName = value; }
			public string[] sColumnNamesForListView { get => strColumnNames; set => strColumnNames = value; }
			public string SQLcommand { get => strSQLcommand; set => strSQLcommand = value; }
			public int PointerToArray { get => intPointerToArray; set => intPointerToArray = value; }
			public int FileNameLocation { get => intFileNameLocation; set => intFileNameLocation = value; }

			/// <summary>
			/// iPointer must be -1 or 0 to 3; any other value throws at the array read below before
			/// the switch is reached.
			/// </summary>
			public TableToDisplayInListViewOfItsImagesClass(int iPointer)
			{
				PointerToArray = iPointer;

				// With -1 the table name stays null and the default case also leaves the SQL and
				// headers null.
				if (iPointer != -1)
					NameOfTableToPlaceIntoListView = mstrTablesWithImagesToZipUp[iPointer, 0];

				switch (iPointer)
				{
					case 0:     // people
						// The WHERE-clause joins act as inner joins, so a person whose household
						// has no matching primary address row does not appear.
						SQLcommand = "SELECT PersonID, People.PhotoFilename,FirstName, LastName, Line1, City, State " +
							" FROM People, Households, Addresses " +
							" WHERE People.HouseID = Households.HouseID " +
							" AND Households.PrimaryAddressID = Addresses.AddressID " +
							"ORDER BY LastName, FirstName ASC;";
						// There are eight headers for seven selected columns; the third header,
						// "Photo?:Exists?", has no matching query column.
						strColumnNames = new string[] { "PID", "FileName", "Photo?:Exists?", "First", "Last", "Address", "City", "State", };
						// Index 1 is the photo file name column in the SELECT list above.
						FileNameLocation = 1;
						break;

					case 1:     // households
						// Households without a matching primary address are dropped by the join,
						// just as in the People query.
						SQLcommand = "SELECT HouseID, PhotoFileName, HouseholdName, AddresseeStyle1, Line1, City, State " +
									"FROM Households, Addresses " +
									"WHERE Households.PrimaryAddressID = Addresses.AddressID " +
									"ORDER BY HouseholdName, Line1;";
						strColumnNames = new string[] { "HouseID", "PhotoFileName", "Photo?:Exists?", "Name", "Addressee1", "Address1", "City", "State" };
						FileNameLocation = 1;
						break;

					case 2:     // Scheduler equipment
						// No join is used here, so every inventory row is returned whether or not
						// it has a photo.
						SQLcommand = "SELECT InventoryID, PhotoFilename,InventoryName, InventoryType, InventoryQuantity, InventoryLocation, VehicleBusNumber " +
							"FROM SchedulerInventory " +
							"ORDER BY InventoryName";
						strColumnNames = new string[] { "InventoryID", "PhotoFilename", "Photo?:Exists?", "InventoryName", "InventoryType", "InventoryQuantity", "InventoryLocation", "VehicleBusNumber" };
						FileNameLocation = 1;
						break;

					case 3:     // Attachment
						// Attachment rows use FileName instead of PhotoFilename, but it still sits
						// at query column 1.
						SQLcommand = "SELECT AttachmentID, FileName,FileDescription, TableName, RecordID, ModuleID, DisplayOrder " +
							"FROM Attachment " +
							"ORDER BY FileDescription";
						strColumnNames = new string[] { "AttachmentID", "FileName", "Photo?:Exists?", "FileDescription", "TableName", "RecordID", "ModuleID", "DisplayOrder" };
						FileNameLocation = 1;
						break;
					// Reached for -1, leaving SQLcommand and the header array null for the caller
					// to test.
					default:
						SQLcommand = null;
						strColumnNames = null;
						break;
				}

			}
		};



		/// <summary>
		/// Describes one earlier backup; the category is worked out once in the constructor from
		/// the list index passed in.
		/// </summary>
		public class PreviousBackupInformationClass
		{
			private string strBackupName;

			/// <summary>
			/// This may or may not have the full path included, it is the full name after the .....(equal sign) in the ini file
			/// </summary>
			private string strBackupFullName;
			private DateTime dtgBackupDateAndTime;
			private string strBackupCategory;
			private string strUserID;

			public PreviousBackupInformationClass(string sBackupName, string sBackupFullName, int intIndexPtr4Category, string strUserID, DateTime dtgDateTimeBackup) // constructor sets the initial states
			{
				BackupName = sBackupName;
				BackupFullName = sBackupFullName;
				// Indexes at or above LISTBOX_INDEX_POINTER_STARTING_POINT_FOR_PHOTOS count as
				// PHOTOS, and every lower index counts as DATABASE.
				if (intIndexPtr4Category >= LISTBOX_INDEX_POINTER_STARTING_POINT_FOR_PHOTOS)
					BackupCategory = "PHOTOS";
				else
					BackupCategory = "DATABASE";
				BackupDateAndTime = dtgDateTimeBackup;
				UserID = strUserID;
			}
			public string BackupName { get => strBackupName; set => strBackupName = value; }
			public string BackupFullName { get => strBackupFullName; set => strBackupFullName = value; }
			public DateTime BackupDateAndTime { get => dtgBackupDateAndTime; set => dtgBackupDateAndTime = value; }
			public string BackupCategory { get => strBackupCategory; set => strBackupCategory = value; }
			public string UserID { get => strUserID; set => strUserID = value; }

		};
		/// <summary>
		/// Has no constructor, so a new instance starts with size 0, null name and hash, and the
		/// restore flag false.
		/// </summary>
		public class FileAttributesForFilesToBackUpClass
		{
			public long lngFileSize;
			public string strFileNameAndLocation;
			public string strHashValue;
			public bool bolRestoreThisFile;

		};
		/// <summary>
		/// Wraps a DriveInfo for one drive; sUNC is not set by the constructor and stays null until
		/// a caller assigns it.
		/// </summary>
		public class DriveAttributesForEachDriveFoundClass
		{
			public DriveInfo di;
			public string sUNC;
			public DriveAttributesForEachDriveFoundClass(DriveInfo diPassedIn) // constructor sets the initial states
			{
				di = diPassedIn;
			}
		};
		/// <summary>
		/// Collects paths, names and identity values for one backup run, plus the SQL used to
		/// create and fill BackupHistory.
		/// </summary>
		class CommonEnvironementalValuesClass
		{
			private string sCopyAndVerificationLocation;
			private string sBackUpDatabaseName;

			/// <summary>
			/// this is the final destination of the database zip file auto backup is stored
			/// This field may contain the full name including path
			/// </summary>
			private string sFinalDestination;
			private string sHashValueOfFinalDestinationFile;
			private string sErrorMessage;
			private string sSSFileVerificationLocationAndName;
			private string sChurchName;
			private string sDatabaseName;
			/// <summary>
			/// This path is sometimes set to the URI, AND NOT actual path on the current computer
			/// </summary>
			private string sDatabasePath;
			private string sDatabaseFullName;
			private string sDBGuidID;
			private string sUserID;
			private string sMachineName;

			public CommonEnvironementalValuesClass() // constructor
			{
				// set the main pointers to file locations to null
				sCopyAndVerificationLocation = null;
				sFinalDestination = null;
				sChurchName = null;
				sDBGuidID = null;
				// Because of this preset the hash property is never null before a real hash is
				// stored.
				sHashValueOfFinalDestinationFile = "Failed"; // need to have some value preset, so db update logic to file works!
			}

			/// <summary>
			/// Read-only; filled only as a side effect of setting VerificationLocationAndName4MDB.
			/// </summary>
			public string GetSSBackupNameForMDB { get => sBackUpDatabaseName; }

			public string DestinationLocation { get => sFinalDestination; set => sFinalDestination = value; }
			public string ErrorMessageReceived { get => sErrorMessage; set => sErrorMessage = value; }
			public string VerificationPathLocation { get => sCopyAndVerificationLocation; set => sCopyAndVerificationLocation = value; }
			public string VerificationLocationAndName4MDB
			{
				get => sSSFileVerificationLocationAndName;
				set
				{
					sSSFileVerificationLocationAndName = value;
					// install just the name in a local variable
					int c = sSSFileVerificationLocationAndName.LastIndexOf(@"\");
					// With no backslash the stored backup name is left unchanged, keeping its
					// earlier value or null.
					if (c > -1)
					{
						try
						{
							sBackUpDatabaseName = sSSFileVerificationLocationAndName.Substring(c + 1);
						}
						catch (Exception ErrMsg)
						{
							SS_Messaging.DisplayMsg(ErrMsg.Message + "(2126)", SS_Messaging.Msg_Problem);
						}
					};
				}
			}
			public string ChurchName { get => sChurchName; set => sChurchName = value; }
			public string SSDatabaseName { get => sDatabaseName; set => sDatabaseName = value; }

			public string SSDataBaseGuidID { get => sDBGuidID; set => sDBGuidID = value; }

			public string SSDatabasePath { get => sDatabasePath; set => sDatabasePath = value; }

			public string SSDatabaseFullName { get => sDatabaseFullName; set => sDatabaseFullName = value; }
			public string SSBackUpUserID { get => sUserID; set => sUserID = value; }
			public string MachineName { get => sMachineName; set => sMachineName = value; }
			public string HashValueOfFinalDestinationFile { get => sHashValueOfFinalDestinationFile; set => sHashValueOfFinalDestinationFile = value; }

			/// <summary>
			/// Access DDL; the char(32) hash columns fit a 32-character hex MD5 string as produced
			/// by GetHashValueForFile.
			/// </summary>
			public string SQL_Command4CreatingBackupHistoryTable()
			{
				return
					"CREATE TABLE BackupHistory (BackupID AutoIncrement NOT NULL PRIMARY KEY, " +
					"BackupDTG datetime, UserID char(20) , BackupDestination char(255), " +
					"BackupFileName char(70), BackupURI char(255), BackupType char(10), " +
					"IsEncrypted YESNO, IsVerified YESNO, DatabaseHash char(32), " +
					"ZipFileHash char(32)," +       // it is used on server side only
					"IsBackupSuccessful YESNO, UploadedToWELVANIX YESNO, MachineName char(50))";
			}

			/// <assumes>
			/// This function assumes the following variables have been wwritten to with their values:
			/// GlobalvalueClass GVC.pStrSSUsername;
			/// </assumes>	
			public string SQL_Command4InsertingRecordIntoBackupHistoryTable()
			{
				// The OleDb provider binds parameters by position, not name, so callers must add
				// the 13 values in the same order as the VALUES list.
				return
					"INSERT INTO BackupHistory " +
					"(UserID, BackupDestination, BackupFileName, BackupURI, BackupType, " +
					"IsEncrypted, IsVerified, IsBackupSuccessful, " +
					"DatabaseHash,BackupDTG,UploadedToWELVANIX, MachineName, ZipFileHash) " +
					" VALUES" +
					"(@pUserBackingUp, @pBackUpLocation,@pBackUpFileName, @pURIBackUpLocation, @pBackUpItem," +
					"@pDBEncrypted, @pVerified, @pSuccessInBackingUp, " +
					"@pPostHashValue,@pDTGBackUpMade, @pUploadedToWELVANIX, @pComputerName, @pZipFileHash)";
			}
		};

		/// <summary>
		/// Grouped database, web, merge and hashing helpers used by the backup and restore form.
		/// </summary>
		public class WELVANIX_OldExtensionsClass
		{
			public bool DoesTheTableExist(OleDbConnection cnnTemp, string strTableName)
			{
				// Restricts the schema query to catalog any, schema any, the given name and type
				// TABLE, so a view with that name does not count.
				return (cnnTemp.GetSchema("Tables", new string[] { null, null, strTableName, "TABLE" }).Rows.Count > 0);
			}
			/// <summary>
			/// Rollup function to make processing simpiler.
			/// Categorised return values.
			/// </summary>
			public enum WebToolsReturnValues : int
			{
				/// <summary>
				/// The values are not contiguous; 0 also matches what
				/// Web_CheckSupportContractStatus returns when its call throws.
				/// </summary>
				Failed = 0,
				Success = 1,
				SupportActive = 3,
				SupportExpired = 4,
				///<seealso cref="WebToolsReturnValues.DatabaseFoundUnderDifferentAccount"/>
				DatabaseAlreadyRegistered = 5,
				DatabaseNotFound = 6,
				SupportContractNotFound = 9,
				CustomerAccountNotFound = 10,
				TooManyActiveDatabases = 11,
				///<seealso cref="WebToolsReturnValues.DatabaseAlreadyRegistered"/>
				DatabaseFoundUnderDifferentAccount = 12,
				NoAttBatchesFound = 20,
				NoOffBatchesFound = 21,
			}
			/// <summary>
			/// Wrapper to reference the class enum in code. Thus the Systems class final value
			/// does not need to be known.
			/// </summary>
			public short W_SupportActive => (short)WebToolsReturnValues.SupportActive;
			/// <summary>
			/// Web service call wrapper used to validate church license and contract period.
			/// </summary>
			public int Web_CheckSupportContractStatus(string strCPHARAccount, string strCustomerWebToken, ref DateTime dteContractEndDate, ref string strError)
			{
				try
				{
					SS_WebTools wt = new SS_WebTools();
					// Passes the ref arguments straight through, so the end date and error text
					// come back from the web tools object.
					return wt.CheckSupportContractStatus(strCPHARAccount, strCustomerWebToken, ref dteContractEndDate, ref strError);
				}
				catch (System.Exception Er)
				{
					strError = System.Reflection.MethodBase.GetCurrentMethod().Name + ": " + Er.Message;
					// 0 equals WebToolsReturnValues.Failed, and strError gets the method name
					// followed by the exception text.
					return 0;
				}
			}
			/// <summary>
			/// get the name of the machine doing the copying and verifying
			/// </summary>
			/// <returns></returns>
			public string GetMachineName()
			{
				// Returns the NetBIOS name of the local computer.
				return Environment.MachineName;
			}
			/// <summary>
			/// This function imports all Finance tables from the MasterDB (database we are in) with those from input database.
			/// </summary>
			/// <param name="strMasterDBPathAndName"></param>
			/// <param name="strRestoredDBPathAndName"></param>
			/// <param name="strError"></param>
			/// <returns></returns>
			public bool MergeFinanceTablesFromTwoDatabases(string strMasterDBPathAndName, string strRestoredDBPathAndName, bool bIncludeAR, ref string strError)
			{
				// Stays false unless every statement has run and the transaction has been
				// committed.
				bool bRtn = false;
				strError = string.Empty;
				try
				{
					// Sanity check.
					if (!File.Exists(strMasterDBPathAndName))
					{
						strError = "Could not locate the master database: " + strMasterDBPathAndName;
					}
					else if (!File.Exists(strRestoredDBPathAndName))
					{
						strError = "Could not locate the source database: " + strRestoredDBPathAndName;
					}
					else
					{
						#region Tables to merge
						// Need to delete and update respective finance tables.
						int intMaxTables = 50;
						// Fifty slots are filled with empty strings first so the loop below can
						// run over all of them without meeting a null.
						string[] sc = new string[intMaxTables];
						for (int i = 0; i < intMaxTables; i++)
							sc[i] = string.Empty;

						// 21 names are written, leaving slots 21 to 49 empty; more than 50 names
						// would throw an index error.
						int intTableCounter = 0;
						sc[intTableCounter] = "Account"; intTableCounter++;
						sc[intTableCounter] = "AccountBudget"; intTableCounter++;
						sc[intTableCounter] = "AccountGroup"; intTableCounter++;
						sc[intTableCounter] = "AccountBudget"; intTableCounter++;
						sc[intTableCounter] = "AccountSummary"; intTableCounter++;
						sc[intTableCounter] = "FinanceFund"; intTableCounter++;
						sc[intTableCounter] = "Ledger"; intTableCounter++;
						sc[intTableCounter] = "RecurringLedger"; intTableCounter++;
						sc[intTableCounter] = "RecurringTransaction"; intTableCounter++;
						sc[intTableCounter] = "Transaction"; intTableCounter++;
						sc[intTableCounter] = "Vendor"; intTableCounter++;
						sc[intTableCounter] = "VendorAccountXref"; intTableCounter++;
						sc[intTableCounter] = "VendorContact"; intTableCounter++;
						sc[intTableCounter] = "VendorSummary"; intTableCounter++;
						sc[intTableCounter] = "NoteFinance"; intTableCounter++;
						sc[intTableCounter] = "PayAccountXRef"; intTableCounter++;
						sc[intTableCounter] = "PayBankAccount"; intTableCounter++;
						sc[intTableCounter] = "PayVendorXRef"; intTableCounter++;
						// Purchase Order tables must be in update order due to master/detail relationships.
						sc[intTableCounter] = "po_header"; intTableCounter++;
						sc[intTableCounter] = "po_detail"; intTableCounter++;
						sc[intTableCounter] = "po_ship_to"; intTableCounter++;
						#endregion
						using (OleDbConnection cnn = new OleDbConnection(SS_Data.GetSSDatabaseConnectionString()))
						{
							cnn.Open();
							OleDbCommand cmd = new OleDbCommand();
							cmd.Connection = cnn;
							// Every delete, insert and update below shares this one transaction,
							// so nothing is committed if any statement throws first.
							OleDbTransaction tx = cnn.BeginTransaction();
							cmd.Transaction = tx;
							cmd.CommandType = CommandType.Text;
							// Each statement gets up to 180 seconds, since whole tables are copied
							// in a single command.
							cmd.CommandTimeout = 180;

							// Generic
							for (int i = 0; i < intMaxTables; i++)
							{
								// Empty slots have length 0 and are skipped; a name must be longer
								// than five characters to be processed.
								if (sc[i].Length > 5)
								{
									// The master table is emptied before it is refilled, so the
									// copied rows replace the existing ones instead of adding to
									// them.
									cmd.CommandText = $"DELETE * FROM [{sc[i]}];";
									cmd.ExecuteNonQuery();
									// The Access IN "path" clause reads the same-named table from
									// the restored database file without opening a second
									// connection.
									cmd.CommandText =
										$"INSERT INTO [{sc[i]}] SELECT * FROM [{sc[i]}] IN \"{strRestoredDBPathAndName}\"";
									cmd.ExecuteNonQuery();
								}
							}

							// Finance Audit
							cmd.CommandText = "SELECT MAX([AuditLog.DateTime]) AS LastDateTime FROM [AuditLog] WHERE [Module] = 'F';";
							// AuditLog is not in the list above, so this maximum comes from the
							// current database's finance entries.
							OleDbDataReader dr = cmd.ExecuteReader(CommandBehavior.SingleRow);
							dr.Read();
							DateTime dtg;
							// When there are no finance audit rows the cutoff falls back to 1
							// January 1900, so every finance audit row from the restored file is
							// copied; with day and month equal the text parses the same in
							// month-first and day-first cultures.
							if (dr[0] != System.DBNull.Value)
								dtg = Convert.ToDateTime(dr["LastDateTime"]);
							else
								dtg = Convert.ToDateTime("01/01/1900");
							dr.Close();

							cmd.CommandText =
								$"INSERT INTO [AuditLog] SELECT UserID,DateTime,Module,Description FROM [AuditLog] IN \"{strRestoredDBPathAndName}\" WHERE [Module] = 'F' AND [DateTime] > ?;";
							// The ? placeholder is filled by position; the parameter name is
							// ignored by the OleDb provider.
							cmd.Parameters.Add("@pCutoff", OleDbType.Date).Value = dtg;
							cmd.ExecuteNonQuery();
							// Cleared so the later commands, which have no placeholders, do not
							// carry this parameter.
							cmd.Parameters.Clear();

							// Finance ComboBox
							cmd.CommandText = $"DELETE * FROM [ComboOption] WHERE HelpContextID BETWEEN 500000 AND 599999;";
							// Only combo options whose HelpContextID is between 500000 and 599999
							// are replaced; all other options stay as they are.
							cmd.ExecuteNonQuery();
							cmd.CommandText =
								$"INSERT INTO [ComboOption] SELECT * FROM [ComboOption] IN \"{strRestoredDBPathAndName}\" WHERE HelpContextID BETWEEN 500000 AND 599999;";
							cmd.ExecuteNonQuery();
							cmd.CommandText = $"SELECT * FROM [General] IN \"{strRestoredDBPathAndName}\"";
							// Reads only the first row of the restored General table for the
							// finance year dates.
							dr = cmd.ExecuteReader(CommandBehavior.SingleRow);
							dr.Read();
							DateTime dtBegin = Convert.ToDateTime(dr["FinanceYearBegin"]);
							DateTime dtEnd = Convert.ToDateTime(dr["FinanceYearEnd"]);
							dr.Close();
							// The UPDATE has no WHERE clause, so every row in the current General
							// table gets the restored finance year.
							cmd.CommandText =
								$"UPDATE [General] SET FinanceYearBegin = CDATE('{dtBegin.ToShortDateString()}'), FinanceYearEnd = CDATE('{dtEnd.ToShortDateString()}');";
							cmd.ExecuteNonQuery();
							tx.Commit();
						}
						bRtn = true;
					}
					return bRtn;
				}
				catch (Exception Ex)
				{
					// An exception at any step lands here with bRtn still false, because bRtn is
					// set only after Commit.
					strError = System.Reflection.MethodBase.GetCurrentMethod().Name + ": " + Ex.Message;
					return bRtn;
				}
			}
			/// <summary>
			/// Returns the hash as lowercase hex with no dashes, or, on failure, a text beginning
			/// with "GetHashValueForFile ERROR: ", so callers must check the prefix instead of
			/// catching an exception.
			/// </summary>
			public string GetHashValueForFile(
				string strFileName,
				bool bolIsFileFlag = true,
				string strHashAlgorithm = "MD5")
			{
				string StrRtnLocal = "GetHashValueForFile ERROR: ";
				string StrReturnValue = null;

				// With bolIsFileFlag false the argument is hashed as text, so the existence check
				// is skipped.
				if (System.IO.File.Exists(strFileName) || bolIsFileFlag == false)
				{
					try
					{
						// The ASCII bytes of the name are used only in text mode; in file mode
						// each helper reads the file instead.
						Byte[] buffer = System.Text.Encoding.ASCII.GetBytes(strFileName);

						// The match is case-sensitive, so "md5" falls through to the default error
						// text.
						switch (strHashAlgorithm)
						{
							case "MD5":
								StrReturnValue = RetrieveMD5HashValue(strFileName, bolIsFileFlag, buffer);
								break;

							case "SHA1":
								StrReturnValue = RetrieveSHA1HashValue(strFileName, bolIsFileFlag, buffer);
								break;

							case "SHA256":
								StrReturnValue = RetrieveSHA256HashValue(strFileName, bolIsFileFlag, buffer);
								break;

							case "SHA512":
								StrReturnValue = RetrieveSHA512HashValue(strFileName, bolIsFileFlag, buffer);
								break;

							default:
								StrReturnValue = StrRtnLocal + " Hash Algorithm " + strHashAlgorithm + " not found!";
								break;
						}
					}
					catch (Exception ex)
					{
						// While in single user mode, when running a local backup with hash
						// the db currently in use may be locked by this process.
						// According to https://stackoverflow.com/questions/327469/backup-an-access-database-with-hash/327532#comment21045031_327532
						// we cannot backup the currently open database....
						if (strFileName.ToUpper().Trim() == SS_System.DatabasePathAndName.ToUpper().Trim())
						{
							// Access can only be input or output ONE AT A TIME

							if (ex.Message.ToUpper().StartsWith("THE PROCESS CANNOT ACCESS THE FILE") && ex.Message.ToUpper().EndsWith("IT IS BEING USED BY ANOTHER PROCESS."))
							{
								// ignore it - this should be the case - db is in use!
								StrRtnLocal = "HASH_VALUE_ERROR_ON_SSDB-0\n" + StrRtnLocal;
							}
							else
							{
								// log this error as it may be a problem with the db future - hash validation of db not working
								StrRtnLocal = "HASH_VALUE_ERROR_ON_SSDB-1\n" + StrRtnLocal;
							}
						};
						// The error text is the prefix, which may be preceded by an SSDB marker
						// line when the file is the open database, followed by the exception
						// message.
						StrReturnValue = StrRtnLocal + ex.Message.ToString();
					}
				}
				else
				{
					// Reached only in file mode when the named file does not exist.
					StrReturnValue = StrRtnLocal + " File " + strFileName + " not found!";
				}
				return StrReturnValue;
			}
			/// <summary>
			/// All four helpers convert the digest the same way: BitConverter gives text such as
			/// "AB-01", and removing dashes and lowercasing gives "ab01".
			/// </summary>
			private static string RetrieveSHA256HashValue(string strFileName, bool bolIsFileFlag, byte[] keyBytes)
			{
				string StrReturnValue;
				using (System.Security.Cryptography.SHA256 SHA256 = System.Security.Cryptography.SHA256.Create())
				{
					if (bolIsFileFlag)
					{
						using (FileStream stm = System.IO.File.OpenRead(strFileName))
						{
							// A SHA-256 digest is 32 bytes, so the result is 64 hex characters.
							StrReturnValue = BitConverter.ToString(SHA256.ComputeHash(stm)).Replace("-", "").ToLower();
						}
					}
					else
					{
						StrReturnValue = BitConverter.ToString(SHA256.ComputeHash(keyBytes)).Replace("-", "").ToLower();
					}
				}
				return StrReturnValue;
			}
			private static string RetrieveSHA1HashValue(string strFileName, bool bolIsFileFlag, byte[] keyBytes)
			{
				string StrReturnValue;
				using (System.Security.Cryptography.SHA1 SHA1 = System.Security.Cryptography.SHA1.Create())
				{
					if (bolIsFileFlag)
					{
						using (FileStream stm = System.IO.File.OpenRead(strFileName))
						{
							// A SHA-1 digest is 20 bytes, giving 40 hex characters.
							StrReturnValue = BitConverter.ToString(SHA1.ComputeHash(stm)).Replace("-", "").ToLower();
						}
					}
					else
					{
						StrReturnValue = BitConverter.ToString(SHA1.ComputeHash(keyBytes)).Replace("-", "").ToLower();
					}
				}
				return StrReturnValue;
			}
			/// <summary>
			/// An MD5 digest is 16 bytes, giving 32 hex characters, the width of the BackupHistory
			/// hash columns.
			/// </summary>
			private static string RetrieveMD5HashValue(string strFileName, bool bolIsFileFlag, byte[] keyBytes)
			{
				string StrReturnValue;
				using (System.Security.Cryptography.MD5 MD5 = System.Security.Cryptography.MD5.Create())
				{
					if (bolIsFileFlag)
					{
						// Opening with read sharing fails if another process already has the file
						// open for writing, which raises the sharing exception handled in
						// GetHashValueForFile.
						using (FileStream stm = System.IO.File.Open(strFileName, FileMode.Open, FileAccess.Read, FileShare.Read))
						{
							StrReturnValue = BitConverter.ToString(MD5.ComputeHash(stm)).Replace("-", "").ToLower();
						}
					}
					else
					{
						StrReturnValue = BitConverter.ToString(MD5.ComputeHash(keyBytes)).Replace("-", "").ToLower();
					}
				}
				return StrReturnValue;
			}
			private static string RetrieveSHA512HashValue(string strFileName, bool bolIsFileFlag, byte[] keyBytes)
			{
				string StrReturnValue;
				using (System.Security.Cryptography.SHA512 SHA512 = System.Security.Cryptography.SHA512.Create())
				{
					if (bolIsFileFlag)
					{
						using (FileStream stm = System.IO.File.OpenRead(strFileName))
						{
							// A SHA-512 digest is 64 bytes, giving 128 hex characters, too long
							// for the char(32) hash columns.
							StrReturnValue = BitConverter.ToString(SHA512.ComputeHash(stm)).Replace("-", "").ToLower();
						}
					}
					else
					{
						StrReturnValue = BitConverter.ToString(SHA512.ComputeHash(keyBytes)).Replace("-", "").ToLower();
					}
				}
				return StrReturnValue;
			}
		};
	};
}
