/*
 * Loads and saves user-access data held in fixed-record files in the system file folder, and runs
 * the main form's startup. Each load or save method follows the same pattern: set the path on the
 * shared smartFileIO object, open it with BufferSmartUart, and, if the file is missing, write
 * default records through a matching create method before reading or writing. OnLoad calls the
 * loaders in a fixed order, builds the forms, and then opens the serial ports that the
 * configuration enables. SerialReceiveData answers start-data frames and queues every received
 * string for later processing.
 */
using System;
using System.IO;
using System.Threading;
using static ITC81DB.DataStore;
using SmartX;
namespace ITC81DB.Forms
{
	public partial class FormMain : System.Windows.Forms.Form
	{
		/// <summary>
		/// Fills the caller's UserGroup with permission flags for three levels plus the
		/// not-logged-in state, read from UserGroup.int as records 0 to 3. If
		/// ReadStructureAllBuffer returns false, nothing is assigned and item keeps its incoming
		/// values.
		/// </summary>
		public void LoadUserGroupFile(ref UserGroup item)
		{
			string path = "";
			bool isFileExist = false;
			
			// The path must be set on smartFileIO before Open, because both the existing-file
			// branch and CreateUserGroupFile act on whatever path smartFileIO holds.
			path = PathSDCardSystemFile1Folder + "UserGroup.int";
			smartFileIO.FilePathName = path;
			FileInfo fileInfo = new FileInfo(path);
			isFileExist = fileInfo.Exists;
			
			//File
			StructUserGroupItem structData;
			
			// Both branches open the file first. When the file is missing, CreateUserGroupFile
			// then runs against the already opened file, so the read below finds the default
			// records it wrote.
			if (isFileExist){
				smartFileIO.Open(BufferSmartUart);     		
			}else{
				smartFileIO.Open(BufferSmartUart);
				CreateUserGroupFile();
			}
			
			try{
				// The whole file is read into the buffer once, and each ReadStructureBuffer call
				// below picks one record from it by index.
				if (smartFileIO.ReadStructureAllBuffer()){
					// Record 0 holds the Level1 flags and is copied field by field.
					structData = ((StructUserGroupItem)(smartFileIO.ReadStructureBuffer(typeof(StructUserGroupItem), 0)));
					item.Level1.IsBasicDataBackup = structData.IsBasicDataBackup;
					item.Level1.IsBasicDataStatistics = structData.IsBasicDataStatistics;
					item.Level1.IsBasicProduct = structData.IsBasicProduct;
					item.Level1.IsBasicTime = structData.IsBasicTime;
					item.Level1.IsConfiSerial = structData.IsConfiSerial;
					item.Level1.IsConfiOptionBoard = structData.IsConfiOptionBoard;
					item.Level1.IsConfiEthernet = structData.IsConfiEthernet;
					
					item.Level1.IsConfiCountingOutput = structData.IsConfiCountingOutput;
					item.Level1.IsEquipFunctionSetting = structData.IsEquipFunctionSetting;
					item.Level1.IsEquipInitialize = structData.IsEquipInitialize;
					item.Level1.IsEquipUpdate = structData.IsEquipUpdate;
					item.Level1.IsEquipUserSetting = structData.IsEquipUserSetting;
					item.Level1.IsEquipEngineerSetting = structData.IsEquipEngineerSetting;
					item.Level1.IsEquipSystemLog = structData.IsEquipSystemLog;
					item.Level1.IsInforAS = structData.IsInforAS;
					item.Level1.IsInforSystem = structData.IsInforSystem;
					item.Level1.IsSystemAutoZero = structData.IsSystemAutoZero;
					item.Level1.IsSystemCalibration = structData.IsSystemCalibration;
					
					item.Level1.IsSystemExternalOutput = structData.IsSystemExternalOutput;
					item.Level1.IsSystemIOTest = structData.IsSystemIOTest;
					item.Level1.IsSystemJudgmentSetting = structData.IsSystemJudgmentSetting;
					item.Level1.IsSystemSorterSetting = structData.IsSystemSorterSetting;
					item.Level1.IsSystemExternalInput = structData.IsSystemExternalInput;
					item.Level1.IsMainDisplayProductNo = structData.IsMainDisplayProductNo;
					item.Level1.IsMainDisplayWeightSetting = structData.IsMainDisplayWeightSetting;
					item.Level1.IsMainDisplayClear = structData.IsMainDisplayClear;
					item.Level1.IsMainDisplaySubMenu = structData.IsMainDisplaySubMenu;
					
					
					// Record 1 holds the Level2 flags, with the same field order as record 0.
					structData = ((StructUserGroupItem)(smartFileIO.ReadStructureBuffer(typeof(StructUserGroupItem), 1)));
					item.Level2.IsBasicDataBackup = structData.IsBasicDataBackup;
					item.Level2.IsBasicDataStatistics = structData.IsBasicDataStatistics;
					item.Level2.IsBasicProduct = structData.IsBasicProduct;
					item.Level2.IsBasicTime = structData.IsBasicTime;
					item.Level2.IsConfiSerial = structData.IsConfiSerial;
					item.Level2.IsConfiOptionBoard = structData.IsConfiOptionBoard;
					item.Level2.IsConfiEthernet = structData.IsConfiEthernet;
					
					item.Level2.IsConfiCountingOutput = structData.IsConfiCountingOutput;
					item.Level2.IsEquipFunctionSetting = structData.IsEquipFunctionSetting;
					item.Level2.IsEquipInitialize = structData.IsEquipInitialize;
					item.Level2.IsEquipUpdate = structData.IsEquipUpdate;
					item.Level2.IsEquipUserSetting = structData.IsEquipUserSetting;
					item.Level2.IsEquipEngineerSetting = structData.IsEquipEngineerSetting;
					item.Level2.IsEquipSystemLog = structData.IsEquipSystemLog;
					
					item.Level2.IsInforAS = structData.IsInforAS;
					item.Level2.IsInforSystem = structData.IsInforSystem;
					item.Level2.IsSystemAutoZero = structData.IsSystemAutoZero;
					item.Level2.IsSystemCalibration = structData.IsSystemCalibration;
					
					item.Level2.IsSystemExternalOutput = structData.IsSystemExternalOutput;
					item.Level2.IsSystemIOTest = structData.IsSystemIOTest;
					item.Level2.IsSystemJudgmentSetting = structData.IsSystemJudgmentSetting;
					item.Level2.IsSystemSorterSetting = structData.IsSystemSorterSetting;
					item.Level2.IsSystemExternalInput = structData.IsSystemExternalInput;
					item.Level2.IsMainDisplayProductNo = structData.IsMainDisplayProductNo;
					item.Level2.IsMainDisplayWeightSetting = structData.IsMainDisplayWeightSetting;
					item.Level2.IsMainDisplayClear = structData.IsMainDisplayClear;
					item.Level2.IsMainDisplaySubMenu = structData.IsMainDisplaySubMenu;
					
					
					// Record 2 holds the Level3 flags.
					structData = ((StructUserGroupItem)(smartFileIO.ReadStructureBuffer(typeof(StructUserGroupItem), 2)));
					item.Level3.IsBasicDataBackup = structData.IsBasicDataBackup;
					item.Level3.IsBasicDataStatistics = structData.IsBasicDataStatistics;
					item.Level3.IsBasicProduct = structData.IsBasicProduct;
					item.Level3.IsBasicTime = structData.IsBasicTime;
					item.Level3.IsConfiSerial = structData.IsConfiSerial;
					item.Level3.IsConfiOptionBoard = structData.IsConfiOptionBoard;
					item.Level3.IsConfiEthernet = structData.IsConfiEthernet;
					item.Level3.IsConfiCountingOutput = structData.IsConfiCountingOutput;
					// For Level3, function setting, user setting, engineer setting and system log
					// are set to true whatever record 2 holds. The other Level3 flags come from
					// the file.
					item.Level3.IsEquipFunctionSetting = true;
					item.Level3.IsEquipInitialize = structData.IsEquipInitialize;
					item.Level3.IsEquipUpdate = structData.IsEquipUpdate;
					item.Level3.IsEquipUserSetting = true;
					item.Level3.IsEquipEngineerSetting = true;
					item.Level3.IsEquipSystemLog = true;
					
					item.Level3.IsInforAS = structData.IsInforAS;
					item.Level3.IsInforSystem = structData.IsInforSystem;
					item.Level3.IsSystemAutoZero = structData.IsSystemAutoZero;
					item.Level3.IsSystemCalibration = structData.IsSystemCalibration;
					
					item.Level3.IsSystemExternalOutput = structData.IsSystemExternalOutput;
					item.Level3.IsSystemIOTest = structData.IsSystemIOTest;
					item.Level3.IsSystemJudgmentSetting = structData.IsSystemJudgmentSetting;
					item.Level3.IsSystemSorterSetting = structData.IsSystemSorterSetting;
					item.Level3.IsSystemExternalInput = structData.IsSystemExternalInput;
					item.Level3.IsMainDisplayProductNo = structData.IsMainDisplayProductNo;
					item.Level3.IsMainDisplayWeightSetting = structData.IsMainDisplayWeightSetting;
					item.Level3.IsMainDisplayClear = structData.IsMainDisplayClear;
					item.Level3.IsMainDisplaySubMenu = structData.IsMainDisplaySubMenu;
					
					// Record 3 has its own try, so a failure here does not reach the outer catch.
					// Levels 1 to 3 stay loaded even when the NotLogin record cannot be read.
					try{
						structData = ((StructUserGroupItem)(smartFileIO.ReadStructureBuffer(typeof(StructUserGroupItem), 3)));
						item.NotLogin.IsBasicDataBackup = structData.IsBasicDataBackup;
						item.NotLogin.IsBasicDataStatistics = structData.IsBasicDataStatistics;
						item.NotLogin.IsBasicProduct = structData.IsBasicProduct;
						item.NotLogin.IsBasicTime = structData.IsBasicTime;
						item.NotLogin.IsConfiSerial = structData.IsConfiSerial;
						item.NotLogin.IsConfiOptionBoard = structData.IsConfiOptionBoard;
						item.NotLogin.IsConfiEthernet = structData.IsConfiEthernet;
						item.NotLogin.IsConfiCountingOutput = structData.IsConfiCountingOutput;
						item.NotLogin.IsEquipFunctionSetting = structData.IsEquipFunctionSetting;
						item.NotLogin.IsEquipInitialize = structData.IsEquipInitialize;
						item.NotLogin.IsEquipUpdate = structData.IsEquipUpdate;
						item.NotLogin.IsEquipUserSetting = structData.IsEquipUserSetting;
						item.NotLogin.IsEquipEngineerSetting = structData.IsEquipEngineerSetting;
						item.NotLogin.IsEquipSystemLog = structData.IsEquipSystemLog;
						
						item.NotLogin.IsInforAS = structData.IsInforAS;
						item.NotLogin.IsInforSystem = structData.IsInforSystem;
						item.NotLogin.IsSystemAutoZero = structData.IsSystemAutoZero;
						item.NotLogin.IsSystemCalibration = structData.IsSystemCalibration;
						item.NotLogin.IsSystemExternalOutput = structData.IsSystemExternalOutput;
						item.NotLogin.IsSystemIOTest = structData.IsSystemIOTest;
						item.NotLogin.IsSystemJudgmentSetting = structData.IsSystemJudgmentSetting;
						item.NotLogin.IsSystemSorterSetting = structData.IsSystemSorterSetting;
						item.NotLogin.IsSystemExternalInput = structData.IsSystemExternalInput;
						item.NotLogin.IsMainDisplayProductNo = structData.IsMainDisplayProductNo;
						item.NotLogin.IsMainDisplayWeightSetting = structData.IsMainDisplayWeightSetting;
						item.NotLogin.IsMainDisplayClear = structData.IsMainDisplayClear;
						item.NotLogin.IsMainDisplaySubMenu = structData.IsMainDisplaySubMenu;
					}catch{
						// These are the fallback values for NotLogin when record 3 cannot be read.
						// Each chained assignment sets the struct field and the NotLogin flag to
						// the same value, so the record written back matches what is loaded. Every
						// flag here is true except user setting and engineer setting, which are
						// false.
						item.NotLogin.IsBasicDataBackup = structData.IsBasicDataBackup = true;
						item.NotLogin.IsBasicDataStatistics = structData.IsBasicDataStatistics = true;
						item.NotLogin.IsBasicProduct = structData.IsBasicProduct = true;
						item.NotLogin.IsBasicTime = structData.IsBasicTime = true;
						item.NotLogin.IsConfiSerial = structData.IsConfiSerial = true;
						item.NotLogin.IsConfiOptionBoard = structData.IsConfiOptionBoard = true;
						item.NotLogin.IsConfiEthernet = structData.IsConfiEthernet = true;
						item.NotLogin.IsConfiCountingOutput = structData.IsConfiCountingOutput = true;
						item.NotLogin.IsEquipFunctionSetting = structData.IsEquipFunctionSetting = true;
						item.NotLogin.IsEquipInitialize = structData.IsEquipInitialize = true;
						item.NotLogin.IsEquipUpdate = structData.IsEquipUpdate = true;
						item.NotLogin.IsEquipUserSetting = structData.IsEquipUserSetting = false;
						item.NotLogin.IsEquipEngineerSetting = structData.IsEquipEngineerSetting = false;
						item.NotLogin.IsInforAS = structData.IsInforAS = true;
						item.NotLogin.IsInforSystem = structData.IsInforSystem = true;
						item.NotLogin.IsSystemAutoZero = structData.IsSystemAutoZero = true;
						item.NotLogin.IsSystemCalibration = structData.IsSystemCalibration = true;
						item.NotLogin.IsSystemExternalOutput = structData.IsSystemExternalOutput = true;
						item.NotLogin.IsSystemIOTest = structData.IsSystemIOTest = true;
						item.NotLogin.IsSystemJudgmentSetting = structData.IsSystemJudgmentSetting = true;
						item.NotLogin.IsSystemSorterSetting = structData.IsSystemSorterSetting = true;
						item.NotLogin.IsSystemExternalInput = structData.IsSystemExternalInput = true;
						item.NotLogin.IsMainDisplayProductNo = structData.IsMainDisplayWeightSetting = true;
						item.NotLogin.IsMainDisplayWeightSetting = structData.IsMainDisplayClear = true;
						item.NotLogin.IsMainDisplayClear = structData.IsMainDisplayProductNo = true;
						item.NotLogin.IsMainDisplaySubMenu = structData.IsMainDisplaySubMenu = true;
						 
						// IsEquipSystemLog is set only on the struct, so
						// item.NotLogin.IsEquipSystemLog keeps whatever value it had before this
						// call.
						structData.IsEquipSystemLog = structData.IsEquipSystemLog = true;
						// The Dummy fields are cleared so that the record written back has defined
						// values in every field.
						structData.Dummy1 = false;
						structData.Dummy2 = false;
						structData.Dummy3 = false;
						structData.Dummy4 = false;
						structData.Dummy5 = false;
						structData.Dummy6 = false;
						structData.Dummy7 = false;
						structData.Dummy8 = false;
						structData.Dummy9 = false;
						structData.Dummy10 = false;
						structData.Dummy11 = false;
						structData.Dummy12 = false;
						structData.Dummy13 = false;
						structData.Dummy14 = false;
						structData.Dummy15 = false;
						structData.Dummy16 = false;
						// The fallback record is written at index 3, so the next load reads it
						// without error.
						smartFileIO.WriteStructure_Begin(structData, 3);
						smartFileIO.WriteStructure_End();
					}
				}
			}catch{
				// Any failure outside the record-3 block shows message dialog 17 in the configured
				// language. item keeps whatever fields were already assigned before the failure.
				ITC81DB.DialogForms.DialogFormMessage messageBox;
				messageBox = new ITC81DB.DialogForms.DialogFormMessage(17, SystemConfig1.Language);
				messageBox.ShowDialog();
			}
			
			// The file is closed on every path that reaches this line, including after the error
			// dialog.
			smartFileIO.Close();
		}
		
