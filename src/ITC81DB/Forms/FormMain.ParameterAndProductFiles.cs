/*
 * Stores the SystemParameter2 to SystemParameter5 settings and the product table as fixed-layout
 * records through one shared smartFileIO object, which is always opened with BufferSmartUart. Each
 * public Save or Load points smartFileIO at a fixed file name and opens it. When the file is
 * absent, it then calls a Create method that writes default records into the file it just opened.
 * The parameter files are read and written only at record 0, and the product file is laid out as
 * 1000 records at indices 0 to 999. Save methods copy an in-memory object field by field into a
 * Struct type and write it, while Load methods read the struct back into the caller's object and
 * show an error dialog if that throws. Every method reassigns the same smartFileIO, so only one
 * file is handled at a time, and the Create methods and both CreateProductFileForRandomMode
 * variants expect the caller to have opened the right file already.
 */
using System;
using System.Windows.Forms;
using System.IO;
using SmartX;

namespace ITC81DB.Forms
{
    public partial class FormMain : Form
    {
        #region SystemParameter2

        /// <summary>
        /// Writes item as record 0 of SystemParameter2.cfg, replacing what was stored there, and
        /// closes smartFileIO before returning. It reassigns smartFileIO.FilePathName and closes
        /// the shared object, so it must not be called between OpenSmartFileIO and CloseSmartFileIO
        /// while the product file is in use.
        /// </summary>
        public void SaveSystemParameter2File(SystemParameter2 item)
        {
            string FilePathName = "";
            bool IsExists;

            // The file name is appended by plain concatenation, so PathSDCardSystemFile1Folder has
            // to end with a directory separator already.
            FilePathName = PathSDCardSystemFile1Folder + "SystemParameter2.cfg";
            // The path is set on smartFileIO before either Open call, because Open receives only
            // the buffer.
            smartFileIO.FilePathName = FilePathName;

            // FileInfo.Exists is false for a missing file, and also when the path names a
            // directory or cannot be checked; each of those cases takes the create branch.
            FileInfo myFileInfo = new FileInfo(FilePathName);
            IsExists = myFileInfo.Exists;
            if (IsExists)
            {
                smartFileIO.Open(BufferSmartUart);
            }
            else
            {
                // The file is opened before the create call runs against the same smartFileIO, and
                // the record written further down still overwrites index 0 with item's values
                // afterwards.
                smartFileIO.Open(BufferSmartUart);
                CreateSystemParameter2File();
            }

            // The struct local is not created with new, so C# requires every one of its fields to
            // be assigned before it can be passed to WriteStructure; a field added to the struct
            // must also be assigned here.
            StructSystemParameter2 myFileStruct;

            myFileStruct.OPT1SamplingCount = item.OPT1SamplingCount;
            myFileStruct.OPT1DelayCount = item.OPT1DelayCount;
            myFileStruct.OPT1PulseWidth = item.OPT1PulseWidth;
            myFileStruct.OPT1IsWeightSetting = item.OPT1IsWeightSetting;
            myFileStruct.OPT1OverRange = item.OPT1OverRange;
            myFileStruct.OPT1UnderRange = item.OPT1UnderRange;
            myFileStruct.OPT1Port = item.OPT1Port;
            myFileStruct.OPT2Port = item.OPT2Port;
            myFileStruct.OPT2DelayTime1 = item.OPT2DelayTime1;
            myFileStruct.OPT2DelayTime2 = item.OPT2DelayTime2;
            myFileStruct.OPT2ZeroZoneCycle = item.OPT2ZeroZoneCycle;
            myFileStruct.OPT2ZeroZoneCount = item.OPT2ZeroZoneCount;

            // The Dummy strings are always written as "0", whatever item holds, so on each save
            // they replace whatever the file had in them.
            myFileStruct.Dummy1 = "0";
            myFileStruct.Dummy2 = "0";
            myFileStruct.Dummy3 = "0";
            myFileStruct.Dummy4 = "0";
            myFileStruct.Dummy5 = "0";

            // Index 0 is the only record position that SaveSystemParameter2File and
            // LoadSystemParameter2File use for this file.
            smartFileIO.WriteStructure(myFileStruct, 0);
            smartFileIO.Close();
        }

        /// <summary>
        /// Fills pItem from record 0 of SystemParameter2.cfg, creating the file first if it is
        /// absent. Only the twelve OPT values are copied into pItem; the Dummy fields of the record
        /// are never read back.
        /// </summary>
        public void LoadSystemParameter2File(ref SystemParameter2 pItem)
        {
            string FilePathName = "";
            bool IsExists;

            FilePathName = PathSDCardSystemFile1Folder + "SystemParameter2.cfg";
            smartFileIO.FilePathName = FilePathName;

            FileInfo myFileInfo = new FileInfo(FilePathName);
            IsExists = myFileInfo.Exists;
            if (IsExists)
            {
                smartFileIO.Open(BufferSmartUart);
            }
            else
            {
                smartFileIO.Open(BufferSmartUart);
                CreateSystemParameter2File();
            }

            StructSystemParameter2 myFileStruct;

            try
            {
                // ReadStructure returns an object, so the cast must name the same struct type
                // passed to typeof. An exception from the read or the cast occurs before any field
                // is copied, and pItem then keeps its previous values.
                myFileStruct = (StructSystemParameter2)smartFileIO.ReadStructure(0, typeof(StructSystemParameter2));
                pItem.OPT1SamplingCount = myFileStruct.OPT1SamplingCount;
                pItem.OPT1DelayCount = myFileStruct.OPT1DelayCount;
                pItem.OPT1PulseWidth = myFileStruct.OPT1PulseWidth;
                pItem.OPT1IsWeightSetting = myFileStruct.OPT1IsWeightSetting;
                pItem.OPT1OverRange = myFileStruct.OPT1OverRange;
                pItem.OPT1UnderRange = myFileStruct.OPT1UnderRange;
                pItem.OPT1Port = myFileStruct.OPT1Port;
                pItem.OPT2Port = myFileStruct.OPT2Port;
                pItem.OPT2DelayTime1 = myFileStruct.OPT2DelayTime1;
                pItem.OPT2DelayTime2 = myFileStruct.OPT2DelayTime2;
                pItem.OPT2ZeroZoneCycle = myFileStruct.OPT2ZeroZoneCycle;
                pItem.OPT2ZeroZoneCount = myFileStruct.OPT2ZeroZoneCount;
            }
            catch (Exception ex)
            {
                // Any exception shows message dialog 17 in SystemConfig1.Language, modally, and
                // the method then returns normally without rethrowing, so the caller cannot tell
                // from the call itself that loading failed.
                DialogForms.DialogFormMessage myform = new DialogForms.DialogFormMessage(17, SystemConfig1.Language);
                myform.ShowDialog();

                smartFileIO.Close();
            }
            smartFileIO.Close();
        }

