/*
 * Stores per-product weighing counters and user-group access data in fixed-slot files through the
 * single shared smartFileIO object. Counter values are split across two record files in
 * PathSDCardSystemFile2Folder: counterItem.int holds counts, sums, distribution bins and times,
 * and counterItem2.int holds the squared-sum term, pass extremes and the ExNG weight sum. The
 * user-group passwords live as three string slots in UserGroupPassword.int in
 * PathSDCardSystemFile1Folder. Each public method sets FilePathName, checks whether the file
 * exists, opens with BufferSmartUart, runs the matching create helper if the file was absent,
 * reads or writes, and closes, so only one file is open on smartFileIO at a time.
 */
namespace ITC81DB.Forms
{
    using ITC81DB.DialogForms;
    using SmartX;
    using System;
    using System.Collections.ObjectModel;
    using System.IO;
    using System.Windows.Forms;

    public partial class FormMain : Form
    {
        /// <summary>
        /// Writes one counterItem.int record and one counterItem2.int record for each product slot
        /// from 0 to ProductCount - 1, with record i taken from items[i]. The first file is
        /// finished and closed before the second is opened, because both go through the same
        /// smartFileIO instance and its FilePathName.
        /// </summary>
        public void SaveCounterFile(Collection<WeightData> items)
        {
            string FileName = "";
            bool FileExist = false;
            //P0
            FileName = this.PathSDCardSystemFile2Folder + @"counterItem.int";
            this.smartFileIO.FilePathName = FileName;
            // Both struct locals are declared without new, so C# requires every field to be
            // assigned before the struct is passed to WriteStructure_Begin; adding a field to
            // either struct type means adding an assignment in its loop, or this method stops
            // compiling.
            StructCounterItem structCounterItem1;
            StructCounterItem2 structCounterItem2;
            FileInfo test1 = new FileInfo(FileName);
            FileExist = test1.Exists;
            // Existence is sampled before Open, so the create helper runs only for a file that was
            // missing before this call.
            if (FileExist == true)
            {
                this.smartFileIO.Open(this.BufferSmartUart);
            }
            else
            {
                this.smartFileIO.Open(this.BufferSmartUart);
                // When the file was missing, Open comes first and CreateCounterFile1 runs
                // afterwards against the opened smartFileIO; the records written below then
                // overwrite slots 0 to ProductCount - 1.
                this.CreateCounterFile1();
            }
            // items must hold at least ProductCount entries, or the Collection indexer throws
            // ArgumentOutOfRangeException partway through, after earlier records have already been
            // handed to smartFileIO. Entries past ProductCount are not written.
            for (int i = 0; i < this.ProductCount; i++)
            {
                structCounterItem1.OverCount = items[i].OverCount;
                structCounterItem1.OverSumWeight = items[i].OverSumWeight;
                structCounterItem1.PassCount = items[i].PassCount;
                structCounterItem1.PassSumWeight = items[i].PassSumWeight;
                structCounterItem1.UnderCount = items[i].UnderCount;
                structCounterItem1.UnderSumWeight = items[i].UnderSumWeight;
                structCounterItem1.ExNGCount = items[i].ExNGCount;
                // The ten distribution bins map index 0..9 to NormalDistribution1..10, so
                // CollectionNormalDistributionCount on each item needs at least ten entries;
                // LoadCounterFile maps them back in the same order.
                structCounterItem1.NormalDistribution1 = items[i].CollectionNormalDistributionCount[0];
                structCounterItem1.NormalDistribution2 = items[i].CollectionNormalDistributionCount[1];
                structCounterItem1.NormalDistribution3 = items[i].CollectionNormalDistributionCount[2];
                structCounterItem1.NormalDistribution4 = items[i].CollectionNormalDistributionCount[3];
                structCounterItem1.NormalDistribution5 = items[i].CollectionNormalDistributionCount[4];
                structCounterItem1.NormalDistribution6 = items[i].CollectionNormalDistributionCount[5];
                structCounterItem1.NormalDistribution7 = items[i].CollectionNormalDistributionCount[6];
                structCounterItem1.NormalDistribution8 = items[i].CollectionNormalDistributionCount[7];
                structCounterItem1.NormalDistribution9 = items[i].CollectionNormalDistributionCount[8];
                structCounterItem1.NormalDistribution10 = items[i].CollectionNormalDistributionCount[9];
                structCounterItem1.StartTime = items[i].StartTime;
                structCounterItem1.StopTime = items[i].StopTime;
                // The five reserved integer slots are written as zero on every save rather than
                // kept from the file, so any value stored in them is lost on the next save.
                structCounterItem1.DummyInt1 = 0;
                structCounterItem1.DummyInt2 = 0;
                structCounterItem1.DummyInt3 = 0;
                structCounterItem1.DummyInt4 = 0;
                structCounterItem1.DummyInt5 = 0;

                // Record i goes into slot i, so a product's position in items is also its record
                // position in the file, which is what LoadCounterFile(ref WeightData, int) relies
                // on when it reads a single slot by index.
                this.smartFileIO.WriteStructure_Begin(structCounterItem1, i);
            }
            // WriteStructure_End is called once after all records are begun and before Close; the
            // second file below follows the same Begin-per-record, End-once, Close order.
            this.smartFileIO.WriteStructure_End();
            this.smartFileIO.Close();

            //P1
            FileName = this.PathSDCardSystemFile2Folder + @"counterItem2.int";
            // The second file repeats the same existence check, Open and create sequence, using
            // CreateCounterFile2 and the StructCounterItem2 record layout.
            this.smartFileIO.FilePathName = FileName;
            test1 = new FileInfo(FileName);
            FileExist = test1.Exists;
            if (FileExist == true)
            {
                this.smartFileIO.Open(this.BufferSmartUart);
            }
            else
            {
                this.smartFileIO.Open(this.BufferSmartUart);
                this.CreateCounterFile2();
            }

            // Uses the same ProductCount bound and the same slot-per-index mapping as the first
            // loop, so record i in both files describes items[i].
            for (int i = 0; i < this.ProductCount; i++)
            {
                // The stored value is the squared-sum term already divided by the count; the
                // loaders rebuild SumOfSquare by multiplying it by OverCount + PassCount +
                // UnderCount, so those counts and this value must be saved together to stay
                // consistent.
                structCounterItem2.SumOfSquaresDividedByCount = items[i].SumOfSquaresDivideByCount;
                structCounterItem2.PassMaxWeight = items[i].PassMaxWeight;
                structCounterItem2.PassMinWeight = items[i].PassMinWeight;
                structCounterItem2.ExNGSumWeight = items[i].ExNGSumWeight;
                structCounterItem2.DummyDouble1 = 0;
                structCounterItem2.DummyDouble2 = 0;
                structCounterItem2.DummyDouble3 = 0;
                structCounterItem2.DummyDouble4 = 0;
                structCounterItem2.DummyDouble5 = 0;
                structCounterItem2.DummyDouble6 = 0;
                structCounterItem2.DummyDouble7 = 0;
                structCounterItem2.DummyDouble8 = 0;
                structCounterItem2.DummyDouble9 = 0;
                structCounterItem2.DummyDouble10 = 0;
                structCounterItem2.DummyDouble11 = 0;
                structCounterItem2.DummyDouble12 = 0;
                structCounterItem2.DummyDouble13 = 0;
                structCounterItem2.DummyDouble14 = 0;
                structCounterItem2.DummyDouble15 = 0;
                structCounterItem2.DummyDouble16 = 0;
                structCounterItem2.DummyDouble17 = 0;
                structCounterItem2.DummyDouble18 = 0;
                structCounterItem2.DummyDouble19 = 0;
                structCounterItem2.DummyDouble20 = 0;
                structCounterItem2.DummyInt1 = 0;
                structCounterItem2.DummyInt2 = 0;
                structCounterItem2.DummyInt3 = 0;
                structCounterItem2.DummyInt4 = 0;
                structCounterItem2.DummyInt5 = 0;
                structCounterItem2.DummyInt6 = 0;
                structCounterItem2.DummyInt7 = 0;
                structCounterItem2.DummyInt8 = 0;
                structCounterItem2.DummyInt9 = 0;
                structCounterItem2.DummyInt10 = 0;
                structCounterItem2.DummyInt11 = 0;
                structCounterItem2.DummyInt12 = 0;
                structCounterItem2.DummyInt13 = 0;
                structCounterItem2.DummyInt14 = 0;
                structCounterItem2.DummyInt15 = 0;
                structCounterItem2.DummyInt16 = 0;
                structCounterItem2.DummyInt17 = 0;
                structCounterItem2.DummyInt18 = 0;
                structCounterItem2.DummyInt19 = 0;
                structCounterItem2.DummyInt20 = 0;
                // Both reserved DateTime slots get the current time for each record on each save,
                // so these two fields differ between saves even when no counter has changed.
                structCounterItem2.DummyDateTime1 = DateTime.Now;
                structCounterItem2.DummyDateTime2 = DateTime.Now;
                // The six reserved string slots are written as the one-character string "0", not
                // as empty strings.
                structCounterItem2.DummyString1 = "0";
                structCounterItem2.DummyString2 = "0";
                structCounterItem2.DummyString3 = "0";
                structCounterItem2.DummyString4 = "0";
                structCounterItem2.DummyString5 = "0";
                structCounterItem2.DummyString6 = "0";

                // Record i of the second file pairs with record i written by the first loop above.
                this.smartFileIO.WriteStructure_Begin(structCounterItem2, i);
            }
            this.smartFileIO.WriteStructure_End();
            this.smartFileIO.Close();
        }

