/*
 * Lists the files of the backup folder, minus names containing "Data", "Stat" or ".jpg", and lets
 * the user view, move or delete them. Viewing reads an Alarm or Exception file through a SmartFile
 * into a second list, one entry per line. Moving copies files into a folder under the program
 * folder through FileCopy, which renames on a name clash, and then deletes the originals. Clearing
 * deletes files after a yes/no prompt. Both handlers close the parent's log files first, show a
 * splash while working and reopen the start/stop log at the end when the configuration enables it.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Collections.Generic;

using ITC81DB.DialogForms;
using ITC81DB.Forms;
using static ITC81DB.DataStore;

using SmartX;

namespace ITC81DB.Controls
{
    /// <summary>
    /// Settings page that lists the log files in the data backup folder. It can show the contents
    /// of Alarm and Exception files, move files to the hard disk, or delete them.
    /// </summary>
    public class ControlCenterEquipSystemLog : UserControl
    {
        #region 내부 참조 변수
        /// <summary>
        /// Menu form passed to the constructor. Its own ParentForm holds the language setting, the
        /// folder paths, the log files and their open flags that every handler here reads or
        /// changes.
        /// </summary>
        FormMenu m_ParentForm;
        /// <summary>
        /// Suffix counter for FileCopy. 0 means the copy keeps its plain name.
        /// </summary>
        int FileIndex;
        #endregion

        #region 생성자
        public ControlCenterEquipSystemLog(FormMenu parent)
        {
            // InitializeComponent creates labelTitleFileList and the other controls, so it has to
            // run before InitializeDesign writes the title text.
            InitializeComponent();
            // The parent must be set before InitializeDesign, which reads the language through
            // ParentForm.
            ParentForm = parent;
            InitializeDesign();
            // DefaultSetting clears FileIndex so the first FileCopy tries the plain file name.
            DefaultSetting();
        }
        #endregion

        #region 외부 사용 속성
        /// <summary>
        /// This property hides the ParentForm that UserControl inherits from ContainerControl.
        /// Inside this class, ParentForm is therefore the menu form given to the constructor, not
        /// the form found by walking up the control tree. The setter is private, so the reference
        /// is fixed after construction.
        /// </summary>
        public FormMenu ParentForm
        {
            get
            {
                return m_ParentForm;
            }
            private set { m_ParentForm = value; }
        }
        #endregion

        #region 외부 사용 메서드
        public void InitializeDesign()
        {
            // Only the title label is translated. Any language not matched by a branch falls to
            // the Korean text. The method is public, so it can be run again to retranslate the
            // title after the language setting changes.
            if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.English)
            {
                labelTitleFileList.Text = "File List";
              
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Chinese)
            {
                labelTitleFileList.Text = "档案清单";

            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Czech)
            {
                labelTitleFileList.Text = "Seznam souborů";

            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Russian)
            {
                labelTitleFileList.Text = "Список файлов";

            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.German)
            {
                labelTitleFileList.Text = "Dateiliste";

            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Spanish)
            {
                labelTitleFileList.Text = "Lista de archivos";

            }
            else // korean
            {
                labelTitleFileList.Text = "파일 목록";

            }
        }
        #endregion

        #region 내부 메서드
        /// <summary>
        /// Gives FileIndex its starting value of 0, the no-suffix state FileCopy expects at the
        /// start of each copy.
        /// </summary>
        private void DefaultSetting()
        {
            FileIndex = 0;
        }


        /// <summary>
        /// 파일 복사
        /// </summary>
        /// <param name="file"></param>
        /// <param name="fileName"></param>
        private void FileCopy(FileInfo file, string fileName)
        {
            // FileInfo.CopyTo with only a target name doesn't overwrite; it throws when the target
            // exists, and the catch below uses that to try the next suffix. Trace: if "Alarm.txt"
            // and "Alarm_1.txt" are already on the hard disk, the plain copy fails and FileIndex
            // becomes 1. The "_1" copy then fails and FileIndex becomes 2, so the file lands as
            // "Alarm_2.txt".
            try
            {
                if (FileIndex == 0)
                {
                    file.CopyTo(fileName);
                    FileIndex = 0;
                }
                else
                {
                    // When FileIndex is above 0, "_N" goes in front of the last four characters,
                    // which are taken as the extension: "Alarm.txt" with FileIndex 2 becomes
                    // "Alarm_2.txt". This assumes a four-character extension such as ".txt".
                    file.CopyTo(fileName.Insert(fileName.Length - 4, "_" + FileIndex.ToString()));
                    FileIndex = 0;
                }
            }
            catch
            {
                // A copy that fails because the name is already taken on the hard disk is retried
                // under the next suffix, giving _1, then _2, and so on. Any other failure resets
                // FileIndex and is passed on to the caller. FileIndex goes back to 0 after a
                // successful copy, so the next file starts without a suffix.
                string target = FileIndex == 0 ? fileName : fileName.Insert(fileName.Length - 4, "_" + FileIndex.ToString());
                if (!File.Exists(target))
                {
                    FileIndex = 0;
                    // The bare throw rethrows the original exception with its stack. The loop in
                    // buttonBackup_Click then stops at this file, so it isn't deleted, and its
                    // catch shows message 6.
                    throw;
                }
                FileIndex++;
                // Each name already taken adds one level of recursion. fileName is passed on
                // unchanged, so the suffix is always inserted into the plain name and never
                // stacked as "_1_2".
                FileCopy(file, fileName);
            }
        }

        /// <summary>
        /// Opens the named file in the backup folder with smartFile1 and has ReadStringAllBuffer
        /// load it. It then reads GetCount entries by index into listBoxContents. It is called by
        /// buttonFileView_Click with a name taken from listBoxList.
        /// </summary>
        public void LoadFile(string fileName)
        {
            string path = "";
            // Only Alarm and Exception files can be viewed. Any other name leaves the contents
            // list unchanged.
            if (fileName.Contains("Exception") || fileName.Contains("Alarm"))
            {
                // PathDataBackupFolder is joined directly with the name, so it has to end with a
                // path separator.
                path = ParentForm.ParentForm.PathDataBackupFolder + fileName;

                // 파일 오픈
                smartFile1.FilePathName = path;
                // The path is set just before Open, so the same smartFile1 can be reused for a
                // different file on every call.
                smartFile1.Open(ParentForm.ParentForm.BufferSmartUart);

                // Display
                listBoxContents.Items.Clear();

                try
                {
                    // When this returns false, nothing is added and the contents list stays empty
                    // after the Clear above.
                    if (smartFile1.ReadStringAllBuffer() == true)
                    {
                        long count = smartFile1.GetCount();
                        // count is a long while i is an int; each index from 0 to count − 1 is
                        // read once and added in that order.
                        for (int i = 0; i < count; i++)
                        {
                            listBoxContents.Items.Add(smartFile1.ReadStringBuffer(i));
                        }

                        if (fileName.Contains("Alarm"))
                        {
                            // Alarm files scroll to their last line. When the file is empty, count
                            // is 0 and the index becomes -1, which means no selection.
                            listBoxContents.SelectedIndex = (int)count - 1;
                        }
                    }
                }
                catch
                {
                    // If reading throws partway, the lines added before the failure stay in the
                    // list, and message 16 is shown in the configured language.
                    DialogFormMessage alarm = new DialogFormMessage(16, ParentForm.ParentForm.SystemConfig1.Language);
                    alarm.ShowDialog();
                    smartFile1.Close();
                }

                // 파일 닫기
                smartFile1.Close();
            }
        }

        /// <summary>
        /// Puts this screen on display. It records the screen as the current display, redraws the
        /// title, switches to menu mode, empties the contents list and rebuilds the file list from
        /// the folder.
        /// </summary>
        public void DisplayRefresh(SystemStatus status)
        {
            // 폴더 만들기
            bool IsDirectory = false;
            // CurrentDisplay is set before DisplayTitleRoot, which is passed the same status
            // object, so the title is drawn for this screen.
            ParentForm.ParentForm.CurrentSystemStatus.CurrentDisplay = DisplayStore.EquipSystemLog;
            ParentForm.DisplayTitleRoot(ParentForm.ParentForm.CurrentSystemStatus);
            ParentForm.ParentForm.SetDisplayMode(DisplayMode.Menu);

            listBoxContents.Items.Clear();

            // The folder is created if it is missing so that GetFiles has a directory to read.
            DirectoryInfo dir = new DirectoryInfo(ParentForm.ParentForm.PathDataBackupFolder);
            IsDirectory = dir.Exists;
            if (IsDirectory == false)
            {
                dir.Create();
            }
            FileInfo[] files = dir.GetFiles();

            // The handler is detached while the list is rebuilt, so clearing it and resetting the
            // selection don't fire it. It is reattached at the end.
            listBoxList.SelectedIndexChanged -= new System.EventHandler(listBoxList_SelectedIndexChanged);
            // listbox 초기화
            listBoxList.SelectedIndex = -1;
            listBoxList.Items.Clear();

            // The filter is a case-sensitive Contains on the whole name. For example,
            // "Stat_01.txt" and "MyData.log" are hidden, while "photo.JPG" is listed.
            foreach (FileInfo file in files)
            {
                // Names containing "Data", "Stat" or ".jpg" are never listed. The backup and clear
                // handlers use the same filter when they work on every file.
                if (!(file.Name.Contains("Data") ||
                    file.Name.Contains("Stat") ||
                    file.Name.Contains(".jpg")))
                {
                    listBoxList.Items.Add(file.Name);
                }
            }
            // labelFilesCount shows how many names are listed, not how many files the folder
            // holds.
            labelFilesCount.Text = listBoxList.Items.Count.ToString();

            // Nothing is selected after the rebuild, so the view button is disabled here directly
            // rather than through the detached handler.
            buttonFileView.Enabled = false;
            listBoxList.SelectedIndexChanged += new System.EventHandler(listBoxList_SelectedIndexChanged);
        }
        #endregion

        #region 이벤트 처리기
        /// <summary>
        /// Applies the same "Exception" or "Alarm" test as LoadFile, so the view button is enabled
        /// only for a file that LoadFile will actually read.
        /// </summary>
        private void listBoxList_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // SelectedItem is null when the selection is cleared. ToString then throws, and
                // the catch disables the view button.
                if (listBoxList.SelectedItem.ToString().Contains("Exception") ||
                    listBoxList.SelectedItem.ToString().Contains("Alarm"))
                {
                    buttonFileView.Enabled = true;
                }
                else
                {
                    buttonFileView.Enabled = false;
                }

            }
            catch
            {
                buttonFileView.Enabled = false;
            }
        }

        private void buttonFileView_Click(object sender, EventArgs e)
        {
            // Guards the SelectedItem.ToString call below, which would throw when nothing is
            // selected.
            if (listBoxList.SelectedIndex == -1)
            {
                return;
            }

            LoadFile(listBoxList.SelectedItem.ToString());
        }

        private void buttonBackup_Click(object sender, EventArgs e)
        {
            // With an empty list, message 4 is shown and the method returns before any log is
            // closed or the splash starts.
            if (listBoxList.Items.Count == 0)
            {
                DialogFormMessage alarm = new DialogFormMessage(4, ParentForm.ParentForm.SystemConfig1.Language);
                alarm.ShowDialog();
                return;
            }
            // The logs that are open are closed before the files in the backup folder are copied
            // and deleted.
            if (ParentForm.ParentForm.IsCommunicationLogOpen == true)
            {
                // Each optional log is closed only when its flag says it is open, and the flag is
                // cleared. This method never reopens these logs.
                ParentForm.ParentForm.smartFileCommunicationLog.Close();
                ParentForm.ParentForm.IsCommunicationLogOpen = false;
            }

            if (ParentForm.ParentForm.IsErrorLogOpen == true)
            {
                ParentForm.ParentForm.smartFileCheckLog.Close();
                ParentForm.ParentForm.IsErrorLogOpen = false;
            }

            if (ParentForm.ParentForm.IsBarcodeLogOpen == true)
            {
                ParentForm.ParentForm.smartFileBarcodeLog.Close();
                ParentForm.ParentForm.IsBarcodeLogOpen = false;
            }

            // 시작/종료 로그는 무조건 닫기
            ParentForm.ParentForm.smartFileStartStopLog.Close();

            // FileCount counts the files moved in the all-files case and becomes the number shown
            // in the final message.
            int FileCount = 0;
            bool IsDirectory = false;
            string path = "";
            DirectoryInfo dir = new DirectoryInfo(ParentForm.ParentForm.PathDataBackupFolder);
            IsDirectory = dir.Exists;
            if (IsDirectory == false)
            {
                dir.Create();
            }

            // The splash runs while the hard disk is checked and the files are copied. Each branch
            // that shows a dialog finishes the splash first.
            SmartX.SmartSplash sp = new SmartX.SmartSplash();
            sp.CenterPosition = true;
            sp.AnimationInterval = 200;
            sp.LoadingImagePathname = "SmartLoading4";
            sp.Start();

            DirectoryInfo hardDisk;
            try
            {
                // GetDirectories throws when the hard disk path can't be read. The backup then
                // stops with message 5 before any file is touched or the handler is detached.
                hardDisk = new DirectoryInfo(FormMain.PathProgramFolder + "하드 디스크" + Path.DirectorySeparatorChar);
                hardDisk.GetDirectories();
            }
            catch
            {
                sp.Finish();
                DialogFormMessage alarm = new DialogFormMessage(5, ParentForm.ParentForm.SystemConfig1.Language);
                alarm.ShowDialog();
                // The start/stop log was closed above, so each early return reopens it when
                // IsStartStopLog is set, just as the normal end does.
                if (ParentForm.ParentForm.SystemConfig3.IsStartStopLog == true)
                    ParentForm.ParentForm.smartFileStartStopLog.Open();
                return;
            }

            listBoxList.SelectedIndexChanged -= new System.EventHandler(listBoxList_SelectedIndexChanged);

            try
            {
                // With no selection, every listed file is moved. With a selection, only the first
                // file whose name contains the selected name is moved.
                if (listBoxList.SelectedIndex == -1)
                {
                    try
                    {
                        // path ends with the separator, so path + file.Name is the full target
                        // name on the hard disk.
                        path = FormMain.PathProgramFolder + "하드 디스크" + Path.DirectorySeparatorChar;
                        // The folder is read again here instead of using the list. A matching file
                        // added since the last refresh is therefore moved too, and the list Remove
                        // below simply finds no entry for it.
                        FileInfo[] files = dir.GetFiles();
                        foreach (FileInfo file in files)
                        {
                            if (!(file.Name.Contains("Data") || file.Name.Contains("Stat") || file.Name.Contains(".jpg")))
                            {
                                FileCount++;
                                // FileCopy has to return before the file is deleted, so a file is
                                // only removed from the folder after it has been copied.
                                FileCopy(file, path + file.Name);
                                listBoxList.Items.Remove(file.Name);
                                file.Delete();
                            }
                        }

                        labelFilesCount.Text = listBoxList.Items.Count.ToString();
                        sp.Finish();
                        // The message shows how many files were moved.
                        DialogFormMessage alarm = new DialogFormMessage(FileCount.ToString(), ParentForm.ParentForm.SystemConfig1.Language);
                        alarm.ShowDialog();
                    }
                    catch
                    {
                        sp.Finish();
                        DialogFormMessage alarm = new DialogFormMessage(6, ParentForm.ParentForm.SystemConfig1.Language);
                        alarm.ShowDialog();
                        listBoxList.SelectedIndexChanged += new System.EventHandler(listBoxList_SelectedIndexChanged);
                        if (ParentForm.ParentForm.SystemConfig3.IsStartStopLog == true)
                            ParentForm.ParentForm.smartFileStartStopLog.Open();
                        return;
                    }
                }
                else
                {
                    try
                    {
                        path = FormMain.PathProgramFolder + "하드 디스크" + Path.DirectorySeparatorChar;
                        FileInfo[] files = dir.GetFiles();
                        foreach (FileInfo file in files)
                        {
                            // The test is Contains, so a selected "Alarm.txt" also matches
                            // "Old_Alarm.txt", and whichever GetFiles returns first is moved. The
                            // break stops the loop after that one file.
                            if (file.Name.Contains(listBoxList.SelectedItem.ToString()))
                            {
                                FileCopy(file, path + file.Name);
                                listBoxList.Items.Remove(file.Name);
                                file.Delete();
                                break;
                            }
                        }
                        labelFilesCount.Text = listBoxList.Items.Count.ToString();
                        sp.Finish();
                        // In the single-file case the message always shows "1".
                        DialogFormMessage alarm = new DialogFormMessage("1", ParentForm.ParentForm.SystemConfig1.Language);
                        alarm.ShowDialog();
                    }
                    catch
                    {
                        sp.Finish();
                        DialogFormMessage alarm = new DialogFormMessage(6, ParentForm.ParentForm.SystemConfig1.Language);
                        alarm.ShowDialog();
                        listBoxList.SelectedIndexChanged += new System.EventHandler(listBoxList_SelectedIndexChanged);
                        if (ParentForm.ParentForm.SystemConfig3.IsStartStopLog == true)
                            ParentForm.ParentForm.smartFileStartStopLog.Open();
                        return;
                    }

                }
            }
            catch (Exception ex)
            {
                // After an unexpected error, the list and the count are rebuilt from what is
                // actually left in the folder. This way the screen matches the disk even if the
                // loop stopped partway.
                FormMain.Exception(ex);
                IsDirectory = dir.Exists;
                if (IsDirectory == false)
                {
                    dir.Create();
                }

                FileInfo[] files = dir.GetFiles();

                // listbox 초기화
                listBoxList.SelectedIndex = -1;
                listBoxList.Items.Clear();

                foreach (FileInfo file in files)
                {
                    if (!(file.Name.Contains("Data") ||
                        file.Name.Contains("Stat") ||
                        file.Name.Contains(".jpg")))
                    {
                        listBoxList.Items.Add(file.Name);
                    }
                }
                labelFilesCount.Text = listBoxList.Items.Count.ToString();
                buttonFileView.Enabled = false;
            }


            // The contents list is cleared because the file it showed may have just been moved.
            listBoxContents.Items.Clear();
            listBoxList.SelectedIndexChanged += new System.EventHandler(listBoxList_SelectedIndexChanged);

            // The start/stop log was closed unconditionally at the top, so on the normal path this
            // is the only place it is opened again.
            if (ParentForm.ParentForm.SystemConfig3.IsStartStopLog == true)
                ParentForm.ParentForm.smartFileStartStopLog.Open();
        }

        /// <summary>
        /// Deletes files from the backup folder without copying them anywhere. It deletes all
        /// listed files when nothing is selected, and otherwise one match for the selection.
        /// </summary>
        private void buttonClear_Click(object sender, EventArgs e)
        {
            // With an empty list there is nothing to delete and no logs are closed.
            if (listBoxList.Items.Count == 0) return;

            // The logs are closed so their files in the backup folder can be deleted.
            ParentForm.ParentForm.smartFileCommunicationLog.Close();
            // Unlike the backup, these logs are closed without checking their open flags, and
            // before the yes/no question. Answering No still leaves them closed; only the
            // start/stop log is reopened at the end.
            ParentForm.ParentForm.IsCommunicationLogOpen = false;
            ParentForm.ParentForm.smartFileStartStopLog.Close();
            ParentForm.ParentForm.smartFileCheckLog.Close();
            ParentForm.ParentForm.IsErrorLogOpen = false;

            bool IsDirectory = false;
            DirectoryInfo dir = new DirectoryInfo(ParentForm.ParentForm.PathDataBackupFolder);
            IsDirectory = dir.Exists;
            if (IsDirectory == false)
            {
                dir.Create();
            }
            FileInfo[] files = dir.GetFiles();

            listBoxList.SelectedIndexChanged -= new System.EventHandler(listBoxList_SelectedIndexChanged);

            try
            {
                // YesNoMessage.DeleteFile selects the question, which is shown in the configured
                // language.
                DialogFormYesNo alarm = new DialogFormYesNo(ParentForm.ParentForm.SystemConfig1.Language, YesNoMessage.DeleteFile);
                // Nothing is deleted unless the user answers Yes. Any other answer only reattaches
                // the handler and clears the contents.
                if (alarm.ShowDialog() == DialogResult.Yes)
                {
                    SmartX.SmartSplash sp = new SmartX.SmartSplash();
                    sp.CenterPosition = true;
                    sp.AnimationInterval = 200;
                    sp.LoadingImagePathname = "SmartLoading4";
                    sp.Start();
                    // Same rule as the backup: with no selection, every listed file is deleted;
                    // otherwise only the first name match is deleted.
                    if (listBoxList.SelectedIndex == -1)
                    {
                        try
                        {
                            // The folder is read again after the answer, so the loop works on the
                            // files present at that moment. It applies the same Data/Stat/.jpg
                            // filter as the list.
                            files = dir.GetFiles();
                            foreach (FileInfo file in files)
                            {
                                if (!(file.Name.Contains("Data") || file.Name.Contains("Stat") || file.Name.Contains(".jpg")))
                                {
                                    listBoxList.Items.Remove(file.Name);
                                    file.Delete();
                                }
                            }
                            labelFilesCount.Text = listBoxList.Items.Count.ToString();
                            sp.Finish();
                        }
                        catch
                        {
                            sp.Finish();
                            DialogFormMessage message = new DialogFormMessage(6, ParentForm.ParentForm.SystemConfig1.Language);
                            message.ShowDialog();
                            listBoxList.SelectedIndexChanged += new System.EventHandler(listBoxList_SelectedIndexChanged);
                            if (ParentForm.ParentForm.SystemConfig3.IsStartStopLog == true)
                                ParentForm.ParentForm.smartFileStartStopLog.Open();
                            return;
                        }
                    }
                    else
                    {
                        try
                        {
                            if (listBoxList.SelectedIndex >= 0)
                            {
                                files = dir.GetFiles();
                                foreach (FileInfo file in files)
                                {
                                    if (file.Name.Contains(listBoxList.SelectedItem.ToString()))
                                    {
                                        listBoxList.Items.Remove(file.Name);
                                        file.Delete();
                                        break;
                                    }
                                }
                                labelFilesCount.Text = listBoxList.Items.Count.ToString();
                                sp.Finish();
                            }
                        }
                        catch
                        {
                            sp.Finish();
                            DialogFormMessage message = new DialogFormMessage(6, ParentForm.ParentForm.SystemConfig1.Language);
                            message.ShowDialog();
                            listBoxList.SelectedIndexChanged += new System.EventHandler(listBoxList_SelectedIndexChanged);
                            if (ParentForm.ParentForm.SystemConfig3.IsStartStopLog == true)
                                ParentForm.ParentForm.smartFileStartStopLog.Open();
                            return;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // After an unexpected error, the list is rebuilt from the folder so it shows the
                // files that remain.
                FormMain.Exception(ex);
                IsDirectory = dir.Exists;
                if (IsDirectory == false)
                {
                    dir.Create();
                }

                files = dir.GetFiles();

                // listbox 초기화
                listBoxList.SelectedIndex = -1;
                listBoxList.Items.Clear();

                foreach (FileInfo file in files)
                {
                    if (!(file.Name.Contains("Data") ||
                        file.Name.Contains("Stat") ||
                        file.Name.Contains(".jpg")))
                    {
                        listBoxList.Items.Add(file.Name);
                    }
                }
                labelFilesCount.Text = listBoxList.Items.Count.ToString();
                buttonFileView.Enabled = false;
            }

            // Cleared because the viewed file may have been deleted; this also runs when the
            // answer was No.
            listBoxContents.Items.Clear();
            listBoxList.SelectedIndexChanged += new System.EventHandler(listBoxList_SelectedIndexChanged);

            if (ParentForm.ParentForm.SystemConfig3.IsStartStopLog == true)
                ParentForm.ParentForm.smartFileStartStopLog.Open();
        }


        #endregion

        #region 디자이너 작성한 코드
        private System.ComponentModel.IContainer components;
        private SmartX.SmartGroupBox smartGroupBox1;
        /// <summary>
        /// Holds bare file names only. LoadFile joins a name to PathDataBackupFolder, while the
        /// backup and clear handlers match names against the folder's files.
        /// </summary>
        private System.Windows.Forms.ListBox listBoxList;
        private SmartX.SmartButton buttonBackup;
        private SmartX.SmartButton buttonClear;
        private SmartX.SmartButton buttonFileView;
        private SmartX.SmartLabel smartLabel6;
        /// <summary>
        /// Rewritten after every rebuild, move or delete, always from listBoxList.Items.Count.
        /// </summary>
        private SmartX.SmartLabel labelFilesCount;
        private SmartX.SmartLabel labelTitleFileList;
        private System.Windows.Forms.ListBox listBoxContents;
        /// <summary>
        /// The single SmartFile used by LoadFile; its path is replaced on each call.
        /// </summary>
        private SmartX.SmartFile smartFile1;

        /// <summary> 
        /// 사용중인 모든 리소스를 정리합니다.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose. base.Dispose then takes care of
            // the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlCenterEquipSystemLog));
            this.smartGroupBox1 = new SmartX.SmartGroupBox();
            this.listBoxContents = new System.Windows.Forms.ListBox();
            this.labelTitleFileList = new SmartX.SmartLabel();
            this.smartLabel6 = new SmartX.SmartLabel();
            this.labelFilesCount = new SmartX.SmartLabel();
            this.buttonFileView = new SmartX.SmartButton();
            this.buttonClear = new SmartX.SmartButton();
            this.listBoxList = new System.Windows.Forms.ListBox();
            this.buttonBackup = new SmartX.SmartButton();
            this.smartFile1 = new SmartX.SmartFile();
            this.smartGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // smartGroupBox1
            // 
            this.smartGroupBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(46)))), ((int)(((byte)(46)))));
            this.smartGroupBox1.BackPictureBox = null;
            this.smartGroupBox1.BackPictureBox1 = null;
            this.smartGroupBox1.Controls.Add(this.listBoxContents);
            this.smartGroupBox1.Controls.Add(this.labelTitleFileList);
            this.smartGroupBox1.Controls.Add(this.smartLabel6);
            this.smartGroupBox1.Controls.Add(this.labelFilesCount);
            this.smartGroupBox1.Controls.Add(this.buttonFileView);
            this.smartGroupBox1.Controls.Add(this.buttonClear);
            this.smartGroupBox1.Controls.Add(this.listBoxList);
            this.smartGroupBox1.Controls.Add(this.buttonBackup);
            this.smartGroupBox1.FrameLineColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(159)))), ((int)(((byte)(198)))));
            this.smartGroupBox1.FrameLineColor2 = System.Drawing.Color.Black;
            this.smartGroupBox1.FrameLineThickness = 0;
            this.smartGroupBox1.FrameStyle = SmartX.SmartGroupBox.FRAMESTYLES.Line;
            this.smartGroupBox1.Image = ((System.Drawing.Image)(resources.GetObject("smartGroupBox1.Image")));
            this.smartGroupBox1.InitVisible = true;
            this.smartGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.smartGroupBox1.Name = "smartGroupBox1";
            this.smartGroupBox1.RoundRadius = 10;
            this.smartGroupBox1.Size = new System.Drawing.Size(710, 470);
            this.smartGroupBox1.TabIndex = 173;
            this.smartGroupBox1.TextColor = System.Drawing.Color.Black;
            // 
            // listBoxContents
            // 
            this.listBoxContents.BackColor = System.Drawing.Color.Black;
            this.listBoxContents.Font = new System.Drawing.Font("새굴림", 11F, System.Drawing.FontStyle.Regular);
            this.listBoxContents.ForeColor = System.Drawing.Color.White;
            this.listBoxContents.Location = new System.Drawing.Point(22, 188);
            this.listBoxContents.Name = "listBoxContents";
            this.listBoxContents.Size = new System.Drawing.Size(665, 257);
            this.listBoxContents.TabIndex = 223;
            // 
            // labelTitleFileList
            // 
            this.labelTitleFileList.BackColor = System.Drawing.Color.Black;
            this.labelTitleFileList.BackPictureBox1 = null;
            this.labelTitleFileList.BackPictureBox2 = this.smartGroupBox1;
            this.labelTitleFileList.BorderColor = System.Drawing.Color.Black;
            this.labelTitleFileList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleFileList.Font = new System.Drawing.Font("새굴림", 13F, System.Drawing.FontStyle.Bold);
            this.labelTitleFileList.ForeColor = System.Drawing.Color.White;
            this.labelTitleFileList.InitVisible = true;
            this.labelTitleFileList.LineSpacing = 0F;
            this.labelTitleFileList.Location = new System.Drawing.Point(17, 8);
            this.labelTitleFileList.Name = "labelTitleFileList";
            this.labelTitleFileList.Size = new System.Drawing.Size(512, 24);
            this.labelTitleFileList.TabIndex = 222;
            this.labelTitleFileList.Text = "파일 목록";
            this.labelTitleFileList.TextHAlign = SmartX.SmartLabel.TextHorAlign.Left;
            this.labelTitleFileList.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelTitleFileList.Wordwrap = false;
            // 
            // smartLabel6
            // 
            this.smartLabel6.BackColor = System.Drawing.Color.Black;
            this.smartLabel6.BackPictureBox1 = null;
            this.smartLabel6.BackPictureBox2 = this.smartGroupBox1;
            this.smartLabel6.BorderColor = System.Drawing.Color.Black;
            this.smartLabel6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.smartLabel6.Font = new System.Drawing.Font("새굴림", 14F, System.Drawing.FontStyle.Bold);
            this.smartLabel6.ForeColor = System.Drawing.Color.White;
            this.smartLabel6.InitVisible = true;
            this.smartLabel6.LineSpacing = 0F;
            this.smartLabel6.Location = new System.Drawing.Point(599, 8);
            this.smartLabel6.Name = "smartLabel6";
            this.smartLabel6.Size = new System.Drawing.Size(40, 24);
            this.smartLabel6.TabIndex = 221;
            this.smartLabel6.Text = "ea";
            this.smartLabel6.TextHAlign = SmartX.SmartLabel.TextHorAlign.Left;
            this.smartLabel6.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.smartLabel6.Wordwrap = false;
            // 
            // labelFilesCount
            // 
            this.labelFilesCount.BackColor = System.Drawing.Color.BlanchedAlmond;
            this.labelFilesCount.BackPictureBox1 = null;
            this.labelFilesCount.BackPictureBox2 = this.smartGroupBox1;
            this.labelFilesCount.BorderColor = System.Drawing.Color.Black;
            this.labelFilesCount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelFilesCount.Font = new System.Drawing.Font("새굴림", 15F, System.Drawing.FontStyle.Bold);
            this.labelFilesCount.ForeColor = System.Drawing.Color.White;
            this.labelFilesCount.InitVisible = true;
            this.labelFilesCount.LineSpacing = 0F;
            this.labelFilesCount.Location = new System.Drawing.Point(535, 8);
            this.labelFilesCount.Name = "labelFilesCount";
            this.labelFilesCount.Size = new System.Drawing.Size(58, 24);
            this.labelFilesCount.TabIndex = 219;
            this.labelFilesCount.Text = "00";
            this.labelFilesCount.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelFilesCount.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelFilesCount.Wordwrap = false;
            // 
            // buttonFileView
            // 
            this.buttonFileView.BackPictureBox = null;
            this.buttonFileView.BackPictureBox1 = null;
            this.buttonFileView.BackPictureBox2 = null;
            this.buttonFileView.ButtonColor = System.Drawing.Color.Gray;
            this.buttonFileView.ButtonImageAutoSize = true;
            this.buttonFileView.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            this.buttonFileView.DisableImage = ((System.Drawing.Image)(resources.GetObject("buttonFileView.DisableImage")));
            this.buttonFileView.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonFileView.DownImage")));
            this.buttonFileView.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
            this.buttonFileView.GroupID = 0;
            this.buttonFileView.InitVisible = true;
            this.buttonFileView.Location = new System.Drawing.Point(645, 10);
            this.buttonFileView.Mode = SmartX.SmartButton.BUTTONMODE.Momentary;
            this.buttonFileView.Name = "buttonFileView";
            this.buttonFileView.NestedClickEventPrevent = false;
            this.buttonFileView.OutlinePixel = 1;
            this.buttonFileView.RepeatInterval = 200;
            this.buttonFileView.RepeatIntervalAccelerate = null;
            this.buttonFileView.SafeInterval = 200;
            this.buttonFileView.Size = new System.Drawing.Size(50, 50);
            this.buttonFileView.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.None;
            this.buttonFileView.TabIndex = 217;
            this.buttonFileView.TextColor = System.Drawing.Color.White;
            this.buttonFileView.TextDownColor = System.Drawing.Color.White;
            this.buttonFileView.TextHAlign = SmartX.SmartButton.TextHorAlign.Center;
            this.buttonFileView.TextLocation = new System.Drawing.Point(0, 0);
            this.buttonFileView.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
            this.buttonFileView.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonFileView.UpImage")));
            this.buttonFileView.Click += new System.EventHandler(this.buttonFileView_Click);
            // 
            // buttonClear
            // 
            this.buttonClear.BackPictureBox = null;
            this.buttonClear.BackPictureBox1 = null;
            this.buttonClear.BackPictureBox2 = null;
            this.buttonClear.ButtonColor = System.Drawing.Color.Gray;
            this.buttonClear.ButtonImageAutoSize = true;
            this.buttonClear.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            this.buttonClear.DisableImage = ((System.Drawing.Image)(resources.GetObject("buttonClear.DisableImage")));
            this.buttonClear.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonClear.DownImage")));
            this.buttonClear.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
            this.buttonClear.GroupID = 0;
            this.buttonClear.InitVisible = true;
            this.buttonClear.Location = new System.Drawing.Point(645, 123);
            this.buttonClear.Mode = SmartX.SmartButton.BUTTONMODE.Momentary;
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.NestedClickEventPrevent = false;
            this.buttonClear.OutlinePixel = 1;
            this.buttonClear.RepeatInterval = 200;
            this.buttonClear.RepeatIntervalAccelerate = null;
            this.buttonClear.SafeInterval = 200;
            this.buttonClear.Size = new System.Drawing.Size(50, 50);
            this.buttonClear.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.None;
            this.buttonClear.TabIndex = 216;
            this.buttonClear.TextColor = System.Drawing.Color.White;
            this.buttonClear.TextDownColor = System.Drawing.Color.White;
            this.buttonClear.TextHAlign = SmartX.SmartButton.TextHorAlign.Center;
            this.buttonClear.TextLocation = new System.Drawing.Point(0, 0);
            this.buttonClear.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
            this.buttonClear.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonClear.UpImage")));
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // listBoxList
            // 
            this.listBoxList.Font = new System.Drawing.Font("새굴림", 16F, System.Drawing.FontStyle.Bold);
            this.listBoxList.Location = new System.Drawing.Point(17, 33);
            this.listBoxList.Name = "listBoxList";
            this.listBoxList.Size = new System.Drawing.Size(622, 146);
            this.listBoxList.TabIndex = 185;
            this.listBoxList.SelectedIndexChanged += new System.EventHandler(this.listBoxList_SelectedIndexChanged);
            // 
            // buttonBackup
            // 
            this.buttonBackup.BackPictureBox = null;
            this.buttonBackup.BackPictureBox1 = null;
            this.buttonBackup.BackPictureBox2 = null;
            this.buttonBackup.ButtonColor = System.Drawing.Color.Gray;
            this.buttonBackup.ButtonImageAutoSize = true;
            this.buttonBackup.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            this.buttonBackup.DisableImage = ((System.Drawing.Image)(resources.GetObject("buttonBackup.DisableImage")));
            this.buttonBackup.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonBackup.DownImage")));
            this.buttonBackup.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
            this.buttonBackup.GroupID = 0;
            this.buttonBackup.InitVisible = true;
            this.buttonBackup.Location = new System.Drawing.Point(645, 66);
            this.buttonBackup.Mode = SmartX.SmartButton.BUTTONMODE.Momentary;
            this.buttonBackup.Name = "buttonBackup";
            this.buttonBackup.NestedClickEventPrevent = false;
            this.buttonBackup.OutlinePixel = 1;
            this.buttonBackup.RepeatInterval = 200;
            this.buttonBackup.RepeatIntervalAccelerate = null;
            this.buttonBackup.SafeInterval = 200;
            this.buttonBackup.Size = new System.Drawing.Size(50, 50);
            this.buttonBackup.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.None;
            this.buttonBackup.TabIndex = 182;
            this.buttonBackup.TextColor = System.Drawing.Color.White;
            this.buttonBackup.TextDownColor = System.Drawing.Color.White;
            this.buttonBackup.TextHAlign = SmartX.SmartButton.TextHorAlign.Center;
            this.buttonBackup.TextLocation = new System.Drawing.Point(0, 0);
            this.buttonBackup.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
            this.buttonBackup.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonBackup.UpImage")));
            this.buttonBackup.Click += new System.EventHandler(this.buttonBackup_Click);
            // 
            // smartFile1
            // 
            this.smartFile1.FilePathName = null;
            // 
            // ControlCenterEquipSystemLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(46)))), ((int)(((byte)(46)))));
            this.Controls.Add(this.smartGroupBox1);
            this.Name = "ControlCenterEquipSystemLog";
            this.Size = new System.Drawing.Size(710, 470);
            this.smartGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