        #endregion SystemParameter2

        #region SystemParameter3

        /// <summary>
        /// Writes default values as record 0 of whatever file smartFileIO currently points at. It
        /// does not set the path or open or close the file, so the caller must open
        /// SystemParameter3.cfg first and close it afterwards. Its values come from the shared
        /// CurrentSystemParameter3 right after Initialization, so anything Initialization changes
        /// also changes the in-memory current settings, not only the file.
        /// </summary>
        private void CreateSystemParameter3File()
        {
            CurrentSystemParameter3.Initialization();

            StructSystemParameter3 myFileStruct;

            // Only external outputs 1 to 4, 9 and 10 have fields in this record, and each has a
            // Mode, a DelayTime and a RunTime: 18 values in all.
            myFileStruct.ExternalOut1Mode = CurrentSystemParameter3.ExternalOut1Mode;
            myFileStruct.ExternalOut1DelayTime = CurrentSystemParameter3.ExternalOut1DelayTime;
            myFileStruct.ExternalOut1RunTime = CurrentSystemParameter3.ExternalOut1RunTime;

            myFileStruct.ExternalOut2Mode = CurrentSystemParameter3.ExternalOut2Mode;
            myFileStruct.ExternalOut2DelayTime = CurrentSystemParameter3.ExternalOut2DelayTime;
            myFileStruct.ExternalOut2RunTime = CurrentSystemParameter3.ExternalOut2RunTime;

            myFileStruct.ExternalOut3Mode = CurrentSystemParameter3.ExternalOut3Mode;
            myFileStruct.ExternalOut3DelayTime = CurrentSystemParameter3.ExternalOut3DelayTime;
            myFileStruct.ExternalOut3RunTime = CurrentSystemParameter3.ExternalOut3RunTime;

            myFileStruct.ExternalOut4Mode = CurrentSystemParameter3.ExternalOut4Mode;
            myFileStruct.ExternalOut4DelayTime = CurrentSystemParameter3.ExternalOut4DelayTime;
            myFileStruct.ExternalOut4RunTime = CurrentSystemParameter3.ExternalOut4RunTime;

            myFileStruct.ExternalOut9Mode = CurrentSystemParameter3.ExternalOut9Mode;
            myFileStruct.ExternalOut9DelayTime = CurrentSystemParameter3.ExternalOut9DelayTime;
            myFileStruct.ExternalOut9RunTime = CurrentSystemParameter3.ExternalOut9RunTime;

            myFileStruct.ExternalOut10Mode = CurrentSystemParameter3.ExternalOut10Mode;
            myFileStruct.ExternalOut10DelayTime = CurrentSystemParameter3.ExternalOut10DelayTime;
            myFileStruct.ExternalOut10RunTime = CurrentSystemParameter3.ExternalOut10RunTime;

            // The two Dummy strings are set only so that the struct is fully assigned;
            // LoadSystemParameter3File does not read them back.
            myFileStruct.Dummy1 = "0";
            myFileStruct.Dummy2 = "0";

            // The file is left open because the caller continues with the same handle: the Save
            // method overwrites this record with its item, and the Load method reads it back.
            smartFileIO.WriteStructure(myFileStruct, 0);
        }

        /// <summary>
        /// Follows the same open-or-create-then-overwrite sequence as SaveSystemParameter2File, for
        /// SystemParameter3.cfg. On a new file, record 0 is written twice: first with the
        /// CurrentSystemParameter3 defaults by CreateSystemParameter3File, then with item.
        /// </summary>
        public void SaveSystemParameter3File(SystemParameter3 item)
        {
            string FilePathName = "";
            bool IsExists;

            FilePathName = PathSDCardSystemFile1Folder + "SystemParameter3.cfg";
            smartFileIO.FilePathName = FilePathName;

            FileInfo myFileInfo = new FileInfo(FilePathName);
            IsExists = myFileInfo.Exists;
            if (IsExists)
            {
                smartFileIO.Open(BufferSmartUart);
            }
            else
            {
                smartFileIO.Open(BufferSmartUart);
                CreateSystemParameter3File();
            }

            StructSystemParameter3 myFileStruct;

            // The 18 output values come from item and the two Dummy strings are fixed, which
            // together satisfy the full-assignment rule for the struct local.
            myFileStruct.ExternalOut1Mode = item.ExternalOut1Mode;
            myFileStruct.ExternalOut1DelayTime = item.ExternalOut1DelayTime;
            myFileStruct.ExternalOut1RunTime = item.ExternalOut1RunTime;

            myFileStruct.ExternalOut2Mode = item.ExternalOut2Mode;
            myFileStruct.ExternalOut2DelayTime = item.ExternalOut2DelayTime;
            myFileStruct.ExternalOut2RunTime = item.ExternalOut2RunTime;

            myFileStruct.ExternalOut3Mode = item.ExternalOut3Mode;
            myFileStruct.ExternalOut3DelayTime = item.ExternalOut3DelayTime;
            myFileStruct.ExternalOut3RunTime = item.ExternalOut3RunTime;

            myFileStruct.ExternalOut4Mode = item.ExternalOut4Mode;
            myFileStruct.ExternalOut4DelayTime = item.ExternalOut4DelayTime;
            myFileStruct.ExternalOut4RunTime = item.ExternalOut4RunTime;

            myFileStruct.ExternalOut9Mode = item.ExternalOut9Mode;
            myFileStruct.ExternalOut9DelayTime = item.ExternalOut9DelayTime;
            myFileStruct.ExternalOut9RunTime = item.ExternalOut9RunTime;

            myFileStruct.ExternalOut10Mode = item.ExternalOut10Mode;
            myFileStruct.ExternalOut10DelayTime = item.ExternalOut10DelayTime;
            myFileStruct.ExternalOut10RunTime = item.ExternalOut10RunTime;

            myFileStruct.Dummy1 = "0";
            myFileStruct.Dummy2 = "0";

            smartFileIO.WriteStructure(myFileStruct, 0);

            smartFileIO.Close();
        }