		/// <summary>
		/// Writes the default contents of UserLevel1.int to the file smartFileIO currently has
		/// open. Record 0 is a built-in user in the Level1Operator group with a fixed ID and
		/// password. Records 1 to 4 hold the values of a freshly constructed UserItem, which gives
		/// five records in total.
		/// </summary>
		private void CreateUserLevel1File()
		{
			StructUserItem structData;
			UserItem defaultData = new UserItem(); 
			structData.ID = "L1";
			structData.Password = "1111";
			structData.Group = ITC81DB.DataStore.UserGroup.Level1Operator;
			structData.Dummy1 = "";
			structData.Dummy2 = "";
			structData.Dummy3 = "";
			structData.Dummy4 = "";
			structData.Dummy5 = "";
			// WriteStructure_Begin is called once for each record and WriteStructure_End only once
			// after the loop, so all five records are finished together.
			smartFileIO.WriteStructure_Begin(structData, 0);
			// i runs from 1 to 4. Changing this bound changes how many records the file starts
			// with, and therefore how many entries a load can read without error.
			for (int i = 1; i < 5; i++){
				structData.ID = defaultData.ID;
				structData.Password = defaultData.Password;
				structData.Group = defaultData.Group;
				structData.Dummy1 = "";
				structData.Dummy2 = "";
				structData.Dummy3 = "";
				structData.Dummy4 = "";
				structData.Dummy5 = "";
				smartFileIO.WriteStructure_Begin(structData, i);
			}
			smartFileIO.WriteStructure_End();
		}		
			
