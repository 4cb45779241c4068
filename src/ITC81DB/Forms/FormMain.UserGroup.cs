/*
 * Saves access-rights records to the fixed file UserGroup.int, using the form's shared smartFileIO
 * instance, BufferSmartUart and the PathSDCardSystemFile1Folder prefix. SaveUserGroupFile writes
 * four records in one pass: Level1, Level2 and Level3 go to slots 0, 1 and 2, and NotLogin goes to
 * slot 3. Each of the four single-level methods writes only its own slot. Every method follows the
 * same steps in the same order: set the path, check whether the file exists, open, call
 * CreateUserGroupFile only when the file was missing, fill a StructUserGroupItem, pass it to
 * WriteStructure_Begin with its slot index, then WriteStructure_End and Close. Some flags are
 * fixed in code rather than copied from the caller, so a slot's stored value can differ from what
 * the item held.
 */
namespace ITC81DB.Forms
{
    partial class FormMain
    {

        #region User

        #region UserGroup


        /// <summary>
        /// Writes all four rights records in slot order 0 to 3 and then closes the file. One
        /// StructUserGroupItem local is reused for every level. Each block reassigns every field
        /// before its WriteStructure_Begin call, so no value from one level carries into the next.
        /// The caller's UserGroup must expose Level1, Level2, Level3 and NotLogin, and each of them
        /// is read here.
        /// </summary>
        public void SaveUserGroupFile(UserGroup item)
        {
            string FileName = "";

            bool ExistsFile = false;

            // Plain string concatenation with no separator added. The folder string must already
            // end with a path separator, or the name is glued onto the last folder name.
            FileName = PathSDCardSystemFile1Folder + "UserGroup.int";

            // Open takes only the buffer, so the target path reaches smartFileIO through
            // FilePathName. It has to be set before Open.
            smartFileIO.FilePathName = FileName;
            System.IO.FileInfo fileInfo = new System.IO.FileInfo(FileName);

            // Existence is read before Open is called. The flag therefore describes the file as it
            // was before this method touched it, and that decides whether CreateUserGroupFile
            // runs.
            ExistsFile = fileInfo.Exists;
            if (ExistsFile)
            {

                // When the file already exists it is only opened, and the existing slot records
                // are not rebuilt here.
                smartFileIO.Open(BufferSmartUart);
            }
            else
            {
                smartFileIO.Open(BufferSmartUart);

                // Runs after Open in this branch. When the file was missing at the check, Open has
                // already been called on the shared instance before CreateUserGroupFile is called.
                CreateUserGroupFile();
            }

            // This local is never initialised as a whole. C# definite assignment means every field
            // must be set before the value is passed on. If a field is added to
            // StructUserGroupItem, each method in this file needs a matching assignment, or the
            // code will not compile.
            StructUserGroupItem m_Struct;

            #region Level 1

            // The Level1 flags are copied one to one into the record for slot 0. No flag in this
            // level is overridden.
            m_Struct.IsBasicDataBackup = item.Level1.IsBasicDataBackup;
            m_Struct.IsBasicDataStatistics = item.Level1.IsBasicDataStatistics;
            m_Struct.IsBasicProduct = item.Level1.IsBasicProduct;
            m_Struct.IsBasicTime = item.Level1.IsBasicTime;
            m_Struct.IsConfiEthernet = item.Level1.IsConfiEthernet;
            m_Struct.IsConfiCountingOutput = item.Level1.IsConfiCountingOutput;
            m_Struct.IsConfiSerial = item.Level1.IsConfiSerial;
            m_Struct.IsConfiOptionBoard = item.Level1.IsConfiOptionBoard;
            m_Struct.IsEquipFunctionSetting = item.Level1.IsEquipFunctionSetting;
            m_Struct.IsEquipInitialize = item.Level1.IsEquipInitialize;
            m_Struct.IsEquipUpdate = item.Level1.IsEquipUpdate;
            m_Struct.IsEquipUserSetting = item.Level1.IsEquipUserSetting;
            m_Struct.IsEquipEngineerSetting = item.Level1.IsEquipEngineerSetting;
            m_Struct.IsInforAS = item.Level1.IsInforAS;
            m_Struct.IsInforSystem = item.Level1.IsInforSystem;
            m_Struct.IsSystemAutoZero = item.Level1.IsSystemAutoZero;
            m_Struct.IsSystemCalibration = item.Level1.IsSystemCalibration;
            m_Struct.IsSystemExternalOutput = item.Level1.IsSystemExternalOutput;
            m_Struct.IsSystemIOTest = item.Level1.IsSystemIOTest;
            m_Struct.IsSystemJudgmentSetting = item.Level1.IsSystemJudgmentSetting;
            m_Struct.IsSystemSorterSetting = item.Level1.IsSystemSorterSetting;
            m_Struct.IsSystemExternalInput = item.Level1.IsSystemExternalInput;


            // The main-display and system-log flags are copied the same way as the flags above.
            // They are grouped separately only in the source.
            m_Struct.IsMainDisplayClear = item.Level1.IsMainDisplayClear;
            m_Struct.IsMainDisplayProductNo = item.Level1.IsMainDisplayProductNo;
            m_Struct.IsMainDisplaySubMenu = item.Level1.IsMainDisplaySubMenu;
            m_Struct.IsMainDisplayWeightSetting = item.Level1.IsMainDisplayWeightSetting;
            m_Struct.IsEquipSystemLog = item.Level1.IsEquipSystemLog;

            // All sixteen Dummy fields are written as false in every record this file produces.
            // They are still assigned, because definite assignment requires every field to be set
            // before the struct is used.
            m_Struct.Dummy1 = false;
            m_Struct.Dummy2 = false;
            m_Struct.Dummy3 = false;
            m_Struct.Dummy4 = false;
            m_Struct.Dummy5 = false;
            m_Struct.Dummy6 = false;
            m_Struct.Dummy7 = false;
            m_Struct.Dummy8 = false;
            m_Struct.Dummy9 = false;
            m_Struct.Dummy10 = false;
            m_Struct.Dummy11 = false;
            m_Struct.Dummy12 = false;
            m_Struct.Dummy13 = false;
            m_Struct.Dummy14 = false;
            m_Struct.Dummy15 = false;
            m_Struct.Dummy16 = false;

            // Slot 0 receives the Level1 record. The slot index, not the order of the calls, picks
            // the record position passed to smartFileIO.
            smartFileIO.WriteStructure_Begin(m_Struct, 0);

            #endregion

            #region Level 2

            // The same local is overwritten field by field with the Level2 values. Any field left
            // out here would still hold the Level1 value when slot 1 is written.
            m_Struct.IsBasicDataBackup = item.Level2.IsBasicDataBackup;
            m_Struct.IsBasicDataStatistics = item.Level2.IsBasicDataStatistics;
            m_Struct.IsBasicProduct = item.Level2.IsBasicProduct;
            m_Struct.IsBasicTime = item.Level2.IsBasicTime;
            m_Struct.IsConfiEthernet = item.Level2.IsConfiEthernet;
            m_Struct.IsConfiCountingOutput = item.Level2.IsConfiCountingOutput;
            m_Struct.IsConfiSerial = item.Level2.IsConfiSerial;
            m_Struct.IsConfiOptionBoard = item.Level2.IsConfiOptionBoard;
            m_Struct.IsEquipFunctionSetting = item.Level2.IsEquipFunctionSetting;
            m_Struct.IsEquipInitialize = item.Level2.IsEquipInitialize;
            m_Struct.IsEquipUpdate = item.Level2.IsEquipUpdate;
            m_Struct.IsEquipUserSetting = item.Level2.IsEquipUserSetting;
            m_Struct.IsEquipEngineerSetting = item.Level2.IsEquipEngineerSetting;
            m_Struct.IsInforAS = item.Level2.IsInforAS;
            m_Struct.IsInforSystem = item.Level2.IsInforSystem;
            m_Struct.IsSystemAutoZero = item.Level2.IsSystemAutoZero;
            m_Struct.IsSystemCalibration = item.Level2.IsSystemCalibration;
            m_Struct.IsSystemExternalOutput = item.Level2.IsSystemExternalOutput;
            m_Struct.IsSystemIOTest = item.Level2.IsSystemIOTest;
            m_Struct.IsSystemJudgmentSetting = item.Level2.IsSystemJudgmentSetting;
            m_Struct.IsSystemSorterSetting = item.Level2.IsSystemSorterSetting;
            m_Struct.IsSystemExternalInput = item.Level2.IsSystemExternalInput;


            m_Struct.IsMainDisplayClear = item.Level2.IsMainDisplayClear;
            m_Struct.IsMainDisplayProductNo = item.Level2.IsMainDisplayProductNo;
            m_Struct.IsMainDisplaySubMenu = item.Level2.IsMainDisplaySubMenu;
            m_Struct.IsMainDisplayWeightSetting = item.Level2.IsMainDisplayWeightSetting;
            m_Struct.IsEquipSystemLog = item.Level2.IsEquipSystemLog;

            m_Struct.Dummy1 = false;
            m_Struct.Dummy2 = false;
            m_Struct.Dummy3 = false;
            m_Struct.Dummy4 = false;
            m_Struct.Dummy5 = false;
            m_Struct.Dummy6 = false;
            m_Struct.Dummy7 = false;
            m_Struct.Dummy8 = false;
            m_Struct.Dummy9 = false;
            m_Struct.Dummy10 = false;
            m_Struct.Dummy11 = false;
            m_Struct.Dummy12 = false;
            m_Struct.Dummy13 = false;
            m_Struct.Dummy14 = false;
            m_Struct.Dummy15 = false;
            m_Struct.Dummy16 = false;

            // Slot 1 receives the Level2 record.
            smartFileIO.WriteStructure_Begin(m_Struct, 1);

            #endregion


            #region Level 3

            // The Level3 flags are copied into slot 2, apart from the user-setting flag two lines
            // below.
            m_Struct.IsBasicDataBackup = item.Level3.IsBasicDataBackup;
            m_Struct.IsBasicDataStatistics = item.Level3.IsBasicDataStatistics;
            m_Struct.IsBasicProduct = item.Level3.IsBasicProduct;
            m_Struct.IsBasicTime = item.Level3.IsBasicTime;
            m_Struct.IsConfiEthernet = item.Level3.IsConfiEthernet;
            m_Struct.IsConfiCountingOutput = item.Level3.IsConfiCountingOutput;
            m_Struct.IsConfiSerial = item.Level3.IsConfiSerial;
            m_Struct.IsConfiOptionBoard = item.Level3.IsConfiOptionBoard;
            m_Struct.IsEquipFunctionSetting = item.Level3.IsEquipFunctionSetting;
            m_Struct.IsEquipInitialize = item.Level3.IsEquipInitialize;
            m_Struct.IsEquipUpdate = item.Level3.IsEquipUpdate;
            // The user-setting flag is stored as true for slot 2 whatever item.Level3 holds. For
            // example, item.Level3.IsEquipUserSetting = false still writes true.
            m_Struct.IsEquipUserSetting = true;
            m_Struct.IsEquipEngineerSetting = item.Level3.IsEquipEngineerSetting;
            m_Struct.IsInforAS = item.Level3.IsInforAS;
            m_Struct.IsInforSystem = item.Level3.IsInforSystem;
            m_Struct.IsSystemAutoZero = item.Level3.IsSystemAutoZero;
            m_Struct.IsSystemCalibration = item.Level3.IsSystemCalibration;
            m_Struct.IsSystemExternalOutput = item.Level3.IsSystemExternalOutput;
            m_Struct.IsSystemIOTest = item.Level3.IsSystemIOTest;
            m_Struct.IsSystemJudgmentSetting = item.Level3.IsSystemJudgmentSetting;
            m_Struct.IsSystemSorterSetting = item.Level3.IsSystemSorterSetting;
            m_Struct.IsSystemExternalInput = item.Level3.IsSystemExternalInput;

            m_Struct.IsMainDisplayClear = item.Level3.IsMainDisplayClear;
            m_Struct.IsMainDisplayProductNo = item.Level3.IsMainDisplayProductNo;
            m_Struct.IsMainDisplaySubMenu = item.Level3.IsMainDisplaySubMenu;
            m_Struct.IsMainDisplayWeightSetting = item.Level3.IsMainDisplayWeightSetting;
            // In this full save the Level3 system-log flag is copied from the item.
            // SaveUserGroupFile_Level3 stores it as true instead, so slot 2's value depends on
            // which method wrote it last.
            m_Struct.IsEquipSystemLog = item.Level3.IsEquipSystemLog;

            m_Struct.Dummy1 = false;
            m_Struct.Dummy2 = false;
            m_Struct.Dummy3 = false;
            m_Struct.Dummy4 = false;
            m_Struct.Dummy5 = false;
            m_Struct.Dummy6 = false;
            m_Struct.Dummy7 = false;
            m_Struct.Dummy8 = false;
            m_Struct.Dummy9 = false;
            m_Struct.Dummy10 = false;
            m_Struct.Dummy11 = false;
            m_Struct.Dummy12 = false;
            m_Struct.Dummy13 = false;
            m_Struct.Dummy14 = false;
            m_Struct.Dummy15 = false;
            m_Struct.Dummy16 = false;

            // Slot 2 receives the Level3 record.
            smartFileIO.WriteStructure_Begin(m_Struct, 2);

            #endregion

            #region Level 4

            // Slot 3 is filled from item.NotLogin, even though the region is labelled Level 4.
            m_Struct.IsBasicDataBackup = item.NotLogin.IsBasicDataBackup;
            m_Struct.IsBasicDataStatistics = item.NotLogin.IsBasicDataStatistics;
            m_Struct.IsBasicProduct = item.NotLogin.IsBasicProduct;
            m_Struct.IsBasicTime = item.NotLogin.IsBasicTime;
            m_Struct.IsConfiEthernet = item.NotLogin.IsConfiEthernet;
            m_Struct.IsConfiCountingOutput = item.NotLogin.IsConfiCountingOutput;
            m_Struct.IsConfiSerial = item.NotLogin.IsConfiSerial;
            m_Struct.IsConfiOptionBoard = item.NotLogin.IsConfiOptionBoard;
            m_Struct.IsEquipFunctionSetting = item.NotLogin.IsEquipFunctionSetting;
            m_Struct.IsEquipInitialize = item.NotLogin.IsEquipInitialize;
            m_Struct.IsEquipUpdate = item.NotLogin.IsEquipUpdate;
            // Both the user-setting and engineer-setting flags are stored as false for slot 3 in
            // this method. A caller's NotLogin value of true for either flag is dropped.
            m_Struct.IsEquipUserSetting = false; 
            m_Struct.IsEquipEngineerSetting = false;
            m_Struct.IsInforAS = item.NotLogin.IsInforAS;
            m_Struct.IsInforSystem = item.NotLogin.IsInforSystem;
            m_Struct.IsSystemAutoZero = item.NotLogin.IsSystemAutoZero;
            m_Struct.IsSystemCalibration = item.NotLogin.IsSystemCalibration;
            m_Struct.IsSystemExternalOutput = item.NotLogin.IsSystemExternalOutput;
            m_Struct.IsSystemIOTest = item.NotLogin.IsSystemIOTest;
            m_Struct.IsSystemJudgmentSetting = item.NotLogin.IsSystemJudgmentSetting;
            m_Struct.IsSystemSorterSetting = item.NotLogin.IsSystemSorterSetting;
            m_Struct.IsSystemExternalInput = item.NotLogin.IsSystemExternalInput;

            m_Struct.IsMainDisplayClear = item.NotLogin.IsMainDisplayClear;
            m_Struct.IsMainDisplayProductNo = item.NotLogin.IsMainDisplayProductNo;
            m_Struct.IsMainDisplaySubMenu = item.NotLogin.IsMainDisplaySubMenu;
            m_Struct.IsMainDisplayWeightSetting = item.NotLogin.IsMainDisplayWeightSetting;
            m_Struct.IsEquipSystemLog = item.NotLogin.IsEquipSystemLog;


            m_Struct.Dummy1 = false;
            m_Struct.Dummy2 = false;
            m_Struct.Dummy3 = false;
            m_Struct.Dummy4 = false;
            m_Struct.Dummy5 = false;
            m_Struct.Dummy6 = false;
            m_Struct.Dummy7 = false;
            m_Struct.Dummy8 = false;
            m_Struct.Dummy9 = false;
            m_Struct.Dummy10 = false;
            m_Struct.Dummy11 = false;
            m_Struct.Dummy12 = false;
            m_Struct.Dummy13 = false;
            m_Struct.Dummy14 = false;
            m_Struct.Dummy15 = false;
            m_Struct.Dummy16 = false;

            // Slot 3 receives the NotLogin record. It is the last of the four slot writes.
            smartFileIO.WriteStructure_Begin(m_Struct, 3);


            #endregion

            // WriteStructure_End is called once, after all four WriteStructure_Begin calls, and
            // comes before Close.
            smartFileIO.WriteStructure_End();

            // Close ends the cycle on the shared smartFileIO instance. The next save starts again
            // from setting FilePathName.
            smartFileIO.Close();
        }