        /// <summary>
        /// Reads record 0 of SystemParameter3.cfg into pItem. On a card without the file,
        /// CreateSystemParameter3File runs first, so a successful read returns the defaults it just
        /// wrote, and pItem ends up holding the same output values as CurrentSystemParameter3.
        /// </summary>
        public void LoadSystemParameter3File(ref SystemParameter3 pItem)
        {
            string FilePathName = "";
            bool IsExists;

            FilePathName = PathSDCardSystemFile1Folder + "SystemParameter3.cfg";
            smartFileIO.FilePathName = FilePathName;

            FileInfo myFileInfo = new FileInfo(FilePathName);
            IsExists = myFileInfo.Exists;
            if (IsExists)
            {
                smartFileIO.Open(BufferSmartUart);
            }
            else
            {
                smartFileIO.Open(BufferSmartUart);
                CreateSystemParameter3File();
            }

            StructSystemParameter3 myFileStruct;

            try
            {
                // Dummy1 and Dummy2 are read as part of the struct but are not copied; pItem
                // receives only the 18 Mode, DelayTime and RunTime values.
                myFileStruct = (StructSystemParameter3)smartFileIO.ReadStructure(0, typeof(StructSystemParameter3));
                pItem.ExternalOut1Mode = myFileStruct.ExternalOut1Mode;
                pItem.ExternalOut1DelayTime = myFileStruct.ExternalOut1DelayTime;
                pItem.ExternalOut1RunTime = myFileStruct.ExternalOut1RunTime;

                pItem.ExternalOut2Mode = myFileStruct.ExternalOut2Mode;
                pItem.ExternalOut2DelayTime = myFileStruct.ExternalOut2DelayTime;
                pItem.ExternalOut2RunTime = myFileStruct.ExternalOut2RunTime;

                pItem.ExternalOut3Mode = myFileStruct.ExternalOut3Mode;
                pItem.ExternalOut3DelayTime = myFileStruct.ExternalOut3DelayTime;
                pItem.ExternalOut3RunTime = myFileStruct.ExternalOut3RunTime;

                pItem.ExternalOut4Mode = myFileStruct.ExternalOut4Mode;
                pItem.ExternalOut4DelayTime = myFileStruct.ExternalOut4DelayTime;
                pItem.ExternalOut4RunTime = myFileStruct.ExternalOut4RunTime;

                pItem.ExternalOut9Mode = myFileStruct.ExternalOut9Mode;
                pItem.ExternalOut9DelayTime = myFileStruct.ExternalOut9DelayTime;
                pItem.ExternalOut9RunTime = myFileStruct.ExternalOut9RunTime;

                pItem.ExternalOut10Mode = myFileStruct.ExternalOut10Mode;
                pItem.ExternalOut10DelayTime = myFileStruct.ExternalOut10DelayTime;
                pItem.ExternalOut10RunTime = myFileStruct.ExternalOut10RunTime;
            }
            catch (Exception ex)
            {
                // Handled the same way as the SystemParameter2 load: dialog 17, no rethrow, and
                // pItem keeps the values it had before the call.
                DialogForms.DialogFormMessage myform = new DialogForms.DialogFormMessage(17, SystemConfig1.Language);
                myform.ShowDialog();

                smartFileIO.Close();
            }
            smartFileIO.Close();
        }

        #endregion SystemParameter3

        #region SystemParameter4

        /// <summary>
        /// Builds the default record for SystemParameter4.cfg from CurrentSystemParameter4 after
        /// Initialization, into the already open file. The object's LCDAutoZero1Range, Time and
        /// Variate map to the struct's AutoZero1UserSettingRange, Time and Variate, and
        /// LCDAutoZero1Mode maps to AutoZero1Mode; the second set maps the same way.
        /// </summary>
        private void CreateSystemParameter4File()
        {
            CurrentSystemParameter4.Initialization();

            StructSystemParameter4 myFileStruct;

            myFileStruct.AutoZero1UserSettingRange = CurrentSystemParameter4.LCDAutoZero1Range;
            myFileStruct.AutoZero1UserSettingTime = CurrentSystemParameter4.LCDAutoZero1Time;
            myFileStruct.AutoZero1UserSettingVariate = CurrentSystemParameter4.LCDAutoZero1Variate;
            myFileStruct.AutoZero1Mode = CurrentSystemParameter4.LCDAutoZero1Mode;

            myFileStruct.AutoZero2UserSettingRange = CurrentSystemParameter4.LCDAutoZero2Range;
            myFileStruct.AutoZero2UserSettingTime = CurrentSystemParameter4.LCDAutoZero2Time;
            myFileStruct.AutoZero2UserSettingVariate = CurrentSystemParameter4.LCDAutoZero2Variate;
            myFileStruct.AutoZero2Mode = CurrentSystemParameter4.LCDAutoZero2Mode;

            // Six Dummy strings fill out the record; they are written as "0" here and in
            // SaveSystemParameter4File, and the load never reads them.
            myFileStruct.Dummy1 = "0";
            myFileStruct.Dummy2 = "0";
            myFileStruct.Dummy3 = "0";
            myFileStruct.Dummy4 = "0";
            myFileStruct.Dummy5 = "0";
            myFileStruct.Dummy6 = "0";

            smartFileIO.WriteStructure(myFileStruct, 0);
        }