		/// <summary>
		/// Overwrites UserLevel1.int records 0 to item.Count-1 with the ID, password and group of
		/// each entry. Records past the collection's count are not written, so a 3-entry save onto
		/// a 5-record file leaves records 3 and 4 as they were.
		/// </summary>
		public void SaveUserLevel1File(System.Collections.ObjectModel.Collection<UserItem> item)
		{
			string path = "";
			bool isFileExist = false;
			
			path = PathSDCardSystemFile1Folder + "UserLevel1.int";
			smartFileIO.FilePathName = path;
			FileInfo fileInfo = new FileInfo(path);
			isFileExist = fileInfo.Exists;
			
			//File
			StructUserItem structData;
			
			// If the file is missing, the five default records are written first, and the loop
			// below then overwrites them from index 0.
			if (isFileExist){
				smartFileIO.Open(BufferSmartUart);     		
			}else{
				smartFileIO.Open(BufferSmartUart);
				CreateUserLevel1File();
			}
			
			// An empty collection returns here, before any record is written.
			if (item.Count == 0) return;
			// Record i is taken from entry i, so the collection order decides each user's slot in
			// the file.
			for (int i = 0; i < item.Count; i++){
				structData.ID = item[i].ID;
				structData.Password = item[i].Password;
				structData.Group = item[i].Group;
				structData.Dummy1 = "";
				structData.Dummy2 = "";
				structData.Dummy3 = "";
				structData.Dummy4 = "";
				structData.Dummy5 = "";
				smartFileIO.WriteStructure_Begin(structData, i);
			}
			// The batch of records started with WriteStructure_Begin is completed here, and then
			// the file is closed.
			smartFileIO.WriteString_End();
			smartFileIO.Close();
		}
		