        /// <summary>
        /// Loads one product's counters from slot index of both counter files into item. The first
        /// file must be read first, because the SumOfSquare rebuild in the second part multiplies
        /// by counts that the first part has just stored in item.
        /// </summary>
        public void LoadCounterFile(ref WeightData item, int index)
        {
            string FileName = "";
            bool FileExist = false;
            //P0
            StructCounterItem structCounterItem1;
            FileName = this.PathSDCardSystemFile2Folder + @"counterItem.int";
            this.smartFileIO.FilePathName = FileName;
            // Same pattern as the save: a missing file is opened and then passed to
            // CreateCounterFile1 before the read is attempted.
            FileInfo test1 = new FileInfo(FileName);
            FileExist = test1.Exists;
            if (FileExist == true)
            {
                this.smartFileIO.Open(this.BufferSmartUart);
            }
            else
            {
                this.smartFileIO.Open(this.BufferSmartUart);
                this.CreateCounterFile1();
            }
            try
            {
                // ReadStructure takes the slot index first and the record type second; the
                // multi-item loader below uses ReadStructureBuffer, which takes them in the
                // opposite order.
                structCounterItem1 = (StructCounterItem)this.smartFileIO.ReadStructure(index, typeof(StructCounterItem));

                // The reserved Dummy fields of the record are read but not copied into item.
                item.UnderCount = structCounterItem1.UnderCount;
                item.UnderSumWeight = structCounterItem1.UnderSumWeight;
                item.PassCount = structCounterItem1.PassCount;
                item.PassSumWeight = structCounterItem1.PassSumWeight;
                item.OverCount = structCounterItem1.OverCount;
                item.OverSumWeight = structCounterItem1.OverSumWeight;
                item.ExNGCount = structCounterItem1.ExNGCount;
                item.CollectionNormalDistributionCount[0] = structCounterItem1.NormalDistribution1;
                item.CollectionNormalDistributionCount[1] = structCounterItem1.NormalDistribution2;
                item.CollectionNormalDistributionCount[2] = structCounterItem1.NormalDistribution3;
                item.CollectionNormalDistributionCount[3] = structCounterItem1.NormalDistribution4;
                item.CollectionNormalDistributionCount[4] = structCounterItem1.NormalDistribution5;
                item.CollectionNormalDistributionCount[5] = structCounterItem1.NormalDistribution6;
                item.CollectionNormalDistributionCount[6] = structCounterItem1.NormalDistribution7;
                item.CollectionNormalDistributionCount[7] = structCounterItem1.NormalDistribution8;
                item.CollectionNormalDistributionCount[8] = structCounterItem1.NormalDistribution9;
                item.CollectionNormalDistributionCount[9] = structCounterItem1.NormalDistribution10;
                item.StartTime = structCounterItem1.StartTime;
                item.StopTime = structCounterItem1.StopTime;

            }
            catch
            {
                // Any exception from the read or from copying the fields shows message 0x11 in the
                // configured language and closes the file; the method does not return here, so the
                // second counter file is still read.
                DialogFormMessage DialogFormMessage1 = new DialogFormMessage(0x11, this.SystemConfig1.Language);
                DialogFormMessage1.ShowDialog();
                this.smartFileIO.Close();
            }
            // On the success path this closes counterItem.int before the second file's path is set
            // on the same smartFileIO.
            this.smartFileIO.Close();

            //P1
            StructCounterItem2 structCounterItem2;
            // The path is reset before reopening, because the first file has been closed by this
            // point.
            FileName = this.PathSDCardSystemFile2Folder + @"counterItem2.int";
            this.smartFileIO.FilePathName = FileName;
            test1 = new FileInfo(FileName);
            FileExist = test1.Exists;
            if (FileExist == true)
            {
                this.smartFileIO.Open(this.BufferSmartUart);
            }
            else
            {
                this.smartFileIO.Open(this.BufferSmartUart);
                this.CreateCounterFile2();
            }
            try
            {
                // Reads slot index of counterItem2.int with the StructCounterItem2 layout.
                structCounterItem2 = (StructCounterItem2)this.smartFileIO.ReadStructure(index, typeof(StructCounterItem2));

                // ExNGCount is not part of the multiplier. Example: a stored value of 2.5 with
                // OverCount 1, PassCount 6 and UnderCount 1 gives 2.5 × 8 = 20. If the first read
                // failed, the counts are whatever item held before this call. If all three counts
                // are 0, SumOfSquare becomes 0 whatever was stored.
                item.SumOfSquare = structCounterItem2.SumOfSquaresDividedByCount * (item.OverCount + item.PassCount + item.UnderCount);
                item.PassMaxWeight = structCounterItem2.PassMaxWeight;
                item.PassMinWeight = structCounterItem2.PassMinWeight;
                item.ExNGSumWeight = structCounterItem2.ExNGSumWeight;
            }
            catch
            {
                // Same message and close as for the first file; the Close below still runs
                // afterwards.
                DialogFormMessage DialogFormMessage1 = new DialogFormMessage(0x11, this.SystemConfig1.Language);
                DialogFormMessage1.ShowDialog();
                this.smartFileIO.Close();
            }

            this.smartFileIO.Close();
        }