        /// <summary>
        /// Writes item as record 0 of SystemParameter4.cfg. The object and the struct use different
        /// member names, so a new setting has to be mapped here, in CreateSystemParameter4File and
        /// in LoadSystemParameter4File, or it will not survive a save and load.
        /// </summary>
        public void SaveSystemParameter4File(SystemParameter4 item)
        {
            string FilePathName = "";
            bool IsExists;

            FilePathName = PathSDCardSystemFile1Folder + "SystemParameter4.cfg";
            smartFileIO.FilePathName = FilePathName;

            FileInfo myFileInfo = new FileInfo(FilePathName);
            IsExists = myFileInfo.Exists;
            if (IsExists)
            {
                smartFileIO.Open(BufferSmartUart);
            }
            else
            {
                smartFileIO.Open(BufferSmartUart);
                CreateSystemParameter4File();
            }

            StructSystemParameter4 myFileStruct;

            // Each object member goes to its struct member under a different name, for example
            // LCDAutoZero1Time goes to AutoZero1UserSettingTime.
            myFileStruct.AutoZero1UserSettingRange = item.LCDAutoZero1Range;
            myFileStruct.AutoZero1UserSettingTime = item.LCDAutoZero1Time;
            myFileStruct.AutoZero1UserSettingVariate = item.LCDAutoZero1Variate;
            myFileStruct.AutoZero1Mode = item.LCDAutoZero1Mode;

            myFileStruct.AutoZero2UserSettingRange = item.LCDAutoZero2Range;
            myFileStruct.AutoZero2UserSettingTime = item.LCDAutoZero2Time;
            myFileStruct.AutoZero2UserSettingVariate = item.LCDAutoZero2Variate;
            myFileStruct.AutoZero2Mode = item.LCDAutoZero2Mode;

            myFileStruct.Dummy1 = "0";
            myFileStruct.Dummy2 = "0";
            myFileStruct.Dummy3 = "0";
            myFileStruct.Dummy4 = "0";
            myFileStruct.Dummy5 = "0";
            myFileStruct.Dummy6 = "0";

            smartFileIO.WriteStructure(myFileStruct, 0);
            smartFileIO.Close();
        }

        /// <summary>
        /// Reads record 0 of SystemParameter4.cfg into pItem, creating the file with defaults if it
        /// is absent.
        /// </summary>
        public void LoadSystemParameter4File(ref SystemParameter4 pItem)
        {
            string FilePathName = "";
            bool IsExists;

            FilePathName = PathSDCardSystemFile1Folder + "SystemParameter4.cfg";
            smartFileIO.FilePathName = FilePathName;

            FileInfo myFileInfo = new FileInfo(FilePathName);
            IsExists = myFileInfo.Exists;
            if (IsExists)
            {
                smartFileIO.Open(BufferSmartUart);
            }
            else
            {
                smartFileIO.Open(BufferSmartUart);
                CreateSystemParameter4File();
            }

            StructSystemParameter4 myFileStruct;

            try
            {
                // This reverses the mapping in SaveSystemParameter4File for all eight values: for
                // example, AutoZero2UserSettingVariate goes back to LCDAutoZero2Variate.
                myFileStruct = (StructSystemParameter4)smartFileIO.ReadStructure(0, typeof(StructSystemParameter4));
                pItem.LCDAutoZero1Range = myFileStruct.AutoZero1UserSettingRange;
                pItem.LCDAutoZero1Time = myFileStruct.AutoZero1UserSettingTime;
                pItem.LCDAutoZero1Variate = myFileStruct.AutoZero1UserSettingVariate;
                pItem.LCDAutoZero1Mode = myFileStruct.AutoZero1Mode;

                pItem.LCDAutoZero2Range = myFileStruct.AutoZero2UserSettingRange;
                pItem.LCDAutoZero2Time = myFileStruct.AutoZero2UserSettingTime;
                pItem.LCDAutoZero2Variate = myFileStruct.AutoZero2UserSettingVariate;
                pItem.LCDAutoZero2Mode = myFileStruct.AutoZero2Mode;
            }
            catch (Exception ex)
            {
                // A failed read shows dialog 17 and leaves pItem as it was, the same handling as
                // the other parameter loads.
                DialogForms.DialogFormMessage myform = new DialogForms.DialogFormMessage(17, SystemConfig1.Language);
                myform.ShowDialog();

                smartFileIO.Close();
            }

            smartFileIO.Close();
        }

        #endregion SystemParameter4

        #region SystemParameter5