		/// <summary>
		/// Copies ID, password and group from UserLevel1.int into UserItem objects that already
		/// exist in item. It neither adds nor removes entries: item.Count decides how many records
		/// are read, starting at index 0.
		/// </summary>
		public void LoadUserLevel1File(System.Collections.ObjectModel.Collection<UserItem> item)
		{
			string path = "";
			bool isFileExist = false;
			
			path = PathSDCardSystemFile1Folder + "UserLevel1.int";
			smartFileIO.FilePathName = path;
			FileInfo fileInfo = new FileInfo(path);
			isFileExist = fileInfo.Exists;
			
			//File
			StructUserItem structData;
			
			if (isFileExist){
				smartFileIO.Open(BufferSmartUart);     		
			}else{
				smartFileIO.Open(BufferSmartUart);
				CreateUserLevel1File();
			}
			
			try{
				// Each record is read by index straight from the file. There is no whole-buffer
				// read first, as there is in LoadUserGroupFile.
				for (int i = 0; i < item.Count; i++){
					structData = ((StructUserItem)(smartFileIO.ReadStructure(i, typeof(StructUserItem))));
					item[i].ID = structData.ID;
					item[i].Password = structData.Password;
					item[i].Group = structData.Group;
				}
			}catch{
				// If any record read fails, message dialog 17 is shown. Entries read before the
				// failure keep their new values and later ones keep their old values.
				ITC81DB.DialogForms.DialogFormMessage messageBox;
				messageBox = new ITC81DB.DialogForms.DialogFormMessage(17, SystemConfig1.Language);
				messageBox.ShowDialog();
				smartFileIO.Close();
			}
			
			smartFileIO.Close();
		}
		