        /// <summary>
        /// Writes only slot 0, from a single UserGroupItem. Every flag is copied as given, with no
        /// overrides, and the item is not wrapped in a UserGroup.
        /// </summary>
        public void SaveUserGroupFile_Level1(UserGroupItem item)
        {
            string FileName = "";

            bool ExistsFile = false;

            // The same file name and folder prefix are used by all save methods here, so every
            // level shares the one UserGroup.int file.
            FileName = PathSDCardSystemFile1Folder + "UserGroup.int";
            
            smartFileIO.FilePathName = FileName;
            System.IO.FileInfo fileInfo = new System.IO.FileInfo(FileName);

            ExistsFile = fileInfo.Exists;
            if (ExistsFile)
            {

                // When the file exists it is opened, and only slot 0 is written afterwards in this
                // method.
                smartFileIO.Open(BufferSmartUart);
            }
            else
            {
                smartFileIO.Open(BufferSmartUart);

                // When the file was missing, CreateUserGroupFile runs after Open and before the
                // single slot is written.
                CreateUserGroupFile();
            }

            // As in the full save, every field below has to be assigned before the struct is
            // passed to WriteStructure_Begin.
            StructUserGroupItem m_Struct;

            #region Level 1

            m_Struct.IsBasicDataBackup = item.IsBasicDataBackup;
            m_Struct.IsBasicDataStatistics = item.IsBasicDataStatistics;
            m_Struct.IsBasicProduct = item.IsBasicProduct;
            m_Struct.IsBasicTime = item.IsBasicTime;
            m_Struct.IsConfiEthernet = item.IsConfiEthernet;
            m_Struct.IsConfiCountingOutput = item.IsConfiCountingOutput;
            m_Struct.IsConfiSerial = item.IsConfiSerial;
            m_Struct.IsConfiOptionBoard = item.IsConfiOptionBoard;
            m_Struct.IsEquipFunctionSetting = item.IsEquipFunctionSetting;
            m_Struct.IsEquipInitialize = item.IsEquipInitialize;
            m_Struct.IsEquipUpdate = item.IsEquipUpdate;
            // Here the user-setting flag is copied from the item. The Level3 and NotLogin paths
            // fix it instead.
            m_Struct.IsEquipUserSetting = item.IsEquipUserSetting;
            m_Struct.IsEquipEngineerSetting = item.IsEquipEngineerSetting;
            m_Struct.IsInforAS = item.IsInforAS;
            m_Struct.IsInforSystem = item.IsInforSystem;
            m_Struct.IsSystemAutoZero = item.IsSystemAutoZero;
            m_Struct.IsSystemCalibration = item.IsSystemCalibration;
            m_Struct.IsSystemExternalOutput = item.IsSystemExternalOutput;
            m_Struct.IsSystemIOTest = item.IsSystemIOTest;
            m_Struct.IsSystemJudgmentSetting = item.IsSystemJudgmentSetting;
            m_Struct.IsSystemSorterSetting = item.IsSystemSorterSetting;
            m_Struct.IsSystemExternalInput = item.IsSystemExternalInput;


            m_Struct.IsMainDisplayClear = item.IsMainDisplayClear;
            m_Struct.IsMainDisplayProductNo = item.IsMainDisplayProductNo;
            m_Struct.IsMainDisplaySubMenu = item.IsMainDisplaySubMenu;
            m_Struct.IsMainDisplayWeightSetting = item.IsMainDisplayWeightSetting;
            m_Struct.IsEquipSystemLog = item.IsEquipSystemLog;

            // Dummy fields are cleared to false, matching the full save, so slot 0 looks the same
            // whichever method wrote it.
            m_Struct.Dummy1 = false;
            m_Struct.Dummy2 = false;
            m_Struct.Dummy3 = false;
            m_Struct.Dummy4 = false;
            m_Struct.Dummy5 = false;
            m_Struct.Dummy6 = false;
            m_Struct.Dummy7 = false;
            m_Struct.Dummy8 = false;
            m_Struct.Dummy9 = false;
            m_Struct.Dummy10 = false;
            m_Struct.Dummy11 = false;
            m_Struct.Dummy12 = false;
            m_Struct.Dummy13 = false;
            m_Struct.Dummy14 = false;
            m_Struct.Dummy15 = false;
            m_Struct.Dummy16 = false;

            // Only slot 0 is passed. Slots 1 to 3 get no WriteStructure_Begin call from this
            // method.
            smartFileIO.WriteStructure_Begin(m_Struct, 0);

            // WriteStructure_End follows the single Begin directly, which is the same
            // Begin-then-End order the full save uses across four slots.
            smartFileIO.WriteStructure_End();
            #endregion
            // Closing here leaves smartFileIO ready for the next call to set a new FilePathName.
            smartFileIO.Close();


        }