        /// <summary>
        /// Writes the default record for SystemParameter5.cfg into the already open file. Each
        /// field assigned here, including the DummyBool, DummyInt and Dummy members, is copied from
        /// CurrentSystemParameter5 after Initialization instead of being forced to "0" as in the
        /// SystemParameter3 and SystemParameter4 records.
        /// </summary>
        private void CreateSystemParameter5File()
        {
            CurrentSystemParameter5.Initialization();

            StructSystemParameter5 myFileStruct;

            // The named settings are three per input, Buzzer, Lamp and ConveyorStop, for PhotoB
            // and for PIN3 to PIN8: 21 values in total.
            myFileStruct.PhotoBBuzzer = CurrentSystemParameter5.PhotoBBuzzer;
            myFileStruct.PIN3Buzzer = CurrentSystemParameter5.PIN3Buzzer;
            myFileStruct.PIN4Buzzer = CurrentSystemParameter5.PIN4Buzzer;
            myFileStruct.PIN5Buzzer = CurrentSystemParameter5.PIN5Buzzer;
            myFileStruct.PIN6Buzzer = CurrentSystemParameter5.PIN6Buzzer;
            myFileStruct.PIN7Buzzer = CurrentSystemParameter5.PIN7Buzzer;
            myFileStruct.PIN8Buzzer = CurrentSystemParameter5.PIN8Buzzer;

            myFileStruct.PhotoBLamp = CurrentSystemParameter5.PhotoBLamp;
            myFileStruct.PIN3Lamp = CurrentSystemParameter5.PIN3Lamp;
            myFileStruct.PIN4Lamp = CurrentSystemParameter5.PIN4Lamp;
            myFileStruct.PIN5Lamp = CurrentSystemParameter5.PIN5Lamp;
            myFileStruct.PIN6Lamp = CurrentSystemParameter5.PIN6Lamp;
            myFileStruct.PIN7Lamp = CurrentSystemParameter5.PIN7Lamp;
            myFileStruct.PIN8Lamp = CurrentSystemParameter5.PIN8Lamp;

            myFileStruct.PhotoBConveyorStop = CurrentSystemParameter5.PhotoBConveyorStop;
            myFileStruct.PIN3ConveyorStop = CurrentSystemParameter5.PIN3ConveyorStop;
            myFileStruct.PIN4ConveyorStop = CurrentSystemParameter5.PIN4ConveyorStop;
            myFileStruct.PIN5ConveyorStop = CurrentSystemParameter5.PIN5ConveyorStop;
            myFileStruct.PIN6ConveyorStop = CurrentSystemParameter5.PIN6ConveyorStop;
            myFileStruct.PIN7ConveyorStop = CurrentSystemParameter5.PIN7ConveyorStop;
            myFileStruct.PIN8ConveyorStop = CurrentSystemParameter5.PIN8ConveyorStop;

            // 14 DummyBool, 14 DummyInt and 7 Dummy values complete the record.
            myFileStruct.DummyBool1 = CurrentSystemParameter5.DummyBool1;
            myFileStruct.DummyBool2 = CurrentSystemParameter5.DummyBool2;
            myFileStruct.DummyBool3 = CurrentSystemParameter5.DummyBool3;
            myFileStruct.DummyBool4 = CurrentSystemParameter5.DummyBool4;
            myFileStruct.DummyBool5 = CurrentSystemParameter5.DummyBool5;
            myFileStruct.DummyBool6 = CurrentSystemParameter5.DummyBool6;
            myFileStruct.DummyBool7 = CurrentSystemParameter5.DummyBool7;
            myFileStruct.DummyBool8 = CurrentSystemParameter5.DummyBool8;
            myFileStruct.DummyBool9 = CurrentSystemParameter5.DummyBool9;
            myFileStruct.DummyBool10 = CurrentSystemParameter5.DummyBool10;
            myFileStruct.DummyBool11 = CurrentSystemParameter5.DummyBool11;
            myFileStruct.DummyBool12 = CurrentSystemParameter5.DummyBool12;
            myFileStruct.DummyBool13 = CurrentSystemParameter5.DummyBool13;
            myFileStruct.DummyBool14 = CurrentSystemParameter5.DummyBool14;

            myFileStruct.DummyInt1 = CurrentSystemParameter5.DummyInt1;
            myFileStruct.DummyInt2 = CurrentSystemParameter5.DummyInt2;
            myFileStruct.DummyInt3 = CurrentSystemParameter5.DummyInt3;
            myFileStruct.DummyInt4 = CurrentSystemParameter5.DummyInt4;
            myFileStruct.DummyInt5 = CurrentSystemParameter5.DummyInt5;
            myFileStruct.DummyInt6 = CurrentSystemParameter5.DummyInt6;
            myFileStruct.DummyInt7 = CurrentSystemParameter5.DummyInt7;
            myFileStruct.DummyInt8 = CurrentSystemParameter5.DummyInt8;
            myFileStruct.DummyInt9 = CurrentSystemParameter5.DummyInt9;
            myFileStruct.DummyInt10 = CurrentSystemParameter5.DummyInt10;
            myFileStruct.DummyInt11 = CurrentSystemParameter5.DummyInt11;
            myFileStruct.DummyInt12 = CurrentSystemParameter5.DummyInt12;
            myFileStruct.DummyInt13 = CurrentSystemParameter5.DummyInt13;
            myFileStruct.DummyInt14 = CurrentSystemParameter5.DummyInt14;

            myFileStruct.Dummy1 = CurrentSystemParameter5.Dummy1;
            myFileStruct.Dummy2 = CurrentSystemParameter5.Dummy2;
            myFileStruct.Dummy3 = CurrentSystemParameter5.Dummy3;
            myFileStruct.Dummy4 = CurrentSystemParameter5.Dummy4;
            myFileStruct.Dummy5 = CurrentSystemParameter5.Dummy5;
            myFileStruct.Dummy6 = CurrentSystemParameter5.Dummy6;
            myFileStruct.Dummy7 = CurrentSystemParameter5.Dummy7;

            // As with the other Create methods, the file stays open for the Save or Load that
            // called this.
            smartFileIO.WriteStructure(myFileStruct, 0);
        }

