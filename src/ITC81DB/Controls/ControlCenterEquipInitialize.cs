/*
 * Runs the equipment-initialization screen: each button asks for confirmation in a yes/no dialog,
 * then resets or backs up system files and, for the main-board options, sends an initialization
 * command and waits for a reply. File work runs synchronously on the UI thread between
 * progress-bar updates. Main-board requests start a 500 ms timer that advances the bar until
 * UpdateDisplayMainBoardInitialization is called or ten ticks pass, at which point a message
 * dialog is shown. The shared InitializeStep value chooses which texts UpdateLabelStatus shows,
 * moving from Step1 (choose) to Step2 (working) to Step3 (done). After Step3 the owning menu form
 * is disabled and the labels ask for a power cycle.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Text;


namespace ITC81DB.Controls
{
    public partial class ControlCenterEquipInitialize : UserControl
    {
        /// <summary>
        /// Backing field for the menu form passed to the constructor; it is set once and never
        /// changes afterwards.
        /// </summary>
        private Forms.FormMenu m_ParentForm;
        /// <summary>
        /// Declared with the same name as Control.ParentForm, so inside this class it returns the
        /// FormMenu instead. The chained ParentForm.ParentForm therefore reaches that menu's owner,
        /// which supplies SystemConfig1, the folder paths and TransferData.
        /// </summary>
        public Forms.FormMenu ParentForm
        {
            get { return m_ParentForm; }
            private set { m_ParentForm = value; }
        }

        /// <summary>
        /// Current screen state for UpdateLabelStatus: Step1 asks for a choice, Step2 shows
        /// progress and Step3 shows completion.
        /// </summary>
        private DataStore.Step3 InitializeStep;
        /// <summary>
        /// Counts timer ticks since a main-board command was sent; the tenth tick ends the wait.
        /// </summary>
        private int FlagTimeout;

        /// <summary>
        /// The order matters: InitializeComponent creates the buttons that InitializeDesign
        /// restyles, and ParentForm must be set first because InitializeDesign reads the language
        /// through it.
        /// </summary>
        public ControlCenterEquipInitialize(Forms.FormMenu parent)
        {
            InitializeComponent();
            ParentForm = parent;
            InitializeDesign();
        }

        /// <summary>
        /// Sets the button texts and fonts for the configured language. Russian uses 13 pt instead
        /// of 18 pt. Languages with no branch of their own fall into the final else and get the
        /// English texts, while the Czech branch leaves the designer texts as they are.
        /// </summary>
        public void InitializeDesign()
        {
            ITC81DB_ImageDll.Class1 localdll = new ITC81DB_ImageDll.Class1();

            if (this.ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.English)
            {
                buttonBackup.Font = buttonMainBoardLcd.Font = buttonLcd.Font = new System.Drawing.Font("새굴림", 18F, System.Drawing.FontStyle.Bold);
                buttonMainBoard.Font = buttonSystemInitialization.Font = new System.Drawing.Font("새굴림", 18F, System.Drawing.FontStyle.Bold);

                this.buttonBackup.Text = "Backup";
                this.buttonMainBoardLcd.Text = "Mainboard+LCD";
                this.buttonMainBoard.Text = "Mainboard";
                this.buttonLcd.Text = "LCD";
                this.buttonSystemInitialization.Text = "System Init";
            }
            else if (this.ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Chinese)
            {
                buttonBackup.Font = buttonMainBoardLcd.Font = buttonLcd.Font = new System.Drawing.Font("새굴림", 18F, System.Drawing.FontStyle.Bold);
                buttonMainBoard.Font = buttonSystemInitialization.Font = new System.Drawing.Font("새굴림", 18F, System.Drawing.FontStyle.Bold);

                this.buttonBackup.Text = "备份";
                this.buttonMainBoardLcd.Text = "主板+LCD";
                this.buttonMainBoard.Text = "主板";
                this.buttonLcd.Text = "LCD";
                this.buttonSystemInitialization.Text = "所有初始化";
            }
            else if (this.ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Czech)
            {


            }
            else if (this.ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Russian)
            {
                buttonBackup.Font = buttonMainBoardLcd.Font = buttonLcd.Font = new System.Drawing.Font("새굴림", 13F, System.Drawing.FontStyle.Bold);
                buttonMainBoard.Font = buttonSystemInitialization.Font = new System.Drawing.Font("새굴림", 13F, System.Drawing.FontStyle.Bold);

                this.buttonBackup.Text = "Возврат";
                this.buttonMainBoardLcd.Text = "главной платы+LCD";
                this.buttonMainBoard.Text = "главной платы";
                this.buttonLcd.Text = "LCD";
                this.buttonSystemInitialization.Text = "Системы";
            }
            else if (this.ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.German)
            {
                buttonBackup.Font = buttonMainBoardLcd.Font = buttonLcd.Font = new System.Drawing.Font("새굴림", 18F, System.Drawing.FontStyle.Bold);
                buttonMainBoard.Font = buttonSystemInitialization.Font = new System.Drawing.Font("새굴림", 18F, System.Drawing.FontStyle.Bold);

                this.buttonBackup.Text = "Sicherung";
                this.buttonMainBoardLcd.Text = "Mainboard+LCD";
                this.buttonMainBoard.Text = "Mainboard";
                this.buttonLcd.Text = "LCD";
                this.buttonSystemInitialization.Text = "System";
            }
            else if (this.ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Spanish)
            {
                buttonBackup.Font = buttonMainBoardLcd.Font = buttonLcd.Font = new System.Drawing.Font("새굴림", 18F, System.Drawing.FontStyle.Bold);
                buttonMainBoard.Font = buttonSystemInitialization.Font = new System.Drawing.Font("새굴림", 18F, System.Drawing.FontStyle.Bold);

                this.buttonBackup.Text = "Respaldo";
                this.buttonMainBoardLcd.Text = "Placa base+LCD";
                this.buttonMainBoard.Text = "Placa base";
                this.buttonLcd.Text = "LCD";
                this.buttonSystemInitialization.Text = "Inicializar";
            }
            else
            {
                buttonBackup.Font = buttonMainBoardLcd.Font = buttonLcd.Font = new System.Drawing.Font("새굴림", 18F, System.Drawing.FontStyle.Bold);
                buttonMainBoard.Font = buttonSystemInitialization.Font = new System.Drawing.Font("새굴림", 18F, System.Drawing.FontStyle.Bold);

                this.buttonBackup.Text = "Backup";
                this.buttonMainBoardLcd.Text = "Mainboard+LCD";
                this.buttonMainBoard.Text = "Mainboard";
                this.buttonLcd.Text = "LCD";
                this.buttonSystemInitialization.Text = "System Init";
            }

        }

        /// <summary>
        /// Returns the screen to its starting state each time it is shown. The interval is 500 ms,
        /// so the ten-tick limit in timer_Tick comes to about five seconds. The timer is not
        /// started here; only the main-board paths enable it.
        /// </summary>
        private void DefaultSetting()
        {
            this.FlagTimeout = 0;
            this.timer.Interval = 500;
            this.progressBarInitialize.Value = 0;
            this.InitializeStep = DataStore.Step3.Step1;
            UpdateLabelStatus(this.InitializeStep, this.ParentForm.ParentForm.SystemConfig1.Language);

        }
        //디렉토리 삭제
        private void DeleteFolder(string address)
        {
            // Deletes the folder recursively, subfolders included. A missing folder is skipped
            // without error.
            DirectoryInfo di = new DirectoryInfo(address);
            if (di.Exists)
            {
                di.Delete(true);
            }
        }

        /// <summary>
        /// Copies only the top-level files of departure into destination, overwriting files of the
        /// same name; subfolders are not copied. The target path is built by plain string
        /// concatenation, so destination must end with a path separator. Example: "X\" + "a.dat"
        /// gives "X\a.dat", while "X" gives "Xa.dat" one level up. If departure does not exist, the
        /// destination folder is still created and left empty.
        /// </summary>
        private void CopyFolder(string departure, string destination)
        {//두번째 인자값의 폴더가 없을시 자동으로 폴더를 생성한다.
            DirectoryInfo di2 = new DirectoryInfo(destination);
            if (!di2.Exists)
            {
                di2.Create();
            }

            FileInfo[] fi;
            DirectoryInfo di1 = new DirectoryInfo(departure);
            if (di1.Exists)
            {
                fi = di1.GetFiles();
                foreach (FileInfo file in fi)
                {
                    file.CopyTo(destination + file.Name, true);
                }
            }
        }
        /// <summary>
        /// Empties a folder by moving its files into the SD-card remove folder rather than deleting
        /// them. Each file is renamed with a 14-digit yyyyMMddHHmmss timestamp in front of its
        /// name, so repeated runs do not clash, unless they happen within the same second. As in
        /// CopyFolder, the remove-folder path must end with a separator.
        /// </summary>
        private void MoveToRemoveFileFolder(string address)
        {
            // 폴더가 없으면 생성
            DirectoryInfo di2 = new DirectoryInfo(this.ParentForm.ParentForm.PathSDCardRemoveFileFolder);
            if (!di2.Exists)
            {
                di2.Create();
            }

            FileInfo[] fi;
            DirectoryInfo di1 = new DirectoryInfo(address);
            if (di1.Exists)
            {
                fi = di1.GetFiles();
                foreach (FileInfo file in fi)
                {
                    file.MoveTo(this.ParentForm.ParentForm.PathSDCardRemoveFileFolder + String.Format("{0:yyyyMMddHHmmss}", DateTime.Now) + file.Name);
                }
            }
        }
        /// <summary>
        /// Main-board only: no files are touched. The method resets the timeout counter and starts
        /// the timer before sending, so the tick count starts from zero for this request.
        /// Completion comes later through UpdateDisplayMainBoardInitialization, or through the
        /// timeout in timer_Tick.
        /// </summary>
        private void InitializeMainBoard(DialogResult result)
        {
            if (result == DialogResult.Yes)
            {
                this.FlagTimeout = 0;
                this.timer.Enabled = true;
                this.progressBarInitialize.Value = 0;
                this.InitializeStep = DataStore.Step3.Step2;
                UpdateLabelStatus(this.InitializeStep, this.ParentForm.ParentForm.SystemConfig1.Language);
                this.ParentForm.ParentForm.TransferData(CommunicationCommand.Initialization, CommunicationID.MainBoard);
            }
        }
        /// <summary>
        /// LCD-side reset done entirely here and synchronously. The bar goes 0, 20, 40, 60 around
        /// the file steps, then jumps to 100. The current SD-card SystemFile2 files are moved aside
        /// and the flash-disk copy is restored over them. The count parameters are then written to
        /// the main board, and the screen goes straight to Step3.
        /// </summary>
        private void InitializeLcd(DialogResult result)
        {
            if (result == DialogResult.Yes)
            {
                this.InitializeStep = DataStore.Step3.Step2;
                UpdateLabelStatus(this.InitializeStep, this.ParentForm.ParentForm.SystemConfig1.Language);

                // Set to 0 before adding, because a bar left at 100 from an earlier run would
                // otherwise overflow past Maximum.
                this.progressBarInitialize.Value = 0;
                this.progressBarInitialize.Value += 20;
                MoveToRemoveFileFolder(this.ParentForm.ParentForm.PathSDCardSystemFile2Folder);
                this.progressBarInitialize.Value += 20;
                CopyFolder(this.ParentForm.ParentForm.PathFlashDiskSystemFile2Folder, this.ParentForm.ParentForm.PathSDCardSystemFile2Folder);
                this.progressBarInitialize.Value +=20;
                InitializeCount(this.ParentForm.ParentForm.SystemConfig1.ProductNumber);//초기카운트 쓰기.
                this.progressBarInitialize.Value = 100;
                this.InitializeStep = DataStore.Step3.Step3;
                UpdateLabelStatus(this.InitializeStep, this.ParentForm.ParentForm.SystemConfig1.Language);

                // Disables the menu form so it takes no further input, matching the power-reset
                // message just shown.
                this.ParentForm.Enabled = false;
            }
        }
        /// <summary>
        /// Combines the LCD reset with the main-board command. The file steps take the bar 0, 15,
        /// 30, 45, 60, then the timer adds 2 per tick. This method never sets Step3 itself: it
        /// waits for UpdateDisplayMainBoardInitialization or the timeout. If the timeout hits after
        /// ten ticks, the bar reads 80.
        /// </summary>
        private void InitializeMainBoardLcd(DialogResult result)
        {
            if (result == DialogResult.Yes)
            {
                this.InitializeStep = DataStore.Step3.Step2;
                UpdateLabelStatus(this.InitializeStep, this.ParentForm.ParentForm.SystemConfig1.Language);

                this.progressBarInitialize.Value = 0;
                this.progressBarInitialize.Value += 15;
                MoveToRemoveFileFolder(this.ParentForm.ParentForm.PathSDCardSystemFile2Folder);
                this.progressBarInitialize.Value += 15;
                CopyFolder(this.ParentForm.ParentForm.PathFlashDiskSystemFile2Folder, this.ParentForm.ParentForm.PathSDCardSystemFile2Folder);
                this.progressBarInitialize.Value += 15;
                InitializeCount(this.ParentForm.ParentForm.SystemConfig1.ProductNumber);//초기카운트 쓰기.
                this.progressBarInitialize.Value += 15;

                // The counter is reset and the timer started just before the command is sent, so
                // the wait is measured from the send.
                this.FlagTimeout = 0;
                this.timer.Enabled = true;
                this.ParentForm.ParentForm.TransferData(CommunicationCommand.Initialization, CommunicationID.MainBoard);
            }
        }
        /// <summary>
        /// Copies both SD-card system folders onto the flash disk. The flash-disk folders are
        /// deleted first, so files that no longer exist on the SD card do not linger there.
        /// CopyFolder then recreates each folder. The bar steps 0, 20, 40, 60, 80, 100.
        /// </summary>
        private void BackupSystemFile(DialogResult result)
        {
            if (result == DialogResult.Yes)
            {
                this.InitializeStep = DataStore.Step3.Step2;
                UpdateLabelStatus(this.InitializeStep, this.ParentForm.ParentForm.SystemConfig1.Language);

                this.progressBarInitialize.Value = 0;
                this.progressBarInitialize.Value += 20;
                DeleteFolder(this.ParentForm.ParentForm.PathFlashDiskSystemFile1Folder);
                this.progressBarInitialize.Value += 20;
                DeleteFolder(this.ParentForm.ParentForm.PathFlashDiskSystemFile2Folder);
                this.progressBarInitialize.Value += 20;
                CopyFolder(this.ParentForm.ParentForm.PathSDCardSystemFile1Folder, this.ParentForm.ParentForm.PathFlashDiskSystemFile1Folder);
                this.progressBarInitialize.Value += 20;
                CopyFolder(this.ParentForm.ParentForm.PathSDCardSystemFile2Folder, this.ParentForm.ParentForm.PathFlashDiskSystemFile2Folder);
                this.progressBarInitialize.Value = 100;
                this.InitializeStep = DataStore.Step3.Step3;
                UpdateLabelStatus(this.InitializeStep, this.ParentForm.ParentForm.SystemConfig1.Language);

                this.ParentForm.Enabled = false;
            }

        }

        /// <summary>
        /// Moves all files out of both SD-card system folders into the remove folder and copies
        /// nothing back. The bar goes 0, 50, 100.
        /// </summary>
        private void InitializeSystem(DialogResult result)
        {
            if (result == DialogResult.Yes)
            {
                this.InitializeStep = DataStore.Step3.Step2;
                UpdateLabelStatus(this.InitializeStep, this.ParentForm.ParentForm.SystemConfig1.Language);

                this.progressBarInitialize.Value = 0;
                MoveToRemoveFileFolder(this.ParentForm.ParentForm.PathSDCardSystemFile1Folder);
                this.progressBarInitialize.Value += 50;
                MoveToRemoveFileFolder(this.ParentForm.ParentForm.PathSDCardSystemFile2Folder);
                this.progressBarInitialize.Value = 100;
                this.InitializeStep = DataStore.Step3.Step3;
                UpdateLabelStatus(this.InitializeStep, this.ParentForm.ParentForm.SystemConfig1.Language);

                this.ParentForm.Enabled = false;
            }
        }

        /// <summary>
        /// Builds the parameter-count string sent to the main board. It starts with the product
        /// number as formatted by Helper.StringZeroFillDigits4, followed by fixed zero fields. Four
        /// 7-digit fields, one 4-digit field and four more 7-digit fields come to 28 + 4 + 28 = 60
        /// zero characters.
        /// </summary>
        private void InitializeCount(int productNumber)
        {
            StringBuilder sb = new StringBuilder();

            //기벙수치[5]
            sb.Append(Helper.StringZeroFillDigits4(productNumber.ToString()));
            
            //폐기품 총갯수[7]
            sb.Append("0000000");

            //작은개체 총갯수[7]
            sb.Append("0000000");

            //큰개체 총갯수[7]
            sb.Append("0000000");

            //박스체킹 총갯수[7]
            sb.Append("0000000");

            //알람카운트[4]
            sb.Append("0000");

            //설정[7]
            sb.Append("0000000");

            //설정[7]
            sb.Append("0000000");

            //설정[7]
            sb.Append("0000000");

            //설정[7]
            sb.Append("0000000");

            // Sent with the Write command to the ParameterCount address, unlike the Initialization
            // command that the main-board paths send through TransferData.
            this.ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.ParameterCount, sb.ToString());
        }

        /// <summary>
        /// Sets the two message labels for a step and a language. A language with no case here
        /// leaves both labels unchanged. Step2 clears labelMessage2, and Step3 fills it with the
        /// power-cycle instruction.
        /// </summary>
        private void UpdateLabelStatus(DataStore.Step3 step, DataStore.LanguageID language)
        {
            switch (step)
            {
                case DataStore.Step3.Step1:
                    switch (language)
                    {
                        case DataStore.LanguageID.Korean:
                            this.labelMessage1.Font = new System.Drawing.Font("새굴림", 17F, System.Drawing.FontStyle.Regular);
                            this.labelMessage1.Text = "초기화를 원하는 항목을 선택해주십시오";
                            this.labelMessage2.Text = "";
                            break;
                        case DataStore.LanguageID.English:
                            this.labelMessage1.Font = new System.Drawing.Font("새굴림", 17F, System.Drawing.FontStyle.Regular);
                            this.labelMessage1.Text = "Please select the item you want to initialize";
                            this.labelMessage2.Text = "";
                            break;
                        case DataStore.LanguageID.Chinese:
                            this.labelMessage1.Font = new System.Drawing.Font("새굴림", 17F, System.Drawing.FontStyle.Regular);
                            this.labelMessage1.Text = "请选择要初始化的项目";
                            this.labelMessage2.Text = "";
                            break;
                        // Russian is the only Step1 text split across both labels, and both use
                        // the smaller 12 pt font.
                        case DataStore.LanguageID.Russian:
                            this.labelMessage1.Font = new System.Drawing.Font("새굴림", 12F, System.Drawing.FontStyle.Regular);
                            this.labelMessage1.Text = "Пожалуйста, выберите элемент,";
                            this.labelMessage2.Font = new System.Drawing.Font("새굴림", 12F, System.Drawing.FontStyle.Regular);
                            this.labelMessage2.Text = "который хотите инициализировать";
                            break;
                        case DataStore.LanguageID.German:
                            this.labelMessage1.Font = new System.Drawing.Font("새굴림", 12F, System.Drawing.FontStyle.Regular);
                            this.labelMessage1.Text = "Bitte wählen Sie das Element aus, das Sie initialisieren möchten";
                            this.labelMessage2.Text = "";
                            break;
                        case DataStore.LanguageID.Spanish:
                            this.labelMessage1.Font = new System.Drawing.Font("새굴림", 17F, System.Drawing.FontStyle.Regular);
                            this.labelMessage1.Text = "Por favor, seleccione el elemento que desea inicializar";
                            this.labelMessage2.Text = "";
                            break;
                    }
                    break;
                case DataStore.Step3.Step2:
                    switch (language)
                    {
                        case DataStore.LanguageID.Korean:
                            this.labelMessage1.Font = new System.Drawing.Font("새굴림", 17F, System.Drawing.FontStyle.Regular);
                            this.labelMessage1.Text = "초기화 중...";
                            this.labelMessage2.Text = "";
                            break;
                        case DataStore.LanguageID.English:
                            this.labelMessage1.Font = new System.Drawing.Font("새굴림", 17F, System.Drawing.FontStyle.Regular);
                            this.labelMessage1.Text = "Initializing...";
                            this.labelMessage2.Text = "";
                            break;
                        case DataStore.LanguageID.Chinese:
                            this.labelMessage1.Font = new System.Drawing.Font("새굴림", 17F, System.Drawing.FontStyle.Regular);
                            this.labelMessage1.Text = "初始化中...";
                            this.labelMessage2.Text = "";
                            break;
                        case DataStore.LanguageID.Russian:
                            this.labelMessage1.Font = new System.Drawing.Font("새굴림", 12F, System.Drawing.FontStyle.Regular);
                            this.labelMessage1.Text = "Выполняется инициализация...";
                            this.labelMessage2.Text = "";
                            break;
                        case DataStore.LanguageID.German:
                            this.labelMessage1.Font = new System.Drawing.Font("새굴림", 12F, System.Drawing.FontStyle.Regular);
                            this.labelMessage1.Text = "Initialisierung wird ausgeführt...";
                            this.labelMessage2.Text = "";
                            break;
                        case DataStore.LanguageID.Spanish:
                            this.labelMessage1.Font = new System.Drawing.Font("새굴림", 17F, System.Drawing.FontStyle.Regular);
                            this.labelMessage1.Text = "Inicializando...";
                            this.labelMessage2.Text = "";
                            break;
                    }
                    break;
                case DataStore.Step3.Step3:
                    switch (language)
                    {
                        case DataStore.LanguageID.Korean:
                            this.labelMessage1.Font = new System.Drawing.Font("새굴림", 17F, System.Drawing.FontStyle.Regular);
                            this.labelMessage1.Text = "초기화 완료";
                            this.labelMessage2.Font = new System.Drawing.Font("새굴림", 17F, System.Drawing.FontStyle.Regular);
                            this.labelMessage2.Text = "전원을 끄고 다시 켜주세요.";
                            break;
                        case DataStore.LanguageID.English:
                            this.labelMessage1.Font = new System.Drawing.Font("새굴림", 17F, System.Drawing.FontStyle.Regular);
                            this.labelMessage1.Text = "Initialization complete";
                            this.labelMessage2.Font = new System.Drawing.Font("새굴림", 17F, System.Drawing.FontStyle.Regular);
                            this.labelMessage2.Text = "Reset the power.";
                            break;
                        case DataStore.LanguageID.Chinese:
                            this.labelMessage1.Font = new System.Drawing.Font("새굴림", 17F, System.Drawing.FontStyle.Regular);
                            this.labelMessage1.Text = "初始化完成";
                            this.labelMessage2.Font = new System.Drawing.Font("새굴림", 17F, System.Drawing.FontStyle.Regular);
                            this.labelMessage2.Text = "关掉电源，然后在打开电源";
                            break;
                        case DataStore.LanguageID.Russian:
                            this.labelMessage1.Font = new System.Drawing.Font("새굴림", 12F, System.Drawing.FontStyle.Regular);
                            this.labelMessage1.Text = "Инициализация завершена";
                            this.labelMessage2.Font = new System.Drawing.Font("새굴림", 12F, System.Drawing.FontStyle.Regular);
                            this.labelMessage2.Text = "Выключите питание и снова включите.";
                            break;
                        case DataStore.LanguageID.German:
                            this.labelMessage1.Font = new System.Drawing.Font("새굴림", 12F, System.Drawing.FontStyle.Regular);
                            this.labelMessage1.Text = "Die Initialisierung ist abgeschlossen";
                            this.labelMessage2.Font = new System.Drawing.Font("새굴림", 12F, System.Drawing.FontStyle.Regular);
                            this.labelMessage2.Text = "Mit dem Hauptschalter aus- und einschalten";
                            break;
                        case DataStore.LanguageID.Spanish:
                            this.labelMessage1.Font = new System.Drawing.Font("새굴림", 12F, System.Drawing.FontStyle.Regular);
                            this.labelMessage1.Text = "Inicialización completa";
                            this.labelMessage2.Font = new System.Drawing.Font("새굴림", 12F, System.Drawing.FontStyle.Regular);
                            this.labelMessage2.Text = "Apague la alimentación y luego encienda la alimentación.";
                            break;
                    }
                    break;
            }

            // Forces an immediate repaint. Callers run blocking file work right after this, so
            // without it the new text would not appear until that work had finished.
            this.Refresh();
        }

        /// <summary>
        /// Ends a main-board wait started by InitializeMainBoard or InitializeMainBoardLcd. The
        /// timer is stopped first, so no later tick can raise the timeout dialog. The bar is forced
        /// to 100 and Step3 is shown, then the menu form is disabled as in the file-only paths.
        /// </summary>
        public void UpdateDisplayMainBoardInitialization()
        {
            this.timer.Enabled = false;
            this.progressBarInitialize.Value = 100;
            this.InitializeStep = DataStore.Step3.Step3;
            UpdateLabelStatus(this.InitializeStep, this.ParentForm.ParentForm.SystemConfig1.Language);

            this.ParentForm.Enabled = false;
        }


        /// <summary>
        /// Called when the screen is shown. It records this screen as the current display, switches
        /// to menu mode and redraws the title, then resets the screen state. Backup and System Init
        /// are shown only when the current user is in Level4Developer and SystemConfig1.IsLogin is
        /// true; if either check fails, both stay hidden.
        /// </summary>
        public void DisplayRefresh(SystemStatus status)
        {
            // System Status Display 상태 변경
            this.ParentForm.ParentForm.CurrentSystemStatus.CurrentDisplay = DataStore.DisplayStore.EquipInitialize;
            this.ParentForm.ParentForm.SetDisplayMode(DataStore.DisplayMode.Menu);
            this.ParentForm.DisplayTitleRoot(this.ParentForm.ParentForm.CurrentSystemStatus);
            DefaultSetting();


            if (status.CurrentUser.Group == DataStore.UserGroup.Level4Developer && this.ParentForm.ParentForm.SystemConfig1.IsLogin)
            {
                DisplayHiddenMenu(true);
            }
            else
            {
                DisplayHiddenMenu(false);
            }

        }

        /// <summary>
        /// Switches both developer-only buttons together, so they are always either both visible or
        /// both hidden.
        /// </summary>
        public void DisplayHiddenMenu(bool visible)
        {
            if (visible == false)
            {
                this.buttonBackup.Visible = false;
                this.buttonSystemInitialization.Visible = false;
            }
            else
            {
                this.buttonBackup.Visible = true;
                this.buttonSystemInitialization.Visible = true;
            }
        }

        /// <summary>
        /// Each click handler follows the same order. It shows a modal yes/no dialog, closes it,
        /// and repaints so the area the dialog covered is redrawn before blocking work starts. The
        /// result is then passed on, and the Initialize method does nothing unless the answer was
        /// Yes.
        /// </summary>
        private void buttonMainBoardLcd_Click(object sender, EventArgs e)
        {
            // Passes the same dialog number as buttonSystemInitialization_Click, so both actions
            // ask with the same prompt.
            DialogForms.DialogFormYesNo dialog = new DialogForms.DialogFormYesNo(this.ParentForm.ParentForm.SystemConfig1.Language, 5);
            DialogResult result = dialog.ShowDialog();
            dialog.Close();
            this.Refresh();
            InitializeMainBoardLcd(result);
        }

        private void buttonMainBoard_Click(object sender, EventArgs e)
        {
            DialogForms.DialogFormYesNo dialog = new DialogForms.DialogFormYesNo(this.ParentForm.ParentForm.SystemConfig1.Language, 7);
            DialogResult result = dialog.ShowDialog();
            dialog.Close();
            this.Refresh();
            InitializeMainBoard(result);
        }

        private void buttonLcd_Click(object sender, EventArgs e)
        {
            DialogForms.DialogFormYesNo dialog = new DialogForms.DialogFormYesNo(this.ParentForm.ParentForm.SystemConfig1.Language, 6);
            DialogResult result = dialog.ShowDialog();
            dialog.Close();
            this.Refresh();
            InitializeLcd(result);
        }

        private void buttonBackup_Click(object sender, EventArgs e)
        {
            DialogForms.DialogFormYesNo dialog = new DialogForms.DialogFormYesNo(this.ParentForm.ParentForm.SystemConfig1.Language, 23);
            DialogResult result = dialog.ShowDialog();
            dialog.Close();
            this.Refresh();
            BackupSystemFile(result);
        }

        private void buttonSystemInitialization_Click(object sender, EventArgs e)
        {
            DialogForms.DialogFormYesNo dialog = new DialogForms.DialogFormYesNo(this.ParentForm.ParentForm.SystemConfig1.Language, 5);
            DialogResult result = dialog.ShowDialog();
            dialog.Close();
            this.Refresh();
            InitializeSystem(result);
        }

        /// <summary>
        /// Runs every 500 ms while a main-board reply is awaited and adds 2 to the bar on each
        /// tick. The tenth tick stops the timer and shows a message dialog. Because ShowDialog
        /// blocks, the final +2 is only applied after the user closes that dialog. A
        /// main-board-only run that times out ends with the bar at 20.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            this.FlagTimeout++;
            if (this.FlagTimeout == 10)
            {
                // Stopped before the modal dialog is shown, so further ticks do not pile up while
                // it is open.
                this.timer.Enabled = false; 
                DialogForms.DialogFormMessage dialog = new DialogForms.DialogFormMessage(22, this.ParentForm.ParentForm.SystemConfig1.Language);
                dialog.ShowDialog();
            }
            this.progressBarInitialize.Value += 2;

        }

        /// <summary>
        /// Refreshes the SD-card backup folder from SystemFile1. If the backup folder exists, its
        /// top-level files are deleted; if not, it is created. The source files are then copied in.
        /// Unlike CopyFolder, this method does not check that the source exists, so GetFiles throws
        /// DirectoryNotFoundException when it is missing.
        /// </summary>
        private void buttonBackup2_Click(object sender, EventArgs e)
        {
            bool blnFolderExit = false;
            string departure = "";
            string destination = "";
        

            departure = this.ParentForm.ParentForm.PathSDCardSystemFile1Folder;
            destination = this.ParentForm.ParentForm.PathSDCardSystemFileBackupFolder;
            


            FileInfo[] fi;
            DirectoryInfo folder = new DirectoryInfo(departure);
            DirectoryInfo folder_n = new DirectoryInfo(destination);

            // Clearing the old files first means the backup ends up holding only what is in the
            // source now, not leftovers from an earlier copy.
            blnFolderExit = folder_n.Exists;
            if (!blnFolderExit)
            {  // 폴더가 없으면 생성
                folder_n.Create();
            }
            else
            { //폴더가 있으면 그폴더의 파일 삭제         
                fi = folder_n.GetFiles();
                foreach (FileInfo file in fi)
                {
                    file.Delete();
                }            
            }

            fi = folder.GetFiles();
            foreach (FileInfo file in fi)
            {
                // As in CopyFolder, destination is joined to the file name without a separator, so
                // the configured backup path must end with one.
                file.CopyTo(destination + file.Name, true);
              
            }

        }
    }
}
