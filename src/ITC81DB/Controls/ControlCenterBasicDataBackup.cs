/*
 * A menu page that lists the files held in the data backup folder and moves them to a folder under
 * FormMain.PathProgramFolder, or deletes them. DisplayRefresh rebuilds the list from the folder
 * each time the page is shown, keeping only names that contain "Data", "Stat" or ".jpg", and
 * brings the backup-enable toggle and the count label in line with the stored settings. The Backup
 * button first checks that the target folder can be read. It then copies every matching file, or
 * only the selected one, through FileCopy and deletes the source, so files are moved rather than
 * duplicated. The Clear button, hidden until DisplayHiddenMenu is called, deletes the same files
 * without copying them. Settings, paths and saving all go through the menu form's own ParentForm.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

using System.IO;

using static ITC81DB.DataStore;
using SmartX;
using ITC81DB.Forms;
using ITC81DB.DialogForms;

namespace ITC81DB.Controls
{
    public partial class ControlCenterBasicDataBackup : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Menu form hosting this page; its own ParentForm supplies the system configuration, the
        /// backup folder path and the save method used throughout.
        /// </summary>
        private FormMenu m_ParentForm;
        /// <summary>
        /// Suffix counter shared by the recursive FileCopy calls; 0 means the plain name is tried.
        /// It is set back to 0 after every finished or failed copy, so each new file starts from
        /// the plain name.
        /// </summary>
        private int FileIndex;

        /// <summary>
        /// InitializeComponent must run first because it creates the controls that InitializeDesign
        /// restyles. ParentForm must be set before InitializeDesign, which reads the language
        /// through it.
        /// </summary>
        public ControlCenterBasicDataBackup(FormMenu parent)
        {
            InitializeComponent();
            ParentForm = parent;
            InitializeDesign();
            DefaultSetting();
        }

        /// <summary>
        /// Hides the inherited ContainerControl.ParentForm, so inside this class ParentForm means
        /// the FormMenu given to the constructor rather than the containing Form; the private
        /// setter fixes it after construction.
        /// </summary>
        public FormMenu ParentForm
        {
            get { return m_ParentForm; }
            private set { m_ParentForm = value; }
        }

        /// <summary>
        /// Replaces the title and toggle images set in the designer with library images picked by
        /// the configured language, wrapping each in a new Bitmap.
        /// </summary>
        public void InitializeDesign()
        {
            ITC81DB_ImageDll.Class1 imgTmp = new ITC81DB_ImageDll.Class1();

            if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.English)
            {
                smartGroupBox1.Image = new Bitmap(imgTmp.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.MenuTitle_DataBackup));
                buttonDataBackupEnable.DownImage = new Bitmap(imgTmp.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.ControlCenter_DataBackupEnable_On));
                buttonDataBackupEnable.UpImage = new Bitmap(imgTmp.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.ControlCenter_DataBackupEnable_Off));
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Chinese)
            {
                smartGroupBox1.Image = new Bitmap(imgTmp.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Chinese_MenuTitle_DataBackup));
                buttonDataBackupEnable.DownImage = new Bitmap(imgTmp.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Chinese_ControlCenter_DataBackupEnable_On));
                buttonDataBackupEnable.UpImage = new Bitmap(imgTmp.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Chinese_ControlCenter_DataBackupEnable_Off));
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Czech)
            {

            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Russian)
            {
                smartGroupBox1.Image = new Bitmap(imgTmp.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Russian_MenuTitle_DataBackup));
                buttonDataBackupEnable.DownImage = new Bitmap(imgTmp.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Russian_ControlCenter_DataBackupEnable_On));
                buttonDataBackupEnable.UpImage = new Bitmap(imgTmp.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Russian_ControlCenter_DataBackupEnable_Off));
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.German)
            {
                smartGroupBox1.Image = new Bitmap(imgTmp.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.German_MenuTitle_GeneratorMode));
                buttonDataBackupEnable.DownImage = new Bitmap(imgTmp.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.German_ControlCenter_DataBackupEnable_On));
                buttonDataBackupEnable.UpImage = new Bitmap(imgTmp.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.German_ControlCenter_DataBackupEnable_Off));
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Spanish)
            {
                smartGroupBox1.Image = new Bitmap(imgTmp.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.MenuTitle_DataBackup));
                buttonDataBackupEnable.DownImage = new Bitmap(imgTmp.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.ControlCenter_DataBackupEnable_On));
                buttonDataBackupEnable.UpImage = new Bitmap(imgTmp.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.ControlCenter_DataBackupEnable_Off));
            }
            else
            {
                smartGroupBox1.Image = new Bitmap(imgTmp.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.French_MenuTitle_DataBackup));
                buttonDataBackupEnable.DownImage = new Bitmap(imgTmp.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.ControlCenter_DataBackupEnable_On));
                buttonDataBackupEnable.UpImage = new Bitmap(imgTmp.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.ControlCenter_DataBackupEnable_Off));
            }
        }

        private void DefaultSetting()
        {
            FileIndex = 0;
        }

        //Hidden Feature
        public void DisplayHiddenMenu(bool bValue)
        {
            // Shows the Clear button, which the designer creates hidden and DisplayRefresh hides
            // again on every refresh.
            buttonClear.Visible = true;
        }

        //Data Backup List Files Rewriting
        private void FileCopy(FileInfo file, string fileName)
        {
            // Copies file to fileName. If that name is taken, it raises FileIndex and calls
            // itself, trying name_1, name_2 and so on. The suffix goes in before the last four
            // characters, so it sits in front of a three-letter extension: with "X:\Data01.csv"
            // and FileIndex 2 the target is "X:\Data01_2.csv". Recursion ends at the first free
            // name or at a failure that is not a name clash.
            try
            {
                if (FileIndex == 0)
                {
                    // CopyTo without the overwrite flag throws when the target already exists, and
                    // that is what sends control to the catch below.
                    file.CopyTo(fileName);
                    FileIndex = 0;
                }
                else
                {
                    file.CopyTo(fileName.Insert(fileName.Length - 4, "_" + FileIndex.ToString()));
                    FileIndex = 0;
                }
            }
            catch
            {
                // Retries with the next suffix only while the target name is already taken; any
                // other failure is passed on to the caller.
                string target = (FileIndex == 0) ? fileName : fileName.Insert(fileName.Length - 4, "_" + FileIndex.ToString());
                // If the target does not exist, the copy failed for some other reason. The counter
                // is reset so the next call starts clean, and the original exception is rethrown
                // to the caller's catch.
                if (!File.Exists(target))
                {
                    FileIndex = 0;
                    throw;
                }
                FileIndex = FileIndex + 1;
                FileCopy(file, fileName);
            }
        }

        //Data Backup List Refresh
        public void DisplayRefresh(SystemStatus status)
        {
            bool B_ExistFlag = false;

            // Registers this page as the current display and switches the main window into menu
            // mode before the list is filled.
            ParentForm.ParentForm.CurrentSystemStatus.CurrentDisplay = DataStore.DisplayStore.BasicDataBackup;
            ParentForm.DisplayTitleRoot(ParentForm.ParentForm.CurrentSystemStatus);
            ParentForm.ParentForm.SetDisplayMode(DisplayMode.Menu);

            // Creating the folder when it is absent lets GetFiles return an empty array instead of
            // throwing DirectoryNotFoundException.
            DirectoryInfo dirInfo = new DirectoryInfo(ParentForm.ParentForm.PathDataBackupFolder);

            B_ExistFlag = dirInfo.Exists;
            if (!B_ExistFlag)
            {
                dirInfo.Create();
            }

            FileInfo[] files = dirInfo.GetFiles();
            // Clearing first stops entries from an earlier visit from piling up.
            listBoxDataList.Items.Clear();

            foreach (FileInfo file in files)
            {
                // These are case-sensitive substring tests. "Data0101.csv", "Stat_A.csv" and
                // "photo.jpg" are listed; "data.csv" and "log.txt" are not.
                if (file.Name.Contains("Data") || file.Name.Contains("Stat") || file.Name.Contains(".jpg"))
                {
                    listBoxDataList.Items.Add(file.Name);
                }
            }

            // Sets the toggle's pressed state from the stored IsDataBackup flag, so the button
            // shows the saved setting.
            if (ParentForm.ParentForm.SystemConfig1.IsDataBackup) buttonDataBackupEnable.ButtonDown();
            else buttonDataBackupEnable.ButtonUp();

            // This counts the listed entries, not every file in the folder.
            labelFileCount.Text = listBoxDataList.Items.Count.ToString();

            buttonClear.Visible = false;
        }

        //Data Backup ON/OFF Operation
        private void buttonDataBackupEnable_Click(object sender, EventArgs e)
        {
            // Flips the stored flag and the toggle's appearance together so the two stay matched.
            if (ParentForm.ParentForm.SystemConfig1.IsDataBackup)
            {              
                ParentForm.ParentForm.SystemConfig1.IsDataBackup = false;
                buttonDataBackupEnable.ButtonUp();
            }
            else
            {              
                ParentForm.ParentForm.SystemConfig1.IsDataBackup = true;
                buttonDataBackupEnable.ButtonDown();
            }
            // Persists the whole configuration after each toggle through
            // SaveSystemConfigurationFile1.
            ParentForm.ParentForm.SaveSystemConfigurationFile1(ParentForm.ParentForm.SystemConfig1);
        }

        //File Backup Operation
        private void buttonBackup_Click(object sender, EventArgs e)
        {
            int nCountData = 0;
            bool B_ExistFlag = false;
            string strFileName = "";

            DirectoryInfo dirInfo = new DirectoryInfo(ParentForm.ParentForm.PathDataBackupFolder);
            B_ExistFlag = dirInfo.Exists;
            if (!B_ExistFlag)
            {
                dirInfo.Create();
            }

            FileInfo[] files = dirInfo.GetFiles();
            // Read before any copying; the success dialog for a full copy shows this starting list
            // count.
            nCountData = listBoxDataList.Items.Count;

            // Shows message 4 and stops only when both the list and the folder are empty; if
            // either has entries, the copy goes ahead.
            if (nCountData == 0 && files.Length == 0)
            {
                DialogFormMessage dlgData = new DialogFormMessage(4, ParentForm.ParentForm.SystemConfig1.Language);
                dlgData.ShowDialog();
                return;
            }

            // The splash runs until Finish is called, and every exit path below calls it before
            // showing a dialog.
            SmartSplash smartSplash = new SmartSplash();
            smartSplash.CenterPosition = true;
            smartSplash.AnimationInterval = 200;
            smartSplash.LoadingImagePathname = "SmartLoading4";
            smartSplash.Start();
            
            //Not Connected to PC USB
            try
            {
                // Reading the target's subdirectories works as a presence check. If it throws,
                // message 5 is shown and nothing is copied or deleted.
                DirectoryInfo usbDirInfo = new DirectoryInfo(FormMain.PathProgramFolder + "하드 디스크" + Path.DirectorySeparatorChar);
                usbDirInfo.GetDirectories();
            }
            catch
            {
                smartSplash.Finish();
                DialogFormMessage dlgData = new DialogFormMessage(5, ParentForm.ParentForm.SystemConfig1.Language);
                dlgData.ShowDialog();
                return;
            }

            //All List Copy
            if (listBoxDataList.SelectedIndex == -1)
            {           
                try
                {
                    strFileName = FormMain.PathProgramFolder + "하드 디스크" + Path.DirectorySeparatorChar;
                    // Re-reading the folder picks up files written since the list was built. The
                    // Data/Stat/.jpg filter, not the list contents, decides what is moved.
                    files = dirInfo.GetFiles();
                    foreach (FileInfo file in files)
                    {
                        if (file.Name.Contains("Data") || file.Name.Contains("Stat") || file.Name.Contains(".jpg"))
                        {                           
                            // Delete runs only after FileCopy returns, so a file whose copy throws
                            // stays in the backup folder. An exception ends the loop: files
                            // already moved are gone from the folder, the rest stay, and message 6
                            // is shown.
                            FileCopy(file, strFileName + file.Name);
                            listBoxDataList.Items.Remove(file.Name);
                            file.Delete();
                        }
                    }
                    labelFileCount.Text = listBoxDataList.Items.Count.ToString();
                    smartSplash.Finish();
                    DialogFormMessage dlgData = new DialogFormMessage(nCountData.ToString(), ParentForm.ParentForm.SystemConfig1.Language);
                    dlgData.ShowDialog();              
                }
                catch
                {
                    smartSplash.Finish();
                    DialogFormMessage dlgData = new DialogFormMessage(6, ParentForm.ParentForm.SystemConfig1.Language);
                    dlgData.ShowDialog();
                }
            }
            //Selected One Item Copy
            else
            {
                try
                {
                    if (listBoxDataList.SelectedIndex >= 0)
                    {
                        strFileName = FormMain.PathProgramFolder + "하드 디스크" + Path.DirectorySeparatorChar;
                        files = dirInfo.GetFiles();
                        foreach (FileInfo file in files)
                        {
                            // Takes the first file in GetFiles order whose name contains the
                            // selected text, moves it, and leaves at break, so at most one file is
                            // moved per click.
                            if (file.Name.Contains(listBoxDataList.SelectedItem.ToString()))
                            {
                                FileCopy(file, strFileName + file.Name);
                                listBoxDataList.Items.Remove(file.Name);
                                file.Delete();
                                break;
                            }
                        }
                        labelFileCount.Text = listBoxDataList.Items.Count.ToString();
                        smartSplash.Finish();
                        // The single-item path always passes the text "1" to the success dialog.
                        DialogFormMessage dlgData = new DialogFormMessage("1", ParentForm.ParentForm.SystemConfig1.Language);
                        dlgData.ShowDialog();
                    }
                }
                catch
                {
                    smartSplash.Finish();
                    DialogFormMessage dlgData = new DialogFormMessage(6, ParentForm.ParentForm.SystemConfig1.Language);
                    dlgData.ShowDialog();
                }
            }
        }

        //File Clear Operation
        private void buttonClear_Click(object sender, EventArgs e)
        {
            // With an empty list the method returns without asking for confirmation.
            if (listBoxDataList.Items.Count == 0)
            {             
                return;
            }

            bool B_ExistFlag = false;

            DirectoryInfo dirInfo = new DirectoryInfo(ParentForm.ParentForm.PathDataBackupFolder);
            B_ExistFlag = dirInfo.Exists;
            if (!B_ExistFlag)
            {
                dirInfo.Create();
            }

            FileInfo[] files = dirInfo.GetFiles();

            DialogFormYesNo dlgYesNo = new DialogFormYesNo(ParentForm.ParentForm.SystemConfig1.Language, 28);
            // Any answer other than Yes leaves every file in place.
            if (dlgYesNo.ShowDialog() == DialogResult.Yes)
            {                
                // Deleting everything shows the loading splash and reports errors through the
                // message dialog. Deleting the selected file shows no splash but reports errors the same way.
                if (listBoxDataList.SelectedIndex == -1)
                {
                    SmartSplash smartSplash = new SmartSplash();
                    smartSplash.CenterPosition = true;
                    smartSplash.AnimationInterval = 200;
                    smartSplash.LoadingImagePathname = "SmartLoading4";
                    smartSplash.Start();
                    try
                    {
                        files = dirInfo.GetFiles();
                        foreach (FileInfo file in files)
                        {
                            // Uses the same filter as the listing, but matching files are deleted
                            // without being copied anywhere.
                            if (file.Name.Contains("Data") || file.Name.Contains("Stat") || file.Name.Contains(".jpg"))
                            {
                                listBoxDataList.Items.Remove(file.Name);
                                file.Delete();
                            }
                        }
                        labelFileCount.Text = listBoxDataList.Items.Count.ToString();
                        smartSplash.Finish();
                    }
                    catch
                    {
                        smartSplash.Finish();
                        DialogFormMessage dlgData = new DialogFormMessage(6, ParentForm.ParentForm.SystemConfig1.Language);
                        dlgData.ShowDialog();
                    }           
                }
                else if (listBoxDataList.SelectedIndex >= 0)
                {
                    try
                    {
                        files = dirInfo.GetFiles();
                        foreach (FileInfo file in files)
                        {
                            // Same first-match rule as the single-item backup, so at most one file
                            // is deleted.
                            if (file.Name.Contains(listBoxDataList.SelectedItem.ToString()))
                            {
                                listBoxDataList.Items.Remove(file.Name);
                                file.Delete();
                                break;
                            }
                        }
                        labelFileCount.Text = listBoxDataList.Items.Count.ToString();
                    }
                    catch
                    {
                        // The count is refreshed even on failure, because the entry is removed
                        // from the list before Delete runs and may already be gone.
                        labelFileCount.Text = listBoxDataList.Items.Count.ToString();
                        DialogFormMessage dlgData = new DialogFormMessage(6, ParentForm.ParentForm.SystemConfig1.Language);
                        dlgData.ShowDialog();
                    }
                }
            } 
        }

    }
}
