/*
 * Declares the field set and disposal logic for a Windows Forms user control whose visible content
 * is SmartX group boxes, labels, separator lines and buttons. Read-only labels are grouped under
 * random-mode, equipment, serial, OPT1, OPT2 and Ethernet boxes, and three buttons sit beside
 * them. Dispose releases the shared components container before handing off to UserControl. The
 * parent menu form reference starts as null, so code reading it must handle that state until it is
 * set.
 */
using System.Windows.Forms;
using ITC81DB.Forms;

namespace ITC81DB
{
	/// <summary>
	/// 계측관제 시스템3 정보
	/// </summary>
	public partial class ControlCenterInforSystem3 : UserControl
	{
		/// <summary>
		/// Container for non-control components; Dispose releases it only on the explicit disposal
		/// path and only when it exists.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Reference to the owning FormMenu, starting as null; callers must not dereference it
		/// before it has been assigned.
		/// </summary>
		private FormMenu m_ParentForm = null;

		/// <summary>
		/// 사용 중인 모든 리소스를 정리합니다.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed objects are released only when disposing is true, meaning Dispose() was
			// called directly; on the finalizer path those objects may already have been finalized
			// and must not be touched.
			if( disposing )
			{
				// The container may never have been created, so disposing it unconditionally could
				// throw a NullReferenceException.
				if(components != null)
				{
					components.Dispose();
				}
			}
			// Runs on both paths so UserControl still frees its window handle and child controls
			// even when disposing is false.
			base.Dispose( disposing );
		}

		#region 구성 요소 디자이너에서 생성한 코드