		/// <summary>
		/// Same as CreateUserLevel1File, but record 0 is a built-in user in the Level2Engineer
		/// group with its own fixed ID and password. Records 1 to 4 again take the values of a new
		/// UserItem.
		/// </summary>
		private void CreateUserLevel2File()
		{
			StructUserItem structData;
			UserItem defaultData = new UserItem(); 
			structData.ID = "L2";
			structData.Password = "2222";
			structData.Group = ITC81DB.DataStore.UserGroup.Level2Engineer;
			structData.Dummy1 = "";
			structData.Dummy2 = "";
			structData.Dummy3 = "";
			structData.Dummy4 = "";
			structData.Dummy5 = "";
			smartFileIO.WriteStructure_Begin(structData, 0);
			for (int i = 1; i < 5; i++){
				structData.ID = defaultData.ID;
				structData.Password = defaultData.Password;
				structData.Group = defaultData.Group;
				structData.Dummy1 = "";
				structData.Dummy2 = "";
				structData.Dummy3 = "";
				structData.Dummy4 = "";
				structData.Dummy5 = "";
				smartFileIO.WriteStructure_Begin(structData, i);
			}
			smartFileIO.WriteStructure_End();
		}		
			
		/// <summary>
		/// Same write pattern as SaveUserLevel1File, aimed at UserLevel2.int. A missing file is
		/// seeded by CreateUserLevel2File, and an empty collection returns before any write.
		/// </summary>
		public void SaveUserLevel2File(System.Collections.ObjectModel.Collection<UserItem> item)
		{
			string path = "";
			bool isFileExist = false;
			
			path = PathSDCardSystemFile1Folder + "UserLevel2.int";
			smartFileIO.FilePathName = path;
			FileInfo fileInfo = new FileInfo(path);
			isFileExist = fileInfo.Exists;
			
			//File
			StructUserItem structData;
			
			if (isFileExist){
				smartFileIO.Open(BufferSmartUart);     		
			}else{
				smartFileIO.Open(BufferSmartUart);
				CreateUserLevel2File();
			}
			
			if (item.Count == 0) return;
			for (int i = 0; i < item.Count; i++){
				structData.ID = item[i].ID;
				structData.Password = item[i].Password;
				structData.Group = item[i].Group;
				structData.Dummy1 = "";
				structData.Dummy2 = "";
				structData.Dummy3 = "";
				structData.Dummy4 = "";
				structData.Dummy5 = "";
				smartFileIO.WriteStructure_Begin(structData, i);
			}
			smartFileIO.WriteString_End();
			smartFileIO.Close();
		}
		
