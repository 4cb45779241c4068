namespace ITC81DB.Forms
{
    partial class FormMain
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.smartForm = new SmartX.SmartForm();
            this.smartSerialPort1 = new SmartX.SmartSerialPort();
            this.smartSerialPort2 = new SmartX.SmartSerialPort();
            this.smartSerialPort3 = new SmartX.SmartSerialPort();
            this.smartSerialPort4 = new SmartX.SmartSerialPort();
            this.smartTCPMultiServer = new SmartX.SmartTCPMultiServer();
            this.smartConfigs = new SmartX.SmartConfigs();
            this.smartThread = new SmartX.SmartThread();
            this.smartThreadSerialPort2Read = new SmartX.SmartThread();
            this.smartThreadSerialPort2OverRun = new SmartX.SmartThread();
            this.smartFileIO = new SmartX.SmartFile();
            this.smartFileCommunicationLog = new SmartX.SmartFile();
            this.smartFileStartStopLog = new SmartX.SmartFile();
            this.smartFileCheckLog = new SmartX.SmartFile();
            this.smartFileBarcodeLog = new SmartX.SmartFile();
            this.timeOut = new System.Windows.Forms.Timer(this.components);
            this.timerBuzzer = new System.Windows.Forms.Timer(this.components);
            this.timerEthernetPing = new System.Windows.Forms.Timer(this.components);
            this.timerSensorError = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // smartForm
            // 
            this.smartForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.smartForm.Location = new System.Drawing.Point(0, 0);
            this.smartForm.Name = "smartForm";
            this.smartForm.Size = new System.Drawing.Size(800, 600);
            // 
            // smartSerialPort1 (외부 통신 COM1)
            // 
            this.smartSerialPort1.PortName = "COM1";
            this.smartSerialPort1.FrameSeparationType = SmartX.SmartSerialPort.FRAMESEPARATIONTYPES.NONE_FRAME_READ_TIMEOUT;
            this.smartSerialPort1.OnReadQueueEvent += this.smartSerialPort1_OnReadQueueEvent;
            // 
            // smartSerialPort2 (메인보드 COM2)
            // 
            this.smartSerialPort2.PortName = "COM2";
            this.smartSerialPort2.OnReadQueueEvent += this.smartSerialPort2_OnReadQueueEvent;
            this.smartSerialPort2.OnPortError += this.smartSerialSerialPort2_OnPortError;
            // 
            // smartSerialPort3 (외부 통신 COM3, 바코드)
            // 
            this.smartSerialPort3.PortName = "COM3";
            this.smartSerialPort3.FrameSeparationType = SmartX.SmartSerialPort.FRAMESEPARATIONTYPES.NONE_FRAME_READ_TIMEOUT;
            this.smartSerialPort3.OnReadQueueEvent += this.smartSerialPort3_OnReadQueueEvent;
            // 
            // smartSerialPort4 (외부 통신 COM4)
            // 
            this.smartSerialPort4.PortName = "COM4";
            this.smartSerialPort4.FrameSeparationType = SmartX.SmartSerialPort.FRAMESEPARATIONTYPES.NONE_FRAME_READ_TIMEOUT;
            this.smartSerialPort4.OnReadQueueEvent += this.smartSerialPort4_OnReadQueueEvent;
            // 
            // smartTCPMultiServer
            // 
            this.smartTCPMultiServer.OnReceiveHandler += this.smartTCPMultiServer_OnReceiveHandler;
            // 
            // smartThread (계수 출력 컨베이어 정지 메시지)
            // 
            this.smartThread.UIThreadFunction += this.smartThread_UIThreadFunction;
            // 
            // smartThreadSerialPort2Read (COM2 수신 전문 처리)
            // 
            this.smartThreadSerialPort2Read.UIThreadFunction += this.smartThreadSerialPort2Read_UIThreadFunction;
            // 
            // smartThreadSerialPort2OverRun
            // 
            this.smartThreadSerialPort2OverRun.UIThreadFunction += this.smartThreadSerialPort2OverRun_UIThreadFunction;
            // 
            // timeOut
            // 
            this.timeOut.Tick += new System.EventHandler(this.timeOut_Tick);
            // 
            // timerBuzzer
            // 
            this.timerBuzzer.Tick += new System.EventHandler(this.timerBuzzer_Tick);
            // 
            // timerEthernetPing
            // 
            this.timerEthernetPing.Interval = 5000;
            this.timerEthernetPing.Tick += new System.EventHandler(this.timerEthernetPing_Tick);
            // 
            // timerSensorError
            // 
            this.timerSensorError.Tick += new System.EventHandler(this.timerSensorError_Tick);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.smartForm);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "ITC81DB";
            this.ResumeLayout(false);
        }

        #endregion

        public SmartX.SmartForm smartForm;
        public SmartX.SmartSerialPort smartSerialPort1;
        public SmartX.SmartSerialPort smartSerialPort2;
        public SmartX.SmartSerialPort smartSerialPort3;
        public SmartX.SmartSerialPort smartSerialPort4;
        public SmartX.SmartTCPMultiServer smartTCPMultiServer;
        public SmartX.SmartConfigs smartConfigs;
        public SmartX.SmartThread smartThread;
        public SmartX.SmartThread smartThreadSerialPort2Read;
        public SmartX.SmartThread smartThreadSerialPort2OverRun;
        public SmartX.SmartFile smartFileIO;
        public SmartX.SmartFile smartFileCommunicationLog;
        public SmartX.SmartFile smartFileStartStopLog;
        public SmartX.SmartFile smartFileCheckLog;
        public SmartX.SmartFile smartFileBarcodeLog;
        public System.Windows.Forms.Timer timeOut;
        public System.Windows.Forms.Timer timerBuzzer;
        public System.Windows.Forms.Timer timerEthernetPing;
        public System.Windows.Forms.Timer timerSensorError;
    }
}