		/// <summary>
		/// Every field below is a SmartX control; most labels come in pairs, a labelTitle caption
		/// and a label that shows the matching value.
		/// </summary>
		private SmartX.SmartGroupBox smartGroupBox1;
		private SmartX.SmartGroupBox groupBoxRandomMode;
		private SmartX.SmartLabel labelTitleUsingRandomMode;
		/// <summary>
		/// Labels ending in the same number (996 to 1000) line up across the Under, Using, Tare and
		/// Over rows, so the number identifies a column and the suffix identifies a row; keep both
		/// parts consistent when adding or renaming.
		/// </summary>
		private SmartX.SmartLabel label1000Under;
		private SmartX.SmartLabel smartLabel69;
		private SmartX.SmartLabel label999Under;
		private SmartX.SmartLabel smartLabel71;
		private SmartX.SmartLabel label1000Using;
		private SmartX.SmartLabel label999Using;
		private SmartX.SmartLabel label998Using;
		private SmartX.SmartLabel label997Using;
		private SmartX.SmartLabel label996Using;
		private SmartX.SmartLabel label998Under;
		private SmartX.SmartLabel label997Under;
		private SmartX.SmartLabel smartLabel55;
		private SmartX.SmartLabel smartLabel56;
		private SmartX.SmartLabel label996Under;
		private SmartX.SmartLabel smartLabel58;
		private SmartX.SmartLabel labelTitleUnder;
		/// <summary>
		/// Box for equipment-level settings such as type, option board, relay, chattering, buzzer
		/// and the PIN3 to PIN8 values.
		/// </summary>
		private SmartX.SmartGroupBox groupBoxEquipment;
		private SmartX.SmartLabel labelPIN8;
		private SmartX.SmartLabel labelTitlePIN8;
		private SmartX.SmartLabel labelEquipmentType;
		private SmartX.SmartLabel labelTitleEquipmentType;
		private SmartX.SmartLabel labelOptionBoard;
		private SmartX.SmartLabel labelTitleOptionBoard;
		private SmartX.SmartLabel labelRelay;
		private SmartX.SmartLabel labelChattering;
		private SmartX.SmartLabel labelTitleRelay;
		private SmartX.SmartLabel labelTitleChattering;
		private SmartX.SmartLabel labelBuzzerOn;
		private SmartX.SmartLabel labelTitleBuzzerOn;
		/// <summary>
		/// Serial box; only COM1, COM3 and COM4 have mode and baud-rate labels here.
		/// </summary>
		private SmartX.SmartGroupBox groupBoxSerial;
		/// <summary>
		/// OPT1 box: usage, pulse width, delay and sample numbers, and the over and under feedback
		/// values.
		/// </summary>
		private SmartX.SmartGroupBox groupBoxOPT1;
		private SmartX.SmartLabel labelOPT1Using;
		private SmartX.SmartLabel labelTitleUsingOPT1;
		private SmartX.SmartLabel labelOPT1PulseWidth;
		private SmartX.SmartLabel labelOPT1DelayNumber;
		private SmartX.SmartLabel labelTitlePulseWidth;
		private SmartX.SmartLabel labelTitleDelayNumber;
		private SmartX.SmartLabel labelOPT1SampleNumber;
		private SmartX.SmartLabel labelTitleSampleNumber;
		private SmartX.SmartLabel label1000Tare;
		private SmartX.SmartLabel label999Tare;
		private SmartX.SmartLabel label998Tare;
		private SmartX.SmartLabel label997Tare;
		private SmartX.SmartLabel label996Tare;
		private SmartX.SmartLabel labelTitleTare;
		private SmartX.SmartLabel label1000Over;
		private SmartX.SmartLabel label999Over;
		private SmartX.SmartLabel label998Over;
		private SmartX.SmartLabel label997Over;
		private SmartX.SmartLabel label996Over;
		private SmartX.SmartLabel labelTitleOver;
		/// <summary>
		/// OPT2 box: port plus two delay times.
		/// </summary>
		private SmartX.SmartGroupBox groupBoxOPT2;
		private SmartX.SmartLabel labelOPT2DelayTime2;
		private SmartX.SmartLabel labelOPT2DelayTime1;
		private SmartX.SmartLabel labelTitleDelayTime2;
		private SmartX.SmartLabel labelTitleDelayTime1;
		private SmartX.SmartLabel labelOPT2Port;
		private SmartX.SmartLabel labelTitlePort;
		private SmartX.SmartLabel labelPhotoB;
		private SmartX.SmartLabel labelTitlePhotoB;
		private SmartX.SmartLabel labelPIN3;
		private SmartX.SmartLabel labelTitlePIN3;
		private SmartX.SmartLabel labelPIN4;
		private SmartX.SmartLabel labelTitlePIN4;
		private SmartX.SmartLabel labelPIN5;
		private SmartX.SmartLabel labelTitlePIN5;
		private SmartX.SmartLabel labelPIN6;
		private SmartX.SmartLabel labelTitlePIN6;
		private SmartX.SmartLabel labelPIN7;
		private SmartX.SmartLabel labelTitlePIN7;
		private SmartX.SmartLabel labelOPT1FeedbackUnder;
		private SmartX.SmartLabel labelTitleFeedbackUnder;
		private SmartX.SmartLabel labelOPT1FeedbackOver;
		private SmartX.SmartLabel labelTitleFeedbackOver;
		/// <summary>
		/// Ethernet box: IP configuration, address, subnet mask, gateway, communication and
		/// operating modes, and the server and client ports and IP.
		/// </summary>
		private SmartX.SmartGroupBox groupBoxEthernet;
		private SmartX.SmartLabel labelCOM4Mode;
		private SmartX.SmartLabel labelCOM3Mode;
		private SmartX.SmartLabel labelCOM1Mode;
		private SmartX.SmartLabel labelTitleModeSerial;
		private SmartX.SmartLabel labelCOM4Baudrate;
		private SmartX.SmartLabel labelCOM3Baudrate;
		private SmartX.SmartLabel smartLabel23;
		private SmartX.SmartLabel smartLabel24;
		private SmartX.SmartLabel labelCOM1Baudrate;
		private SmartX.SmartLabel smartLabel27;
		private SmartX.SmartLabel smartLabel28;
		private SmartX.SmartLabel smartLabel104;
		private SmartX.SmartSeparatorLine smartSeparatorLine3;
		private SmartX.SmartLabel smartLabel103;
		private SmartX.SmartSeparatorLine smartSeparatorLine2;
		private SmartX.SmartLabel labelGateWay;
		private SmartX.SmartLabel labelSubnetMask;
		private SmartX.SmartLabel smartLabel101;
		private SmartX.SmartLabel smartLabel102;
		private SmartX.SmartLabel labelIPAddress;
		private SmartX.SmartLabel labelIPConfiguration;
		private SmartX.SmartLabel smartLabel38;
		private SmartX.SmartLabel smartLabel98;
		private SmartX.SmartLabel smartLabel35;
		private SmartX.SmartSeparatorLine smartSeparatorLine1;
		private SmartX.SmartLabel labelCommunicationMode;
		private SmartX.SmartLabel labelTitleCommunicationMode;
		private SmartX.SmartLabel labelOperatingMode;
		private SmartX.SmartLabel smartLabel33;
		private SmartX.SmartLabel labelTitleOperatingMode;
		private SmartX.SmartLabel labelServerPort;
		private SmartX.SmartLabel smartLabel106;
		private SmartX.SmartLabel labelClientServerPort;
		private SmartX.SmartLabel labelClientServerIP;
		private SmartX.SmartLabel smartLabel109;
		private SmartX.SmartLabel smartLabel110;
		/// <summary>
		/// The previous, capture and load buttons are the only interactive controls in this field
		/// set.
		/// </summary>
		private SmartX.SmartButton buttonPrevious;
		private SmartX.SmartLabel labelLanguage;
		private SmartX.SmartLabel labelTitleLanguage;
		private SmartX.SmartLabel labelEquipmentID;
		private SmartX.SmartLabel labelTitleEquipmentID;
		private SmartX.SmartLabel labelFormat;
		private SmartX.SmartLabel labelTitleFormat;
		private SmartX.SmartLabel labelLogin;
		private SmartX.SmartLabel labelTitleLogin;
		private SmartX.SmartLabel labelExtension;
		private SmartX.SmartLabel labelTitleExtension;
		private SmartX.SmartLabel labelBarcode;
		private SmartX.SmartLabel labelTitleBarcode;
		private SmartX.SmartButton buttonCapture;
		private SmartX.SmartButton buttonLoad;
		#endregion
	}
}