        /// <summary>
        /// Writes item as record 0 of SystemParameter5.cfg. The Dummy, DummyBool and DummyInt
        /// members are taken from item, so whatever item holds in them is saved, whereas
        /// SaveSystemParameter2File and SaveSystemParameter4File always write "0".
        /// </summary>
        public void SaveSystemParameter5File(SystemParameter5 item)
        {
            string FilePathName = "";
            bool IsExists;

            FilePathName = PathSDCardSystemFile1Folder + "SystemParameter5.cfg";
            smartFileIO.FilePathName = FilePathName;

            FileInfo myFileInfo = new FileInfo(FilePathName);
            IsExists = myFileInfo.Exists;
            if (IsExists)
            {
                smartFileIO.Open(BufferSmartUart);
            }
            else
            {
                smartFileIO.Open(BufferSmartUart);
                CreateSystemParameter5File();
            }

            StructSystemParameter5 myFileStruct;

            myFileStruct.PhotoBBuzzer = item.PhotoBBuzzer;
            myFileStruct.PIN3Buzzer = item.PIN3Buzzer;
            myFileStruct.PIN4Buzzer = item.PIN4Buzzer;
            myFileStruct.PIN5Buzzer = item.PIN5Buzzer;
            myFileStruct.PIN6Buzzer = item.PIN6Buzzer;
            myFileStruct.PIN7Buzzer = item.PIN7Buzzer;
            myFileStruct.PIN8Buzzer = item.PIN8Buzzer;

            myFileStruct.PhotoBLamp = item.PhotoBLamp;
            myFileStruct.PIN3Lamp = item.PIN3Lamp;
            myFileStruct.PIN4Lamp = item.PIN4Lamp;
            myFileStruct.PIN5Lamp = item.PIN5Lamp;
            myFileStruct.PIN6Lamp = item.PIN6Lamp;
            myFileStruct.PIN7Lamp = item.PIN7Lamp;
            myFileStruct.PIN8Lamp = item.PIN8Lamp;

            myFileStruct.PhotoBConveyorStop = item.PhotoBConveyorStop;
            myFileStruct.PIN3ConveyorStop = item.PIN3ConveyorStop;
            myFileStruct.PIN4ConveyorStop = item.PIN4ConveyorStop;
            myFileStruct.PIN5ConveyorStop = item.PIN5ConveyorStop;
            myFileStruct.PIN6ConveyorStop = item.PIN6ConveyorStop;
            myFileStruct.PIN7ConveyorStop = item.PIN7ConveyorStop;
            myFileStruct.PIN8ConveyorStop = item.PIN8ConveyorStop;

            // These dummy values are saved from item, but LoadSystemParameter5File does not read
            // them back.
            myFileStruct.DummyBool1 = item.DummyBool1;
            myFileStruct.DummyBool2 = item.DummyBool2;
            myFileStruct.DummyBool3 = item.DummyBool3;
            myFileStruct.DummyBool4 = item.DummyBool4;
            myFileStruct.DummyBool5 = item.DummyBool5;
            myFileStruct.DummyBool6 = item.DummyBool6;
            myFileStruct.DummyBool7 = item.DummyBool7;
            myFileStruct.DummyBool8 = item.DummyBool8;
            myFileStruct.DummyBool9 = item.DummyBool9;
            myFileStruct.DummyBool10 = item.DummyBool10;
            myFileStruct.DummyBool11 = item.DummyBool11;
            myFileStruct.DummyBool12 = item.DummyBool12;
            myFileStruct.DummyBool13 = item.DummyBool13;
            myFileStruct.DummyBool14 = item.DummyBool14;

            myFileStruct.DummyInt1 = item.DummyInt1;
            myFileStruct.DummyInt2 = item.DummyInt2;
            myFileStruct.DummyInt3 = item.DummyInt3;
            myFileStruct.DummyInt4 = item.DummyInt4;
            myFileStruct.DummyInt5 = item.DummyInt5;
            myFileStruct.DummyInt6 = item.DummyInt6;
            myFileStruct.DummyInt7 = item.DummyInt7;
            myFileStruct.DummyInt8 = item.DummyInt8;
            myFileStruct.DummyInt9 = item.DummyInt9;
            myFileStruct.DummyInt10 = item.DummyInt10;
            myFileStruct.DummyInt11 = item.DummyInt11;
            myFileStruct.DummyInt12 = item.DummyInt12;
            myFileStruct.DummyInt13 = item.DummyInt13;
            myFileStruct.DummyInt14 = item.DummyInt14;

            myFileStruct.Dummy1 = item.Dummy1;
            myFileStruct.Dummy2 = item.Dummy2;
            myFileStruct.Dummy3 = item.Dummy3;
            myFileStruct.Dummy4 = item.Dummy4;
            myFileStruct.Dummy5 = item.Dummy5;
            myFileStruct.Dummy6 = item.Dummy6;
            myFileStruct.Dummy7 = item.Dummy7;

            smartFileIO.WriteStructure(myFileStruct, 0);
            smartFileIO.Close();
        }

        /// <summary>
        /// Reads record 0 of SystemParameter5.cfg into pItem, creating the file if it is absent.
        /// Only the 21 Buzzer, Lamp and ConveyorStop values are copied back, so pItem's dummy
        /// members keep whatever they held before the call; a later save therefore writes those
        /// in-memory values, not the ones that were in the file.
        /// </summary>
        public void LoadSystemParameter5File(ref SystemParameter5 pItem)
        {
            string FilePathName = "";
            bool IsExists;

            FilePathName = PathSDCardSystemFile1Folder + "SystemParameter5.cfg";
            smartFileIO.FilePathName = FilePathName;

            FileInfo myFileInfo = new FileInfo(FilePathName);
            IsExists = myFileInfo.Exists;
            if (IsExists)
            {
                smartFileIO.Open(BufferSmartUart);
            }
            else
            {
                smartFileIO.Open(BufferSmartUart);
                CreateSystemParameter5File();
            }

            StructSystemParameter5 myFileStruct;

            try
            {
                // The dummy members are read as part of the struct but are not copied into pItem.
                myFileStruct = (StructSystemParameter5)smartFileIO.ReadStructure(0, typeof(StructSystemParameter5));
                pItem.PhotoBBuzzer = myFileStruct.PhotoBBuzzer;
                pItem.PIN3Buzzer = myFileStruct.PIN3Buzzer;
                pItem.PIN4Buzzer = myFileStruct.PIN4Buzzer;
                pItem.PIN5Buzzer = myFileStruct.PIN5Buzzer;
                pItem.PIN6Buzzer = myFileStruct.PIN6Buzzer;
                pItem.PIN7Buzzer = myFileStruct.PIN7Buzzer;
                pItem.PIN8Buzzer = myFileStruct.PIN8Buzzer;

                pItem.PhotoBLamp = myFileStruct.PhotoBLamp;
                pItem.PIN3Lamp = myFileStruct.PIN3Lamp;
                pItem.PIN4Lamp = myFileStruct.PIN4Lamp;
                pItem.PIN5Lamp = myFileStruct.PIN5Lamp;
                pItem.PIN6Lamp = myFileStruct.PIN6Lamp;
                pItem.PIN7Lamp = myFileStruct.PIN7Lamp;
                pItem.PIN8Lamp = myFileStruct.PIN8Lamp;

                pItem.PhotoBConveyorStop = myFileStruct.PhotoBConveyorStop;
                pItem.PIN3ConveyorStop = myFileStruct.PIN3ConveyorStop;
                pItem.PIN4ConveyorStop = myFileStruct.PIN4ConveyorStop;
                pItem.PIN5ConveyorStop = myFileStruct.PIN5ConveyorStop;
                pItem.PIN6ConveyorStop = myFileStruct.PIN6ConveyorStop;
                pItem.PIN7ConveyorStop = myFileStruct.PIN7ConveyorStop;
                pItem.PIN8ConveyorStop = myFileStruct.PIN8ConveyorStop;
            }
            catch (Exception ex)
            {
                // A failed read shows dialog 17 and leaves all of pItem unchanged.
                DialogForms.DialogFormMessage myform = new DialogForms.DialogFormMessage(17, SystemConfig1.Language);
                myform.ShowDialog();

                smartFileIO.Close();
            }

            smartFileIO.Close();
        }

