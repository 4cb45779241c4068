/*
 * Builds a small modal notice box. Each constructor first runs InitializeComponent to create and
 * place the controls, then fills the header, the two message lines and the button caption from its
 * arguments: a code, a DataStore.LanguageID value, and in some overloads a file count, a product
 * range or extra text. The strings are literal tables inside nested if chains or switches, one
 * copy per overload, and Czech ends with empty labels in every overload that takes a language.
 * When the form loads, OnLoad moves it to the centre of the primary screen. buttonOK's Click is
 * the only wired handler; it reads m_ParentForm, which only one overload fills, to decide whether
 * to end the parent's worker thread before it sets DialogResult and closes.
 */
using SmartX;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ITC81DB.DialogForms
{
	/// <summary>
	/// Touch-panel message box with three parts: a header label for the error number or a title,
	/// two fixed message lines, and one OK button. Every constructor runs InitializeComponent and
	/// then blanks the three labels, so an unmatched code or language shows empty labels instead of
	/// the designer's sample text. Each overload holds its own copy of the strings, so a message
	/// shared by several overloads, such as code 23, must be edited in each one.
	/// </summary>
	public class DialogFormMessage : Form
	{
		/// <summary>
		/// Message codes, cast to int by the caller. Range is code 1 (check the input range).
		/// </summary>
		public enum MESSAGE_TYPE
		{
			/// <summary>
			/// Casting this member to int gives 1, the same number as
			/// MessageStore.ParameterInvalid, so either spelling selects the same entry. What code
			/// 1 shows depends on the overload: the code-and-language constructor shows the
			/// input-range text, the code-only constructor shows the restart warning and hides OK,
			/// and the message-taking constructor adds the caller's text on the second line.
			/// </summary>
			Range = 1,
		}

		/// <summary>
		/// Message codes passed as int. ParameterInvalid is code 1 (check the input range).
		/// </summary>
		public static class MessageStore
		{
			/// <summary>
			/// A const int is copied into each calling assembly at compile time, so a change to
			/// this value reaches callers only after they are rebuilt. Nothing ties it to
			/// MESSAGE_TYPE.Range; the two agree on 1 only because both are written that way.
			/// </summary>
			public const int ParameterInvalid = 1;
		}

		/// <summary>
		/// InitializeComponent does not create this container; while it is null, the check in
		/// Dispose skips it, and the child controls are released through the form's Controls
		/// collection instead.
		/// </summary>
		private IContainer components;

		/// <summary>
		/// First message line, placed right of the icon at (75, 55) and 350 pixels wide with
		/// Wordwrap off, so the constructors put one line of text here and move any rest of a
		/// sentence to labelMessage2.
		/// </summary>
		private SmartLabel labelMessage1;

		/// <summary>
		/// Second message line, 26 pixels below the first at (75, 81), with the same size and font.
		/// Most entries leave it empty; it holds the rest of a split sentence, a menu path, or the
		/// caller's text in the message-taking overload.
		/// </summary>
		private SmartLabel labelMessage2;

		/// <summary>
		/// The only control with a wired event. Its caption is replaced per language, and it sits
		/// at (345, 128), below the white panel, in the dark lower strip of the form.
		/// </summary>
		private SmartButton buttonOK;

		/// <summary>
		/// Header at (17, 6) on the same dark gray as the form, with white text. Most entries put
		/// an error number such as "Error 05" here, written as a literal string and not built from
		/// the code value.
		/// </summary>
		private SmartLabel labelErrorCode;

		/// <summary>
		/// White 418x90 panel with no image, behind the icon and both message lines. The labels and
		/// the icon box also have white backgrounds, so they sit on the panel without a visible
		/// edge.
		/// </summary>
		private PictureBox pictureBox1;

		/// <summary>
		/// Icon read from the form's resource file under the key "pictureBox2.Image" and placed at
		/// (27, 56), so it lines up to the left of the two message lines.
		/// </summary>
		private PictureBox pictureBox2;

		/// <summary>
		/// Set only through the constructor that takes a FormMain; in every other case it stays
		/// null, and OK then only closes the box.
		/// </summary>
		private Forms.FormMain m_ParentForm;

		/// <summary>
		/// This FormMain-typed member shares its name with Form.ParentForm. Code that holds a
		/// DialogFormMessage reads this value, not the container lookup.
		/// </summary>
		public Forms.FormMain ParentForm
		{
			get
			{
				return this.m_ParentForm;
			}
			// The setter is public, so a caller can attach or replace the parent after any
			// constructor. OK reads the value when it is clicked, so a parent set this way also
			// decides whether the worker thread is ended.
			set
			{
				this.m_ParentForm = value;
			}
		}

		/// <summary>
		/// Disposes the designer container when disposing is true. Child controls in Controls are
		/// disposed by base.Dispose.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components is disposed only on an explicit Dispose call, not when the finalizer path
			// passes false, and the null check covers the case where the container was never
			// created.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			// base.Dispose runs whether disposing is true or false, so the form's own handle and
			// its child controls are released by the base class in both paths.
			base.Dispose(disposing);
		}

		/// <summary>
		/// Controls.Add order sets z-order, with the first control added on top. The icon
		/// (pictureBox2) and both message labels are added before pictureBox1, so they draw over
		/// that white 418x90 panel. Adding pictureBox1 earlier would cover them. The header label
		/// sits above the panel on the dark form background.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(DialogFormMessage));
			this.labelMessage1 = new SmartLabel();
			this.labelMessage2 = new SmartLabel();
			this.buttonOK = new SmartButton();
			this.labelErrorCode = new SmartLabel();
			this.pictureBox1 = new PictureBox();
			this.pictureBox2 = new PictureBox();
			base.SuspendLayout();
			this.labelMessage1.BackColor = Color.White;
			this.labelMessage1.BackPictureBox = null;
			this.labelMessage1.BackPictureBox1 = null;
			this.labelMessage1.BackPictureBox2 = null;
			this.labelMessage1.BorderColor = Color.Black;
			this.labelMessage1.BorderStyle = BorderStyle.None;
			this.labelMessage1.Font = new Font("새굴림", 10f, FontStyle.Regular);
			this.labelMessage1.ForeColor = Color.Black;
			this.labelMessage1.InitVisible = true;
			this.labelMessage1.LineSpacing = 0f;
			this.labelMessage1.Location = new Point(75, 55);
			this.labelMessage1.Name = "labelMessage1";
			this.labelMessage1.Size = new Size(350, 20);
			this.labelMessage1.TabIndex = 5;
			this.labelMessage1.Text = "COM2 port problem. Please contact a manufacturer.";
			this.labelMessage1.TextHAlign = SmartLabel.TextHorAlign.Left;
			this.labelMessage1.TextVAlign = SmartLabel.TextVerAlign.Top;
			this.labelMessage1.Wordwrap = false;
			this.labelMessage2.BackColor = Color.White;
			this.labelMessage2.BackPictureBox = null;
			this.labelMessage2.BackPictureBox1 = null;
			this.labelMessage2.BackPictureBox2 = null;
			this.labelMessage2.BorderColor = Color.Black;
			this.labelMessage2.BorderStyle = BorderStyle.None;
			this.labelMessage2.Font = new Font("새굴림", 10f, FontStyle.Regular);
			this.labelMessage2.ForeColor = Color.Black;
			this.labelMessage2.InitVisible = true;
			this.labelMessage2.LineSpacing = 0f;
			this.labelMessage2.Location = new Point(75, 81);
			this.labelMessage2.Name = "labelMessage2";
			this.labelMessage2.Size = new Size(350, 20);
			this.labelMessage2.TabIndex = 6;
			this.labelMessage2.Text = "COM2 port problem. Please contact a manufacturer.";
			this.labelMessage2.TextHAlign = SmartLabel.TextHorAlign.Left;
			this.labelMessage2.TextVAlign = SmartLabel.TextVerAlign.Top;
			this.labelMessage2.Wordwrap = false;
			this.buttonOK.BackPictureBox = null;
			this.buttonOK.BackPictureBox1 = null;
			this.buttonOK.BackPictureBox2 = null;
			this.buttonOK.ButtonColor = Color.DarkGray;
			this.buttonOK.ButtonImageAutoSize = true;
			this.buttonOK.ColorKeySamplePosition = new Point(0, 0);
			this.buttonOK.DisableImage = null;
			this.buttonOK.DownImage = null;
			this.buttonOK.Font = new Font("새굴림", 10f, FontStyle.Regular);
			this.buttonOK.GroupID = 0;
			this.buttonOK.InitVisible = true;
			this.buttonOK.Location = new Point(345, 128);
			this.buttonOK.Mode = SmartButton.BUTTONMODE.MOMENTARY;
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.NestedClickEventPrevent = false;
			this.buttonOK.OutlinePixel = 1;
			this.buttonOK.RepeatInterval = 200;
			this.buttonOK.RepeatIntervalAccelerate = null;
			this.buttonOK.SafeInterval = 200;
			this.buttonOK.Size = new Size(90, 25);
			this.buttonOK.SpecialFunction = SmartButton.SPECIALFUNC.None;
			this.buttonOK.TabIndex = 7;
			this.buttonOK.Text = "OK";
			this.buttonOK.TextColor = Color.Black;
			this.buttonOK.TextDownColor = Color.White;
			this.buttonOK.TextHAlign = SmartButton.TextHorAlign.Center;
			this.buttonOK.TextLocation = new Point(0, 0);
			this.buttonOK.TextVAlign = SmartButton.TextVerAlign.Middle;
			this.buttonOK.UpImage = null;
			this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
			this.labelErrorCode.BackColor = Color.FromArgb(80, 80, 80);
			this.labelErrorCode.BackPictureBox = null;
			this.labelErrorCode.BackPictureBox1 = null;
			this.labelErrorCode.BackPictureBox2 = null;
			this.labelErrorCode.BorderColor = Color.Black;
			this.labelErrorCode.BorderStyle = BorderStyle.None;
			this.labelErrorCode.Font = new Font("새굴림", 10f, FontStyle.Regular);
			this.labelErrorCode.ForeColor = Color.White;
			this.labelErrorCode.InitVisible = true;
			this.labelErrorCode.LineSpacing = 0f;
			this.labelErrorCode.Location = new Point(17, 6);
			this.labelErrorCode.Name = "labelErrorCode";
			this.labelErrorCode.Size = new Size(350, 20);
			this.labelErrorCode.TabIndex = 8;
			this.labelErrorCode.Text = "Error 0";
			this.labelErrorCode.TextHAlign = SmartLabel.TextHorAlign.Left;
			this.labelErrorCode.TextVAlign = SmartLabel.TextVerAlign.Top;
			this.labelErrorCode.Wordwrap = false;
			this.pictureBox1.BackColor = Color.White;
			this.pictureBox1.Location = new Point(17, 32);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new Size(418, 90);
			this.pictureBox2.BackColor = Color.White;
			this.pictureBox2.Image = (Image)resources.GetObject("pictureBox2.Image");
			this.pictureBox2.Location = new Point(27, 56);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new Size(42, 40);
			base.AutoScaleDimensions = new SizeF(96f, 96f);
			base.AutoScaleMode = AutoScaleMode.Dpi;
			this.BackColor = Color.FromArgb(80, 80, 80);
			base.ClientSize = new Size(450, 155);
			base.ControlBox = false;
			base.Controls.Add(this.pictureBox2);
			base.Controls.Add(this.labelMessage2);
			base.Controls.Add(this.labelMessage1);
			base.Controls.Add(this.pictureBox1);
			base.Controls.Add(this.labelErrorCode);
			base.Controls.Add(this.buttonOK);
			base.FormBorderStyle = FormBorderStyle.FixedDialog;
			base.Name = "DialogFormMessage";
			this.Text = "DialogFormMessage1";
			base.ResumeLayout(false);
		}

		/// <summary>
		/// Shows the designer's sample texts unchanged, with OK visible and no parent.
		/// </summary>
		public DialogFormMessage()
		{
			// With no blanking, the header reads "Error 0" and both message lines repeat the same
			// COM2 sentence; the button keeps its designer caption "OK" and ParentForm stays null.
			this.InitializeComponent();
		}

		/// <summary>
		/// Code 1 puts the Korean text on the first line and the English text on the second,
		/// whatever the language. Any other code shows empty labels with OK still visible.
		/// </summary>
		public DialogFormMessage(int code)
		{
			// InitializeComponent has to come first in every constructor: the labels and button
			// are created there, and setting Text before it would hit fields that are still null.
			this.InitializeComponent();
			// Clears the designer's sample text first, so an unmatched code shows blank labels
			// rather than the COM2 placeholder.
			this.labelErrorCode.Text = "";
			this.labelMessage1.Text = "";
			this.labelMessage2.Text = "";
			// Only 1 is matched here. The same number selects the input-range text in the
			// code-and-language overload, so the overload chosen, not the code alone, decides what
			// the box says.
			if (code == 1)
			{
				// The header reads "Error 00", while code 1 in the code-and-language overload
				// shows "Error 01"; both are literals and neither is derived from the code.
				this.labelErrorCode.Text = "Error 00";
				this.labelMessage1.Text = "오류 발생! 재부팅 해 주십시오";
				this.labelMessage2.Text = "Warning! Please restart this equipment";
				// Hiding OK leaves no on-screen way to close this box, because ControlBox is off.
				this.buttonOK.Visible = false;
			}
		}

		/// <summary>
		/// Backup notice. str is placed in front of the text as the file count, so str "12" in
		/// English gives "12 files have been backed up". A null str concatenates as empty. Czech
		/// and any language not listed keep empty labels and the designer's "OK" button text.
		/// </summary>
		public DialogFormMessage(string str, DataStore.LanguageID language)
		{
			this.InitializeComponent();
			this.labelErrorCode.Text = "";
			this.labelMessage1.Text = "";
			this.labelMessage2.Text = "";
			// The language checks run in the order Korean, English, Chinese, then Czech, Russian,
			// German and Spanish; each matched branch sets the button caption, the header and the
			// first line, and returns.
			if (language == DataStore.LanguageID.Korean)
			{
				this.buttonOK.Text = "OK";
				// Korean and English share the header "Notice"; Chinese, Russian, German and
				// Spanish each have their own word for it.
				this.labelErrorCode.Text = "Notice";
				// Korean joins the count to the text with no space, for example "12개의…". The other
				// languages put a space between the count and the text.
				this.labelMessage1.Text = str + "개의 파일이 백업되었습니다.";
				this.labelMessage2.Text = "";
				return;
			}
			if (language == DataStore.LanguageID.English)
			{
				this.buttonOK.Text = "OK";
				this.labelErrorCode.Text = "Notice";
				// With str null or "", the line becomes " files have been backed up" with a
				// leading space. str is not checked, so any text, such as "abc", is shown where
				// the count goes.
				this.labelMessage1.Text = str + " files have been backed up";
				this.labelMessage2.Text = "";
				return;
			}
			if (language == DataStore.LanguageID.Chinese)
			{
				// Chinese replaces the button caption; Korean, English and Russian set "OK", which
				// is the same as the designer value.
				this.buttonOK.Text = "确认";
				this.labelErrorCode.Text = "通知";
				this.labelMessage1.Text = str + "个文件已备份";
				this.labelMessage2.Text = "";
				return;
			}
			// Czech has no strings in this overload; it skips every branch and leaves the labels
			// blank.
			if (language != DataStore.LanguageID.Czech)
			{
				// Reached only for a language that is none of Korean, English, Chinese and Czech.
				if (language == DataStore.LanguageID.Russian)
				{
					this.buttonOK.Text = "OK";
					this.labelErrorCode.Text = "Уведомления";
					this.labelMessage1.Text = str + " Файлы были заархивированы";
					this.labelMessage2.Text = "";
					return;
				}
				if (language == DataStore.LanguageID.German)
				{
					this.buttonOK.Text = "Bestätigen";
					this.labelErrorCode.Text = "Meldung";
					this.labelMessage1.Text = str + " dateien wurden gesichert";
					this.labelMessage2.Text = "";
					return;
				}
				if (language == DataStore.LanguageID.Spanish)
				{
					this.buttonOK.Text = "DE ACUERDO";
					this.labelErrorCode.Text = "Darse cuenta";
					this.labelMessage1.Text = str + " Los archivos han sido respaldados";
					// This last branch has no return. Nothing follows it, so the result is the
					// same, but any statement added after the ladder would also run for Spanish
					// and for unmatched languages.
					this.labelMessage2.Text = "";
				}
			}
		}

		/// <summary>
		/// Main lookup by code and language. Codes 1–27 and 31–35 have entries. Codes 28–30, 0,
		/// negatives and anything above 35 fall to the default branch and show "Error 99" with the
		/// contact-the-manufacturer text. In the header, codes 13 and 14 show a backup title
		/// instead of an error number, 26 shows "OPC" and 18 shows "Message 18". A language with no
		/// branch leaves all labels empty.
		/// </summary>
		public DialogFormMessage(int code, DataStore.LanguageID language)
		{
			this.InitializeComponent();
			this.labelErrorCode.Text = "";
			this.labelMessage1.Text = "";
			this.labelMessage2.Text = "";
			// The language is tested as a chain: Korean, English, Chinese, Czech, Russian, German,
			// Spanish. Each matched language sets the caption and then switches on code, and every
			// case ends in return, so nothing after a switch runs. A LanguageID value outside
			// these seven fails every test and keeps the blanked labels.
			if (language == DataStore.LanguageID.Korean)
			{
				// The button text is set before the switch, so it also applies to the default
				// case.
				this.buttonOK.Text = "OK";
				// The case labels run from 1 to 27 and then from 31 to 35. Code 28 has no case
				// here and shows "Error 99"; its range text is produced only by the overload that
				// takes productNo and the two bounds.
				switch (code)
				{
				case 1:
					// Headers are literal strings with a two-digit number, such as "Error 01" for
					// code 1 and "Error 27" for code 27. A new code needs its header written by
					// hand in every language branch.
					this.labelErrorCode.Text = "Error 01";
					this.labelMessage1.Text = "입력범위를 확인하세요.";
					this.labelMessage2.Text = "";
					return;
				case 2:
					this.labelErrorCode.Text = "Error 02";
					this.labelMessage1.Text = "최신 프로그램입니다.";
					this.labelMessage2.Text = "";
					return;
				case 3:
					this.labelErrorCode.Text = "Error 03";
					this.labelMessage1.Text = "연속으로 불량이 발생했습니다";
					this.labelMessage2.Text = "";
					return;
				case 4:
					this.labelErrorCode.Text = "Error 04";
					this.labelMessage1.Text = "백업할 파일이 없습니다";
					this.labelMessage2.Text = "";
					return;
				case 5:
					this.labelErrorCode.Text = "Error 05";
					this.labelMessage1.Text = "USB메모리가 장착되지 않았습니다";
					this.labelMessage2.Text = "";
					return;
				case 6:
					this.labelErrorCode.Text = "Error 06";
					this.labelMessage1.Text = "제조사에 문의하세요";
					this.labelMessage2.Text = "";
					return;
				case 7:
					this.labelErrorCode.Text = "Error 07";
					this.labelMessage1.Text = "USB에 업데이트 할 파일이 없습니다";
					this.labelMessage2.Text = "";
					return;
				case 8:
					this.labelErrorCode.Text = "Error 08";
					this.labelMessage1.Text = "업데이트 할 실행파일 개수가 많습니다";
					this.labelMessage2.Text = "";
					return;
				case 9:
					this.labelErrorCode.Text = "Error 09";
					this.labelMessage1.Text = "USB에 업데이트 폴더가 없습니다";
					this.labelMessage2.Text = "";
					return;
				case 10:
					this.labelErrorCode.Text = "Error 10";
					this.labelMessage1.Text = "해당 메모리가 장착되지 않았습니다";
					this.labelMessage2.Text = "";
					return;
				case 11:
					this.labelErrorCode.Text = "Error 11";
					this.labelMessage1.Text = "이미지 폴더가 없습니다";
					this.labelMessage2.Text = "";
					return;
				case 12:
					this.labelErrorCode.Text = "Error 12";
					this.labelMessage1.Text = "적체박스를 비워 주세요.";
					this.labelMessage2.Text = "";
					return;
				case 13:
					// Codes 13 and 14 share this header; only the first line tells a finished
					// backup from a failed one.
					this.labelErrorCode.Text = "시스템 백업";
					this.labelMessage1.Text = "백업 완료";
					this.labelMessage2.Text = "";
					return;
				case 14:
					this.labelErrorCode.Text = "시스템 백업";
					this.labelMessage1.Text = "백업 실패 !!";
					this.labelMessage2.Text = "";
					return;
				case 15:
					this.labelErrorCode.Text = "Error 15";
					this.labelMessage1.Text = "가져올 파일이 없습니다";
					this.labelMessage2.Text = "";
					return;
				case 16:
					this.labelErrorCode.Text = "Error 16";
					this.labelMessage1.Text = "에러 발생! 다시 시도해주세요";
					this.labelMessage2.Text = "";
					return;
				case 17:
					this.labelErrorCode.Text = "Error 17";
					this.labelMessage1.Text = "초기화를 실행해 주세요";
					this.labelMessage2.Text = "";
					return;
				// Code 18 asks for a power cycle and hides OK in every language. With ControlBox
				// off, the box then shows no button of its own for closing it.
				case 18:
					this.labelErrorCode.Text = "Message 18";
					this.labelMessage1.Text = "전원을 끄고 다시 켜주세요";
					this.labelMessage2.Text = "";
					this.buttonOK.Visible = false;
					return;
				// Code 19 fills both lines in every language branch: the port fault on the first
				// line and the advice to contact the manufacturer on the second.
				case 19:
					this.labelErrorCode.Text = "Error 19";
					this.labelMessage1.Text = "통신 포트 연결 에러.";
					this.labelMessage2.Text = "제조사에 문의하세요.";
					return;
				case 20:
					this.labelErrorCode.Text = "Error 20";
					this.labelMessage1.Text = "MASCA 통신 전송이 실패했습니다";
					this.labelMessage2.Text = "";
					return;
				case 21:
					this.labelErrorCode.Text = "Error 21";
					this.labelMessage1.Text = "서보 오프 후에 다시 시도해주세요";
					this.labelMessage2.Text = "";
					return;
				case 22:
					this.labelErrorCode.Text = "Error 22";
					this.labelMessage1.Text = "메인보드 통신 상태 확인해주세요";
					this.labelMessage2.Text = "";
					return;
				// The same Korean text appears in the overload that takes a parent. A box built
				// here shows it but has no parent, so pressing OK does not end the worker thread.
				case 23:
					this.labelErrorCode.Text = "Error 23";
					this.labelMessage1.Text = "장비 정지 : 카운터출력";
					this.labelMessage2.Text = "";
					return;
				case 24:
					this.labelErrorCode.Text = "Error 24";
					this.labelMessage1.Text = "MACSA 통신전송이 실패하였습니다.";
					this.labelMessage2.Text = "";
					return;
				case 25:
					this.labelErrorCode.Text = "Error 25";
					this.labelMessage1.Text = "바코드 연결상태를 확인하세요.";
					this.labelMessage2.Text = "";
					return;
				// Code 26 is a status notice and not a fault: the header is "OPC" in every
				// language branch, and the first line names the server operation mode.
				case 26:
					this.labelErrorCode.Text = "OPC";
					this.labelMessage1.Text = "OPC 동작 모드 : Server";
					this.labelMessage2.Text = "";
					return;
				// Code 27 uses both lines: the product range on the first and the menu path where
				// it is set on the second. Wordwrap is off on both labels, so text that needs two
				// lines is split by hand into labelMessage1 and labelMessage2, as also done for
				// codes 19, 21 and 22 in some languages.
				case 27:
					this.labelErrorCode.Text = "Error 27";
					this.labelMessage1.Text = "996~1000번 : 랜덤모드 기능 할당";
					this.labelMessage2.Text = "설정위치 : [메뉴]-[기본]-[품목설정]-[랜덤모드]";
					return;
				// No language branch of this overload has cases for 28, 29 or 30, so the numbering
				// resumes at 31.
				case 31:
					this.labelErrorCode.Text = "Error 31";
					this.labelMessage1.Text = "유저 파일 에러";
					this.labelMessage2.Text = "";
					return;
				case 32:
					this.labelErrorCode.Text = "Error 32";
					this.labelMessage1.Text = "ID 확인하세요";
					this.labelMessage2.Text = "";
					return;
				case 33:
					this.labelErrorCode.Text = "Error 33";
					this.labelMessage1.Text = "Password 확인하세요";
					this.labelMessage2.Text = "";
					return;
				case 34:
					this.labelErrorCode.Text = "Error 34";
					this.labelMessage1.Text = "동일한 ID가 있습니다!";
					this.labelMessage2.Text = "";
					return;
				case 35:
					this.labelErrorCode.Text = "Error 35";
					// Codes 32 to 35 cover ID and password entry. Code 35 tells the user to enter
					// 4 to 10 characters, but this box only shows the text and checks no length
					// itself.
					this.labelMessage1.Text = "4~10자 입력 하세요!";
					this.labelMessage2.Text = "";
					return;
				// This catches every code without an entry, including the gaps at 28–30.
				default:
					this.labelErrorCode.Text = "Error 99";
					this.labelMessage1.Text = "제조사에 문의하세요";
					this.labelMessage2.Text = "";
					return;
				}
			}
			else
			{
				// English branch; the button text stays "OK", as in the designer.
				if (language == DataStore.LanguageID.English)
				{
					this.buttonOK.Text = "OK";
					// The English switch has the same case list as the Korean one, so a code has
					// an entry in English exactly when it has one in Korean.
					switch (code)
					{
					case 1:
						this.labelErrorCode.Text = "Error 01";
						this.labelMessage1.Text = "Please check the input range";
						this.labelMessage2.Text = "";
						return;
					case 2:
						this.labelErrorCode.Text = "Error 02";
						this.labelMessage1.Text = "Application is the lastest";
						this.labelMessage2.Text = "";
						return;
					case 3:
						this.labelErrorCode.Text = "Error 03";
						this.labelMessage1.Text = "Detect Continuous N.G !!";
						this.labelMessage2.Text = "";
						return;
					case 4:
						this.labelErrorCode.Text = "Error 04";
						this.labelMessage1.Text = "There are no Backup files";
						this.labelMessage2.Text = "";
						return;
					case 5:
						this.labelErrorCode.Text = "Error 05";
						this.labelMessage1.Text = "There is no USB MEMORY";
						this.labelMessage2.Text = "";
						return;
					case 6:
						this.labelErrorCode.Text = "Error 06";
						this.labelMessage1.Text = "Please contact a manufacturer";
						this.labelMessage2.Text = "";
						return;
					case 7:
						this.labelErrorCode.Text = "Error 07";
						this.labelMessage1.Text = "There are no update files in USB";
						this.labelMessage2.Text = "";
						return;
					case 8:
						this.labelErrorCode.Text = "Error 08";
						this.labelMessage1.Text = "Too much file for update";
						this.labelMessage2.Text = "";
						return;
					case 9:
						this.labelErrorCode.Text = "Error 09";
						this.labelMessage1.Text = "There is no folder has update files in USB";
						this.labelMessage2.Text = "";
						return;
					case 10:
						this.labelErrorCode.Text = "Error 10";
						this.labelMessage1.Text = "There is no MEMORY";
						this.labelMessage2.Text = "";
						return;
					case 11:
						this.labelErrorCode.Text = "Error 11";
						this.labelMessage1.Text = "There is no folder has Image in USB";
						this.labelMessage2.Text = "";
						return;
					case 12:
						this.labelErrorCode.Text = "Error 12";
						this.labelMessage1.Text = "Please load the box blank";
						this.labelMessage2.Text = "";
						return;
					case 13:
						this.labelErrorCode.Text = "System backup";
						this.labelMessage1.Text = "Backup Complete";
						this.labelMessage2.Text = "";
						return;
					case 14:
						this.labelErrorCode.Text = "System backup";
						this.labelMessage1.Text = "Backup Fail !!";
						this.labelMessage2.Text = "";
						return;
					case 15:
						this.labelErrorCode.Text = "Error 15";
						this.labelMessage1.Text = "There are no files to be imported";
						this.labelMessage2.Text = "";
						return;
					case 16:
						this.labelErrorCode.Text = "Error 16";
						this.labelMessage1.Text = "Error occured! Try again";
						this.labelMessage2.Text = "";
						return;
					case 17:
						this.labelErrorCode.Text = "Error 17";
						this.labelMessage1.Text = "Please proceed with initialization";
						this.labelMessage2.Text = "";
						return;
					case 18:
						this.labelErrorCode.Text = "Message 18";
						this.labelMessage1.Text = "Please restart this equipment";
						this.labelMessage2.Text = "";
						this.buttonOK.Visible = false;
						return;
					case 19:
						this.labelErrorCode.Text = "Error 19";
						this.labelMessage1.Text = "COM2 port problem.";
						this.labelMessage2.Text = "Please contact a manufacturer.";
						return;
					case 20:
						this.labelErrorCode.Text = "Error 20";
						this.labelMessage1.Text = "Transmission failed to MASCA";
						this.labelMessage2.Text = "";
						return;
					case 21:
						this.labelErrorCode.Text = "Error 21";
						this.labelMessage1.Text = "After th servo-off,";
						this.labelMessage2.Text = "please try again.";
						return;
					case 22:
						this.labelErrorCode.Text = "Error 22";
						// The first part keeps a trailing space. The two parts sit in separate
						// labels, so that space only pads the end of the first line and does not
						// join the words.
						this.labelMessage1.Text = "Please check the communication status ";
						this.labelMessage2.Text = "with the main board.";
						return;
					case 23:
						this.labelErrorCode.Text = "Error 23";
						this.labelMessage1.Text = "Equipment Stop : Counting output";
						this.labelMessage2.Text = "";
						return;
					case 24:
						this.labelErrorCode.Text = "Error 24";
						this.labelMessage1.Text = "MACSA communication transmission failed";
						this.labelMessage2.Text = "";
						return;
					case 25:
						this.labelErrorCode.Text = "Error 25";
						this.labelMessage1.Text = "Check the barcode scanner connection.";
						this.labelMessage2.Text = "";
						return;
					case 26:
						this.labelErrorCode.Text = "OPC";
						this.labelMessage1.Text = "OPC Operation Mode : Server";
						this.labelMessage2.Text = "";
						return;
					case 27:
						this.labelErrorCode.Text = "Error 27";
						this.labelMessage1.Text = "No. 996~1000 : Assign Random Mode function";
						this.labelMessage2.Text = "[Menu]-[Basic]-[Product setting]-[Random Mode]";
						return;
					case 31:
						this.labelErrorCode.Text = "Error 31";
						this.labelMessage1.Text = "User files error";
						this.labelMessage2.Text = "";
						return;
					case 32:
						this.labelErrorCode.Text = "Error 32";
						this.labelMessage1.Text = "Check the ID";
						this.labelMessage2.Text = "";
						return;
					case 33:
						this.labelErrorCode.Text = "Error 33";
						this.labelMessage1.Text = "Check the password";
						this.labelMessage2.Text = "";
						return;
					case 34:
						this.labelErrorCode.Text = "Error 34";
						this.labelMessage1.Text = "The system already has the same ID";
						this.labelMessage2.Text = "";
						return;
					case 35:
						this.labelErrorCode.Text = "Error 35";
						this.labelMessage1.Text = "Please enter 4-10 characters";
						this.labelMessage2.Text = "";
						return;
					// The English default does not set labelMessage2, so it keeps the blank
					// assigned at the top of the constructor.
					default:
						this.labelErrorCode.Text = "Error 99";
						this.labelMessage1.Text = "Please contact a manufacturer";
						return;
					}
				}
				else
				{
					// Chinese uses "确认" on the button and "错误 NN" in the header. Code 18 keeps the
					// "Message 18" header used by every language.
					if (language == DataStore.LanguageID.Chinese)
					{
						this.buttonOK.Text = "确认";
						// The Chinese switch has the same case list as Korean and English; its
						// default shows "错误 99" rather than "Error 99".
						switch (code)
						{
						case 1:
							this.labelErrorCode.Text = "错误 01";
							this.labelMessage1.Text = "确认输入范围";
							this.labelMessage2.Text = "";
							return;
						case 2:
							this.labelErrorCode.Text = "错误 02";
							this.labelMessage1.Text = "最新应用";
							this.labelMessage2.Text = "";
							return;
						case 3:
							this.labelErrorCode.Text = "错误 03";
							this.labelMessage1.Text = "测试连续不良";
							this.labelMessage2.Text = "";
							return;
						case 4:
							this.labelErrorCode.Text = "错误 04";
							this.labelMessage1.Text = "无支持文件";
							this.labelMessage2.Text = "";
							return;
						case 5:
							this.labelErrorCode.Text = "错误 05";
							this.labelMessage1.Text = "无USB存储卡";
							this.labelMessage2.Text = "";
							return;
						case 6:
							this.labelErrorCode.Text = "错误 06";
							this.labelMessage1.Text = "请联系厂商";
							this.labelMessage2.Text = "";
							return;
						case 7:
							this.labelErrorCode.Text = "错误 07";
							this.labelMessage1.Text = "USB无更新文件";
							this.labelMessage2.Text = "";
							return;
						case 8:
							this.labelErrorCode.Text = "错误 08";
							this.labelMessage1.Text = "太多文件需更新";
							this.labelMessage2.Text = "";
							return;
						case 9:
							this.labelErrorCode.Text = "错误 09";
							this.labelMessage1.Text = "USB没有文件夹需要更新文件";
							this.labelMessage2.Text = "";
							return;
						case 10:
							this.labelErrorCode.Text = "错误 10";
							this.labelMessage1.Text = "无存储";
							this.labelMessage2.Text = "";
							return;
						case 11:
							this.labelErrorCode.Text = "错误 11";
							this.labelMessage1.Text = "没有图像文件夹";
							this.labelMessage2.Text = "";
							return;
						case 12:
							this.labelErrorCode.Text = "错误 12";
							this.labelMessage1.Text = "请清理箱子";
							this.labelMessage2.Text = "";
							return;
						case 13:
							this.labelErrorCode.Text = "系统备份";
							this.labelMessage1.Text = "复制完成";
							this.labelMessage2.Text = "";
							return;
						case 14:
							this.labelErrorCode.Text = "系统备份";
							this.labelMessage1.Text = "复制失败 !!";
							this.labelMessage2.Text = "";
							return;
						case 15:
							this.labelErrorCode.Text = "错误 15";
							this.labelMessage1.Text = "无文件导入";
							this.labelMessage2.Text = "";
							return;
						case 16:
							this.labelErrorCode.Text = "错误 16";
							this.labelMessage1.Text = "错误发生，重试";
							this.labelMessage2.Text = "";
							return;
						case 17:
							this.labelErrorCode.Text = "错误 17";
							this.labelMessage1.Text = "运行初始化";
							this.labelMessage2.Text = "";
							return;
						case 18:
							this.labelErrorCode.Text = "Message 18";
							this.labelMessage1.Text = "关掉电源，然后在打开电源";
							this.labelMessage2.Text = "";
							this.buttonOK.Visible = false;
							return;
						case 19:
							this.labelErrorCode.Text = "错误 19";
							this.labelMessage1.Text = "通信点连接错误";
							this.labelMessage2.Text = "请联系厂商";
							return;
						case 20:
							this.labelErrorCode.Text = "错误 20";
							this.labelMessage1.Text = "传送到MASCA失败";
							this.labelMessage2.Text = "";
							return;
						case 21:
							this.labelErrorCode.Text = "错误 21";
							this.labelMessage1.Text = "关闭伺服后请重试";
							this.labelMessage2.Text = "";
							return;
						case 22:
							this.labelErrorCode.Text = "错误 22";
							this.labelMessage1.Text = "请确认主要画面通信状态";
							this.labelMessage2.Text = "";
							return;
						case 23:
							this.labelErrorCode.Text = "错误 23";
							this.labelMessage1.Text = "设备停止 : 计数输出";
							this.labelMessage2.Text = "";
							return;
						case 24:
							this.labelErrorCode.Text = "错误 24";
							this.labelMessage1.Text = "传送到MASCA失败";
							this.labelMessage2.Text = "";
							return;
						case 25:
							this.labelErrorCode.Text = "错误 25";
							this.labelMessage1.Text = "检查条形码连接";
							this.labelMessage2.Text = "";
							return;
						case 26:
							this.labelErrorCode.Text = "OPC";
							this.labelMessage1.Text = "OPC运转模式 : 服务器";
							this.labelMessage2.Text = "";
							return;
						case 27:
							this.labelErrorCode.Text = "错误 27";
							this.labelMessage1.Text = "996~1000：随机模式功能分配";
							this.labelMessage2.Text = "设定位置 : [菜单]-[基本]-[产品设置]-[随机模式]";
							return;
						case 31:
							this.labelErrorCode.Text = "错误 31";
							this.labelMessage1.Text = "用户文件错误";
							this.labelMessage2.Text = "";
							return;
						case 32:
							this.labelErrorCode.Text = "错误 32";
							this.labelMessage1.Text = "请确认用户名";
							this.labelMessage2.Text = "";
							return;
						case 33:
							this.labelErrorCode.Text = "错误 33";
							this.labelMessage1.Text = "请确认密码";
							this.labelMessage2.Text = "";
							return;
						case 34:
							this.labelErrorCode.Text = "错误 34";
							this.labelMessage1.Text = "已有相同的用户名";
							this.labelMessage2.Text = "";
							return;
						case 35:
							this.labelErrorCode.Text = "错误 35";
							this.labelMessage1.Text = "请输入4~10个字符!";
							this.labelMessage2.Text = "";
							return;
						default:
							this.labelErrorCode.Text = "错误 99";
							this.labelMessage1.Text = "请联系厂商";
							this.labelMessage2.Text = "";
							return;
						}
					}
					else
					{
						// Czech returns before any text is set. The labels stay blank, the button
						// keeps the designer's "OK", and OK stays visible.
						if (language == DataStore.LanguageID.Czech)
						{
							return;
						}
						if (language == DataStore.LanguageID.Russian)
						{
							this.buttonOK.Text = "OK";
							// Russian headers use "Ошибка NN"; codes 13 and 14 use the same header
							// text as the Korean branch, and code 18 keeps "Message 18".
							switch (code)
							{
							case 1:
								this.labelErrorCode.Text = "Ошибка 01";
								this.labelMessage1.Text = "Подтвердите введенное значение";
								this.labelMessage2.Text = "";
								return;
							case 2:
								this.labelErrorCode.Text = "Ошибка 02";
								this.labelMessage1.Text = "Программное обеспечение обновлено";
								this.labelMessage2.Text = "";
								return;
							case 3:
								this.labelErrorCode.Text = "Ошибка 03";
								this.labelMessage1.Text = "Обноружение постоянного брака";
								this.labelMessage2.Text = "";
								return;
							case 4:
								this.labelErrorCode.Text = "Ошибка 04";
								this.labelMessage1.Text = "Резервные файлы отсутствуют";
								this.labelMessage2.Text = "";
								return;
							case 5:
								this.labelErrorCode.Text = "Ошибка 05";
								this.labelMessage1.Text = "USB не подключен";
								this.labelMessage2.Text = "";
								return;
							case 6:
								this.labelErrorCode.Text = "Ошибка 06";
								this.labelMessage1.Text = "Свяжитесь с производителем";
								this.labelMessage2.Text = "";
								return;
							case 7:
								this.labelErrorCode.Text = "Ошибка 07";
								this.labelMessage1.Text = "Обновление файлов отсутствует на USB";
								this.labelMessage2.Text = "";
								return;
							case 8:
								this.labelErrorCode.Text = "Ошибка 08";
								this.labelMessage1.Text = "Слишком много файлов обновления";
								this.labelMessage2.Text = "";
								return;
							case 9:
								this.labelErrorCode.Text = "Ошибка 09";
								this.labelMessage1.Text = "В папке USB отсутствуют файлы обновления";
								this.labelMessage2.Text = "";
								return;
							case 10:
								this.labelErrorCode.Text = "Ошибка 10";
								this.labelMessage1.Text = "Память заполнена";
								this.labelMessage2.Text = "";
								return;
							case 11:
								this.labelErrorCode.Text = "Ошибка 11";
								this.labelMessage1.Text = "이미지 폴더가 없습니다";
								this.labelMessage2.Text = "";
								return;
							case 12:
								this.labelErrorCode.Text = "Ошибка 12";
								this.labelMessage1.Text = "Пожалуйста, уберите флажок";
								this.labelMessage2.Text = "";
								return;
							case 13:
								this.labelErrorCode.Text = "시스템 백업";
								this.labelMessage1.Text = "Резервное копирование завершено";
								this.labelMessage2.Text = "";
								return;
							case 14:
								this.labelErrorCode.Text = "시스템 백업";
								this.labelMessage1.Text = "Ошибка резервного копирования !!";
								this.labelMessage2.Text = "";
								return;
							case 15:
								this.labelErrorCode.Text = "Ошибка 15";
								this.labelMessage1.Text = "Нет файлов для импорта";
								this.labelMessage2.Text = "";
								return;
							case 16:
								this.labelErrorCode.Text = "Ошибка 16";
								this.labelMessage1.Text = "Произошла ошибка. Попробуйте еще раз";
								this.labelMessage2.Text = "";
								return;
							case 17:
								this.labelErrorCode.Text = "Ошибка 17";
								this.labelMessage1.Text = "Пожалуйста, запустите инициализацию";
								this.labelMessage2.Text = "";
								return;
							// In Russian the power-cycle request is split over both lines, and OK
							// is still hidden.
							case 18:
								this.labelErrorCode.Text = "Message 18";
								this.labelMessage1.Text = "Выключите питание и затем";
								this.labelMessage2.Text = "включите питание";
								this.buttonOK.Visible = false;
								return;
							case 19:
								this.labelErrorCode.Text = "Ошибка 19";
								this.labelMessage1.Text = "Ошибка подключения к порту связи COM2";
								this.labelMessage2.Text = "Свяжитесь с производителем";
								return;
							case 20:
								this.labelErrorCode.Text = "Ошибка 20";
								this.labelMessage1.Text = "Ошибка связи с MASCA";
								this.labelMessage2.Text = "";
								return;
							case 21:
								this.labelErrorCode.Text = "Ошибка 21";
								this.labelMessage1.Text = "Попробуйте еще раз после";
								this.labelMessage2.Text = "выключения сервопривода";
								return;
							case 22:
								this.labelErrorCode.Text = "Ошибка 22";
								this.labelMessage1.Text = "Проблема с COM2 порт";
								this.labelMessage2.Text = "";
								return;
							case 23:
								this.labelErrorCode.Text = "Ошибка 23";
								this.labelMessage1.Text = "Остановка оборудования: выход счетчика";
								this.labelMessage2.Text = "";
								return;
							case 24:
								this.labelErrorCode.Text = "Ошибка 24";
								this.labelMessage1.Text = "Ошибка связи с MASCA";
								this.labelMessage2.Text = "";
								return;
							case 25:
								this.labelErrorCode.Text = "Ошибка 25";
								this.labelMessage1.Text = "Проверьте подключение сканера штрих-кода.";
								this.labelMessage2.Text = "";
								return;
							case 26:
								this.labelErrorCode.Text = "OPC";
								this.labelMessage1.Text = "Режим работы OPC: Сервер";
								this.labelMessage2.Text = "";
								return;
							case 27:
								this.labelErrorCode.Text = "Ошибка 27";
								// Here the second line finishes the first sentence, so the Russian
								// entry for code 27 has no menu path, while the Korean, English,
								// Chinese, German and Spanish entries show one.
								this.labelMessage1.Text = "996 ~ 1000: назначение функции в";
								this.labelMessage2.Text = "случайном режиме";
								return;
							case 31:
								this.labelErrorCode.Text = "Ошибка 31";
								this.labelMessage1.Text = "Ошибка пользовательских файлов";
								this.labelMessage2.Text = "";
								return;
							case 32:
								this.labelErrorCode.Text = "Ошибка 32";
								this.labelMessage1.Text = "Проверьте ID";
								this.labelMessage2.Text = "";
								return;
							case 33:
								this.labelErrorCode.Text = "Ошибка 33";
								this.labelMessage1.Text = "Проверьте пароль";
								this.labelMessage2.Text = "";
								return;
							case 34:
								this.labelErrorCode.Text = "Ошибка 34";
								this.labelMessage1.Text = "Система уже имеет такой ID";
								this.labelMessage2.Text = "";
								return;
							case 35:
								this.labelErrorCode.Text = "Ошибка 35";
								this.labelMessage1.Text = "Пожалуйста, введите 4-10 символов";
								this.labelMessage2.Text = "";
								return;
							default:
								this.labelErrorCode.Text = "Ошибка 99";
								this.labelMessage1.Text = "Свяжитесь с производителем";
								this.labelMessage2.Text = "";
								return;
							}
						}
						else
						{
							// German uses "Bestätigen" on the button and "Fehler NN" in the
							// header.
							if (language == DataStore.LanguageID.German)
							{
								this.buttonOK.Text = "Bestätigen";
								// German headers read "Fehler NN", with "Systemsicherung" for
								// codes 13 and 14 and "Message 18" for code 18; the default shows
								// "Fehler 99".
								switch (code)
								{
								case 1:
									this.labelErrorCode.Text = "Fehler 01";
									this.labelMessage1.Text = "Den eingegebenen Wert bestätigen.";
									this.labelMessage2.Text = "";
									return;
								case 2:
									this.labelErrorCode.Text = "Fehler 02";
									this.labelMessage1.Text = "Software ist up-to-date.";
									this.labelMessage2.Text = "";
									return;
								case 3:
									this.labelErrorCode.Text = "Fehler 03";
									this.labelMessage1.Text = "Fehlendes Produkt dauerhaft detektieren.";
									this.labelMessage2.Text = "";
									return;
								case 4:
									this.labelErrorCode.Text = "Fehler 04";
									this.labelMessage1.Text = "Sicherungsdateien fehlen.";
									this.labelMessage2.Text = "";
									return;
								case 5:
									this.labelErrorCode.Text = "Fehler 05";
									this.labelMessage1.Text = "USB nicht angeschlossen.";
									this.labelMessage2.Text = "";
									return;
								case 6:
									this.labelErrorCode.Text = "Fehler 06";
									this.labelMessage1.Text = "Hersteller kontaktieren.";
									this.labelMessage2.Text = "";
									return;
								case 7:
									this.labelErrorCode.Text = "Fehler 07";
									this.labelMessage1.Text = "Auf USB fehlen Aktualisierungsdateien.";
									this.labelMessage2.Text = "";
									return;
								case 8:
									this.labelErrorCode.Text = "Fehler 08";
									this.labelMessage1.Text = "Zu viele ausführbare Dateien zum Aktualisieren.";
									this.labelMessage2.Text = "";
									return;
								case 9:
									this.labelErrorCode.Text = "Fehler 09";
									// This German text is split across both lines because the
									// labels do not wrap.
									this.labelMessage1.Text = "Ordner mit den Aktualisierungsdateien";
									this.labelMessage2.Text = "fehlt auf dem USB.";
									return;
								case 10:
									this.labelErrorCode.Text = "Fehler 10";
									this.labelMessage1.Text = "Speicher/ Datenspeicher fehlt.";
									this.labelMessage2.Text = "";
									return;
								case 11:
									this.labelErrorCode.Text = "Fehler 11";
									this.labelMessage1.Text = "Fehlende Image -Datei auf USB.";
									this.labelMessage2.Text = "";
									return;
								case 12:
									this.labelErrorCode.Text = "Fehler 12";
									this.labelMessage1.Text = "Kontrollkästchen bitte löschen.";
									this.labelMessage2.Text = "";
									return;
								case 13:
									this.labelErrorCode.Text = "Systemsicherung";
									this.labelMessage1.Text = "Sicherungsabruf abgeschlossen.";
									this.labelMessage2.Text = "";
									return;
								case 14:
									this.labelErrorCode.Text = "Systemsicherung";
									this.labelMessage1.Text = "Fehler beim Laden der Sicherung!!";
									this.labelMessage2.Text = "";
									return;
								case 15:
									this.labelErrorCode.Text = "Fehler 15";
									this.labelMessage1.Text = "Importierbare Dateien fehlen.";
									this.labelMessage2.Text = "";
									return;
								case 16:
									this.labelErrorCode.Text = "Fehler 16";
									this.labelMessage1.Text = "Fehler! Bitte noch einmal versuchen.";
									this.labelMessage2.Text = "";
									return;
								case 17:
									this.labelErrorCode.Text = "Fehler 17";
									this.labelMessage1.Text = "Bitte starten.";
									this.labelMessage2.Text = "";
									return;
								case 18:
									this.labelErrorCode.Text = "Message 18";
									this.labelMessage1.Text = "Mit dem Hauptschalter aus- und einschalten.";
									this.labelMessage2.Text = "";
									this.buttonOK.Visible = false;
									return;
								case 19:
									this.labelErrorCode.Text = "Fehler 19";
									this.labelMessage1.Text = "Fehler beim Verbindungsport des Kommunikationsports.";
									this.labelMessage2.Text = "Hersteller kontaktieren.";
									return;
								case 20:
									this.labelErrorCode.Text = "Fehler 20";
									this.labelMessage1.Text = "Fehler bei der Kommunikation über MASCA.";
									this.labelMessage2.Text = "";
									return;
								case 21:
									this.labelErrorCode.Text = "Fehler 21";
									this.labelMessage1.Text = "Bitte versuchen Sie es erneut";
									this.labelMessage2.Text = "nach dem Servo-off.";
									return;
								case 22:
									this.labelErrorCode.Text = "Fehler 22";
									this.labelMessage1.Text = "Kommunikation mit der Hauptplatine überprüfen.";
									this.labelMessage2.Text = "";
									return;
								case 23:
									this.labelErrorCode.Text = "Fehler 23";
									this.labelMessage1.Text = "Ausrüstung stoppt : Zählen der Ausgabe";
									this.labelMessage2.Text = "";
									return;
								case 24:
									this.labelErrorCode.Text = "Fehler 24";
									// German splits code 24 over both lines; the other languages
									// fit it on the first line.
									this.labelMessage1.Text = "MACSA-Kommunikationsübertragung";
									this.labelMessage2.Text = "fehlgeschlagen";
									return;
								case 25:
									this.labelErrorCode.Text = "Fehler 25";
									this.labelMessage1.Text = "Überprüfen Sie die Barcode-Scanner-Verbindung.";
									this.labelMessage2.Text = "";
									return;
								case 26:
									this.labelErrorCode.Text = "OPC";
									this.labelMessage1.Text = "OPC Betriebsmodus : Server";
									this.labelMessage2.Text = "";
									return;
								case 27:
									this.labelErrorCode.Text = "Fehler 27";
									this.labelMessage1.Text = "Nr. 996~1000 : Zuweisen der Zufallsmodusfunktion";
									this.labelMessage2.Text = "[Menü]-[Basic]-[Produkteinstellung]-[Zufallsmodus]";
									return;
								case 31:
									this.labelErrorCode.Text = "Fehler 31";
									this.labelMessage1.Text = "Fehler der Benutzerdateien";
									this.labelMessage2.Text = "";
									return;
								case 32:
									this.labelErrorCode.Text = "Fehler 32";
									this.labelMessage1.Text = "Überprüfen Sie die ID";
									this.labelMessage2.Text = "";
									return;
								case 33:
									this.labelErrorCode.Text = "Fehler 33";
									this.labelMessage1.Text = "Überprüfen Sie das Passwort";
									this.labelMessage2.Text = "";
									return;
								case 34:
									this.labelErrorCode.Text = "Fehler 34";
									this.labelMessage1.Text = "Das System hat bereits die gleiche ID";
									this.labelMessage2.Text = "";
									return;
								case 35:
									this.labelErrorCode.Text = "Fehler 35";
									this.labelMessage1.Text = "Bitte geben Sie 4-10 Zeichen ein";
									this.labelMessage2.Text = "";
									return;
								default:
									this.labelErrorCode.Text = "Fehler 99";
									this.labelMessage1.Text = "Hersteller kontaktieren";
									this.labelMessage2.Text = "";
									return;
								}
							}
							else
							{
								// Spanish uses "DE ACUERDO" on the button. Codes 13 and 14 put a
								// long title in the 350-pixel header label.
								if (language == DataStore.LanguageID.Spanish)
								{
									this.buttonOK.Text = "DE ACUERDO";
									// The Spanish switch keeps the same case list. Code 22 is
									// split over both lines here, as it is in English, while
									// Korean and Chinese use one line.
									switch (code)
									{
									case 1:
										this.labelErrorCode.Text = "Error 01";
										this.labelMessage1.Text = "Confirmar rango de entrada";
										this.labelMessage2.Text = "";
										return;
									case 2:
										this.labelErrorCode.Text = "Error 02";
										this.labelMessage1.Text = "La aplicación es la una anterior";
										this.labelMessage2.Text = "";
										return;
									case 3:
										this.labelErrorCode.Text = "Error 03";
										this.labelMessage1.Text = "Detectar continuo n.g";
										this.labelMessage2.Text = "";
										return;
									case 4:
										this.labelErrorCode.Text = "Error 04";
										this.labelMessage1.Text = "No hay archivos de copia de seguridad";
										this.labelMessage2.Text = "";
										return;
									case 5:
										this.labelErrorCode.Text = "Error 05";
										this.labelMessage1.Text = "No hay memoria USB";
										this.labelMessage2.Text = "";
										return;
									case 6:
										this.labelErrorCode.Text = "Error 06";
										this.labelMessage1.Text = "Póngase en contacto con un fabricante";
										this.labelMessage2.Text = "";
										return;
									case 7:
										this.labelErrorCode.Text = "Error 07";
										this.labelMessage1.Text = "No hay archivos de actualización en USB";
										this.labelMessage2.Text = "";
										return;
									case 8:
										this.labelErrorCode.Text = "Error 08";
										this.labelMessage1.Text = "Demasiado archivo para la actualización";
										this.labelMessage2.Text = "";
										return;
									case 9:
										this.labelErrorCode.Text = "Error 09";
										this.labelMessage1.Text = "No hay carpeta que haya actualizado archivos en USB";
										this.labelMessage2.Text = "";
										return;
									case 10:
										this.labelErrorCode.Text = "Error 10";
										this.labelMessage1.Text = "No hay memoria";
										this.labelMessage2.Text = "";
										return;
									case 11:
										this.labelErrorCode.Text = "Error 11";
										this.labelMessage1.Text = "-";
										this.labelMessage2.Text = "";
										return;
									case 12:
										this.labelErrorCode.Text = "Error 12";
										this.labelMessage1.Text = "Por favor cargue la caja en blanco";
										this.labelMessage2.Text = "";
										return;
									case 13:
										this.labelErrorCode.Text = "Copia de seguridad del sistema";
										this.labelMessage1.Text = "Copia de seguridad completa";
										this.labelMessage2.Text = "";
										return;
									case 14:
										this.labelErrorCode.Text = "Copia de seguridad del sistema";
										this.labelMessage1.Text = "Fallo de respaldo !!";
										this.labelMessage2.Text = "";
										return;
									case 15:
										this.labelErrorCode.Text = "Error 15";
										this.labelMessage1.Text = "No hay archivos para ser importados";
										this.labelMessage2.Text = "";
										return;
									case 16:
										this.labelErrorCode.Text = "Error 16";
										this.labelMessage1.Text = "¡Ocurrió un error! Intentar otra vez";
										this.labelMessage2.Text = "";
										return;
									case 17:
										this.labelErrorCode.Text = "Error 17";
										this.labelMessage1.Text = "Por favor ejecuta la inicialización";
										this.labelMessage2.Text = "";
										return;
									case 18:
										this.labelErrorCode.Text = "Message 18";
										this.labelMessage1.Text = "Apague la alimentación y luego encienda la alimentación.";
										this.labelMessage2.Text = "";
										this.buttonOK.Visible = false;
										return;
									case 19:
										this.labelErrorCode.Text = "Error 19";
										this.labelMessage1.Text = "Falló la conexión del puerto de COM2.";
										this.labelMessage2.Text = "Póngase en contacto con un fabricante";
										return;
									case 20:
										this.labelErrorCode.Text = "Error 20";
										this.labelMessage1.Text = "La transmisión no pudo a Masca";
										this.labelMessage2.Text = "";
										return;
									case 21:
										this.labelErrorCode.Text = "Error 21";
										this.labelMessage1.Text = "Después del servo-off, inténtalo de nuevo.";
										this.labelMessage2.Text = "";
										return;
									case 22:
										this.labelErrorCode.Text = "Error 22";
										this.labelMessage1.Text = "Por favor, compruebe el estado de ";
										this.labelMessage2.Text = "la comunicación con la placa principal.";
										return;
									case 23:
										this.labelErrorCode.Text = "Error 23";
										this.labelMessage1.Text = "Equipo de parada: salida de conteo";
										this.labelMessage2.Text = "";
										return;
									case 24:
										this.labelErrorCode.Text = "Error 24";
										this.labelMessage1.Text = "La transmisión no pudo a Masca";
										this.labelMessage2.Text = "";
										return;
									case 25:
										this.labelErrorCode.Text = "Error 25";
										this.labelMessage1.Text = "Compruebe la conexión del escáner de código de barras.";
										this.labelMessage2.Text = "";
										return;
									case 26:
										this.labelErrorCode.Text = "OPC";
										this.labelMessage1.Text = "Modo de operación OPC: servidor";
										this.labelMessage2.Text = "";
										return;
									case 27:
										this.labelErrorCode.Text = "Error 27";
										this.labelMessage1.Text = "No. 996 ~ 1000: Asignar la función de modo aleatorio";
										this.labelMessage2.Text = "[MENÚ] - [BÁSICO] - [Configuración del producto] - [Modo aleatorio]";
										return;
									case 31:
										this.labelErrorCode.Text = "Error 31";
										this.labelMessage1.Text = "Error de archivos de usuario";
										this.labelMessage2.Text = "";
										return;
									case 32:
										this.labelErrorCode.Text = "Error 32";
										this.labelMessage1.Text = "Compruebe la identificación";
										this.labelMessage2.Text = "";
										return;
									case 33:
										this.labelErrorCode.Text = "Error 33";
										this.labelMessage1.Text = "Compruebe la contraseña";
										this.labelMessage2.Text = "";
										return;
									case 34:
										this.labelErrorCode.Text = "Error 34";
										this.labelMessage1.Text = "El sistema ya tiene la misma identificación.";
										this.labelMessage2.Text = "";
										return;
									case 35:
										this.labelErrorCode.Text = "Error 35";
										this.labelMessage1.Text = "Por favor ingrese 4-10 caracteres";
										this.labelMessage2.Text = "";
										return;
									default:
										// The Spanish default keeps the "Error 99" header also
										// used by Korean and English; only the first line is in
										// Spanish.
										this.labelErrorCode.Text = "Error 99";
										this.labelMessage1.Text = "Póngase en contacto con un fabricante";
										this.labelMessage2.Text = "";
										return;
									}
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// This is the only overload that stores a parent, so only a box built here ends the
		/// parent's smartThread when OK is pressed. Only code 23 has text; any other code shows the
		/// "99" contact-the-manufacturer message in the chosen language. Czech or a language with
		/// no branch leaves all three labels empty, but the parent link is still kept.
		/// </summary>
		public DialogFormMessage(int code, DataStore.LanguageID language, Forms.FormMain parent)
		{
			this.InitializeComponent();
			// The parent is stored before any language check or early return, so even a box that
			// shows no text still ends the worker thread on OK.
			this.ParentForm = parent;
			this.labelErrorCode.Text = "";
			this.labelMessage1.Text = "";
			// Blanks the labels after the parent is stored, so an unmatched language shows an
			// empty box rather than the sample text.
			this.labelMessage2.Text = "";
			// From here on the language chain follows the code-and-language overload: Korean,
			// English, Chinese, Czech, Russian, German, Spanish.
			if (language == DataStore.LanguageID.Korean)
			{
				this.buttonOK.Text = "OK";
				if (code == 23)
				{
					this.labelErrorCode.Text = "Error 23";
					this.labelMessage1.Text = "장비 정지 : 카운터출력";
					this.labelMessage2.Text = "";
					// Code 23 is the only code this overload spells out, so the box that can end
					// the worker thread reports only the counting-output stop.
					return;
				}
				// Any code other than 23 lands here; for example, code 5 in Korean shows "Error
				// 99" with the contact text. Because the parent was stored above, OK still ends
				// the worker thread for this box.
				this.labelErrorCode.Text = "Error 99";
				this.labelMessage1.Text = "제조사에 문의하세요";
				this.labelMessage2.Text = "";
				return;
			}
			else
			{
				if (language == DataStore.LanguageID.English)
				{
					this.buttonOK.Text = "OK";
					if (code == 23)
					{
						this.labelErrorCode.Text = "Error 23";
						// This English line capitalises "Output", while code 23 in the
						// code-and-language overload writes "Counting output"; a search for one
						// exact string will not find the other.
						this.labelMessage1.Text = "Equipment Stop : Counting Output";
						this.labelMessage2.Text = "";
						return;
					}
					this.labelErrorCode.Text = "Error 99";
					this.labelMessage1.Text = "Please contact a manufacturer";
					this.labelMessage2.Text = "";
					return;
				}
				else
				{
					// Chinese sets "确认" on the button, matching the Chinese caption in the other
					// overloads.
					if (language == DataStore.LanguageID.Chinese)
					{
						this.buttonOK.Text = "确认";
						if (code == 23)
						{
							this.labelErrorCode.Text = "错误 23";
							this.labelMessage1.Text = "设备停止 : 计数输出";
							this.labelMessage2.Text = "";
							return;
						}
						this.labelErrorCode.Text = "错误 99";
						this.labelMessage1.Text = "请联系厂商";
						this.labelMessage2.Text = "";
						return;
					}
					else
					{
						if (language == DataStore.LanguageID.Czech)
						{
							return;
						}
						if (language == DataStore.LanguageID.Russian)
						{
							this.buttonOK.Text = "OK";
							if (code == 23)
							{
								this.labelErrorCode.Text = "Ошибка 23";
								this.labelMessage1.Text = "Остановка оборудования: выход счетчика";
								this.labelMessage2.Text = "";
								return;
							}
							this.labelErrorCode.Text = "Ошибка 99";
							this.labelMessage1.Text = "Свяжитесь с производителем";
							this.labelMessage2.Text = "";
							return;
						}
						else
						{
							if (language == DataStore.LanguageID.German)
							{
								this.buttonOK.Text = "Bestätigen";
								if (code == 23)
								{
									this.labelErrorCode.Text = "Fehler 23";
									this.labelMessage1.Text = "Ausrüstung stoppt : Zählen der Ausgabe";
									this.labelMessage2.Text = "";
									return;
								}
								this.labelErrorCode.Text = "Fehler 99";
								this.labelMessage1.Text = "Hersteller kontaktieren";
								this.labelMessage2.Text = "";
								return;
							}
							else
							{
								if (language == DataStore.LanguageID.Spanish)
								{
									this.buttonOK.Text = "DE ACUERDO";
									if (code == 23)
									{
										this.labelErrorCode.Text = "Error 23";
										this.labelMessage1.Text = "Equipo de parada: salida de conteo";
										this.labelMessage2.Text = "";
										return;
									}
									this.labelErrorCode.Text = "Error 99";
									this.labelMessage1.Text = "Póngase en contacto con un fabricante";
									// Last branch, so no return is needed; nothing after the
									// ladder would run for Spanish anyway.
									this.labelMessage2.Text = "";
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Code 1 only. The first line is fixed and the caller's message goes unchanged on the
		/// second line. Any other code, Czech, or a language not listed returns with all labels
		/// blank and the designer's "OK" button text.
		/// </summary>
		public DialogFormMessage(int code, DataStore.LanguageID language, string message)
		{
			this.InitializeComponent();
			this.labelErrorCode.Text = "";
			this.labelMessage1.Text = "";
			this.labelMessage2.Text = "";
			// Copying into a local does not change the result; the switch reads the same value the
			// parameter holds.
			DataStore.LanguageID languageID = language;
			// Unlike the other overloads, this one switches on the language, and each language
			// case checks the code on its own, so supporting a new code means editing all six
			// language cases.
			switch (languageID)
			{
			case DataStore.LanguageID.Korean:
				// The code is checked only after the language matches. A code other than 1 returns
				// with blank labels instead of falling back to "Error 99" as the other overloads
				// do.
				if (code != 1)
				{
					return;
				}
				this.buttonOK.Text = "OK";
				this.labelErrorCode.Text = "Error 01";
				this.labelMessage1.Text = "입력범위를 확인하세요.";
				// The caller's text is placed as given, with nothing added or trimmed; with
				// Wordwrap off it has a single 350-pixel line to fit in.
				this.labelMessage2.Text = message;
				return;
			case DataStore.LanguageID.English:
				if (code != 1)
				{
					return;
				}
				this.buttonOK.Text = "OK";
				this.labelErrorCode.Text = "Error 01";
				// The English first line here is "Confirm input range", worded differently from
				// "Please check the input range", which the code-and-language overload shows for
				// code 1.
				this.labelMessage1.Text = "Confirm input range";
				this.labelMessage2.Text = message;
				return;
			case DataStore.LanguageID.Chinese:
				if (code != 1)
				{
					return;
				}
				this.buttonOK.Text = "确认";
				this.labelErrorCode.Text = "错误 01";
				this.labelMessage1.Text = "确认输入范围";
				this.labelMessage2.Text = message;
				return;
			case DataStore.LanguageID.Russian:
				if (code != 1)
				{
					return;
				}
				this.buttonOK.Text = "OK";
				this.labelErrorCode.Text = "Ошибка 01";
				this.labelMessage1.Text = "Подтвердите введенное значение";
				this.labelMessage2.Text = message;
				return;
			case DataStore.LanguageID.German:
				if (code != 1)
				{
					return;
				}
				this.buttonOK.Text = "Bestätigen";
				this.labelErrorCode.Text = "Fehler 01";
				this.labelMessage1.Text = "Den eingegebenen Wert bestätigen";
				this.labelMessage2.Text = message;
				return;
			case DataStore.LanguageID.Spanish:
				if (code != 1)
				{
					return;
				}
				this.buttonOK.Text = "DE ACUERDO";
				this.labelErrorCode.Text = "Error 01";
				this.labelMessage1.Text = "Confirmar rango de entrada";
				this.labelMessage2.Text = message;
				return;
			case DataStore.LanguageID.Czech:
				return;
			default:
				return;
			}
		}

		/// <summary>
		/// Range message for code 28. Product 996 shows only the upper bound and product 1000 only
		/// the lower bound; every other number shows both. For example, productNo 997 with
		/// underRange "1.0" and overRange "2.0" gives "No.997 : 1.0 ~ 2.0", while 996 with
		/// overRange "5.0" gives "No.996 : ~ 5.0". Both bounds are printed exactly as passed. Any
		/// other code shows the "99" message.
		/// </summary>
		public DialogFormMessage(int code, int productNo, string underRange, string overRange, DataStore.LanguageID language)
		{
			this.InitializeComponent();
			this.labelErrorCode.Text = "";
			this.labelMessage1.Text = "";
			this.labelMessage2.Text = "";
			// Language is tested before code, so for Czech or an unlisted language even code 28
			// shows nothing.
			if (language == DataStore.LanguageID.Korean)
			{
				this.buttonOK.Text = "OK";
				// Only code 28 builds a range line. This is the one place code 28 has text, since
				// the code-and-language overload has no case for it.
				if (code == 28)
				{
					// 996 and 1000 are the two ends of the 996~1000 range named in message 27. No
					// other number is special, so a productNo outside that range still shows both
					// bounds.
					if (productNo == 996)
					{
						this.labelErrorCode.Text = "Error 28";
						// Korean, English, Chinese, Russian and Spanish all write "No." in this
						// message; only German differs.
						this.labelMessage1.Text = "No." + productNo.ToString() + " : ~ " + overRange;
						this.labelMessage2.Text = "";
						return;
					}
					// For 1000 the upper bound is left off. With underRange "3.5" the line reads
					// "No.1000 : 3.5 ~", and overRange is not read at all.
					if (productNo == 1000)
					{
						this.labelErrorCode.Text = "Error 28";
						this.labelMessage1.Text = "No." + productNo.ToString() + " : " + underRange + " ~";
						this.labelMessage2.Text = "";
						return;
					}
					this.labelErrorCode.Text = "Error 28";
					// productNo is formatted with int.ToString, so 42 gives "42" and a negative
					// number gets the culture's minus sign. A null bound concatenates as empty:
					// productNo 42, underRange null and overRange "9.5" give "No.42 :  ~ 9.5",
					// with two spaces before the tilde.
					this.labelMessage1.Text = "No." + productNo.ToString() + " : " + underRange + " ~ " + overRange;
					this.labelMessage2.Text = "";
					return;
				}
				else
				{
					// Any code other than 28 lands here, including 27, so this overload never
					// shows the random-mode notice.
					this.labelErrorCode.Text = "Error 99";
					this.labelMessage1.Text = "제조사에 문의하세요";
					this.labelMessage2.Text = "";
					return;
				}
			}
			else
			{
				if (language == DataStore.LanguageID.English)
				{
					this.buttonOK.Text = "OK";
					if (code == 28)
					{
						if (productNo == 996)
						{
							this.labelErrorCode.Text = "Error 28";
							this.labelMessage1.Text = "No." + productNo.ToString() + " : ~ " + overRange;
							this.labelMessage2.Text = "";
							return;
						}
						if (productNo == 1000)
						{
							this.labelErrorCode.Text = "Error 28";
							this.labelMessage1.Text = "No." + productNo.ToString() + " : " + underRange + " ~";
							this.labelMessage2.Text = "";
							return;
						}
						this.labelErrorCode.Text = "Error 28";
						this.labelMessage1.Text = "No." + productNo.ToString() + " : " + underRange + " ~ " + overRange;
						this.labelMessage2.Text = "";
						return;
					}
					else
					{
						// The English default does not set labelMessage2; it stays blank from the
						// top of the constructor.
						this.labelErrorCode.Text = "Error 99";
						this.labelMessage1.Text = "Please contact a manufacturer";
						return;
					}
				}
				else
				{
					if (language == DataStore.LanguageID.Chinese)
					{
						this.buttonOK.Text = "确认";
						// The Chinese range lines keep the "No." prefix; only the header "错误 28"
						// is localised.
						if (code == 28)
						{
							if (productNo == 996)
							{
								this.labelErrorCode.Text = "错误 28";
								this.labelMessage1.Text = "No." + productNo.ToString() + " : ~ " + overRange;
								this.labelMessage2.Text = "";
								return;
							}
							if (productNo == 1000)
							{
								this.labelErrorCode.Text = "错误 28";
								this.labelMessage1.Text = "No." + productNo.ToString() + " : " + underRange + " ~";
								this.labelMessage2.Text = "";
								return;
							}
							this.labelErrorCode.Text = "错误 28";
							this.labelMessage1.Text = "No." + productNo.ToString() + " : " + underRange + " ~ " + overRange;
							this.labelMessage2.Text = "";
							return;
						}
						else
						{
							this.labelErrorCode.Text = "错误 99";
							this.labelMessage1.Text = "请联系厂商";
							this.labelMessage2.Text = "";
							return;
						}
					}
					else
					{
						// Czech returns with blank labels, as in the other overloads.
						if (language == DataStore.LanguageID.Czech)
						{
							return;
						}
						// Russian range lines also keep "No."; only the header changes to "Ошибка
						// 28".
						if (language == DataStore.LanguageID.Russian)
						{
							this.buttonOK.Text = "OK";
							if (code == 28)
							{
								if (productNo == 996)
								{
									this.labelErrorCode.Text = "Ошибка 28";
									this.labelMessage1.Text = "No." + productNo.ToString() + " : ~ " + overRange;
									this.labelMessage2.Text = "";
									return;
								}
								if (productNo == 1000)
								{
									this.labelErrorCode.Text = "Ошибка 28";
									this.labelMessage1.Text = "No." + productNo.ToString() + " : " + underRange + " ~";
									this.labelMessage2.Text = "";
									return;
								}
								this.labelErrorCode.Text = "Ошибка 28";
								this.labelMessage1.Text = "No." + productNo.ToString() + " : " + underRange + " ~ " + overRange;
								this.labelMessage2.Text = "";
								return;
							}
							else
							{
								this.labelErrorCode.Text = "Ошибка 99";
								this.labelMessage1.Text = "Свяжитесь с производителем";
								this.labelMessage2.Text = "";
								return;
							}
						}
						else
						{
							if (language == DataStore.LanguageID.German)
							{
								this.buttonOK.Text = "Bestätigen";
								if (code == 28)
								{
									if (productNo == 996)
									{
										this.labelErrorCode.Text = "Fehler 28";
										// German writes "Nr." where the other languages write
										// "No.".
										this.labelMessage1.Text = "Nr." + productNo.ToString() + " : ~ " + overRange;
										this.labelMessage2.Text = "";
										return;
									}
									if (productNo == 1000)
									{
										this.labelErrorCode.Text = "Fehler 28";
										this.labelMessage1.Text = "Nr." + productNo.ToString() + " : " + underRange + " ~";
										this.labelMessage2.Text = "";
										return;
									}
									this.labelErrorCode.Text = "Fehler 28";
									// German example: productNo 997 with "1.0" and "2.0" gives
									// "Nr.997 : 1.0 ~ 2.0".
									this.labelMessage1.Text = "Nr." + productNo.ToString() + " : " + underRange + " ~ " + overRange;
									this.labelMessage2.Text = "";
									return;
								}
								else
								{
									this.labelErrorCode.Text = "Fehler 99";
									this.labelMessage1.Text = "Hersteller kontaktieren";
									this.labelMessage2.Text = "";
									return;
								}
							}
							else
							{
								if (language == DataStore.LanguageID.Spanish)
								{
									this.buttonOK.Text = "DE ACUERDO";
									if (code == 28)
									{
										if (productNo == 996)
										{
											this.labelErrorCode.Text = "Error 28";
											this.labelMessage1.Text = "No." + productNo.ToString() + " : ~ " + overRange;
											this.labelMessage2.Text = "";
											return;
										}
										if (productNo == 1000)
										{
											this.labelErrorCode.Text = "Error 28";
											this.labelMessage1.Text = "No." + productNo.ToString() + " : " + underRange + " ~";
											this.labelMessage2.Text = "";
											return;
										}
										this.labelErrorCode.Text = "Error 28";
										this.labelMessage1.Text = "No." + productNo.ToString() + " : " + underRange + " ~ " + overRange;
										this.labelMessage2.Text = "";
										return;
									}
									else
									{
										this.labelErrorCode.Text = "Error 99";
										this.labelMessage1.Text = "Póngase en contacto con un fabricante";
										// Last branch with no return; code 28 has already returned
										// above, and this path ends the constructor anyway.
										this.labelMessage2.Text = "";
									}
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Centres on the primary screen, not on the parent form or on the screen the parent is on.
		/// It uses the outer Size, borders included, and integer division. For example, a 1024x768
		/// screen and a 466x194 form give x = 512 - 233 = 279 and y = 384 - 97 = 287. A form larger
		/// than the screen gets negative coordinates.
		/// </summary>
		private void InitializeContnrol()
		{
			int x = 0;
			int y = 0;
			// Bounds is the whole primary screen, taskbar included, so the box is centred on the
			// full screen and not on the free working area. Other screens are never considered.
			Rectangle rect = Screen.PrimaryScreen.Bounds;
			// Each half is truncated separately: a 1023-pixel screen width and a 451-pixel form
			// width give 511 - 225 = 286.
			x = rect.Width / 2 - base.Size.Width / 2;
			// Height reads Screen.PrimaryScreen.Bounds again instead of rect; both describe the
			// same screen, so the result is the same as using rect.
			y = Screen.PrimaryScreen.Bounds.Height / 2 - base.Size.Height / 2;
			// The outer Size is ClientSize 450x155 plus the FixedDialog border and caption, so the
			// computed point depends on the system's border metrics.
			base.Location = new Point(x, y);
		}

		/// <summary>
		/// The location is set after base.OnLoad, so any Load handlers run first, and this position
		/// replaces the one chosen by StartPosition.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			// base.OnLoad raises the Load event, so subscribers see the form before it is moved.
			base.OnLoad(e);
			// This runs each time Load fires and uses the Size the form has at that moment.
			this.InitializeContnrol();
		}

		/// <summary>
		/// Ends the parent's worker thread only while it reports Operational, so End is never
		/// called on a thread in another state. With no parent the click only closes the box. End
		/// is called before the result is set, so a caller waiting in ShowDialog gets OK only after
		/// End has returned.
		/// </summary>
		private void buttonOK_Click(object sender, EventArgs e)
		{
			// The null test comes first, and && stops there when it fails, so smartThread is read
			// only when a parent is set. The state is read at click time, so a thread that has
			// stopped since the box opened is left alone.
			if (this.ParentForm != null && this.ParentForm.smartThread.State == SmartThread.ThreadState.Operational)
			{
				// End is called on the UI thread inside the click handler; if End takes time, the
				// box and its message loop wait with it.
				this.ParentForm.smartThread.End();
			}
			// Setting DialogResult ends ShowDialog with OK. Close also shuts the form when it was
			// opened with Show, where setting DialogResult alone does not close it.
			base.DialogResult = DialogResult.OK;
			base.Close();
		}
	}
}
