/*
 * Runs an in-place program update from a USB folder on the device, walking the screen through
 * three steps: asking for the stick, updating, and finished. Pressing Update asks for
 * confirmation, then CheckError resolves the USB and UpdateFiles paths into fields and classifies
 * what is missing. On success ProgramUpdate moves every file beside the running assembly into a
 * removal folder and copies the update files into the emptied folder. UpdateLabelStatus renders
 * each step's two messages in the configured language, and DisplayRefresh resets the screen to the
 * first step whenever the menu shows this control. CheckError must run before ProgramUpdate
 * because it sets the paths ProgramUpdate reads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.IO;

using ITC81DB.Forms;
using ITC81DB.DialogForms;
using ITC81DB_ImageDll;

namespace ITC81DB.Controls
{
    public partial class ControlCenterEquipUpdate : UserControl
    {

        /// <summary>
        /// ParentForm must be assigned before InitializeDesign and DefaultSetting, since both read
        /// the language from ParentForm.ParentForm.SystemConfig1; InitializeComponent comes first
        /// so the button and labels they write to exist.
        /// </summary>
        public ControlCenterEquipUpdate(FormMenu parent)
        {
            InitializeComponent();
            ParentForm = parent;
            InitializeDesign();
            DefaultSetting();
        }

        /* Internal Member Variable */
        string USBPath = "";
        /// <summary>
        /// Both stay empty until CheckError fills them; UpdateFilePath is always USBPath plus the
        /// UpdateFiles subfolder and a trailing separator.
        /// </summary>
        string UpdateFilePath = "";

        /// <summary>
        /// Set by ProgramUpdate: OldFilePath is the folder of the running assembly, where new files
        /// land, and RemoveFolderPath is where replaced files are moved. Both end in a separator
        /// because file names are appended by plain string concatenation.
        /// </summary>
        string OldFilePath = "";
        string RemoveFolderPath = "";

        List<string> DllName = new List<string>();
        List<long> LongOldDllFileLastWriteTime = new List<long>();
        List<long> LongNewDllFileLastWriteTime = new List<long>();

        /// <summary>
        /// Current screen stage: Step1 waiting for the USB, Step2 updating, Step3 finished;
        /// UpdateLabelStatus picks the messages from it.
        /// </summary>
        DataStore.Step3 UpdateStep;
        int Check;


        /* Property */
        public FormMenu ParentForm
        {
            // Typed as FormMenu, this property hides the Form-typed ParentForm inherited from
            // UserControl, so throughout this class ParentForm is the menu passed to the
            // constructor and ParentForm.ParentForm is that menu's own property, the source of
            // SystemConfig1 and CurrentSystemStatus.
            get
            {
                return this.m_ParentForm;
            }
            // Only the constructor assigns it, so the reference stays the same for the life of the
            // control.
            private set
            {
                this.m_ParentForm = value;
            }
        }

        /* Field */
        private FormMenu m_ParentForm;


        /* Member Method */
        public void InitializeDesign()
        {
            ITC81DB_ImageDll.Class1 Temp = new ITC81DB_ImageDll.Class1();

            // Localizes only the button caption; Korean and any other language not matched here
            // get the English text from the final else branch.
            if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.English)
            {
                buttonUpdate.Text = "Update";
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Chinese)
            {
                buttonUpdate.Text = "更新";
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Czech)
            {
                
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Russian)
            {
                buttonUpdate.Text = "Обновить";
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.German)
            {
                buttonUpdate.Text = "Aktualisierung";
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Spanish)
            {
                buttonUpdate.Text = "Actualizar";
            }
            else
            {
                buttonUpdate.Text = "Update";
            }
        }
        /// <summary>
        /// Returns the screen to the Step1 messages and copies FormMain.DisplayVersion into
        /// labelDisplayVer, which the designer leaves hidden together with its caption label. Runs
        /// from the constructor and again on every DisplayRefresh.
        /// </summary>
        private void DefaultSetting()
        {
            UpdateStep = ITC81DB.DataStore.Step3.Step1;
            UpdateLabelStatus(UpdateStep, ParentForm.ParentForm.SystemConfig1.Language);
            labelDisplayVer.Text = ITC81DB.Forms.FormMain.DisplayVersion;
        }
        /// <summary>
        /// Checks from the outside in: a missing USB folder gives NotUsbMomery, a missing
        /// UpdateFiles folder gives NotUpdateFolder, an UpdateFiles folder with no files gives
        /// NotFile, otherwise Success. Every branch assigns Error, so the initial Fail is never
        /// returned. Only files directly inside UpdateFiles count, so a folder holding only
        /// subfolders reports NotFile.
        /// </summary>
        private DataStore.UpdateCheck CheckError()
        {
            /* 0. Internal Member Variable */
            DataStore.UpdateCheck Error = ITC81DB.DataStore.UpdateCheck.Fail;
            

            /* 1. Algorithm */
            if (Directory.Exists(FormMain.PathProgramFolder + "Hard Disk") == true)
            {
                // The English folder name is tried first, then the Korean one; when neither exists
                // the Korean path is still stored, and the existence check below then yields
                // NotUsbMomery.
                USBPath = FormMain.PathProgramFolder + "Hard Disk" + Path.DirectorySeparatorChar;
            }
            else if (Directory.Exists(FormMain.PathProgramFolder + "하드 디스크") == true)
            {
                USBPath = FormMain.PathProgramFolder + "하드 디스크" + Path.DirectorySeparatorChar;
            }
            else
            {
                USBPath = FormMain.PathProgramFolder + "하드 디스크" + Path.DirectorySeparatorChar;
            }

            UpdateFilePath = USBPath + "UpdateFiles" + Path.DirectorySeparatorChar;

            DirectoryInfo DI_USB = new DirectoryInfo(USBPath);
            DirectoryInfo DI_UpdateFile = new DirectoryInfo(UpdateFilePath);
            if (DI_USB.Exists == true)
            {
                if (DI_UpdateFile.Exists == true)
                {
                    FileInfo[] newFileInfos = DI_UpdateFile.GetFiles();
                    if (newFileInfos.Length == 0)
                    {
                        Error = ITC81DB.DataStore.UpdateCheck.NotFile;
                    }
                    else
                    {
                        Error = ITC81DB.DataStore.UpdateCheck.Success;
                    }
                }
                else
                {
                    Error = ITC81DB.DataStore.UpdateCheck.NotUpdateFolder;
                }
            }
            else
            {
                Error = DataStore.UpdateCheck.NotUsbMomery;
            }

            return Error;
        }
        /// <summary>
        /// Runs synchronously on the UI thread and relies on CheckError having returned Success, so
        /// UpdateFilePath already names an existing folder with files. The update files are listed
        /// first, old files are moved out before new ones are copied in, and the screen ends on
        /// Step3 with the parent menu disabled.
        /// </summary>
        private void ProgramUpdate()
        {
            /* 0. Internal Member Variable */
            DirectoryInfo DI_UpdateFIle = new DirectoryInfo(this.UpdateFilePath);

            Check = 0;

            /* 2. Algorithm */
            if (DI_UpdateFIle.Exists == false)
            {
                DI_UpdateFIle.Create();
            }

            UpdateFilePath = USBPath + "UpdateFiles" + Path.DirectorySeparatorChar;
            // The target is the directory of the executing assembly, so the update replaces the
            // files beside the running program itself.
            OldFilePath = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + Path.DirectorySeparatorChar;

            // A path beginning with \F puts the removal folder at Flash Disk\RemoveFile under
            // PathProgramFolder; any other location uses the parent's SD-card removal folder.
            if (OldFilePath.StartsWith(@"\F") == true)
            {
                RemoveFolderPath = Path.Combine(FormMain.PathProgramFolder, Path.Combine("Flash Disk", "RemoveFile")) + Path.DirectorySeparatorChar;
            }
            else
            {
                RemoveFolderPath = ParentForm.ParentForm.PathSDCardRemoveFileFolder;
            }

            // Captured before any file is moved; this method never changes the update folder, so
            // the list is exactly what CheckError found.
            FileInfo[] NewFileInfos = DI_UpdateFIle.GetFiles();


            // The bar moves in steps of 20: this line and the increment inside
            // TreatmentRemoveOldFile take it from 0 to 40, and the next pair from 40 to 80.
            progressBarUpdate.Value += 20;
            TreatmentRemoveOldFile();

            progressBarUpdate.Value += 20;
            TreatmentCopyNewFile(NewFileInfos);

            progressBarUpdate.Value += 100;
            // Disabling the parent menu after the files are replaced keeps the user from
            // navigating away while the Step3 message asks for a restart.
            ParentForm.Enabled = false;

            UpdateStep = ITC81DB.DataStore.Step3.Step3;
            UpdateLabelStatus(UpdateStep, ParentForm.ParentForm.SystemConfig1.Language);
        }
        /// <summary>
        /// Moves every file directly inside OldFilePath into RemoveFolderPath, creating that folder
        /// first if needed; GetFiles lists files only, so subfolders stay in place. Each name gets
        /// a 14-digit prefix of year, month, day, hour, minute and second, read anew per file, so
        /// copies set aside by earlier updates keep distinct names. Emptying the folder is what
        /// lets the copy step that follows succeed.
        /// </summary>
        private void TreatmentRemoveOldFile()
        {
            /* 1. Internal Member Variable */
            bool RemoveFolderFlag = false;
            FileInfo[] OldFileInfos;
            DirectoryInfo DI_OldFilePath = new DirectoryInfo(OldFilePath);
            DirectoryInfo DI_RemoveFolderPath = new DirectoryInfo(RemoveFolderPath);

            /* 2. Algorithm */
            RemoveFolderFlag = DI_RemoveFolderPath.Exists;
            OldFileInfos = DI_OldFilePath.GetFiles();
            if (RemoveFolderFlag == false)
            {
                DI_RemoveFolderPath.Create();
            }

            foreach (FileInfo FI in OldFileInfos)
            {
                FI.MoveTo(RemoveFolderPath + DateTime.Now.ToString("yyyyMMddHHmmss") + FI.Name.ToString());
            }

            progressBarUpdate.Value += 20;
        }
        /// <summary>
        /// Copies each update file into OldFilePath under its own name, leaving the originals on
        /// the USB stick. The single-argument FileInfo.CopyTo throws if the target already exists,
        /// which is why TreatmentRemoveOldFile must empty the folder first; any name left there
        /// would stop the update part-way with an exception.
        /// </summary>
        private void TreatmentCopyNewFile(FileInfo[] newFile)
        {
            foreach (FileInfo NewFile in newFile)
            {
                NewFile.CopyTo(OldFilePath + NewFile.Name.ToString());
            }

            progressBarUpdate.Value += 20;
        }
        /// <summary>
        /// Writes both message labels for the given step and language. Korean, English and Chinese
        /// use a 17-point font, German, Russian and Spanish 12 points; any language without a case
        /// leaves the label text and font as they were.
        /// </summary>
        private void UpdateLabelStatus(DataStore.Step3 step, DataStore.LanguageID language)
        {
            switch (step)
            {
                case ITC81DB.DataStore.Step3.Step1:
                    switch (language)
                    {
                        case ITC81DB.DataStore.LanguageID.Korean:
                            labelMessage1.Font = new Font("새굴림", 17, FontStyle.Regular);
                            labelMessage1.Text = "USB를 본체에 삽입 하십시오";
                            labelMessage2.Font = new Font("새굴림", 17, FontStyle.Regular);
                            labelMessage2.Text = "삽입 후 하단 'Update'버튼을 눌러주십시오";
                            break;

                        case ITC81DB.DataStore.LanguageID.English:
                            labelMessage1.Font = new Font("새굴림", 17, FontStyle.Regular);
                            labelMessage1.Text = "Please insert usb into the device";
                            labelMessage2.Font = new Font("새굴림", 17, FontStyle.Regular);
                            labelMessage2.Text = "Press the bottom button after inserting";
                            break;

                        case ITC81DB.DataStore.LanguageID.Chinese:
                            labelMessage1.Font = new Font("새굴림", 17, FontStyle.Regular);
                            labelMessage1.Text = "请点击下端的按钮更新按钮";
                            labelMessage2.Font = new Font("새굴림", 17, FontStyle.Regular);
                            labelMessage2.Text = "";
                            break;

                        case ITC81DB.DataStore.LanguageID.German:
                            labelMessage1.Font = new Font("새굴림", 12, FontStyle.Regular);
                            labelMessage1.Text = "USB nicht vom Gerät trennen";
                            labelMessage2.Font = new Font("새굴림", 12, FontStyle.Regular);
                            labelMessage2.Text = "Drücken Sie nach dem USB-Anschluss die untere Taste";
                            break;

                        case ITC81DB.DataStore.LanguageID.Russian:
                            labelMessage1.Font = new Font("새굴림", 12, FontStyle.Regular);
                            labelMessage1.Text = "Пожалуйста, вставьте USB в устройство";
                            labelMessage2.Font = new Font("새굴림", 12, FontStyle.Regular);
                            labelMessage2.Text = "Нажмите нижнюю кнопку после вставки";
                            break;

                        case ITC81DB.DataStore.LanguageID.Spanish:
                            labelMessage1.Font = new Font("새굴림", 12, FontStyle.Regular);
                            labelMessage1.Text = "Por favor, inserte USB en el dispositivo";
                            labelMessage2.Font = new Font("새굴림", 12, FontStyle.Regular);
                            labelMessage2.Text = "Presione el botón inferior después de insertar";
                            break;

                        default:
                            break;
                    }
                    break;

                case ITC81DB.DataStore.Step3.Step2:
                    switch (language)
                    {
                        case ITC81DB.DataStore.LanguageID.Korean:
                            labelMessage1.Font = new Font("새굴림", 17, FontStyle.Regular);
                            labelMessage1.Text = "업데이트 중...";
                            labelMessage2.Font = new Font("새굴림", 17, FontStyle.Regular);
                            labelMessage2.Text = "USB를 본체에서 분리하지 마십시오";
                            break;

                        case ITC81DB.DataStore.LanguageID.English:
                            labelMessage1.Font = new Font("새굴림", 17, FontStyle.Regular);
                            labelMessage1.Text = "Updating...";
                            labelMessage2.Font = new Font("새굴림", 17, FontStyle.Regular);
                            labelMessage2.Text = "Do not remove the USB from the device";
                            break;

                        case ITC81DB.DataStore.LanguageID.Chinese:
                            labelMessage1.Font = new Font("새굴림", 17, FontStyle.Regular);
                            labelMessage1.Text = "更新中...";
                            labelMessage2.Font = new Font("새굴림", 17, FontStyle.Regular);
                            labelMessage2.Text = "请勿断开USB";
                            break;

                        case ITC81DB.DataStore.LanguageID.German:
                            labelMessage1.Font = new Font("새굴림", 12, FontStyle.Regular);
                            labelMessage1.Text = "Aktualisierung….";
                            labelMessage2.Font = new Font("새굴림", 12, FontStyle.Regular);
                            labelMessage2.Text = "USB nicht vom Gerät trennen";
                            break;

                        case ITC81DB.DataStore.LanguageID.Russian:
                            labelMessage1.Font = new Font("새굴림", 12, FontStyle.Regular);
                            labelMessage1.Text = "Обновление...";
                            labelMessage2.Font = new Font("새굴림", 12, FontStyle.Regular);
                            labelMessage2.Text = "Не отключайте USB";
                            break;

                        case ITC81DB.DataStore.LanguageID.Spanish:
                            labelMessage1.Font = new Font("새굴림", 12, FontStyle.Regular);
                            labelMessage1.Text = "Actualizando....";
                            labelMessage2.Font = new Font("새굴림", 12, FontStyle.Regular);
                            labelMessage2.Text = "No desconecte el USB del cuerpo.";
                            break;

                        default:
                            break;
                    }
                    break;

                case ITC81DB.DataStore.Step3.Step3:
                    // Set before the language switch, so the second line turns red at Step3 even
                    // for a language with no texts of its own.
                    labelMessage2.ForeColor = Color.Red;
                    switch (language)
                    {
                        case ITC81DB.DataStore.LanguageID.Korean:
                            labelMessage1.Font = new Font("새굴림", 17, FontStyle.Regular);
                            labelMessage1.Text = "프로그램 업데이트 완료";
                            labelMessage2.Font = new Font("새굴림", 17, FontStyle.Regular);
                            labelMessage2.Text = "전원을 끄고 다시 켜주세요";
                            break;

                        case ITC81DB.DataStore.LanguageID.English:
                            labelMessage1.Font = new Font("새굴림", 17, FontStyle.Regular);
                            labelMessage1.Text = "Program update complete";
                            labelMessage2.Font = new Font("새굴림", 17, FontStyle.Regular);
                            labelMessage2.Text = "Reset the system";
                            break;

                        case ITC81DB.DataStore.LanguageID.Chinese:
                            labelMessage1.Font = new Font("새굴림", 17, FontStyle.Regular);
                            labelMessage1.Text = "系统更新完成";
                            labelMessage2.Font = new Font("새굴림", 17, FontStyle.Regular);
                            labelMessage2.Text = "关掉电源，然后在打开电源";
                            break;

                        case ITC81DB.DataStore.LanguageID.German:
                            labelMessage1.Font = new Font("새굴림", 12, FontStyle.Regular);
                            labelMessage1.Text = "Programmaktualisierung abgeschlossen";
                            labelMessage2.Font = new Font("새굴림", 12, FontStyle.Regular);
                            labelMessage2.Text = "Mit dem Hauptschalter aus- und einschalten";
                            break;

                        case ITC81DB.DataStore.LanguageID.Russian:
                            labelMessage1.Font = new Font("새굴림", 12, FontStyle.Regular);
                            labelMessage1.Text = "Обновление программы завершено";
                            labelMessage2.Font = new Font("새굴림", 12, FontStyle.Regular);
                            labelMessage2.Text = "Выключите питание и затем включите питание";
                            break;

                        case ITC81DB.DataStore.LanguageID.Spanish:
                            labelMessage1.Font = new Font("새굴림", 12, FontStyle.Regular);
                            labelMessage1.Text = "Actualización del programa completa";
                            labelMessage2.Font = new Font("새굴림", 12, FontStyle.Regular);
                            labelMessage2.Text = "Apague la alimentación y luego encienda la alimentación.";
                            break;

                        default:
                            break;
                    }
                    break;

                default:
                    break;
            }

            // Forces an immediate repaint; the update work runs on the UI thread, so without it
            // the Step2 messages would not show until the file operations had finished.
            this.Refresh();

        }
        /// <summary>
        /// Acts only on a Yes answer; any other result leaves the screen untouched. Each failure
        /// kind opens its own message popup and leaves the screen at Step1.
        /// </summary>
        private void ProgramUpdateCheck(DialogResult result)
        {
            DataStore.UpdateCheck ErrorCheck = ITC81DB.DataStore.UpdateCheck.Fail;

            if (result == DialogResult.Yes)
            {
                ErrorCheck = CheckError();

                if (ErrorCheck == ITC81DB.DataStore.UpdateCheck.Success)
                {
                    // The button is disabled before the update starts and nothing here re-enables
                    // it, so a second press cannot start another run.
                    buttonUpdate.Enabled = false;
                    UpdateStep = ITC81DB.DataStore.Step3.Step2;
                    UpdateLabelStatus(UpdateStep, ParentForm.ParentForm.SystemConfig1.Language);
                    // UpdateLabelStatus has already repainted, so the Step2 messages are visible
                    // before ProgramUpdate starts moving files.
                    ProgramUpdate();
                }
                else if (ErrorCheck == ITC81DB.DataStore.UpdateCheck.NotUsbMomery)
                {
                    DialogFormMessage DFM = new DialogFormMessage((int)DataStore.MessgaePopupID.NotUsbMomery, ParentForm.ParentForm.SystemConfig1.Language);
                    DFM.ShowDialog();
                }
                else if (ErrorCheck == ITC81DB.DataStore.UpdateCheck.NotUpdateFolder)
                {
                    DialogFormMessage DFM = new DialogFormMessage((int)DataStore.MessgaePopupID.NotUpdateFolder, ParentForm.ParentForm.SystemConfig1.Language);
                    DFM.ShowDialog();
                }
                else if (ErrorCheck == ITC81DB.DataStore.UpdateCheck.NotFile)
                {
                    DialogFormMessage DFM = new DialogFormMessage((int)DataStore.MessgaePopupID.UpdateFolderNotFile, ParentForm.ParentForm.SystemConfig1.Language);
                    DFM.ShowDialog();
                }
            }
        }


        /* Public Member Method */
        /// <summary>
        /// Display 갱신
        /// </summary>
        public void DisplayRefresh(SystemStatus status)
        {
            // The current display and menu mode are set before DisplayTitleRoot runs, since it
            // receives the status just updated; DefaultSetting then returns the messages to Step1.
            ParentForm.ParentForm.CurrentSystemStatus.CurrentDisplay = ITC81DB.DataStore.DisplayStore.EquipUpdate;
            ParentForm.ParentForm.SetDisplayMode(ITC81DB.DataStore.DisplayMode.Menu);
            ParentForm.DisplayTitleRoot(ParentForm.ParentForm.CurrentSystemStatus);

            DefaultSetting();
        }

        /* Form Event Method */
        private void buttonUpdate_Click(object sender, EventArgs e)
        {
            DialogFormYesNo yesNo = new DialogFormYesNo(ParentForm.ParentForm.SystemConfig1.Language, 3);
            DialogResult result = yesNo.ShowDialog();
            // The dialog is closed and this control repainted before the answer is acted on, so
            // the area the dialog covered is redrawn before a long update blocks the UI thread.
            yesNo.Close();
            this.Refresh();

            ProgramUpdateCheck(result);
        }



        
    }
}