        /// <summary>
        /// Writes only slot 1 from a single UserGroupItem, with every flag copied from the item.
        /// </summary>
        public void SaveUserGroupFile_Level2(UserGroupItem item)
        {
            string FileName = "";

            bool ExistsFile = false;

            // This is the same path as the other methods, so this call and a full save write into
            // the same file.
            FileName = PathSDCardSystemFile1Folder + "UserGroup.int";

            smartFileIO.FilePathName = FileName;
            System.IO.FileInfo fileInfo = new System.IO.FileInfo(FileName);

            ExistsFile = fileInfo.Exists;
            if (ExistsFile)
            {

                // Opened without CreateUserGroupFile when the file was present at the check.
                smartFileIO.Open(BufferSmartUart);
            }
            else
            {
                smartFileIO.Open(BufferSmartUart);

                // Reached only when the file did not exist before Open. It runs after Open, as in
                // every save method here.
                CreateUserGroupFile();
            }

            // The Level2 record is built fresh in this local, and each field is set below.
            StructUserGroupItem m_Struct;


            #region Level 2

            m_Struct.IsBasicDataBackup = item.IsBasicDataBackup;
            m_Struct.IsBasicDataStatistics = item.IsBasicDataStatistics;
            m_Struct.IsBasicProduct = item.IsBasicProduct;
            m_Struct.IsBasicTime = item.IsBasicTime;
            m_Struct.IsConfiEthernet = item.IsConfiEthernet;
            m_Struct.IsConfiCountingOutput = item.IsConfiCountingOutput;
            m_Struct.IsConfiSerial = item.IsConfiSerial;
            m_Struct.IsConfiOptionBoard = item.IsConfiOptionBoard;
            m_Struct.IsEquipFunctionSetting = item.IsEquipFunctionSetting;
            m_Struct.IsEquipInitialize = item.IsEquipInitialize;
            m_Struct.IsEquipUpdate = item.IsEquipUpdate;
            // The user-setting flag is copied for slot 1. The full save also copies it for Level2,
            // so both paths store the same value for the same input.
            m_Struct.IsEquipUserSetting = item.IsEquipUserSetting;
            m_Struct.IsEquipEngineerSetting = item.IsEquipEngineerSetting;
            m_Struct.IsInforAS = item.IsInforAS;
            m_Struct.IsInforSystem = item.IsInforSystem;
            m_Struct.IsSystemAutoZero = item.IsSystemAutoZero;
            m_Struct.IsSystemCalibration = item.IsSystemCalibration;
            m_Struct.IsSystemExternalOutput = item.IsSystemExternalOutput;
            m_Struct.IsSystemIOTest = item.IsSystemIOTest;
            m_Struct.IsSystemJudgmentSetting = item.IsSystemJudgmentSetting;
            m_Struct.IsSystemSorterSetting = item.IsSystemSorterSetting;
            m_Struct.IsSystemExternalInput = item.IsSystemExternalInput;


            m_Struct.IsMainDisplayClear = item.IsMainDisplayClear;
            m_Struct.IsMainDisplayProductNo = item.IsMainDisplayProductNo;
            m_Struct.IsMainDisplaySubMenu = item.IsMainDisplaySubMenu;
            m_Struct.IsMainDisplayWeightSetting = item.IsMainDisplayWeightSetting;
            m_Struct.IsEquipSystemLog = item.IsEquipSystemLog;

            // Dummy fields are set to false so that every field is assigned and the record matches
            // the full save's layout.
            m_Struct.Dummy1 = false;
            m_Struct.Dummy2 = false;
            m_Struct.Dummy3 = false;
            m_Struct.Dummy4 = false;
            m_Struct.Dummy5 = false;
            m_Struct.Dummy6 = false;
            m_Struct.Dummy7 = false;
            m_Struct.Dummy8 = false;
            m_Struct.Dummy9 = false;
            m_Struct.Dummy10 = false;
            m_Struct.Dummy11 = false;
            m_Struct.Dummy12 = false;
            m_Struct.Dummy13 = false;
            m_Struct.Dummy14 = false;
            m_Struct.Dummy15 = false;
            m_Struct.Dummy16 = false;

            // Slot 1 is the only record passed in this method.
            smartFileIO.WriteStructure_Begin(m_Struct, 1);

            #endregion


            // End comes after the one Begin, the same sequence the full save uses.
            smartFileIO.WriteStructure_End();

            // Close ends this single-slot write.
            smartFileIO.Close();


        }



