/*
 * Shows one Modbus data record and its register offset table on the main screen. The constructor
 * builds the designer controls, swaps in a background image for the configured language, then
 * fills a 17-label offset collection and blanks every value label. The parent form calls
 * DisplayRefresh to rebuild the port list, lay out offsets for the selected port and draw the
 * parent's current record; UpdateData and UpdateReceiveCount are called from outside as data
 * arrives. The buttonBypassDirection state chooses how UpdateData renders the record: decimal text
 * when DOWN, the record's hex strings otherwise.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using SmartX;


using ITC81DB.Forms;
using static ITC81DB.DataStore;
using System.Collections.ObjectModel;
using System.Drawing;
using ITC81DB_ImageDll;

namespace ITC81DB.Controls
{
    public partial class ControlMainModbus : UserControl
    {
        /// <summary>
        /// The parent must be stored before InitializeDesign and DefaultSetting run, because
        /// InitializeDesign reads the system configuration through ParentForm.ParentForm.
        /// </summary>
        public ControlMainModbus(FormMainDisplay parent)
        {
            InitializeComponent();            
            // This ParentForm property hides the inherited ContainerControl.ParentForm. Inside
            // this class it means the FormMainDisplay passed in, and that form's own ParentForm is
            // the object holding SystemConfig1 to SystemConfig3 and Current30000ModbusData.
            this.ParentForm = parent;

            // 초기 구성 
            this.InitializeDesign();
            this.DefaultSetting();
        }

        // ITC81DB Main Form
        private FormMainDisplay m_ParentForm = null;
        public FormMainDisplay ParentForm
        {
            get { return this.m_ParentForm; }
            private set { this.m_ParentForm = value; }
        }

        /// <summary>
        /// Replaces the designer's background image with one chosen by SystemConfig1.Language.
        /// English and Spanish share Img_ModbusControl2, Chinese uses 1, German 4 and Russian 5.
        /// The Czech branch leaves the designer image in place, and any other language gets
        /// Img_ModbusControl3.
        /// </summary>
        public void InitializeDesign()
        {
            // Each call creates a new Class1 instance only to fetch one image; a new Bitmap is
            // built from what GetImage returns.
            Class1 ImageCollect = new Class1();

            if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.English)
            {
                this.pictureBox1.Image = new Bitmap(ImageCollect.GetImage(Class1.ButtonImages.Img_ModbusControl2));
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Chinese)
            {
                this.pictureBox1.Image = new Bitmap(ImageCollect.GetImage(Class1.ButtonImages.Img_ModbusControl1));
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Czech)
            {
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Russian)
            {
                this.pictureBox1.Image = new Bitmap(ImageCollect.GetImage(Class1.ButtonImages.Img_ModbusControl5));
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.German)
            {
                this.pictureBox1.Image = new Bitmap(ImageCollect.GetImage(Class1.ButtonImages.Img_ModbusControl4));
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Spanish)
            {
                this.pictureBox1.Image = new Bitmap(ImageCollect.GetImage(Class1.ButtonImages.Img_ModbusControl2));
            }
            else
            {
                this.pictureBox1.Image = new Bitmap(ImageCollect.GetImage(Class1.ButtonImages.Img_ModbusControl3));
            }
        }

        /// <summary>
        /// Number of received records, shown in labelReceiveCount. It is changed only by
        /// DefaultSetting, which resets it to 0, and by UpdateReceiveCount.
        /// </summary>
        private uint ReceiveCount;
        /// <summary>
        /// Must match the number of labels added to CollectionOffset, because UpdateOffset indexes
        /// CollectionOffset[0] through CollectionOffset[ModbusCount - 1] without a bounds check.
        /// </summary>
        private static int ModbusCount = 17;

        /// <summary>
        /// Lets UpdateOffset fill the offset labels in a loop. Index i holds labelOffset(i+1),
        /// which is why the adds below must stay in numeric order, even though the designer
        /// declares labels 11 to 17 in a different order.
        /// </summary>
        private Collection<SmartLabel> CollectionOffset;

        /// <summary>
        /// Runs once, from the constructor. It sets the bypass button to UP, so UpdateData shows
        /// hex strings until the user presses it. It also clears every value label so nothing shows
        /// until the first UpdateData call.
        /// </summary>
        private void DefaultSetting()
        {
            // Offset
            this.CollectionOffset = new Collection<SmartLabel>();
            // The collection was just created, so Clear has nothing to remove here.
            this.CollectionOffset.Clear();
            // The order of these adds defines the offset index: the first add is index 0 and is
            // shown against the first data field.
            this.CollectionOffset.Add(this.labelOffset1);
            this.CollectionOffset.Add(this.labelOffset2);
            this.CollectionOffset.Add(this.labelOffset3);
            this.CollectionOffset.Add(this.labelOffset4);
            this.CollectionOffset.Add(this.labelOffset5);
            this.CollectionOffset.Add(this.labelOffset6);
            this.CollectionOffset.Add(this.labelOffset7);
            this.CollectionOffset.Add(this.labelOffset8);
            this.CollectionOffset.Add(this.labelOffset9);
            this.CollectionOffset.Add(this.labelOffset10);
            this.CollectionOffset.Add(this.labelOffset11);
            this.CollectionOffset.Add(this.labelOffset12);
            this.CollectionOffset.Add(this.labelOffset13);
            this.CollectionOffset.Add(this.labelOffset14);
            this.CollectionOffset.Add(this.labelOffset15);
            this.CollectionOffset.Add(this.labelOffset16);
            this.CollectionOffset.Add(this.labelOffset17);

            // 초기 Normal 설정
            this.buttonBypassDirection.ButtonUp();

            // Flow Counter 초기화            
            this.ReceiveCount = 0;
            // The counter starts at "0". The designer placeholder "9999999999" is ten characters
            // wide, which fits the largest value the counter reaches.
            this.labelReceiveCount.Text = this.ReceiveCount.ToString();

            // 초기 Status값 Display
            this.labelUpdateFlag.Text = "";                                   // Status값
            this.labelEquipmentID.Text = "";                                  // Equipment ID
            this.labelCurrentNo.Text = "";                                    // Position Number                   
            this.labelUnder.Text = "";                                        // Under 값
            this.labelPass.Text = "";                                         // Pass 값
            this.labelOver.Text = "";                                         // Over 값
            this.labelTare.Text = "";                                         // Tare 값            
            this.labelUnderCount.Text = "";                                   // Under Count 값
            this.labelPassCount.Text = "";                                    // Pass Count 값
            this.labelOverCount.Text = "";                                    // Over Count 값
            this.labelNGCount.Text = "";                                      // NG Count 값
            this.labelExNGCount.Text = "";                                    // ExNG Count 값
            this.labelTotalCount.Text = "";                                   // Total Count 값
            this.labelGrade.Text = "";                                        // Grade Number
            this.labelWeight.Text = "";                                       // 현재 Weight 값
            this.labelOperationStatus.Text = "";                              // OperationStatus
            this.labelAlarmStatus.Text = "";                                  // AlarmStatus값
        }
        
        /// <summary>
        /// [설계UI] Display Refresh
        /// </summary>
        public void UpdateEquipmentStatusDisplay(EquipmentStatus status)
        {
        }

        /// <summary>
        /// [설계UI] Receive Count 갱신 display
        /// </summary>
        public void UpdateReceiveCount()
        {
            // Wrap rule, traced. At 999999999 the test fails, so the counter becomes 1000000000
            // and that value is shown. On the next call the test passes, the counter resets to 0
            // and the method returns early, so the label still reads 1000000000. The call after
            // that shows 1.
            if (this.ReceiveCount > 999999999)
            {
                this.ReceiveCount = 0;
                return;
            }
            else
            {
                this.ReceiveCount++;
            }

            this.labelReceiveCount.Text = this.ReceiveCount.ToString();
        }
        
        /// <summary>
        /// [설계UI] Control Main Display Update
        /// </summary>
        public void UpdateData(_30000_ModbusData mData)
        {
            // ButtonStatus is read on every call, so a redraw after the button changes switches
            // the whole record between formats. There is no separate flag for the display mode.
            if (this.buttonBypassDirection.ButtonStatus == SmartButton.BUTSTATUS.DOWN)
            {
                // In decimal mode the identification fields are shown with a plain ToString,
                // without any decimal-place handling.
                this.labelUpdateFlag.Text = mData.IsUpdate.ToString();            // Status값
                this.labelEquipmentID.Text = mData.EquipmentID.ToString();        // Equipment ID
                this.labelCurrentNo.Text = mData.ProductNo.ToString();            // Position Number

                // Under 설정
                if (mData.UnderValue.ToString().Contains('.'))
                {
                    // 소숫점이 있다면 "Place + 0"
                    this.labelUnder.Text = Helper.StringToDecimalPlacesPlusZero(mData.UnderValue.ToString(), this.ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
                }
                else
                {
                    // 소숫점이 없다면 0 Display
                    this.labelUnder.Text = mData.UnderValue.ToString();
                }

                // Pass 설정
                if (mData.PassValue.ToString().Contains('.'))
                {
                    // 소숫점이 있다면 "Place + 0"
                    this.labelPass.Text = Helper.StringToDecimalPlacesPlusZero(mData.PassValue.ToString(), this.ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
                }
                else
                {
                    // 소숫점이 없다면 0 Display
                    this.labelPass.Text = mData.PassValue.ToString();
                }

                // Over 설정
                if (mData.OverValue.ToString().Contains('.'))
                {
                    // 소숫점이 있다면 "Place + 0"
                    this.labelOver.Text = Helper.StringToDecimalPlacesPlusZero(mData.OverValue.ToString(), this.ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
                }
                else
                {
                    // 소숫점이 없다면 0 Display
                    this.labelOver.Text = mData.OverValue.ToString();
                }

                // Tare 설정
                if (mData.TareValue.ToString().Contains('.'))
                {
                    // 소숫점이 있다면 "Place + 0"
                    this.labelTare.Text = Helper.StringToDecimalPlacesPlusZero(mData.TareValue.ToString(), this.ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
                }
                else
                {
                    // 소숫점이 없다면 0 Display
                    this.labelTare.Text = mData.TareValue.ToString();
                }

                // Counts and grade are whole numbers here, so they skip the decimal-place
                // formatting that the Under, Pass, Over, Tare and Weight values go through.
                this.labelUnderCount.Text = mData.UnderCount.ToString();         // Under Count 값
                this.labelPassCount.Text = mData.PassCount.ToString();           // Pass Count 값
                this.labelOverCount.Text = mData.OverCount.ToString();           // Over Count 값
                this.labelNGCount.Text = mData.NGCount.ToString();               // NG Count 값
                this.labelExNGCount.Text = mData.ExNGCount.ToString();           // ExNG Count 값
                this.labelTotalCount.Text = mData.TotalCount.ToString();         // Total Count 값
                this.labelGrade.Text = mData.Grade.ToString();                   // Grade Number

                // Same rule as the four value blocks above. Only when ToString produces text
                // containing a '.' does the text go through Helper.StringToDecimalPlacesPlusZero,
                // using SystemConfig1.DecimalPlaces. A whole-number weight is shown as it is.
                if (mData.Weight.ToString().Contains('.'))
                {
                    // 소숫점이 있다면 Weight는 "Place + 0"
                    this.labelWeight.Text = Helper.StringToDecimalPlacesPlusZero(mData.Weight.ToString(), this.ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
                }
                else
                {
                    // 소숫점이 없다면 0 Display
                    this.labelWeight.Text = mData.Weight.ToString();
                }

                // Both status fields are shown as their numeric ToString text, not decoded into
                // names.
                this.labelOperationStatus.Text = mData.OperationStatus.ToString(); // OperationStatus
                this.labelAlarmStatus.Text = mData.AlarmStatus.ToString();        // AlarmStatus값
            }
            else
            {
                // In hex mode this method does no formatting. Every label takes the matching
                // HexString property already prepared on the record.
                this.labelUpdateFlag.Text = mData.HexStringIsUpdate;              // Status값
                this.labelEquipmentID.Text = mData.HexStringEquipmentID;          // Equipment ID
                this.labelCurrentNo.Text = mData.HexStringProductNo;              // Position Number                
                this.labelUnder.Text = mData.HexStringUnderValue;                 // Under 값
                this.labelPass.Text = mData.HexStringPassValue;                   // Pass 값
                this.labelOver.Text = mData.HexStringOverValue;                   // Over 값
                this.labelTare.Text = mData.HexStringTareValue;                   // Tare 값
                this.labelUnderCount.Text = mData.HexStringUnderCount;            // Under Count 값
                this.labelPassCount.Text = mData.HexStringPassCount;              // Pass Count 값
                this.labelOverCount.Text = mData.HexStringOverCount;              // Over Count 값
                this.labelNGCount.Text = mData.HexStringNGCount;                  // NG Count 값
                this.labelExNGCount.Text = mData.HexStringExNGCount;              // ExNG Count 값
                this.labelTotalCount.Text = mData.HexStringTotalCount;            // Total Count 값
                this.labelGrade.Text = mData.HexStringGrade;                      // Grade Number
                this.labelWeight.Text = mData.HexStringWeight;                    // 현재 Weight 값
                this.labelOperationStatus.Text = mData.HexStringOperationStatus;  // OperationStatus
                this.labelAlarmStatus.Text = mData.HexStringAlarmStatus;          // AlarmStatus값
            }
        }

        /// <summary>
        /// [설계UI] Main Screen - Update Setting Offset
        /// </summary>
        public void UpdateOffset(bool master, int startAddress)
        {
            // Two layouts. When master is true, the labels show decimal addresses counting up by 2
            // from startAddress; for example, 100 gives 100, 102, … up to 100 + 2×16 = 132 on the
            // seventeenth label. When master is false, startAddress is ignored and the labels show
            // fixed hex offsets.
            int i;
            if (master == true)
            {
                for (i = 0; i < ModbusCount; i++)
                {
                    this.CollectionOffset[i].Text = startAddress.ToString();
                    startAddress += 2;
                }
            }
            else
            {
                // The slave layout starts at 10 and steps by 2. Formatted with "X4", the labels
                // run from 0x000A through 0x002A (10 + 2×16 = 42) on the seventeenth label.
                int slaveStart = 10;
                for (i = 0; i < ModbusCount; i++)
                {
                    this.CollectionOffset[i].Text = "0x" + slaveStart.ToString("X4");
                    slaveStart += 2;
                }
            }
        }
        
        /// <summary>
        /// Maps a port name to its configuration. When the matching SelectFunction is 0, it shows
        /// "-" as the start address and the fixed slave offsets. Otherwise it shows the configured
        /// start address and the offsets counted from it.
        /// </summary>
        public void UpdateDisplay(string portName)
        {
            switch(portName)
            {
                case "COM1":
                    // COM1, COM3 and COM4 all read the same ModbusRTUSelectFunction, but each uses
                    // its own start address from SystemConfig3.
                    if (this.ParentForm.ParentForm.SystemConfig2.ModbusRTUSelectFunction == 0)
                    {
                        this.labelStartAddress.Text = "-";
                        this.UpdateOffset(false, this.ParentForm.ParentForm.SystemConfig3.ModbusRTUStartAddressCOM1);
                    }
                    else
                    {
                        this.labelStartAddress.Text = this.ParentForm.ParentForm.SystemConfig3.ModbusRTUStartAddressCOM1.ToString();
                        this.UpdateOffset(true, this.ParentForm.ParentForm.SystemConfig3.ModbusRTUStartAddressCOM1);
                    }                 
                    break;
                case "COM3":
                    if (this.ParentForm.ParentForm.SystemConfig2.ModbusRTUSelectFunction == 0)
                    {
                        this.labelStartAddress.Text = "-";
                        this.UpdateOffset(false, this.ParentForm.ParentForm.SystemConfig3.ModbusRTUStartAddressCOM3);
                    }
                    else
                    {
                        this.labelStartAddress.Text = this.ParentForm.ParentForm.SystemConfig3.ModbusRTUStartAddressCOM3.ToString();
                        this.UpdateOffset(true, this.ParentForm.ParentForm.SystemConfig3.ModbusRTUStartAddressCOM3);
                    }                   
                    break;
                case "COM4":
                    if (this.ParentForm.ParentForm.SystemConfig2.ModbusRTUSelectFunction == 0)
                    {
                        this.labelStartAddress.Text = "-";
                        this.UpdateOffset(false, this.ParentForm.ParentForm.SystemConfig3.ModbusRTUStartAddressCOM4);
                    }
                    else
                    {
                        this.labelStartAddress.Text = this.ParentForm.ParentForm.SystemConfig3.ModbusRTUStartAddressCOM4.ToString();
                        this.UpdateOffset(true, this.ParentForm.ParentForm.SystemConfig3.ModbusRTUStartAddressCOM4);
                    }                    
                    break;
                // TCP uses the separate ModbusTCPSelectFunction and ModbusTCPStartAddress. A port
                // name outside these four cases leaves the display unchanged.
                case "TCP":
                    if (this.ParentForm.ParentForm.SystemConfig2.ModbusTCPSelectFunction == 0)
                    {
                        this.labelStartAddress.Text = "-";
                        this.UpdateOffset(false, this.ParentForm.ParentForm.SystemConfig3.ModbusTCPStartAddress);
                    }
                    else
                    {
                        this.labelStartAddress.Text = this.ParentForm.ParentForm.SystemConfig3.ModbusTCPStartAddress.ToString();
                        this.UpdateOffset(true, this.ParentForm.ParentForm.SystemConfig3.ModbusTCPStartAddress);
                    }
                   
                    break;                
            }
        }

        /// <summary>
        /// Parent Form에서 호출(Port)
        /// </summary>
        public void DisplayRefresh(SystemStatus status)
        {
            // Rebuilds the port list from scratch on each refresh. A port is listed only when its
            // mode value is 22 or 16, and ports are added in the fixed order COM1, COM3, COM4,
            // TCP.
            this.comboBoxPort.Items.Clear();
            if (ParentForm.ParentForm.SystemConfig1.SerialCOM1Mode == 22 || ParentForm.ParentForm.SystemConfig1.SerialCOM1Mode == 16)
            {
                comboBoxPort.Items.Add("COM1");
            }

            if (ParentForm.ParentForm.SystemConfig1.SerialCOM3Mode == 22 || ParentForm.ParentForm.SystemConfig1.SerialCOM3Mode == 16)
            {
                comboBoxPort.Items.Add("COM3");
            }

            if (ParentForm.ParentForm.SystemConfig1.SerialCOM4Mode == 22 || ParentForm.ParentForm.SystemConfig1.SerialCOM4Mode == 16)
            {
                comboBoxPort.Items.Add("COM4");
            }

            if (ParentForm.ParentForm.SystemConfig2.EthernetCommMode == 22 || ParentForm.ParentForm.SystemConfig2.EthernetCommMode == 16)
            {
                comboBoxPort.Items.Add("TCP");
            }

            // Requires at least one port in the list, since selecting index 0 of an empty ComboBox
            // throws ArgumentOutOfRangeException. After Clear the index is -1, so this assignment
            // raises SelectedIndexChanged, which already runs UpdateDisplay once before the
            // explicit call below.
            comboBoxPort.SelectedIndex = 0;
            UpdateDisplay(this.comboBoxPort.SelectedItem.ToString());

            // Redraws the parent's current record in whichever format the bypass button now
            // selects.
            UpdateData(ParentForm.ParentForm.Current30000ModbusData);
        }
        
        /// <summary>
        /// The designer puts this button in ALTERNATIVE mode, so each press changes its state. This
        /// handler re-renders the current record so UpdateData picks up the new ButtonStatus.
        /// </summary>
        private void buttonBypassDirection_Click(object sender, EventArgs e)
        {
            UpdateData(ParentForm.ParentForm.Current30000ModbusData);
        }

        /// <summary>
        /// Fires both when the user picks a port and when DisplayRefresh selects index 0. Either
        /// way, the start address label and all seventeen offsets are recomputed for that port.
        /// </summary>
        private void comboBoxPort_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.UpdateDisplay(this.comboBoxPort.SelectedItem.ToString());
        }
    }
}
