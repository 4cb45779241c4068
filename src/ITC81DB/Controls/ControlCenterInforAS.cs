/*
 * Shows after-sales contact details (company, phone, two address lines, email, website) read from
 * a line-indexed text file in the SD card system folder. The constructor builds the designer
 * labels, stores the owning menu form, and calls DefaultSetting, which writes a default file if
 * none exists, opens it through the shared smartFileIO of the parent's parent form, lets
 * DisplayAsInfo fill the labels from a six-line block chosen by language, then lays out the labels
 * and closes the file. DisplayRefresh switches the parent's current display to this screen.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using static ITC81DB.DataStore;
using ITC81DB.Forms;
using SmartX;
using InModbus;
using System.IO;

namespace ITC81DB.Controls
{
    public partial class ControlCenterInforAS : UserControl
    {//시스템 정보 Class
        /// <summary>
        /// Owning menu form; its own ParentForm supplies the system config, the shared file
        /// reader/writer, the SD card path and the buffer used to open files.
        /// </summary>
        private FormMenu m_ParentForm;
        /// <summary>
        /// Index of the first of the six lines for the active language: 0 Korean, 6 English, 12
        /// Chinese, 18 Czech.
        /// </summary>
        private int m_FirstLineNumber = 0;

        #region Initializations

        /// <summary>
        /// Order matters: labels must exist and ParentForm must be set before InitializeDesign and
        /// DefaultSetting, since both dereference ParentForm and DefaultSetting writes label text.
        /// </summary>
        public ControlCenterInforAS(FormMenu parent)
        {
            InitializeComponent();
            ParentForm = parent;
            InitializeDesign();
            DefaultSetting();
        }

        #endregion

        #region Property

        public FormMenu ParentForm
        {
            get { return m_ParentForm; }
            private set { m_ParentForm = value; }
        }

        public int FirstLineNumber
        {
            get { return m_FirstLineNumber; }
            set { m_FirstLineNumber = value; }
        }

        #endregion

        #region Method

        #region

        public void InitializeDesign()
        {
            //영어
            NORDEREL_ImageDll.Class1 cs;
            cs = new NORDEREL_ImageDll.Class1();

            if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.English)
            {

            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Chinese)
            {
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Czech)
            {
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Russian)
            {
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.German)
            {
            }
            else
            {
            }
        }

        /// <summary>
        ///         인포정보를 텍스트 파일에 저장 - 새로운인포를 할려면 아래 파일을 을 서브디포트에 복사해넣어서해야함.
        /// </summary>
        public void DefaultSetting()
        {
            FileInfo file = new FileInfo(ParentForm.ParentForm.PathSDCardSystemFile1Folder +"ASinfo.txt");
            if (!file.Exists)
            {
                ParentForm.ParentForm.smartFileIO.FilePathName = ParentForm.ParentForm.PathSDCardSystemFile1Folder +"ASinfo.txt";
                ParentForm.ParentForm.smartFileIO.Open(ParentForm.ParentForm.BufferSmartUart);

                ParentForm.ParentForm.smartFileIO.WriteString("(주)샘플계측",0);
                ParentForm.ParentForm.smartFileIO.WriteString("Tel.82-2-555-0100 / Fax.82-2-555-0101",1);
                ParentForm.ParentForm.smartFileIO.WriteString("가상시 예시구 샘플로 10",2);
                // The Korean second address line is written empty, so on a Korean system
                // labelAddress2 is hidden by the layout step below.
                ParentForm.ParentForm.smartFileIO.WriteString("",3);
                ParentForm.ParentForm.smartFileIO.WriteString("sales@sample-scale.example",4);
                ParentForm.ParentForm.smartFileIO.WriteString("http://www.sample-scale.example", 5);

                ParentForm.ParentForm.smartFileIO.WriteString("SAMPLE SCALE CO,.LTD",6);
                ParentForm.ParentForm.smartFileIO.WriteString("Tel.82-2-555-0100 / Fax.82-2-555-0101",7);
                ParentForm.ParentForm.smartFileIO.WriteString("10, Sample-ro, Example-gu,",8);
                ParentForm.ParentForm.smartFileIO.WriteString("Sample City, Republic of Korea",9);
                ParentForm.ParentForm.smartFileIO.WriteString("sales@sample-scale.example",10);
                ParentForm.ParentForm.smartFileIO.WriteString("http://www.sample-scale.example",11);
                // The writer is closed and reopened for reading, so a newly created file is read
                // back the same way as an existing one.
                ParentForm.ParentForm.smartFileIO.Close();
            }
            ParentForm.ParentForm.smartFileIO.FilePathName = ParentForm.ParentForm.PathSDCardSystemFile1Folder +"ASinfo.txt"; // 파일명
            ParentForm.ParentForm.smartFileIO.Open(ParentForm.ParentForm.BufferSmartUart);
            // DisplayAsInfo reads through the file opened just above; calling it without an open
            // file would read from whatever smartFileIO last pointed at.
            DisplayAsInfo();

            // With an empty second address, email and website move up one 39-pixel row (228 and
            // 267 instead of 267 and 306) so no blank row is left.
            if (labelAddress2.Text == "")
            {
                labelAddress2.Visible = false;
                labelEmail.Location = new System.Drawing.Point(53, 228);
                labelWebsite.Location = new System.Drawing.Point(53, 267);
            }
            else
            {
                labelAddress2.Visible = true;
                labelEmail.Location = new System.Drawing.Point(53, 267);
                labelWebsite.Location = new System.Drawing.Point(53, 306);
            }
            ParentForm.ParentForm.smartFileIO.Close();
        }
        /// <summary>
        /// 시스템 인포 정보를 표시합니다. 
        /// </summary>
        private void DisplayAsInfo()
        {
            string strLine;
            bool strValid = false;

            // Any language not listed, including German and Russian, uses the English block at 6.
            if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Korean)
            {
                FirstLineNumber = 0;
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.English)
            {
                FirstLineNumber = 6;
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Chinese)
            {
                FirstLineNumber = 12;
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Czech)
            {
                FirstLineNumber = 18;
            }
            else
            {
                FirstLineNumber = 6;
            }

            strLine = ParentForm.ParentForm.smartFileIO.ReadString(FirstLineNumber);
            // If the chosen block's first line reads empty, for example Chinese (12) in the
            // default twelve-line file, the English block is used instead.
            if (strLine == "")
            {
                FirstLineNumber = 6;
                //언어 변경시 지원하지 않는 언어일때 영어로 읽기위해 재설정해줌.
            }
            strLine = ParentForm.ParentForm.smartFileIO.ReadString(6);
            if (strLine == "")
            {
                FirstLineNumber = 0;
            }

            // ReadString reports through strValid whether the line could be read; an invalid read
            // clears the label instead of leaving old text. Only the company name is trimmed.
            strLine = ParentForm.ParentForm.smartFileIO.ReadString(FirstLineNumber, ref strValid);
            if (strValid == true)
            {
                if (labelCompany.Text != strLine.Trim())
                {
                    labelCompany.Text = strLine.Trim();
                }
            }
            else
            {
                labelCompany.Text = "";
            }

            strLine = ParentForm.ParentForm.smartFileIO.ReadString((FirstLineNumber + 1), ref strValid);
            if (strValid == true)
            {
                if (labelTelNumber.Text != strLine)
                {
                    labelTelNumber.Text = strLine;
                }
            }
            else
            {
                labelTelNumber.Text = "";
            }

            strLine = ParentForm.ParentForm.smartFileIO.ReadString((FirstLineNumber + 2), ref strValid);
            if (strValid == true)
            {
                if (labelAddress1.Text != strLine)
                {
                    labelAddress1.Text = strLine;
                }
            }
            else
            {
                labelAddress1.Text = "";
            }

            // This value decides, back in DefaultSetting, whether labelAddress2 is shown and where
            // email and website sit.
            strLine = ParentForm.ParentForm.smartFileIO.ReadString((FirstLineNumber + 3), ref strValid);
            if (strValid == true)
            {
                if (labelAddress2.Text != strLine)
                {
                    labelAddress2.Text = strLine;
                }
            }
            else
            {
                labelAddress2.Text = "";
            }

            // Each label is assigned only when its text differs, which avoids needless repaints;
            // on an invalid read it is cleared.
            strLine = ParentForm.ParentForm.smartFileIO.ReadString((FirstLineNumber + 4), ref strValid);
            if (strValid == true)
            {
                if (labelEmail.Text != strLine)
                {
                    labelEmail.Text = strLine;
                }
            }
            else
            {
                labelEmail.Text = "";
            }

            strLine = ParentForm.ParentForm.smartFileIO.ReadString((FirstLineNumber + 5), ref strValid);
            if (strValid == true)
            {
                if (labelWebsite.Text != strLine)
                {
                    labelWebsite.Text = strLine;
                }
            }
            else
            {
                labelWebsite.Text = "";
            }
        }

        /// <summary>
        /// 시스템 정보 창에서 이전 상태로 돌아갈 때 호출합니다.
        /// </summary>
        /// <param name="status"></param>
        public void DisplayRefresh(SystemStatus status)
        {
            //해당 프로세스로 화면표시 이동
            ParentForm.ParentForm.CurrentSystemStatus.CurrentDisplay = DataStore.DisplayStore.InforAS;
            // CurrentDisplay is set first so that SetDisplayMode and DisplayTitleRoot, which both
            // receive the parent's status, see this screen as current.
            ParentForm.ParentForm.SetDisplayMode(DataStore.DisplayMode.Menu);
            ParentForm.DisplayTitleRoot(ParentForm.ParentForm.CurrentSystemStatus);
        }

        #endregion

        #region INFO 출력

        #endregion



        #endregion

        #region Eventhandler

        #endregion
    }
}