        #endregion SystemParameter5

        #region ProductItem

        /// <summary>
        /// Fills the product file with 1000 default records. Indices 0 to 994 get numbers 1 to 995
        /// and the CurrentProductItem defaults, then CreateProductFileForRandomMode adds indices
        /// 995 to 999. Like the parameter Create methods, it expects smartFileIO to be open on
        /// ProductItem.int already and leaves it open.
        /// </summary>
        private void CreateProductFile()
        {
            // Initialization is run on the shared CurrentProductItem, whose values then serve as
            // the defaults for all 995 ordinary records.
            CurrentProductItem.Initialization();
            StructProductItem myFileStruct;
            // Record index i holds product number i + 1: index 0 becomes "Product 1" with "Lot 1",
            // and index 994 becomes "Product 995" with "Lot 995".
            for (int i = 0; i < 995; i++)
            {
                myFileStruct.Number = i + 1;
                myFileStruct.Name = string.Format("Product {0}", (i + 1));
                myFileStruct.LotNo = string.Format("Lot {0}", (i + 1));
                // All 995 records share the same range, timing and sorting values; only Number,
                // Name and LotNo differ from one record to the next.
                myFileStruct.PassRange = CurrentProductItem.PassRange;
                myFileStruct.OverRange = CurrentProductItem.OverRange;
                myFileStruct.UnderRange = CurrentProductItem.UnderRange;
                myFileStruct.TareRange = CurrentProductItem.TareRange;
                myFileStruct.SensingTime = CurrentProductItem.SensingTime;
                myFileStruct.DispenserDelayTime1 = CurrentProductItem.DispenserDelayTime1;
                myFileStruct.DispenserDelayTime2 = CurrentProductItem.DispenserDelayTime2;
                myFileStruct.Sorting = CurrentProductItem.Sorting;

                myFileStruct.DummyString1 = "0";
                myFileStruct.DummyString2 = "0";
                myFileStruct.DummyString3 = "0";
                myFileStruct.DummyString4 = "0";
                myFileStruct.DummyString5 = "0";
                myFileStruct.DummyString6 = "0";
                myFileStruct.DummyString7 = "0";
                myFileStruct.DummyString8 = "0";
                myFileStruct.DummyString9 = "0";

                // No WriteStructure_End is called inside this loop; the single End call comes at
                // the close of CreateProductFileForRandomMode, so both methods must run, in this
                // order.
                smartFileIO.WriteStructure_Begin(myFileStruct, i);
            }
            CreateProductFileForRandomMode();
        }

        /// <summary>
        /// Writes five fixed records at indices 995 to 999, numbered 996 to 1000, then calls
        /// WriteStructure_End once after every Begin call made so far, including those from
        /// CreateProductFile when called from there. It does not open or close the file. Called on
        /// its own, it needs ProductItem.int opened first, for example with OpenSmartFileIO, and
        /// closed afterwards with CloseSmartFileIO.
        /// </summary>
        public void CreateProductFileForRandomMode()
        {
            StructProductItem myFileStruct;
            for (int i = 0; i < 5; i++)
            {
                // Number is the index plus one, the same relation as in the first 995 records: i =
                // 0 writes number 996 at index 995.
                myFileStruct.Number = i + 996;
                myFileStruct.Name = string.Format("Product {0}", (i + 996));
                myFileStruct.LotNo = string.Format("Lot {0}", (i + 996));

                // PassRange steps by 1000 per record, with OverRange 100 above it and UnderRange
                // 100 below it. So i = 0 gives 1000, 1100 and 900; i = 2 (number 998) gives 3000,
                // 3100 and 2900; and i = 4 (number 1000) gives 5000, 5100 and 4900.
                int pass = 1000 + (i * 1000);
                myFileStruct.PassRange = pass.ToString();

                int ovr = 1100 + (i * 1000);
                myFileStruct.OverRange = ovr.ToString();

                myFileStruct.UnderRange = (900 + (i * 1000)).ToString();

                // The remaining settings are fixed literals, not CurrentProductItem values, so
                // these five records do not follow the defaults used for products 1 to 995.
                myFileStruct.TareRange = "0";
                myFileStruct.SensingTime = "0";
                myFileStruct.DispenserDelayTime1 = "200";
                myFileStruct.DispenserDelayTime2 = "200";
                myFileStruct.Sorting = "0";

                myFileStruct.DummyString1 = "0";
                myFileStruct.DummyString2 = "0";
                myFileStruct.DummyString3 = "0";
                myFileStruct.DummyString4 = "0";
                myFileStruct.DummyString5 = "0";
                myFileStruct.DummyString6 = "0";
                myFileStruct.DummyString7 = "0";
                myFileStruct.DummyString8 = "0";
                myFileStruct.DummyString9 = "0";

                smartFileIO.WriteStructure_Begin(myFileStruct, i + 995);
            }
            smartFileIO.WriteStructure_End();
        }