        /// <summary>
        /// Loads all products' counters into the existing elements of items, reading each file
        /// whole with ReadStructureAllBuffer and then taking slots 0 to ProductCount - 1 from that
        /// buffer. items must already hold at least ProductCount elements, because the method
        /// writes into them and never adds any.
        /// </summary>
        public void LoadCounterFile(ref Collection<WeightData> items)
        {
            bool FileExist = false;
            string FileName = "";
            //P0
            StructCounterItem structCounterItem1;
            FileName = this.PathSDCardSystemFile2Folder + @"counterItem.int";
            this.smartFileIO.FilePathName = FileName;
            FileInfo test1 = new FileInfo(FileName);
            FileExist = test1.Exists;
            if (FileExist == true)
            {
                this.smartFileIO.Open(this.BufferSmartUart);
            }
            else
            {
                this.smartFileIO.Open(this.BufferSmartUart);
                this.CreateCounterFile1();
            }
            try
            {
                // If ReadStructureAllBuffer returns false, no item is changed and no message is
                // shown; every item keeps its previous values and the method moves on to close the
                // file.
                if (this.smartFileIO.ReadStructureAllBuffer() == true)
                {
                    for (int i = 0; i < this.ProductCount; i++)
                    {
                        // Slot i from the buffer goes into items[i], matching the index at which
                        // SaveCounterFile wrote it.
                        structCounterItem1 = (StructCounterItem)this.smartFileIO.ReadStructureBuffer(typeof(StructCounterItem), i);

                        items[i].UnderCount = structCounterItem1.UnderCount;
                        items[i].UnderSumWeight = structCounterItem1.UnderSumWeight;
                        items[i].PassCount = structCounterItem1.PassCount;
                        items[i].PassSumWeight = structCounterItem1.PassSumWeight;
                        items[i].OverCount = structCounterItem1.OverCount;
                        items[i].OverSumWeight = structCounterItem1.OverSumWeight;
                        items[i].ExNGCount = structCounterItem1.ExNGCount;
                        items[i].CollectionNormalDistributionCount[0] = structCounterItem1.NormalDistribution1;
                        items[i].CollectionNormalDistributionCount[1] = structCounterItem1.NormalDistribution2;
                        items[i].CollectionNormalDistributionCount[2] = structCounterItem1.NormalDistribution3;
                        items[i].CollectionNormalDistributionCount[3] = structCounterItem1.NormalDistribution4;
                        items[i].CollectionNormalDistributionCount[4] = structCounterItem1.NormalDistribution5;
                        items[i].CollectionNormalDistributionCount[5] = structCounterItem1.NormalDistribution6;
                        items[i].CollectionNormalDistributionCount[6] = structCounterItem1.NormalDistribution7;
                        items[i].CollectionNormalDistributionCount[7] = structCounterItem1.NormalDistribution8;
                        items[i].CollectionNormalDistributionCount[8] = structCounterItem1.NormalDistribution9;
                        items[i].CollectionNormalDistributionCount[9] = structCounterItem1.NormalDistribution10;
                        items[i].StartTime = structCounterItem1.StartTime;
                        items[i].StopTime = structCounterItem1.StopTime;
                    }
                }
            }
            catch
            {
                DialogFormMessage DialogFormMessage1 = new DialogFormMessage(0x11, this.SystemConfig1.Language);
                DialogFormMessage1.ShowDialog();
                this.smartFileIO.Close();
            }
            // counterItem.int is closed here on both the success and failure paths before
            // counterItem2.int is opened on the same smartFileIO.
            this.smartFileIO.Close();
            //P1
            StructCounterItem2 structCounterItem2;
            FileName = this.PathSDCardSystemFile2Folder + @"counterItem2.int";
            this.smartFileIO.FilePathName = FileName;
            test1 = new FileInfo(FileName);
            FileExist = test1.Exists;
            if (FileExist == true)
            {
                this.smartFileIO.Open(this.BufferSmartUart);
            }
            else
            {
                this.smartFileIO.Open(this.BufferSmartUart);
                this.CreateCounterFile2();
            }
            try
            {
                // A false return from the buffered read again leaves every item unchanged for the
                // second file's fields, separately from what happened with the first file.
                if (this.smartFileIO.ReadStructureAllBuffer() == true)
                {
                    for (int i = 0; i < this.ProductCount; i++)
                    {
                        structCounterItem2 = (StructCounterItem2)this.smartFileIO.ReadStructureBuffer(typeof(StructCounterItem2), i);

                        // The rebuild uses each item's counts as they stand after the first part;
                        // if that part's buffered read returned false, the counts are the ones the
                        // item held before this call. Example: a stored value of 4 with counts 2,
                        // 3 and 5 gives 4 × 10 = 40.
                        items[i].SumOfSquare = structCounterItem2.SumOfSquaresDividedByCount * (items[i].OverCount + items[i].PassCount + items[i].UnderCount);
                        items[i].PassMaxWeight = structCounterItem2.PassMaxWeight;
                        items[i].PassMinWeight = structCounterItem2.PassMinWeight;
                        items[i].ExNGSumWeight = structCounterItem2.ExNGSumWeight;
                    }
                }
            }
            catch
            {
                DialogFormMessage DialogFormMessage1 = new DialogFormMessage(0x11, this.SystemConfig1.Language);
                DialogFormMessage1.ShowDialog();
                this.smartFileIO.Close();
            }

            this.smartFileIO.Close();
        }