        /// <summary>
        /// Writes only slot 2. Two flags are fixed in code rather than taken from the item, so the
        /// stored record can differ from the argument.
        /// </summary>
        public void SaveUserGroupFile_Level3(UserGroupItem item)
        {
            string FileName = "";

            bool ExistsFile = false;

            // The same UserGroup.int is used as in the other methods, so slot 2 here is the same
            // record the full save writes with index 2.
            FileName = PathSDCardSystemFile1Folder + "UserGroup.int";

            smartFileIO.FilePathName = FileName;
            System.IO.FileInfo fileInfo = new System.IO.FileInfo(FileName);

            ExistsFile = fileInfo.Exists;
            if (ExistsFile)
            {

                // Opened directly when the file already existed.
                smartFileIO.Open(BufferSmartUart);
            }
            else
            {
                smartFileIO.Open(BufferSmartUart);

                // CreateUserGroupFile runs only in the missing-file case, after Open.
                CreateUserGroupFile();
            }

            StructUserGroupItem m_Struct;


            #region Level 3

            // Most flags are copied straight from the item. The exceptions are the user-setting
            // and system-log flags below.
            m_Struct.IsBasicDataBackup = item.IsBasicDataBackup;
            m_Struct.IsBasicDataStatistics = item.IsBasicDataStatistics;
            m_Struct.IsBasicProduct = item.IsBasicProduct;
            m_Struct.IsBasicTime = item.IsBasicTime;
            m_Struct.IsConfiEthernet = item.IsConfiEthernet;
            m_Struct.IsConfiCountingOutput = item.IsConfiCountingOutput;
            m_Struct.IsConfiSerial = item.IsConfiSerial;
            m_Struct.IsConfiOptionBoard = item.IsConfiOptionBoard;
            m_Struct.IsEquipFunctionSetting = item.IsEquipFunctionSetting;
            m_Struct.IsEquipInitialize = item.IsEquipInitialize;
            m_Struct.IsEquipUpdate = item.IsEquipUpdate;
            // The user-setting flag is stored as true whatever the item holds. This matches the
            // full save's treatment of Level3.
            m_Struct.IsEquipUserSetting = true;
            m_Struct.IsEquipEngineerSetting = item.IsEquipEngineerSetting;
            m_Struct.IsInforAS = item.IsInforAS;
            m_Struct.IsInforSystem = item.IsInforSystem;
            m_Struct.IsSystemAutoZero = item.IsSystemAutoZero;
            m_Struct.IsSystemCalibration = item.IsSystemCalibration;
            m_Struct.IsSystemExternalOutput = item.IsSystemExternalOutput;
            m_Struct.IsSystemIOTest = item.IsSystemIOTest;
            m_Struct.IsSystemJudgmentSetting = item.IsSystemJudgmentSetting;
            m_Struct.IsSystemSorterSetting = item.IsSystemSorterSetting;
            m_Struct.IsSystemExternalInput = item.IsSystemExternalInput;

            m_Struct.IsMainDisplayClear = item.IsMainDisplayClear;
            m_Struct.IsMainDisplayProductNo = item.IsMainDisplayProductNo;
            m_Struct.IsMainDisplaySubMenu = item.IsMainDisplaySubMenu;
            m_Struct.IsMainDisplayWeightSetting = item.IsMainDisplayWeightSetting;
            // The system-log flag is stored as true. For example, item.IsEquipSystemLog = false
            // still writes true, whereas the full save copies Level3's value for this flag.
            m_Struct.IsEquipSystemLog = true;

            // The sixteen Dummy fields are written as false, as in every other record in this
            // file.
            m_Struct.Dummy1 = false;
            m_Struct.Dummy2 = false;
            m_Struct.Dummy3 = false;
            m_Struct.Dummy4 = false;
            m_Struct.Dummy5 = false;
            m_Struct.Dummy6 = false;
            m_Struct.Dummy7 = false;
            m_Struct.Dummy8 = false;
            m_Struct.Dummy9 = false;
            m_Struct.Dummy10 = false;
            m_Struct.Dummy11 = false;
            m_Struct.Dummy12 = false;
            m_Struct.Dummy13 = false;
            m_Struct.Dummy14 = false;
            m_Struct.Dummy15 = false;
            m_Struct.Dummy16 = false;

            // Slot 2 is the only record written by this method.
            smartFileIO.WriteStructure_Begin(m_Struct, 2);

            #endregion


            // WriteStructure_End follows the single Begin.
            smartFileIO.WriteStructure_End();

            // Close ends this single-slot write on the shared instance.
            smartFileIO.Close();


        }