		/// <summary>
		/// Same read pattern as LoadUserLevel1File on UserLevel2.int. The entries of item are
		/// filled in place, up to item.Count records.
		/// </summary>
		public void LoadUserLevel2File(System.Collections.ObjectModel.Collection<UserItem> item)
		{
			string path = "";
			bool isFileExist = false;
			
			path = PathSDCardSystemFile1Folder + "UserLevel2.int";
			smartFileIO.FilePathName = path;
			FileInfo fileInfo = new FileInfo(path);
			isFileExist = fileInfo.Exists;
			
			//File
			StructUserItem structData;
			
			if (isFileExist){
				smartFileIO.Open(BufferSmartUart);     		
			}else{
				smartFileIO.Open(BufferSmartUart);
				CreateUserLevel2File();
			}
			
			try{
				for (int i = 0; i < item.Count; i++){
					structData = ((StructUserItem)(smartFileIO.ReadStructure(i, typeof(StructUserItem))));
					item[i].ID = structData.ID;
					item[i].Password = structData.Password;
					item[i].Group = structData.Group;
				}
			}catch{
				ITC81DB.DialogForms.DialogFormMessage messageBox;
				messageBox = new ITC81DB.DialogForms.DialogFormMessage(17, SystemConfig1.Language);
				messageBox.ShowDialog();
				smartFileIO.Close();
			}
			
			smartFileIO.Close();
		}
		
		/// <summary>
		/// Same layout as the other create methods, with a Level3Manager user in record 0 and four
		/// records built from a new UserItem after it.
		/// </summary>
		private void CreateUserLevel3File()
		{
			StructUserItem structData;
			UserItem defaultData = new UserItem(); 
			structData.ID = "L3";
			structData.Password = "3333";
			structData.Group = ITC81DB.DataStore.UserGroup.Level3Manager;
			structData.Dummy1 = "";
			structData.Dummy2 = "";
			structData.Dummy3 = "";
			structData.Dummy4 = "";
			structData.Dummy5 = "";
			smartFileIO.WriteStructure_Begin(structData, 0);
			for (int i = 1; i < 5; i++){
				structData.ID = defaultData.ID;
				structData.Password = defaultData.Password;
				structData.Group = defaultData.Group;
				structData.Dummy1 = "";
				structData.Dummy2 = "";
				structData.Dummy3 = "";
				structData.Dummy4 = "";
				structData.Dummy5 = "";
				smartFileIO.WriteStructure_Begin(structData, i);
			}
			smartFileIO.WriteStructure_End();
		}		
			
		/// <summary>
		/// Writes the Level3 users to UserLevel3.int by index, with the same missing-file seeding
		/// and empty-collection return as the Level1 and Level2 saves.
		/// </summary>
		public void SaveUserLevel3File(System.Collections.ObjectModel.Collection<UserItem> item)
		{
			string path = "";
			bool isFileExist = false;
			
			path = PathSDCardSystemFile1Folder + "UserLevel3.int";
			smartFileIO.FilePathName = path;
			FileInfo fileInfo = new FileInfo(path);
			isFileExist = fileInfo.Exists;
			
			//File
			StructUserItem structData;
			
			if (isFileExist){
				smartFileIO.Open(BufferSmartUart);     		
			}else{
				smartFileIO.Open(BufferSmartUart);
				CreateUserLevel3File();
			}
			
			if (item.Count == 0) return;
			for (int i = 0; i < item.Count; i++){
				structData.ID = item[i].ID;
				structData.Password = item[i].Password;
				structData.Group = item[i].Group;
				structData.Dummy1 = "";
				structData.Dummy2 = "";
				structData.Dummy3 = "";
				structData.Dummy4 = "";
				structData.Dummy5 = "";
				smartFileIO.WriteStructure_Begin(structData, i);
			}
			smartFileIO.WriteString_End();
			smartFileIO.Close();
		}
		