        /// <summary>
        /// Re-reads both counter files into the form's CollectionWeightData. LoadCounterFile only
        /// writes into that collection's elements and never assigns a new collection to the
        /// reference.
        /// </summary>
        public void ReLoadCounterFile()
        {
            this.LoadCounterFile(ref this.CollectionWeightData);
        }

        /// <summary>
        /// Calls Initialization on the shared current-password object, then writes its three level
        /// passwords to string slots 0, 1 and 2. It neither sets a path nor opens or closes the
        /// file, so smartFileIO must already be open on UserGroupPassword.int. The slot order
        /// matches Save and Load below.
        /// </summary>
        private void CreateUserGroupPasswordFile()
        {
            CurrentSystemStatus.CurrentUserPasswordType.Initialization();
            this.smartFileIO.WriteString(CurrentSystemStatus.CurrentUserPasswordType.Level1Password, 0);
            this.smartFileIO.WriteString(CurrentSystemStatus.CurrentUserPasswordType.Level2Password, 1);
            this.smartFileIO.WriteString(CurrentSystemStatus.CurrentUserPasswordType.Level3Password, 2);
        }

        /// <summary>
        /// Writes item's three level passwords to slots 0, 1 and 2 of UserGroupPassword.int and
        /// closes the file. The current in-memory passwords are not updated from item here.
        /// </summary>
        public void SaveUserGroupPasswordFile(UserPasswordType item)
        {
            string FileName = "";
            bool FileExist = false;
            FileName = this.PathSDCardSystemFile1Folder + @"UserGroupPassword.int";
            this.smartFileIO.FilePathName = FileName;
            FileInfo test1 = new FileInfo(FileName);
            FileExist = test1.Exists;
            if (FileExist == true)
            {
                this.smartFileIO.Open(this.BufferSmartUart);
            }
            else
            {
                this.smartFileIO.Open(this.BufferSmartUart);
                // For a file that did not exist, the create helper first writes the re-initialized
                // current passwords, and the three writes below then overwrite the same slots with
                // item's values. The helper's Initialization call also affects
                // CurrentSystemStatus.CurrentUserPasswordType on this path.
                this.CreateUserGroupPasswordFile();
            }

            // Slot 0 holds Level1, slot 1 holds Level2 and slot 2 holds Level3;
            // LoadUserGroupPasswordFile reads them back with the same mapping.
            this.smartFileIO.WriteString(item.Level1Password, 0);
            this.smartFileIO.WriteString(item.Level2Password, 1);
            this.smartFileIO.WriteString(item.Level3Password, 2);

            this.smartFileIO.Close();
        }