        /// <summary>
        /// Writes only slot 3, the logged-out rights. User setting is forced rather than copied from item.
        /// </summary>
        public void SaveUserGroupFile_NotLogin(UserGroupItem item)
        {
            string FileName = "";

            bool ExistsFile = false;

            FileName = PathSDCardSystemFile1Folder + "UserGroup.int";
            
            smartFileIO.FilePathName = FileName;
            System.IO.FileInfo fileInfo = new System.IO.FileInfo(FileName);

            // As in the other methods, existence is checked before Open, and that check decides
            // whether CreateUserGroupFile is called.
            ExistsFile = fileInfo.Exists;
            if (ExistsFile)
            {

                // Opened without CreateUserGroupFile when the file was already there.
                smartFileIO.Open(BufferSmartUart);
            }
            else
            {
                smartFileIO.Open(BufferSmartUart);

                // Runs only when the file was missing at the check, and only after Open.
                CreateUserGroupFile();
            }

            StructUserGroupItem m_Struct;


            #region Level 4

            // Slot 3 flags are copied from the item, except the user-setting flag fixed below.
            m_Struct.IsBasicDataBackup = item.IsBasicDataBackup;
            m_Struct.IsBasicDataStatistics = item.IsBasicDataStatistics;
            m_Struct.IsBasicProduct = item.IsBasicProduct;
            m_Struct.IsBasicTime = item.IsBasicTime;
            m_Struct.IsConfiEthernet = item.IsConfiEthernet;
            m_Struct.IsConfiCountingOutput = item.IsConfiCountingOutput;
            m_Struct.IsConfiSerial = item.IsConfiSerial;
            m_Struct.IsConfiOptionBoard = item.IsConfiOptionBoard;
            m_Struct.IsEquipFunctionSetting = item.IsEquipFunctionSetting;
            m_Struct.IsEquipInitialize = item.IsEquipInitialize;
            m_Struct.IsEquipUpdate = item.IsEquipUpdate;
            // User settings are always stored as denied for the logged-out slot, as in the full
            // save. Engineer setting is copied from item, whereas the full save always stores it
            // as denied, so that value in slot 3 depends on which method last wrote it.
            m_Struct.IsEquipUserSetting = false;
            m_Struct.IsEquipEngineerSetting = item.IsEquipEngineerSetting;
            m_Struct.IsInforAS = item.IsInforAS;
            m_Struct.IsInforSystem = item.IsInforSystem;
            m_Struct.IsSystemAutoZero = item.IsSystemAutoZero;
            m_Struct.IsSystemCalibration = item.IsSystemCalibration;
            m_Struct.IsSystemExternalOutput = item.IsSystemExternalOutput;
            m_Struct.IsSystemIOTest = item.IsSystemIOTest;
            m_Struct.IsSystemJudgmentSetting = item.IsSystemJudgmentSetting;
            m_Struct.IsSystemSorterSetting = item.IsSystemSorterSetting;
            m_Struct.IsSystemExternalInput = item.IsSystemExternalInput;

            m_Struct.IsMainDisplayClear = item.IsMainDisplayClear;
            m_Struct.IsMainDisplayProductNo = item.IsMainDisplayProductNo;
            m_Struct.IsMainDisplaySubMenu = item.IsMainDisplaySubMenu;
            m_Struct.IsMainDisplayWeightSetting = item.IsMainDisplayWeightSetting;
            // The system-log flag is copied as given for slot 3, unlike the Level3 method, which
            // forces it.
            m_Struct.IsEquipSystemLog = item.IsEquipSystemLog;


            // Dummy fields are written as false so every field of the struct is assigned before
            // use.
            m_Struct.Dummy1 = false;
            m_Struct.Dummy2 = false;
            m_Struct.Dummy3 = false;
            m_Struct.Dummy4 = false;
            m_Struct.Dummy5 = false;
            m_Struct.Dummy6 = false;
            m_Struct.Dummy7 = false;
            m_Struct.Dummy8 = false;
            m_Struct.Dummy9 = false;
            m_Struct.Dummy10 = false;
            m_Struct.Dummy11 = false;
            m_Struct.Dummy12 = false;
            m_Struct.Dummy13 = false;
            m_Struct.Dummy14 = false;
            m_Struct.Dummy15 = false;
            m_Struct.Dummy16 = false;

            // Only slot 3 is passed, the same index the full save uses for NotLogin.
            smartFileIO.WriteStructure_Begin(m_Struct, 3);

            // End follows the single Begin directly.
            smartFileIO.WriteStructure_End();
            #endregion



            // Close finishes the cycle and leaves smartFileIO ready for the next save to set its
            // path.
            smartFileIO.Close();


        }



        #endregion 



        #endregion

    }
}