		/// <summary>
		/// Fills the existing Level3 UserItem entries from UserLevel3.int by index. A read failure
		/// shows dialog 17.
		/// </summary>
		public void LoadUserLevel3File(System.Collections.ObjectModel.Collection<UserItem> item)
		{
			string path = "";
			bool isFileExist = false;
			
			path = PathSDCardSystemFile1Folder + "UserLevel3.int";
			smartFileIO.FilePathName = path;
			FileInfo fileInfo = new FileInfo(path);
			isFileExist = fileInfo.Exists;
			
			//File
			StructUserItem structData;
			
			if (isFileExist){
				smartFileIO.Open(BufferSmartUart);     		
			}else{
				smartFileIO.Open(BufferSmartUart);
				CreateUserLevel3File();
			}
			
			try{
				for (int i = 0; i < item.Count; i++){
					structData = ((StructUserItem)(smartFileIO.ReadStructure(i, typeof(StructUserItem))));
					item[i].ID = structData.ID;
					item[i].Password = structData.Password;
					item[i].Group = structData.Group;
				}
			}catch{
				ITC81DB.DialogForms.DialogFormMessage messageBox;
				messageBox = new ITC81DB.DialogForms.DialogFormMessage(17, SystemConfig1.Language);
				messageBox.ShowDialog();
				smartFileIO.Close();
			}
			
			smartFileIO.Close();
		}

		
		
		/// <summary>
		/// Startup sequence. It applies the defaults, loads all configuration, parameter, product,
		/// judgment, counter and user files, builds the forms, starts serial reading, sets up COM1,
		/// COM3 and COM4 by mode, and finally shows screen 1. Every file load finishes before
		/// CreateForm and the port setup.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad (e);
			// DefaultSetting1 runs before any file is loaded, so values read from files are
			// applied on top of these defaults.
			DefaultSetting1();
			LoadSystemConfigurationFile1();
			LoadSystemConfigurationFile2();
			LoadSystemConfigurationFile3();
			LoadSystemParameter1File(ref CurrentSystemParameter1);
			LoadSystemParameter2File(ref CurrentSystemParameter2);
			LoadSystemParameter3File(ref CurrentSystemParameter3);
			LoadSystemParameter4File(ref CurrentSystemParameter4);
			LoadProductFile(ref CollectionProductItem);
			LoadJudgmentSetFile(ref CollectionJudgmentItem);
			LoadCounterFile(ref CollectionWeightData);
			LoadUserGroupPasswordFile();
			// The group permissions and user lists are loaded after the group password file and
			// before CreateForm, so CurrentUserGroup and CurrentUser are filled in by the time the
			// forms are built.
			LoadUserGroupFile(ref CurrentUserGroup);
			LoadUserLevel1File(CurrentUser.Level1Users);
			LoadUserLevel2File(CurrentUser.Level2Users);
			LoadUserLevel3File(CurrentUser.Level3Users);
			CreateForm();
			
			// The port-2 read thread is started only after its port has been opened.
			OpenSmartSerialPort2();
			smartThreadSerialPort2Read.Priority = System.Threading.ThreadPriority.Normal;
			smartThreadSerialPort2Read.Start();
			
			// A mode of 0 leaves COM1 unopened. For the two Modbus modes, the Modbus icon is added
			// and IsOPCModbusUsing is set. The user-defined mode forces 115200 bps and ETX-only
			// framing. Any other nonzero mode opens the port with its existing settings.
			if (SystemConfig1.SerialCOM1Mode != 0){
				switch (SystemConfig1.SerialCOM1Mode) {
					case 16: //SystemMode.ModbusASCII
					case 22: //SystemMode.ModbusRTU
						ChildFormMainDisplay.MainBottomModbusIconAdd (true);
						IsOPCModbusUsing = true;
						break;
					case 21: //SystemMode.User_Defined
						// In user-defined mode the baud rate and framing are set here, which
						// replaces whatever the configuration held, and then OpenSerialCOM1 runs.
						smartSerialPort1.Baud_Rate = SmartSerialPort.BAUDRATE.bps115200;
						ChangeSerialCOM1FrameSeparateType(DataStore.SeparateType.ETXONLY);
						break;
				}
				OpenSerialCOM1();
			}
			
			// COM3 is handled the same way as COM1, with its own port object and framing method.
			if (SystemConfig1.SerialCOM3Mode != 0){
				switch (SystemConfig1.SerialCOM3Mode) {
					case 16: //SystemMode.ModbusASCII
					case 22: //SystemMode.ModbusRTU
						ChildFormMainDisplay.MainBottomModbusIconAdd (true);
						IsOPCModbusUsing = true;
						break;
					case 21: //SystemMode.User_Defined
						smartSerialPort3.Baud_Rate = SmartSerialPort.BAUDRATE.bps115200;
						ChangeSerialCOM3FrameSeparateType(DataStore.SeparateType.ETXONLY);
						break;
				}
				OpenSerialCOM3();
			}