        /// <summary>
        /// Reads the three level passwords from UserGroupPassword.int directly into
        /// CurrentSystemStatus.CurrentUserPasswordType; nothing is returned to the caller. If the
        /// file is missing, it is created first from the re-initialized current passwords, and
        /// those values are then read back.
        /// </summary>
        public void LoadUserGroupPasswordFile()
        {
            string FileName = "";
            bool FileExist = false;
            FileName = this.PathSDCardSystemFile1Folder + @"UserGroupPassword.int";
            this.smartFileIO.FilePathName = FileName;
            FileInfo test1 = new FileInfo(FileName);
            FileExist = test1.Exists;
            if (FileExist == true)
            {
                this.smartFileIO.Open(this.BufferSmartUart);
            }
            else
            {
                this.smartFileIO.Open(this.BufferSmartUart);
                this.CreateUserGroupPasswordFile();
            }
            try
            {
                // The assignments happen one at a time, so a failure on a later slot leaves the
                // earlier levels already replaced and the later ones unchanged.
                CurrentSystemStatus.CurrentUserPasswordType.Level1Password = this.smartFileIO.ReadString(0);
                CurrentSystemStatus.CurrentUserPasswordType.Level2Password = this.smartFileIO.ReadString(1);
                CurrentSystemStatus.CurrentUserPasswordType.Level3Password = this.smartFileIO.ReadString(2);
            }
            catch
            {
                // A read failure shows message 0x11 in the configured language and closes the
                // file; the Close below also runs afterwards.
                DialogFormMessage DialogFormMessage1 = new DialogFormMessage(0x11, this.SystemConfig1.Language);
                DialogFormMessage1.ShowDialog();
                this.smartFileIO.Close();
            }

            this.smartFileIO.Close();
        }