        /// <summary>
        /// Rewrites the same five slots, indices 995 to 999, with ranges ten times those of
        /// CreateProductFileForRandomMode and otherwise identical values. It likewise ends with a
        /// single WriteStructure_End and expects ProductItem.int to be open already.
        /// </summary>
        public void CreateProductFileForRandomMode2()
        {
            StructProductItem myFileStruct;
            for (int i = 0; i < 5; i++)
            {
                myFileStruct.Number = i + 996;
                myFileStruct.Name = string.Format("Product {0}", (i + 996));
                myFileStruct.LotNo = string.Format("Lot {0}", (i + 996));

                // The step is 10000 with margins of 1000: i = 0 gives pass 10000, over 11000 and
                // under 9000, and i = 4 (number 1000) gives 50000, 51000 and 49000.
                int pass = 10000 + (i * 10000);
                myFileStruct.PassRange = pass.ToString();

                int ovr = 11000 + (i * 10000);
                myFileStruct.OverRange = ovr.ToString();

                myFileStruct.UnderRange = (9000 + (i * 10000)).ToString();

                myFileStruct.TareRange = "0";
                myFileStruct.SensingTime = "0";
                myFileStruct.DispenserDelayTime1 = "200";
                myFileStruct.DispenserDelayTime2 = "200";
                myFileStruct.Sorting = "0";

                myFileStruct.DummyString1 = "0";
                myFileStruct.DummyString2 = "0";
                myFileStruct.DummyString3 = "0";
                myFileStruct.DummyString4 = "0";
                myFileStruct.DummyString5 = "0";
                myFileStruct.DummyString6 = "0";
                myFileStruct.DummyString7 = "0";
                myFileStruct.DummyString8 = "0";
                myFileStruct.DummyString9 = "0";

                smartFileIO.WriteStructure_Begin(myFileStruct, i + 995);
            }
            smartFileIO.WriteStructure_End();
        }

        /// <summary>
        /// Points smartFileIO at ProductItem.int and opens it only if the file exists; unlike
        /// SaveProductFile, it never creates the file. On a card without the file, FilePathName is
        /// still changed but nothing is opened. Use it together with CloseSmartFileIO around calls
        /// such as CreateProductFileForRandomMode that expect an open file, and make no parameter
        /// Save or Load call in between, since those repoint and close smartFileIO.
        /// </summary>
        public void OpenSmartFileIO()
        {
            bool IsExists;
            string FilePathName = "";

            FilePathName = PathSDCardSystemFile2Folder + "ProductItem.int";
            smartFileIO.FilePathName = FilePathName;

            FileInfo myFileInfo = new FileInfo(FilePathName);
            IsExists = myFileInfo.Exists;
            if (IsExists)
            {
                smartFileIO.Open(BufferSmartUart);
            }
        }

        /// <summary>
        /// Closes smartFileIO unconditionally, including when OpenSmartFileIO found no file and
        /// opened nothing.
        /// </summary>
        public void CloseSmartFileIO()
        {
            smartFileIO.Close();
        }

        /// <summary>
        /// Writes item into the zero-based slot index of ProductItem.int, creating the 1000-record
        /// file first if it is missing, and closes smartFileIO at the end. index is not derived
        /// from item.Number, but the created layout keeps Number equal to index + 1, so product 5
        /// belongs at index 4. Indices 995 to 999 hold the records written by the random-mode
        /// methods.
        /// </summary>
        public void SaveProductFile(ProductItem item, int index)
        {
            bool IsExists;
            string FilePathName = "";

            FilePathName = PathSDCardSystemFile2Folder + "ProductItem.int";
            smartFileIO.FilePathName = FilePathName;

            FileInfo myFileInfo = new FileInfo(FilePathName);
            IsExists = myFileInfo.Exists;
            if (IsExists)
            {
                smartFileIO.Open(BufferSmartUart);
            }
            else
            {
                smartFileIO.Open(BufferSmartUart);
                // On a new file, CreateProductFile writes all 1000 defaults and ends its batch
                // first, so the slot at index receives its default record before item overwrites
                // it below.
                CreateProductFile();
            }

            StructProductItem myfileitem;

            // All 11 product values come from item, and the nine DummyString fields are always
            // "0".
            myfileitem.Number = item.Number;
            myfileitem.Name = item.Name;
            myfileitem.LotNo = item.LotNo;
            myfileitem.OverRange = item.OverRange;
            myfileitem.PassRange = item.PassRange;
            myfileitem.UnderRange = item.UnderRange;
            myfileitem.TareRange = item.TareRange;
            myfileitem.SensingTime = item.SensingTime;
            myfileitem.DispenserDelayTime1 = item.DispenserDelayTime1;
            myfileitem.DispenserDelayTime2 = item.DispenserDelayTime2;
            myfileitem.Sorting = item.Sorting;

            myfileitem.DummyString1 = "0";
            myfileitem.DummyString2 = "0";
            myfileitem.DummyString3 = "0";
            myfileitem.DummyString4 = "0";
            myfileitem.DummyString5 = "0";
            myfileitem.DummyString6 = "0";
            myfileitem.DummyString7 = "0";
            myfileitem.DummyString8 = "0";
            myfileitem.DummyString9 = "0";

            // The single record is written as a Begin followed at once by End, the same pairing
            // the create methods use for their longer runs. The file is then closed, so this
            // method needs no OpenSmartFileIO call beforehand.
            smartFileIO.WriteStructure_Begin(myfileitem, index);
            smartFileIO.WriteStructure_End();
            smartFileIO.Close();
        }

        #endregion ProductItem
    }
}