			// COM4 is handled the same way. If several ports use Modbus, MainBottomModbusIconAdd
			// is called once for each of them.
			if (SystemConfig1.SerialCOM4Mode != 0){
				switch (SystemConfig1.SerialCOM4Mode) {
					case 16: //SystemMode.ModbusASCII
					case 22: //SystemMode.ModbusRTU
						ChildFormMainDisplay.MainBottomModbusIconAdd (true);
						IsOPCModbusUsing = true;
						break;
					case 21: //SystemMode.User_Defined
						smartSerialPort4.Baud_Rate = SmartSerialPort.BAUDRATE.bps115200;
						ChangeSerialCOM4FrameSeparateType(DataStore.SeparateType.ETXONLY);
						break;
				}
				OpenSerialCOM4();
			}
			// Modbus TCP over Ethernet also sets IsOPCModbusUsing, even when no serial port uses
			// Modbus.
			if (SystemConfig2.EthernetCommMode == (int)DataStore.EthernetMode.f22_Modbus_TCP) IsOPCModbusUsing = true;
			
			// Parameters are transferred and DefaultSetting2 runs after every port is set up. Only
			// then does the splash screen finish.
			TransferParameter1();
			DefaultSetting2();
			SmartSplashProgramLoad.Finish();
			
			// When startup leaves no user logged in, the menus are updated for the current status,
			// so the NotLogin permissions loaded above take effect before the screen is shown.
			if (CurrentSystemStatus.CurrentUser.Group == DataStore.UserGroup.NotLogin){
				ChildFormMenu.CenterEquipUserGroupEditor.UpdateAllMenu(CurrentSystemStatus);
			}
			
			// Screen 1 is shown only after the version ini check. The bottom menu controls are
			// enabled after the screen is shown.
			CheckCurrentVersionIniFile();
			smartForm.Show(1);
			ChildFormMainDisplay.CurrentBottomMenuControlEnable();
			// 이전 버전 폴더가 있으면 메인 화면 위에 변환 화면을 띄운다
			DisplayConversion();
		}
		
	
		
		/// <summary>
		/// Handles one received serial string. When FlagSerialDll is false and the string is a
		/// valid SR0 frame, it sends an ACK start-data response built from characters 3, 4 and 5.
		/// Every string that gets past the first Substring is then queued, the buffer count label
		/// is updated, and the communication icon is toggled. A string shorter than three
		/// characters makes Substring throw, and the empty catch then drops it without queuing it.
		/// </summary>
		private void SerialReceiveData(string data)
		{
			string commandType, sublotNumOne, sublotNumTwo, sublot;
			commandType = "";
			sublotNumOne = "";
			sublotNumTwo = "";
			sublot = "";
			try{
				if (FlagSerialDll == false){
					//Start_Data Response
					commandType = data.Substring(0, 3);	
					// The ACK is sent only when the command is SR0 and both SizeCheck with "S" and
					// ChksumCheck pass. Any other command, or a frame that fails either check, is
					// still queued below without a response.
					if ((commandType == "SR0") && (SizeCheck("S", data) && ChksumCheck(data))){
						sublotNumOne = data.Substring(3, 1);
						sublotNumTwo = data.Substring(4, 1);
						sublot = data.Substring(5, 1);
						// The three single characters go to TransferDataRespone in the order
						// sublot, then sublotNumOne, then sublotNumTwo. The file positions are 5,
						// 3 and 4.
						TransferDataRespone(CommunicationCommand.StartDataCMD, sublot, sublotNumOne, sublotNumTwo, CommunicationCommand.ACK);
						System.Windows.Forms.Application.DoEvents();
					}					
				}
				// Enqueuing happens for both the SR0 frames handled above and every other string,
				// so the consumer of QueueCommunicationRecive sees all received data.
				QueueCommunicationRecive.Enqueue(data);
				// BeginInvoke posts the label update to the thread that owns the label and does
				// not wait for it. The count shown is read when the update runs, so it can differ
				// from the count right after this enqueue.
				ChildFormMainDisplay.labelBufferCNT.BeginInvoke((Action)(() => {ChildFormMainDisplay.labelBufferCNT.Text = QueueCommunicationRecive.Count.ToString();}));
				// Integer division, so the test holds only when the count is 3 to 5. Starting from
				// 0, the count climbs through 0, 1 and 2 with the icon hidden, reaches 3, and the
				// fourth string then shows the icon and resets the count to 0. The icon is
				// therefore visible for one string in every four.
				if (CommunicationCheckCount/3 == 1){
					if (ChildFormMainDisplay != null){
						ChildFormMainDisplay.pictureBoxCommunicationStatus.Visible = true;
					}
					CommunicationCheckCount = 0;
				}else{
					if (ChildFormMainDisplay != null){
						ChildFormMainDisplay.pictureBoxCommunicationStatus.Visible = false;
					}
					CommunicationCheckCount++;
				}
			}catch{}
		}			
	}
}