        /// <summary>
        /// Writes four user-group permission records to slots 0 to 3 and then calls
        /// WriteStructure_End. Like the other create helpers, it neither sets FilePathName nor
        /// opens or closes smartFileIO, so the caller must have opened the target file first.
        /// </summary>
        private void CreateUserGroupFile()
        {
            // Because structUserGroupItem1 is declared without new, every branch of the switch,
            // default included, must assign every field before WriteStructure_Begin; a field added
            // to StructUserGroupItem needs an assignment in each branch.
            StructUserGroupItem structUserGroupItem1;
            UserGroupItem userGroupItem1 = new UserGroupItem();

            //初始化
            for (int i = 0; i < 4; i++)
            {
                // The loop index is both the switch case and the slot number, so case k is written
                // to record k. Moving a case or changing the loop bound changes which permission
                // set lands in which slot.
                switch (i)
                {
                    // Slot 0 is the narrowest set. The Basic, Infor, Calibration, JudgmentSetting,
                    // SorterSetting, WeightSetting, Clear, ProductNo and SystemLog flags are on,
                    // and every Confi flag, every other Equip flag, AutoZero, ExternalOutput,
                    // ExternalInput, IOTest and SubMenu are off.
                    case 0:
                        structUserGroupItem1.IsBasicDataBackup = true;
                        structUserGroupItem1.IsBasicDataStatistics = true;
                        structUserGroupItem1.IsBasicProduct = true;
                        structUserGroupItem1.IsBasicTime = true;
                        structUserGroupItem1.IsConfiSerial = false;
                        structUserGroupItem1.IsConfiOptionBoard = false;
                        structUserGroupItem1.IsConfiCountingOutput = false;
                        structUserGroupItem1.IsConfiEthernet = false;
                        structUserGroupItem1.IsEquipFunctionSetting = false;
                        structUserGroupItem1.IsEquipInitialize = false;
                        structUserGroupItem1.IsEquipUpdate = false;
                        structUserGroupItem1.IsEquipUserSetting = false;
                        structUserGroupItem1.IsEquipEngineerSetting = false;
                        structUserGroupItem1.IsInforAS = true;
                        structUserGroupItem1.IsInforSystem = true;
                        structUserGroupItem1.IsSystemAutoZero = false;
                        structUserGroupItem1.IsSystemCalibration = true;
                        structUserGroupItem1.IsSystemExternalOutput = false;
                        structUserGroupItem1.IsSystemIOTest = false;
                        structUserGroupItem1.IsSystemJudgmentSetting = true;
                        structUserGroupItem1.IsSystemSorterSetting = true;
                        structUserGroupItem1.IsSystemExternalInput = false;
                        structUserGroupItem1.IsMainDisplayWeightSetting = true;
                        structUserGroupItem1.IsMainDisplaySubMenu = false;
                        structUserGroupItem1.IsMainDisplayClear = true;
                        structUserGroupItem1.IsMainDisplayProductNo = true;
                        structUserGroupItem1.IsEquipSystemLog = true;

                        // The sixteen Dummy flags are false in slots 0 and 1 and true in slots 2
                        // and 3.
                        structUserGroupItem1.Dummy1 = false;
                        structUserGroupItem1.Dummy2 = false;
                        structUserGroupItem1.Dummy3 = false;
                        structUserGroupItem1.Dummy4 = false;
                        structUserGroupItem1.Dummy5 = false;
                        structUserGroupItem1.Dummy6 = false;
                        structUserGroupItem1.Dummy7 = false;
                        structUserGroupItem1.Dummy8 = false;
                        structUserGroupItem1.Dummy9 = false;
                        structUserGroupItem1.Dummy10 = false;
                        structUserGroupItem1.Dummy11 = false;
                        structUserGroupItem1.Dummy12 = false;
                        structUserGroupItem1.Dummy13 = false;
                        structUserGroupItem1.Dummy14 = false;
                        structUserGroupItem1.Dummy15 = false;
                        structUserGroupItem1.Dummy16 = false;
                        break;
                    // Slot 1 is slot 0 plus EquipFunctionSetting, AutoZero, ExternalOutput,
                    // ExternalInput, IOTest and SubMenu. Confi flags, EquipInitialize,
                    // EquipUpdate, EquipUserSetting and EquipEngineerSetting stay off.
                    case 1:
                        structUserGroupItem1.IsBasicDataBackup = true;
                        structUserGroupItem1.IsBasicDataStatistics = true;
                        structUserGroupItem1.IsBasicProduct = true;
                        structUserGroupItem1.IsBasicTime = true;
                        structUserGroupItem1.IsConfiSerial = false;
                        structUserGroupItem1.IsConfiEthernet = false;
                        structUserGroupItem1.IsConfiOptionBoard = false;
                        structUserGroupItem1.IsConfiCountingOutput = false;
                        structUserGroupItem1.IsEquipFunctionSetting = true;
                        structUserGroupItem1.IsEquipInitialize = false;
                        structUserGroupItem1.IsEquipUpdate = false;
                        structUserGroupItem1.IsEquipUserSetting = false;
                        structUserGroupItem1.IsEquipEngineerSetting = false;
                        structUserGroupItem1.IsInforAS = true;
                        structUserGroupItem1.IsInforSystem = true;
                        structUserGroupItem1.IsSystemAutoZero = true;
                        structUserGroupItem1.IsSystemCalibration = true;
                        structUserGroupItem1.IsSystemExternalOutput = true;
                        structUserGroupItem1.IsSystemIOTest = true;
                        structUserGroupItem1.IsSystemJudgmentSetting = true;
                        structUserGroupItem1.IsSystemSorterSetting = true;
                        structUserGroupItem1.IsSystemExternalInput = true;
                        structUserGroupItem1.IsMainDisplayWeightSetting = true;
                        structUserGroupItem1.IsMainDisplaySubMenu = true;
                        structUserGroupItem1.IsMainDisplayClear = true;
                        structUserGroupItem1.IsMainDisplayProductNo = true;
                        structUserGroupItem1.IsEquipSystemLog = true;

                        structUserGroupItem1.Dummy1 = false;
                        structUserGroupItem1.Dummy2 = false;
                        structUserGroupItem1.Dummy3 = false;
                        structUserGroupItem1.Dummy4 = false;
                        structUserGroupItem1.Dummy5 = false;
                        structUserGroupItem1.Dummy6 = false;
                        structUserGroupItem1.Dummy7 = false;
                        structUserGroupItem1.Dummy8 = false;
                        structUserGroupItem1.Dummy9 = false;
                        structUserGroupItem1.Dummy10 = false;
                        structUserGroupItem1.Dummy11 = false;
                        structUserGroupItem1.Dummy12 = false;
                        structUserGroupItem1.Dummy13 = false;
                        structUserGroupItem1.Dummy14 = false;
                        structUserGroupItem1.Dummy15 = false;
                        structUserGroupItem1.Dummy16 = false;
                        break;
                    // Slot 2 sets every permission flag and every Dummy flag to true.
                    case 2:

                        structUserGroupItem1.IsBasicDataBackup = true;
                        structUserGroupItem1.IsBasicDataStatistics = true;
                        structUserGroupItem1.IsBasicProduct = true;
                        structUserGroupItem1.IsBasicTime = true;
                        structUserGroupItem1.IsConfiSerial = true;
                        structUserGroupItem1.IsConfiCountingOutput = true;
                        structUserGroupItem1.IsConfiOptionBoard = true;
                        structUserGroupItem1.IsConfiEthernet = true;
                        structUserGroupItem1.IsEquipFunctionSetting = true;
                        structUserGroupItem1.IsEquipInitialize = true;
                        structUserGroupItem1.IsEquipUpdate = true;
                        structUserGroupItem1.IsEquipUserSetting = true;
                        structUserGroupItem1.IsEquipEngineerSetting = true;
                        structUserGroupItem1.IsInforAS = true;
                        structUserGroupItem1.IsInforSystem = true;
                        structUserGroupItem1.IsSystemAutoZero = true;
                        structUserGroupItem1.IsSystemCalibration = true;
                        structUserGroupItem1.IsSystemExternalOutput = true;
                        structUserGroupItem1.IsSystemIOTest = true;
                        structUserGroupItem1.IsSystemJudgmentSetting = true;
                        structUserGroupItem1.IsSystemSorterSetting = true;
                        structUserGroupItem1.IsSystemExternalInput = true;
                        structUserGroupItem1.IsMainDisplayWeightSetting = true;
                        structUserGroupItem1.IsMainDisplayClear = true;
                        structUserGroupItem1.IsMainDisplaySubMenu = true;
                        structUserGroupItem1.IsMainDisplayProductNo = true;
                        structUserGroupItem1.IsEquipSystemLog = true;

                        structUserGroupItem1.Dummy1 = true;
                        structUserGroupItem1.Dummy2 = true;
                        structUserGroupItem1.Dummy3 = true;
                        structUserGroupItem1.Dummy4 = true;
                        structUserGroupItem1.Dummy5 = true;
                        structUserGroupItem1.Dummy6 = true;
                        structUserGroupItem1.Dummy7 = true;
                        structUserGroupItem1.Dummy8 = true;
                        structUserGroupItem1.Dummy9 = true;
                        structUserGroupItem1.Dummy10 = true;
                        structUserGroupItem1.Dummy11 = true;
                        structUserGroupItem1.Dummy12 = true;
                        structUserGroupItem1.Dummy13 = true;
                        structUserGroupItem1.Dummy14 = true;
                        structUserGroupItem1.Dummy15 = true;
                        structUserGroupItem1.Dummy16 = true;
                        break;
                    // Slot 3 matches slot 2 except that IsEquipUserSetting is false.
                    case 3:

                        structUserGroupItem1.IsBasicDataBackup = true;
                        structUserGroupItem1.IsBasicDataStatistics = true;
                        structUserGroupItem1.IsBasicProduct = true;
                        structUserGroupItem1.IsBasicTime = true;
                        structUserGroupItem1.IsConfiSerial = true;
                        structUserGroupItem1.IsConfiOptionBoard = true;
                        structUserGroupItem1.IsConfiEthernet = true;
                        structUserGroupItem1.IsConfiCountingOutput = true;
                        structUserGroupItem1.IsEquipFunctionSetting = true;
                        structUserGroupItem1.IsEquipInitialize = true;
                        structUserGroupItem1.IsEquipUpdate = true;
                        structUserGroupItem1.IsEquipUserSetting = false;
                        structUserGroupItem1.IsEquipEngineerSetting = true;
                        structUserGroupItem1.IsInforAS = true;
                        structUserGroupItem1.IsInforSystem = true;
                        structUserGroupItem1.IsSystemAutoZero = true;
                        structUserGroupItem1.IsSystemCalibration = true;
                        structUserGroupItem1.IsSystemExternalOutput = true;
                        structUserGroupItem1.IsSystemIOTest = true;
                        structUserGroupItem1.IsSystemJudgmentSetting = true;
                        structUserGroupItem1.IsSystemSorterSetting = true;
                        structUserGroupItem1.IsSystemExternalInput = true;
                        structUserGroupItem1.IsMainDisplayWeightSetting = true;
                        structUserGroupItem1.IsMainDisplayClear = true;
                        structUserGroupItem1.IsMainDisplayProductNo = true;
                        structUserGroupItem1.IsMainDisplaySubMenu = true;
                        structUserGroupItem1.IsEquipSystemLog = true;

                        structUserGroupItem1.Dummy1 = true;
                        structUserGroupItem1.Dummy2 = true;
                        structUserGroupItem1.Dummy3 = true;
                        structUserGroupItem1.Dummy4 = true;
                        structUserGroupItem1.Dummy5 = true;
                        structUserGroupItem1.Dummy6 = true;
                        structUserGroupItem1.Dummy7 = true;
                        structUserGroupItem1.Dummy8 = true;
                        structUserGroupItem1.Dummy9 = true;
                        structUserGroupItem1.Dummy10 = true;
                        structUserGroupItem1.Dummy11 = true;
                        structUserGroupItem1.Dummy12 = true;
                        structUserGroupItem1.Dummy13 = true;
                        structUserGroupItem1.Dummy14 = true;
                        structUserGroupItem1.Dummy15 = true;
                        structUserGroupItem1.Dummy16 = true;
                        break;
                    default:
                        // This branch copies each permission flag from the freshly constructed
                        // UserGroupItem, which is the only place userGroupItem1 is read.
                        structUserGroupItem1.IsBasicDataBackup = userGroupItem1.IsBasicDataBackup;
                        structUserGroupItem1.IsBasicDataStatistics = userGroupItem1.IsBasicDataStatistics;
                        structUserGroupItem1.IsBasicProduct = userGroupItem1.IsBasicProduct;
                        structUserGroupItem1.IsBasicTime = userGroupItem1.IsBasicTime;
                        structUserGroupItem1.IsConfiSerial = userGroupItem1.IsConfiSerial;
                        structUserGroupItem1.IsConfiOptionBoard = userGroupItem1.IsConfiOptionBoard;
                        structUserGroupItem1.IsConfiEthernet = userGroupItem1.IsConfiEthernet;
                        structUserGroupItem1.IsConfiCountingOutput = userGroupItem1.IsConfiCountingOutput;
                        structUserGroupItem1.IsEquipFunctionSetting = userGroupItem1.IsEquipFunctionSetting;
                        structUserGroupItem1.IsEquipInitialize = userGroupItem1.IsEquipInitialize;
                        structUserGroupItem1.IsEquipUpdate = userGroupItem1.IsEquipUpdate;
                        structUserGroupItem1.IsEquipUserSetting = userGroupItem1.IsEquipUserSetting;
                        structUserGroupItem1.IsEquipEngineerSetting = userGroupItem1.IsEquipEngineerSetting;
                        structUserGroupItem1.IsInforAS = userGroupItem1.IsInforAS;
                        structUserGroupItem1.IsInforSystem = userGroupItem1.IsInforSystem;
                        structUserGroupItem1.IsSystemAutoZero = userGroupItem1.IsSystemAutoZero;
                        structUserGroupItem1.IsSystemCalibration = userGroupItem1.IsSystemCalibration;
                        structUserGroupItem1.IsSystemExternalOutput = userGroupItem1.IsSystemExternalOutput;
                        structUserGroupItem1.IsSystemIOTest = userGroupItem1.IsSystemIOTest;
                        structUserGroupItem1.IsSystemJudgmentSetting = userGroupItem1.IsSystemJudgmentSetting;
                        structUserGroupItem1.IsSystemSorterSetting = userGroupItem1.IsSystemSorterSetting;
                        structUserGroupItem1.IsSystemExternalInput = userGroupItem1.IsSystemExternalInput;
                        structUserGroupItem1.IsMainDisplayProductNo = userGroupItem1.IsMainDisplayProductNo;
                        structUserGroupItem1.IsMainDisplayWeightSetting = userGroupItem1.IsMainDisplayWeightSetting;
                        structUserGroupItem1.IsMainDisplayClear = userGroupItem1.IsMainDisplayClear;
                        structUserGroupItem1.IsMainDisplaySubMenu = userGroupItem1.IsMainDisplaySubMenu;
                        structUserGroupItem1.IsEquipSystemLog = userGroupItem1.IsEquipSystemLog;

                        structUserGroupItem1.Dummy1 = true;
                        structUserGroupItem1.Dummy2 = true;
                        structUserGroupItem1.Dummy3 = true;
                        structUserGroupItem1.Dummy4 = true;
                        structUserGroupItem1.Dummy5 = true;
                        structUserGroupItem1.Dummy6 = true;
                        structUserGroupItem1.Dummy7 = true;
                        structUserGroupItem1.Dummy8 = true;
                        structUserGroupItem1.Dummy9 = true;
                        structUserGroupItem1.Dummy10 = true;
                        structUserGroupItem1.Dummy11 = true;
                        structUserGroupItem1.Dummy12 = true;
                        structUserGroupItem1.Dummy13 = true;
                        structUserGroupItem1.Dummy14 = true;
                        structUserGroupItem1.Dummy15 = true;
                        structUserGroupItem1.Dummy16 = true;
                        break;
                }

                // Record i holds the permission set chosen for case i in the switch above.
                this.smartFileIO.WriteStructure_Begin(structUserGroupItem1, i);
            }
            // WriteStructure_End is called once after all four records are begun, the same order
            // SaveCounterFile uses; closing is left to the caller.
            this.smartFileIO.WriteStructure_End();
        }
    }
}
