/*
 * Builds a spot-check panel that keeps a running count, sum, minimum and maximum of incoming
 * integer weights and shows them with a scrolling list of the most recent readings. Weights come
 * in through UpdateStartWeightDisplay and are counted only while the start switch is down;
 * SetValue updates the totals and list, and UpdateDisplay redraws the labels. The start switch
 * tells the main board to turn the mode on or off and disables the bypass button while it is on.
 * Touching the minimum, maximum or average label can make that value the product's new pass
 * weight, which is saved and sent to the board.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using SmartX;

using ITC81DB.Forms;

namespace ITC81DB.Controls
{
	/// <summary>
	/// Spot check control panel.
	/// </summary>
	public class ControlMainSpotCheck : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Owning display form; several methods reach the system configuration and current product
		/// through its ParentForm, so it must be set before any of them run.
		/// </summary>
		private ITC81DB.Forms.FormMainDisplay m_ParentForm;
		private int m_Count;
		private int m_SumWeight;
		/// <summary>
		/// Reset to 99999 by Clear so that the first recorded weight, being lower, replaces it.
		/// </summary>
		private int m_MinWeight;
		private int m_MaxWeight;
		private System.Windows.Forms.PictureBox pictureBox1;
		private SmartX.SmartLabel smartLabel1;
		public SmartX.SmartLabel labelSpotCheckMax;
		public SmartX.SmartLabel labelSpotCheckAverage;
		public SmartX.SmartLabel labelSpotCheckMin;
		private SmartX.SmartButton buttonSpotCheckStart;
		public SmartX.SmartLabel labelTotalCount;
		private SmartX.SmartButton buttonClear;
		public SmartX.SmartListBox listBoxWeightList;
		private SmartX.SmartButton buttonListRapidDown;
		private SmartX.SmartButton buttonListDown;
		private SmartX.SmartButton buttonListUp;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="parent">Parent form.</param>
		public ControlMainSpotCheck(FormMainDisplay parent)
		{
			// Required for Windows.Forms Class Composition Designer support
			InitializeComponent();
			// The parent must be assigned before InitializeDesign, which reads the language from
			// m_ParentForm; InitializeComponent must run first because both following calls use
			// the designer-created controls.
			ParentForm = parent;
			InitializeDesign();
			DefaultSetting();
		}

		#region Public Members

		/// <summary>
		/// Reterives and sets the parent form.
		/// </summary>
		public FormMainDisplay ParentForm
		{
			get { return m_ParentForm; }
			set	{ m_ParentForm = value;	}
		}

		/// <summary>
		/// Returns the count of item in this list.
		/// </summary>
		public int Count
		{
			// Set to 0 by Clear and raised by one per weight in SetValue; UpdateDisplay and
			// UpdateAverageWeight both read it to tell an empty run from a filled one.
			get { return m_Count; }
			set
			{
				m_Count = value;
			}
		}

		/// <summary>
		/// Returns the summation of weight in this list.
		/// </summary>
		public int SumWeight 
		{
			get { return m_SumWeight; }
			private set { m_SumWeight = value; }
		}

		/// <summary>
		/// Returns the maxium weight in this list.
		/// </summary>
		public int MaxWeight 
		{
			get { return m_MaxWeight; }
			set { m_MaxWeight = value; }
		}
		
		/// <summary>
		/// Returns the minium weight in this list.
		/// </summary>
		public int MinWeight 
		{
			get {	return m_MinWeight; }
			set { m_MinWeight = value; }
		}

		/// <summary>
		/// initialize the designe of this controlpanel.
		/// </summary>
		public void InitializeDesign()
		{
			// Picks the panel background image by configured language; Spanish shows the English
			// panel, and any language not listed falls back to the Korean panel.
			ITC81DB_ImageDll.Class1 clr = new ITC81DB_ImageDll.Class1();

			if (m_ParentForm.ParentForm.SystemConfig1.Language  == DataStore.LanguageID.English)
				pictureBox1.Image = new Bitmap(clr.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.PANEL_SPOTCHECK_ENGLIST));
			else if(m_ParentForm.ParentForm.SystemConfig1.Language  == DataStore.LanguageID.Chinese)
                pictureBox1.Image = new Bitmap(clr.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.PANEL_SPOTCHECK_CHINESE));
			else if(m_ParentForm.ParentForm.SystemConfig1.Language  == DataStore.LanguageID.Russian)
                pictureBox1.Image = new Bitmap(clr.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.PANEL_SPOTCHECK_RUSSIAN));
			else if(m_ParentForm.ParentForm.SystemConfig1.Language  == DataStore.LanguageID.German)
                pictureBox1.Image = new Bitmap(clr.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.PANEL_SPOTCHECK_GERMANY));
			else if(m_ParentForm.ParentForm.SystemConfig1.Language  == DataStore.LanguageID.Spanish)
                pictureBox1.Image = new Bitmap(clr.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.PANEL_SPOTCHECK_ENGLIST));
			else
                pictureBox1.Image = new Bitmap(clr.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.PANEL_SPOTCHECK_KOREAN));

		}

		private void DefaultSetting()
		{
			// Clear first so that UpdateDisplay renders the empty state, with Count at 0 and the
			// statistic labels disabled.
			Clear();
			UpdateDisplay();
		}

		/// <summary>
		/// Clear(reset) the all piont count and values.
		/// </summary>
		public void Clear()
		{
			Count = 0;
			MaxWeight = 0;
			// 99999 acts as a ceiling sentinel: any real weight below it becomes the minimum on
			// the first SetValue.
			MinWeight = 99999;
			SumWeight = 0;
			listBoxWeightList.ClearAll();
		}

		/// <summary>
		/// Adds one reading to the totals and the list. Example: weights 120, 95 and 130 give Count
		/// 3, SumWeight 345, MinWeight 95 and MaxWeight 130.
		/// </summary>
		private void SetValue(WeightData wData)
		{
			string tempString1 = "";
			string tempString2 = "";

			// The weight string is parsed as a whole number of display units; int.Parse throws
			// FormatException on text that is not an integer, before any total changes.
			int weight = int.Parse(wData.WeightString);

			Count++;
			SumWeight = SumWeight + weight;
			if (weight < MinWeight)
				MinWeight = weight;

			if (weight > MaxWeight)
				MaxWeight = weight;

			// Holds the list at 100 entries: with NEWEST_IS_LAST_ITEM set in the designer, index 0
			// is the oldest line, so it is dropped before the new one is added.
			if (listBoxWeightList.Items.Count >= 100)
				listBoxWeightList.RemoveItem(0);
			 
			tempString2 = Helper.StringToDecimalPlaces(wData.WeightString, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
			// Right-aligns the running count in 15 characters and the formatted weight in 20, so
			// the rows line up as two columns.
			tempString1 = string.Format("{0,15}{1,20}", Count, tempString2);
			listBoxWeightList.AddItem(tempString1);
			// Scrolls so that the newly added last row is in view.
			listBoxWeightList.ScrollDown();
		}

		/// <summary>
		/// Updates the average weight for spot check.
		/// </summary>
		/// <returns>averge weight for spot check.</returns>
		public string UpdateAverageWeight()
		{
			// Returns the integer mean as text; with no readings it returns "0" without dividing.
			int result = 0;
			if( Count == 0)
				return result.ToString();

			try
			{
				// Integer division truncates: a sum of 347 over 3 readings gives 115, not 115.67.
				// Any exception here also yields "0".
				result = SumWeight / Count;
				return result.ToString();
			}
			catch
			{
				return result.ToString(); 
			}
		}

		/// <summary>
		/// Updates the spot-check data display.
		/// </summary>
		public void UpdateDisplay()
		{
			// Min, max and average labels are disabled while nothing has been counted, because
			// their values are only the reset sentinels then; the count label stays enabled.
			if ( Count == 0)
			{
				labelSpotCheckMax.Enabled = false;
				labelSpotCheckMin.Enabled = false;
				labelSpotCheckAverage.Enabled = false;
			}
			else
			{
				labelSpotCheckMax.Enabled = true;
				labelSpotCheckMin.Enabled = true;
				labelSpotCheckAverage.Enabled = true;
			}

			labelTotalCount.Text = Count.ToString();
			// Stored weights are whole units; StringToDecimalPlaces places the decimal point using
			// the configured number of decimal places for display.
			labelSpotCheckMax.Text = Helper.StringToDecimalPlaces(MaxWeight.ToString(), ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
			labelSpotCheckMin.Text = Helper.StringToDecimalPlaces(MinWeight.ToString(), ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
			labelSpotCheckAverage.Text = Helper.StringToDecimalPlaces(UpdateAverageWeight(), ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
		}

		/// <summary>
		/// Updates current weight on display.
		/// </summary>
		/// <param name="status">current system status.</param>
		/// <param name="pItem">current product item.</param>
		/// <param name="wData">current weight data.</param>
		public void UpdateCurrentProductDisplay(DataStore.EquipmentStatus status, ProductItem pItem, WeightData wData)
		{
		}

		/// <summary>
		/// Updates spot-check data with start weight.
		/// </summary>
		/// <param name="status">current system status.</param>
		/// <param name="wData">current weight data.</param>
		public void UpdateStartWeightDisplay(DataStore.EquipmentStatus status, WeightData wData)
		{
			// The start button is a switch, so readings passed in while it is up are ignored and
			// the totals stay as they were.
			if( buttonSpotCheckStart.ButtonStatus == SmartButton.BUTSTATUS.BUTTON_DOWN )
			{
				SetValue(wData);
				UpdateDisplay();
			}

		}

		/// <summary>
		/// Gets the information if current button spot-check status is on Run or not.
		/// </summary>
		/// <returns></returns>
		public bool CurrentStatusButtonSpotCheckRun()
		{
			bool result = false;

        	// True only while the start switch is in its down position.
        	if( buttonSpotCheckStart.ButtonStatus == SmartButton.BUTSTATUS.BUTTON_DOWN )
				result = true;
			else
				result = false;

			return result;
		}

		/// <summary>
		/// Changes the enable property of buttonSpotCheckRun.
		/// </summary>
		/// <param name="bValue"></param>
		public void ChangeEnableButtonSpotCheckRun(bool bValue)
		{
			if( bValue == true )
				buttonSpotCheckStart.Enabled = true;
			else
				buttonSpotCheckStart.Enabled = false;
		}

		/// <summary>
		/// display the data of current system status.
		/// </summary>
		/// <param name="status">current system status.</param>
		public void DisplayRefresh(SystemStatus status)
		{
			// Redraws from the stored totals.
			UpdateDisplay();
		}
		#endregion

		#region Buttons Event Handler

	    private void buttonSpotCheckStart_Click(object sender, System.EventArgs e)
		{
            // The switch has already changed state when Click fires, so a down status here means
            // the user just turned spot check on.
            if (buttonSpotCheckStart.ButtonStatus == SmartButton.BUTSTATUS.BUTTON_DOWN)
			{
				// Spot check and bypass are kept from running together: if bypass is on, the
				// switch is pushed back up and nothing else happens.
				if( ParentForm.MainSubMenu.CurrentStatusButtonBypassRun() == false )
				{
					// Each new run starts from empty totals and an empty list, then shows the
					// spot-check marker on both weight screens.
					Clear();
					UpdateDisplay();
					ParentForm.ParentForm.ChildFormMainDisplay.MainWeightBigScreen.ChangeToSpotCheckImage();
					ParentForm.ParentForm.ChildFormMainDisplay.MainWeightSmallScreen.ChangeToSpotCheckImage();
					ParentForm.ParentForm.ChildFormMainDisplay.MainWeightBigScreen.UpdateSpotOrBypassImageVisibleStatus(true);
					ParentForm.ParentForm.ChildFormMainDisplay.MainWeightSmallScreen.UpdateSpotOrBypassImageVisibleStatus(true);
					// Tells the main board the mode has started, then locks the bypass button
					// until spot check is switched off.
					ParentForm.ParentForm.TransferData( CommunicationCommand.ByNGON,CommunicationID.MainBoard);
					ParentForm.MainSubMenu.ChangeEnableButtonBypassRun(false);
				}
				else
					buttonSpotCheckStart.ButtonUp();
			}
			else
			{
				// Turning the switch off hides the markers, sends the matching off command and
				// re-enables bypass; the totals are kept on screen.
				ParentForm.ParentForm.ChildFormMainDisplay.MainWeightBigScreen.UpdateSpotOrBypassImageVisibleStatus(false);
				ParentForm.ParentForm.ChildFormMainDisplay.MainWeightSmallScreen.UpdateSpotOrBypassImageVisibleStatus(false);
				ParentForm.ParentForm.TransferData( CommunicationCommand.ByNGOFF,CommunicationID.MainBoard);
				ParentForm.MainSubMenu.ChangeEnableButtonBypassRun(true);
			}

		}

		private void buttonClear_Click(object sender, System.EventArgs e)
		{
			// Resets totals and list without touching the start switch, so counting resumes from
			// zero if a run is in progress.
			Clear();
			UpdateDisplay();
		}
		#endregion SmartButton Event handlers

		#region ListBox Event Handlers
		private void buttonListUp_Click(object sender, System.EventArgs e)
		{
			// When the first visible row index is 5 or more, the list is scrolled with an argument
			// of 100; otherwise it moves one step. The selection is cleared afterwards so no row
			// stays highlighted.
			if(listBoxWeightList.ViewStartItemIndex / 5 > 0)
				listBoxWeightList.ScrollUp(100);
			else
				listBoxWeightList.ScrollUp();

			listBoxWeightList.SelectItemIndex = -1;
		}

		private void buttonListDown_Click(object sender, System.EventArgs e)
		{
			// Same rule as the up button, scrolling the other way.
			if(listBoxWeightList.ViewStartItemIndex / 5 > 0)
				listBoxWeightList.ScrollDown(100);
			else
				listBoxWeightList.ScrollDown();

			listBoxWeightList.SelectItemIndex = -1;
		}

		private void buttonListRapidDown_Click(object sender, System.EventArgs e)
		{
			// Scrolls by one call sized from whole groups of 5 remaining rows, then steps singly
			// for the rest. Example: 12 remaining rows give ScrollDown(200) and then single steps.
			listBoxWeightList.ScrollDown((listBoxWeightList.ViewRemainCount / 5) * 100);

			// The loop condition re-reads ViewRemainCount on every pass, so it uses the list's
			// state after each step.
			for (int i = 0; i < (listBoxWeightList.ViewRemainCount % 5); i++)
				listBoxWeightList.ScrollDown();

			listBoxWeightList.SelectItemIndex = -1;
		}

		#endregion

		#region Label Event Handlers
		/// <summary>
		/// After a Yes/No confirmation, makes the shown minimum the current product's pass weight
		/// and rebuilds its limits from the product's stored deviations.
		/// </summary>
		private void labelSpotCheckMin_Click(object sender, System.EventArgs e)
		{
			ITC81DB.DialogForms.DialogFormYesNo discard = new ITC81DB.DialogForms.DialogFormYesNo(
				ParentForm.ParentForm.SystemConfig1.Language, DataStore.DisplayID.FormMainSubMenuModify);
			if( discard.ShowDialog() == DialogResult.Yes)
			{
				// Product numbers 996 through 1000 are not changed: a message is shown and the
				// handler returns before any value is written.
				if (ParentForm.ParentForm.SystemConfig1.ProductNumber >= 996 && ParentForm.ParentForm.SystemConfig1.ProductNumber <= 1000)
				{
					ITC81DB.DialogForms.DialogFormMessage message;
					message = new ITC81DB.DialogForms.DialogFormMessage(DataStore.DisplayID.FormMainSubMenuModify, ParentForm.ParentForm.SystemConfig1.Language);
					message.ShowDialog();
					return;
				}

				string temp = "";
				string temp1 = "";
				int iTemp = 0;

				int iUnderOffset = ParentForm.ParentForm.CurrentProductItem.UnderRangeDeviation;
				int iOverOffset = ParentForm.ParentForm.CurrentProductItem.OverRangeDeviation;
				string sTargetValue;
				if (ParentForm.ParentForm.CurrentWeightData.Weight < 1.0f)
					sTargetValue = Helper.StringToDecimalPlaces(ParentForm.ParentForm.CurrentProductItem.PassRange.ToString(), ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
				else
					sTargetValue = Helper.DoubleToString(ParentForm.ParentForm.CurrentWeightData.Weight, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
				// The label text has its decimal point removed to give the integer form the
				// product stores, for example "12.50" becomes "1250".
				ParentForm.ParentForm.CurrentProductItem.PassRange = labelSpotCheckMin.Text.Replace(".","");
				// The lower limit is pass weight plus UnderRangeDeviation, floored at 0. Example:
				// 1250 with a deviation of -50 gives 1200.
				iTemp = ParentForm.ParentForm.CurrentProductItem.PassRangeInt + iUnderOffset;
				if (iTemp < 0) temp = "0";
				else temp = iTemp.ToString();
				ParentForm.ParentForm.CurrentProductItem.UnderRange = temp;
				// The upper limit is pass weight plus OverRangeDeviation, capped at 99999.
				// Example: 1250 with a deviation of 80 gives 1330.
				iTemp = ParentForm.ParentForm.CurrentProductItem.PassRangeInt + iOverOffset;
				if (iTemp > 99999) temp = "99999";
				else temp = iTemp.ToString();
				ParentForm.ParentForm.CurrentProductItem.OverRange = temp;

				ParentForm.RescaleControl(ParentForm.ParentForm.CurrentProductItem);
				// The product is rescaled, saved in file slot ProductNumber-1 (product numbers
				// start at 1) and then sent to the board, so the stored and active settings match.
				ParentForm.ParentForm.SaveProductFile(ParentForm.ParentForm.CurrentProductItem, ParentForm.ParentForm.SystemConfig1.ProductNumber-1);
				ParentForm.ParentForm.TransferCurrentProductItem(ParentForm.ParentForm.CurrentProductItem);
				switch(ParentForm.ParentForm.CurrentSystemStatus.CurrentWeightInputMode)
				{
					case DataStore.WeightInputMode.Weight:
						temp1 = Helper.StringToDecimalPlaces(ParentForm.ParentForm.CurrentProductItem.UnderRange.ToString(), ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
						temp = Helper.StringToDecimalPlaces(ParentForm.ParentForm.CurrentProductItem.OverRange.ToString(), ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
						break;

					case DataStore.WeightInputMode.Deviation:
						if ( ParentForm.ParentForm.CurrentProductItem.UnderRangeDeviation == 0)
							temp1 = string.Format("-{0}", Helper.DoubleToString(0, ParentForm.ParentForm.SystemConfig1.DecimalPlaces));
						else
						{
							int temp2 = ParentForm.ParentForm.CurrentProductItem.UnderRangeDeviation;
							temp1 = Helper.StringToDecimalPlaces(temp2.ToString(), ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
						}
						temp = Helper.StringToDecimalPlaces(ParentForm.ParentForm.CurrentProductItem.OverRangeDeviation.ToString(), ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
						temp = string.Format("+{0}", temp);
						break;
				}

				// Feedback data is refreshed from the changed product only when feedback is in
				// use.
				if( ParentForm.ParentForm.ChildFormMainDisplay.MainFeedback.IsUsingFeedback() == true )
					ParentForm.ParentForm.UpdateFeedbackData(ParentForm.ParentForm.CurrentProductItem,
						ParentForm.ParentForm.CurrentSystemParameter2);
			}
		}

		/// <summary>
		/// Applies the same confirmation, protected-number check, limit rebuilding, save and
		/// transfer as the minimum handler, taking the value from the maximum label.
		/// </summary>
		private void labelSpotCheckMax_Click(object sender, System.EventArgs e)
		{
			ITC81DB.DialogForms.DialogFormYesNo discard = new ITC81DB.DialogForms.DialogFormYesNo(
				ParentForm.ParentForm.SystemConfig1.Language, DataStore.DisplayID.FormMainSubMenuModify);
			if( discard.ShowDialog() == DialogResult.Yes)
			{
				if (ParentForm.ParentForm.SystemConfig1.ProductNumber >= 996 && ParentForm.ParentForm.SystemConfig1.ProductNumber <= 1000)
				{
					ITC81DB.DialogForms.DialogFormMessage message;
					message = new ITC81DB.DialogForms.DialogFormMessage(DataStore.DisplayID.FormMainSubMenuModify, ParentForm.ParentForm.SystemConfig1.Language);
					message.ShowDialog();
					return;
				}

				string temp = "";
				string temp1 = "";
				int iTemp = 0;

				int iUnderOffset = ParentForm.ParentForm.CurrentProductItem.UnderRangeDeviation;
				int iOverOffset = ParentForm.ParentForm.CurrentProductItem.OverRangeDeviation;
				string sTargetValue;
				if (ParentForm.ParentForm.CurrentWeightData.Weight < 1.0f)
					sTargetValue = Helper.StringToDecimalPlaces(ParentForm.ParentForm.CurrentProductItem.PassRange.ToString(), ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
				else
					sTargetValue = Helper.DoubleToString(ParentForm.ParentForm.CurrentWeightData.Weight, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
				// The maximum label text, with its decimal point removed, becomes the new pass
				// weight.
				ParentForm.ParentForm.CurrentProductItem.PassRange = labelSpotCheckMax.Text.Replace(".","");
				iTemp = ParentForm.ParentForm.CurrentProductItem.PassRangeInt + iUnderOffset;
				if (iTemp < 0) temp = "0";
				else temp = iTemp.ToString();
				ParentForm.ParentForm.CurrentProductItem.UnderRange = temp;
				iTemp = ParentForm.ParentForm.CurrentProductItem.PassRangeInt + iOverOffset;
				// Upper limit capped at 99999, as in the minimum handler; the lower limit is
				// floored at 0.
				if (iTemp > 99999) temp = "99999";
				else temp = iTemp.ToString();
				ParentForm.ParentForm.CurrentProductItem.OverRange = temp;

				ParentForm.RescaleControl(ParentForm.ParentForm.CurrentProductItem);
				// Save uses the zero-based slot, then the product is sent to the board.
				ParentForm.ParentForm.SaveProductFile(ParentForm.ParentForm.CurrentProductItem, ParentForm.ParentForm.SystemConfig1.ProductNumber-1);
				ParentForm.ParentForm.TransferCurrentProductItem(ParentForm.ParentForm.CurrentProductItem);
				switch(ParentForm.ParentForm.CurrentSystemStatus.CurrentWeightInputMode)
				{
					case DataStore.WeightInputMode.Weight:
						temp1 = Helper.StringToDecimalPlaces(ParentForm.ParentForm.CurrentProductItem.UnderRange.ToString(), ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
						temp = Helper.StringToDecimalPlaces(ParentForm.ParentForm.CurrentProductItem.OverRange.ToString(), ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
						break;

					case DataStore.WeightInputMode.Deviation:
						if ( ParentForm.ParentForm.CurrentProductItem.UnderRangeDeviation == 0)
							temp1 = string.Format("-{0}", Helper.DoubleToString(0, ParentForm.ParentForm.SystemConfig1.DecimalPlaces));
						else
						{
							int temp2 = ParentForm.ParentForm.CurrentProductItem.UnderRangeDeviation;
							temp1 = Helper.StringToDecimalPlaces(temp2.ToString(), ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
						}
						temp = Helper.StringToDecimalPlaces(ParentForm.ParentForm.CurrentProductItem.OverRangeDeviation.ToString(), ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
						temp = string.Format("+{0}", temp);
						break;
				}

				// Feedback data is updated only while feedback is in use.
				if( ParentForm.ParentForm.ChildFormMainDisplay.MainFeedback.IsUsingFeedback() == true )
					ParentForm.ParentForm.UpdateFeedbackData(ParentForm.ParentForm.CurrentProductItem,
						ParentForm.ParentForm.CurrentSystemParameter2);
			}

		}

		/// <summary>
		/// Applies the same confirmation, protected-number check, limit rebuilding, save and
		/// transfer as the minimum handler, taking the value from the average label.
		/// </summary>
		private void labelSpotCheckAverage_Click(object sender, System.EventArgs e)
		{
			ITC81DB.DialogForms.DialogFormYesNo discard = new ITC81DB.DialogForms.DialogFormYesNo(
				ParentForm.ParentForm.SystemConfig1.Language, DataStore.DisplayID.FormMainSubMenuModify);
			if( discard.ShowDialog() == DialogResult.Yes)
			{
				if (ParentForm.ParentForm.SystemConfig1.ProductNumber >= 996 && ParentForm.ParentForm.SystemConfig1.ProductNumber <= 1000)
				{
					ITC81DB.DialogForms.DialogFormMessage message;
					message = new ITC81DB.DialogForms.DialogFormMessage(DataStore.DisplayID.FormMainSubMenuModify, ParentForm.ParentForm.SystemConfig1.Language);
					message.ShowDialog();
					return;
				}

				string temp = "";
				string temp1 = "";
				int iTemp = 0;

				int iUnderOffset = ParentForm.ParentForm.CurrentProductItem.UnderRangeDeviation;
				int iOverOffset = ParentForm.ParentForm.CurrentProductItem.OverRangeDeviation;
				string sTargetValue;
				if (ParentForm.ParentForm.CurrentWeightData.Weight < 1.0f)
					sTargetValue = Helper.StringToDecimalPlaces(ParentForm.ParentForm.CurrentProductItem.PassRange.ToString(), ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
				else
					sTargetValue = Helper.DoubleToString(ParentForm.ParentForm.CurrentWeightData.Weight, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
				// The average label shows the truncated integer mean, so its text without the
				// decimal point is a whole-unit pass weight.
				ParentForm.ParentForm.CurrentProductItem.PassRange = labelSpotCheckAverage.Text.Replace(".","");
				iTemp = ParentForm.ParentForm.CurrentProductItem.PassRangeInt + iUnderOffset;
				if (iTemp < 0) temp = "0";
				else temp = iTemp.ToString();
				ParentForm.ParentForm.CurrentProductItem.UnderRange = temp;
				iTemp = ParentForm.ParentForm.CurrentProductItem.PassRangeInt + iOverOffset;
				// Upper limit capped at 99999; the lower limit above is floored at 0.
				if (iTemp > 99999) temp = "99999";
				else temp = iTemp.ToString();
				ParentForm.ParentForm.CurrentProductItem.OverRange = temp;

				ParentForm.RescaleControl(ParentForm.ParentForm.CurrentProductItem);
				// Save uses the zero-based slot, then the product is sent to the board.
				ParentForm.ParentForm.SaveProductFile(ParentForm.ParentForm.CurrentProductItem, ParentForm.ParentForm.SystemConfig1.ProductNumber-1);
				ParentForm.ParentForm.TransferCurrentProductItem(ParentForm.ParentForm.CurrentProductItem);
				switch(ParentForm.ParentForm.CurrentSystemStatus.CurrentWeightInputMode)
				{
					case DataStore.WeightInputMode.Weight:
						temp1 = Helper.StringToDecimalPlaces(ParentForm.ParentForm.CurrentProductItem.UnderRange.ToString(), ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
						temp = Helper.StringToDecimalPlaces(ParentForm.ParentForm.CurrentProductItem.OverRange.ToString(), ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
						break;

					case DataStore.WeightInputMode.Deviation:
						if ( ParentForm.ParentForm.CurrentProductItem.UnderRangeDeviation == 0)
							temp1 = string.Format("-{0}", Helper.DoubleToString(0, ParentForm.ParentForm.SystemConfig1.DecimalPlaces));
						else
						{
							int temp2 = ParentForm.ParentForm.CurrentProductItem.UnderRangeDeviation;
							temp1 = Helper.StringToDecimalPlaces(temp2.ToString(), ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
						}
						temp = Helper.StringToDecimalPlaces(ParentForm.ParentForm.CurrentProductItem.OverRangeDeviation.ToString(), ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
						temp = string.Format("+{0}", temp);
						break;
				}

				// Feedback data is updated only while feedback is in use.
				if( ParentForm.ParentForm.ChildFormMainDisplay.MainFeedback.IsUsingFeedback() == true )
					ParentForm.ParentForm.UpdateFeedbackData(ParentForm.ParentForm.CurrentProductItem,
						ParentForm.ParentForm.CurrentSystemParameter2);
			}

		}
		#endregion

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Components are disposed only on an explicit Dispose; base disposal always runs.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Creates and places the child controls and wires their Click handlers; the start button
		/// is the only switch-mode button, and the list adds new rows at the end, which the 100-row
		/// trim in SetValue depends on.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlMainSpotCheck));
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.smartLabel1 = new SmartX.SmartLabel();
			this.labelSpotCheckMax = new SmartX.SmartLabel();
			this.labelSpotCheckAverage = new SmartX.SmartLabel();
			this.labelSpotCheckMin = new SmartX.SmartLabel();
			this.buttonSpotCheckStart = new SmartX.SmartButton();
			this.labelTotalCount = new SmartX.SmartLabel();
			this.buttonClear = new SmartX.SmartButton();
			this.listBoxWeightList = new SmartX.SmartListBox();
			this.buttonListRapidDown = new SmartX.SmartButton();
			this.buttonListDown = new SmartX.SmartButton();
			this.buttonListUp = new SmartX.SmartButton();
			this.SuspendLayout();
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(0, 0);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(710, 220);
			// 
			// smartLabel1
			// 
			this.smartLabel1.BackPictureBox = this.pictureBox1;
			this.smartLabel1.BackPictureBox1 = null;
			this.smartLabel1.BackPictureBox2 = null;
			this.smartLabel1.BorderColor = System.Drawing.Color.Black;
			this.smartLabel1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.smartLabel1.Font = new System.Drawing.Font("새굴림", 10F, System.Drawing.FontStyle.Bold);
			this.smartLabel1.ForeColor = System.Drawing.Color.White;
			this.smartLabel1.InitVisible = true;
			this.smartLabel1.LineSpacing = ((float)(0));
			this.smartLabel1.Location = new System.Drawing.Point(29, 14);
			this.smartLabel1.Name = "smartLabel1";
			this.smartLabel1.Size = new System.Drawing.Size(652, 20);
			this.smartLabel1.TabIndex = 702;
			this.smartLabel1.Text = "Spot Check";
			this.smartLabel1.TextHAlign = SmartX.SmartLabel.TextHorAlign.HCENTER;
			this.smartLabel1.TextVAlign = SmartX.SmartLabel.TextVerAlign.VCENTER;
			this.smartLabel1.Wordwrap = false;
			// 
			// labelSpotCheckMax
			// 
			this.labelSpotCheckMax.BackColor = System.Drawing.Color.Black;
			this.labelSpotCheckMax.BackPictureBox = null;
			this.labelSpotCheckMax.BackPictureBox1 = null;
			this.labelSpotCheckMax.BackPictureBox2 = null;
			this.labelSpotCheckMax.BorderColor = System.Drawing.Color.Black;
			this.labelSpotCheckMax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelSpotCheckMax.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
			this.labelSpotCheckMax.ForeColor = System.Drawing.Color.White;
			this.labelSpotCheckMax.InitVisible = true;
			this.labelSpotCheckMax.LineSpacing = ((float)(0));
			this.labelSpotCheckMax.Location = new System.Drawing.Point(566, 134);
			this.labelSpotCheckMax.Name = "labelSpotCheckMax";
			this.labelSpotCheckMax.Size = new System.Drawing.Size(110, 30);
			this.labelSpotCheckMax.TabIndex = 704;
			this.labelSpotCheckMax.Text = "1000";
			this.labelSpotCheckMax.TextHAlign = SmartX.SmartLabel.TextHorAlign.HCENTER;
			this.labelSpotCheckMax.TextVAlign = SmartX.SmartLabel.TextVerAlign.VCENTER;
			this.labelSpotCheckMax.Wordwrap = false;
			this.labelSpotCheckMax.Click += new System.EventHandler(this.labelSpotCheckMax_Click);
			// 
			// labelSpotCheckAverage
			// 
			this.labelSpotCheckAverage.BackColor = System.Drawing.Color.Black;
			this.labelSpotCheckAverage.BackPictureBox = null;
			this.labelSpotCheckAverage.BackPictureBox1 = null;
			this.labelSpotCheckAverage.BackPictureBox2 = null;
			this.labelSpotCheckAverage.BorderColor = System.Drawing.Color.Black;
			this.labelSpotCheckAverage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelSpotCheckAverage.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
			this.labelSpotCheckAverage.ForeColor = System.Drawing.Color.White;
			this.labelSpotCheckAverage.InitVisible = true;
			this.labelSpotCheckAverage.LineSpacing = ((float)(0));
			this.labelSpotCheckAverage.Location = new System.Drawing.Point(566, 174);
			this.labelSpotCheckAverage.Name = "labelSpotCheckAverage";
			this.labelSpotCheckAverage.Size = new System.Drawing.Size(110, 30);
			this.labelSpotCheckAverage.TabIndex = 703;
			this.labelSpotCheckAverage.Text = "1000";
			this.labelSpotCheckAverage.TextHAlign = SmartX.SmartLabel.TextHorAlign.HCENTER;
			this.labelSpotCheckAverage.TextVAlign = SmartX.SmartLabel.TextVerAlign.VCENTER;
			this.labelSpotCheckAverage.Wordwrap = false;
			this.labelSpotCheckAverage.Click += new System.EventHandler(this.labelSpotCheckAverage_Click);
			// 
			// labelSpotCheckMin
			// 
			this.labelSpotCheckMin.BackColor = System.Drawing.Color.Black;
			this.labelSpotCheckMin.BackPictureBox = null;
			this.labelSpotCheckMin.BackPictureBox1 = null;
			this.labelSpotCheckMin.BackPictureBox2 = null;
			this.labelSpotCheckMin.BorderColor = System.Drawing.Color.Black;
			this.labelSpotCheckMin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelSpotCheckMin.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
			this.labelSpotCheckMin.ForeColor = System.Drawing.Color.White;
			this.labelSpotCheckMin.InitVisible = true;
			this.labelSpotCheckMin.LineSpacing = ((float)(0));
			this.labelSpotCheckMin.Location = new System.Drawing.Point(566, 94);
			this.labelSpotCheckMin.Name = "labelSpotCheckMin";
			this.labelSpotCheckMin.Size = new System.Drawing.Size(110, 30);
			this.labelSpotCheckMin.TabIndex = 705;
			this.labelSpotCheckMin.Text = "1000";
			this.labelSpotCheckMin.TextHAlign = SmartX.SmartLabel.TextHorAlign.HCENTER;
			this.labelSpotCheckMin.TextVAlign = SmartX.SmartLabel.TextVerAlign.VCENTER;
			this.labelSpotCheckMin.Wordwrap = false;
			this.labelSpotCheckMin.Click += new System.EventHandler(this.labelSpotCheckMin_Click);
			// 
			// buttonSpotCheckStart
			// 
			this.buttonSpotCheckStart.BackPictureBox = null;
			this.buttonSpotCheckStart.BackPictureBox1 = null;
			this.buttonSpotCheckStart.BackPictureBox2 = null;
			this.buttonSpotCheckStart.ButtonColor = System.Drawing.Color.Gray;
			this.buttonSpotCheckStart.ButtonImageAutoSize = true;
			this.buttonSpotCheckStart.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
			this.buttonSpotCheckStart.DisableImage = ((System.Drawing.Image)(resources.GetObject("buttonSpotCheckStart.DisableImage")));
			this.buttonSpotCheckStart.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonSpotCheckStart.DownImage")));
			this.buttonSpotCheckStart.GroupID = 0;
			this.buttonSpotCheckStart.InitVisible = true;
			this.buttonSpotCheckStart.Location = new System.Drawing.Point(29, 46);
			this.buttonSpotCheckStart.Mode = SmartX.SmartButton.BUTTONMODE.SWITCH_BUTTON;
			this.buttonSpotCheckStart.Name = "buttonSpotCheckStart";
			this.buttonSpotCheckStart.NestedClickEventPrevent = false;
			this.buttonSpotCheckStart.OutlinePixel = 1;
			this.buttonSpotCheckStart.RepeatInterval = ((System.Int16)(200));
			this.buttonSpotCheckStart.RepeatIntervalAccelerate = null;
			this.buttonSpotCheckStart.SafeInterval = ((System.Int16)(200));
			this.buttonSpotCheckStart.Size = new System.Drawing.Size(70, 78);
			this.buttonSpotCheckStart.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.NONE_SPECIALFUNC;
			this.buttonSpotCheckStart.TabIndex = 706;
			this.buttonSpotCheckStart.TextColor = System.Drawing.Color.Black;
			this.buttonSpotCheckStart.TextDownColor = System.Drawing.Color.White;
			this.buttonSpotCheckStart.TextHAlign = SmartX.SmartButton.TextHorAlign.HCENTER;
			this.buttonSpotCheckStart.TextLocation = new System.Drawing.Point(0, 0);
			this.buttonSpotCheckStart.TextVAlign = SmartX.SmartButton.TextVerAlign.VCENTER;
			this.buttonSpotCheckStart.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonSpotCheckStart.UpImage")));
			this.buttonSpotCheckStart.Click += new System.EventHandler(this.buttonSpotCheckStart_Click);
			// 
			// labelTotalCount
			// 
			this.labelTotalCount.BackColor = System.Drawing.Color.Black;
			this.labelTotalCount.BackPictureBox = null;
			this.labelTotalCount.BackPictureBox1 = null;
			this.labelTotalCount.BackPictureBox2 = null;
			this.labelTotalCount.BorderColor = System.Drawing.Color.Black;
			this.labelTotalCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelTotalCount.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
			this.labelTotalCount.ForeColor = System.Drawing.Color.White;
			this.labelTotalCount.InitVisible = true;
			this.labelTotalCount.LineSpacing = ((float)(0));
			this.labelTotalCount.Location = new System.Drawing.Point(566, 49);
			this.labelTotalCount.Name = "labelTotalCount";
			this.labelTotalCount.Size = new System.Drawing.Size(110, 30);
			this.labelTotalCount.TabIndex = 708;
			this.labelTotalCount.Text = "1000";
			this.labelTotalCount.TextHAlign = SmartX.SmartLabel.TextHorAlign.HCENTER;
			this.labelTotalCount.TextVAlign = SmartX.SmartLabel.TextVerAlign.VCENTER;
			this.labelTotalCount.Wordwrap = false;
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
			this.buttonClear.GroupID = 0;
			this.buttonClear.InitVisible = true;
			this.buttonClear.Location = new System.Drawing.Point(29, 131);
			this.buttonClear.Mode = SmartX.SmartButton.BUTTONMODE.MOMENTARY_BUTTON;
			this.buttonClear.Name = "buttonClear";
			this.buttonClear.NestedClickEventPrevent = false;
			this.buttonClear.OutlinePixel = 1;
			this.buttonClear.RepeatInterval = ((System.Int16)(200));
			this.buttonClear.RepeatIntervalAccelerate = null;
			this.buttonClear.SafeInterval = ((System.Int16)(200));
			this.buttonClear.Size = new System.Drawing.Size(70, 78);
			this.buttonClear.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.NONE_SPECIALFUNC;
			this.buttonClear.TabIndex = 711;
			this.buttonClear.TextColor = System.Drawing.Color.Black;
			this.buttonClear.TextDownColor = System.Drawing.Color.White;
			this.buttonClear.TextHAlign = SmartX.SmartButton.TextHorAlign.HCENTER;
			this.buttonClear.TextLocation = new System.Drawing.Point(0, 0);
			this.buttonClear.TextVAlign = SmartX.SmartButton.TextVerAlign.VCENTER;
			this.buttonClear.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonClear.UpImage")));
			this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
			// 
			// listBoxWeightList
			// 
			this.listBoxWeightList.BackPictureBox = this.pictureBox1;
			this.listBoxWeightList.BackPictureBox1 = null;
			this.listBoxWeightList.BackPictureBox2 = null;
			this.listBoxWeightList.ColumnAlign = SmartX.SmartListBox.COLUMNALIGNS.CENTER;
			this.listBoxWeightList.ColumnDelimiter = '\0';
			this.listBoxWeightList.ColumnOffsets = null;
			this.listBoxWeightList.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular);
			this.listBoxWeightList.FontColor = System.Drawing.Color.White;
			this.listBoxWeightList.InitVisible = true;
			this.listBoxWeightList.ItemAddOrder = SmartX.SmartListBox.ITEMADDORDERS.NEWEST_IS_LAST_ITEM;
			this.listBoxWeightList.ItemOffsetGap = ((System.Int16)(11));
			this.listBoxWeightList.ItemOffsetX = ((System.Int16)(0));
			this.listBoxWeightList.ItemOffsetY = ((System.Int16)(0));
			this.listBoxWeightList.Location = new System.Drawing.Point(116, 57);
			this.listBoxWeightList.MouseMoveEventSpace = ((System.Int16)(3));
			this.listBoxWeightList.MouseMoveSpace = ((System.Int16)(10));
			this.listBoxWeightList.Name = "listBoxWeightList";
			this.listBoxWeightList.OutLineColor = System.Drawing.SystemColors.ControlText;
			this.listBoxWeightList.SelectColor = System.Drawing.Color.LightSkyBlue;
			this.listBoxWeightList.SelectFilled = true;
			this.listBoxWeightList.SelectFontColor = System.Drawing.Color.DarkBlue;
			this.listBoxWeightList.SelectItemIndex = -1;
			this.listBoxWeightList.SeparationlineColor1 = System.Drawing.Color.Gray;
			this.listBoxWeightList.SeparationlineColor2 = System.Drawing.Color.LightGray;
			this.listBoxWeightList.SeparationLineStyle = SmartX.SmartListBox.SEPARATIONLINETYPES.SINGLE_LINE_LARGE;
			this.listBoxWeightList.SeparationlineVisibleBottom = true;
			this.listBoxWeightList.SeparationlineVisibleTop = true;
			this.listBoxWeightList.Size = new System.Drawing.Size(277, 140);
			this.listBoxWeightList.TabIndex = 712;
			this.listBoxWeightList.Text = "smartListBox1";
			// 
			// buttonListRapidDown
			// 
			this.buttonListRapidDown.BackPictureBox = null;
			this.buttonListRapidDown.BackPictureBox1 = null;
			this.buttonListRapidDown.BackPictureBox2 = null;
			this.buttonListRapidDown.ButtonColor = System.Drawing.Color.Gray;
			this.buttonListRapidDown.ButtonImageAutoSize = true;
			this.buttonListRapidDown.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
			this.buttonListRapidDown.DisableImage = null;
			this.buttonListRapidDown.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonListRapidDown.DownImage")));
			this.buttonListRapidDown.GroupID = 0;
			this.buttonListRapidDown.InitVisible = true;
			this.buttonListRapidDown.Location = new System.Drawing.Point(400, 158);
			this.buttonListRapidDown.Mode = SmartX.SmartButton.BUTTONMODE.MOMENTARY_BUTTON;
			this.buttonListRapidDown.Name = "buttonListRapidDown";
			this.buttonListRapidDown.NestedClickEventPrevent = false;
			this.buttonListRapidDown.OutlinePixel = 1;
			this.buttonListRapidDown.RepeatInterval = ((System.Int16)(200));
			this.buttonListRapidDown.RepeatIntervalAccelerate = null;
			this.buttonListRapidDown.SafeInterval = ((System.Int16)(200));
			this.buttonListRapidDown.Size = new System.Drawing.Size(70, 51);
			this.buttonListRapidDown.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.NONE_SPECIALFUNC;
			this.buttonListRapidDown.TabIndex = 715;
			this.buttonListRapidDown.TextColor = System.Drawing.Color.Black;
			this.buttonListRapidDown.TextDownColor = System.Drawing.Color.White;
			this.buttonListRapidDown.TextHAlign = SmartX.SmartButton.TextHorAlign.HCENTER;
			this.buttonListRapidDown.TextLocation = new System.Drawing.Point(0, 0);
			this.buttonListRapidDown.TextVAlign = SmartX.SmartButton.TextVerAlign.VCENTER;
			this.buttonListRapidDown.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonListRapidDown.UpImage")));
			this.buttonListRapidDown.Click += new System.EventHandler(this.buttonListRapidDown_Click);
			// 
			// buttonListDown
			// 
			this.buttonListDown.BackPictureBox = null;
			this.buttonListDown.BackPictureBox1 = null;
			this.buttonListDown.BackPictureBox2 = null;
			this.buttonListDown.ButtonColor = System.Drawing.Color.Gray;
			this.buttonListDown.ButtonImageAutoSize = true;
			this.buttonListDown.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
			this.buttonListDown.DisableImage = null;
			this.buttonListDown.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonListDown.DownImage")));
			this.buttonListDown.GroupID = 0;
			this.buttonListDown.InitVisible = true;
			this.buttonListDown.Location = new System.Drawing.Point(400, 102);
			this.buttonListDown.Mode = SmartX.SmartButton.BUTTONMODE.MOMENTARY_BUTTON;
			this.buttonListDown.Name = "buttonListDown";
			this.buttonListDown.NestedClickEventPrevent = false;
			this.buttonListDown.OutlinePixel = 1;
			this.buttonListDown.RepeatInterval = ((System.Int16)(200));
			this.buttonListDown.RepeatIntervalAccelerate = null;
			this.buttonListDown.SafeInterval = ((System.Int16)(200));
			this.buttonListDown.Size = new System.Drawing.Size(70, 51);
			this.buttonListDown.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.NONE_SPECIALFUNC;
			this.buttonListDown.TabIndex = 714;
			this.buttonListDown.TextColor = System.Drawing.Color.Black;
			this.buttonListDown.TextDownColor = System.Drawing.Color.White;
			this.buttonListDown.TextHAlign = SmartX.SmartButton.TextHorAlign.HCENTER;
			this.buttonListDown.TextLocation = new System.Drawing.Point(0, 0);
			this.buttonListDown.TextVAlign = SmartX.SmartButton.TextVerAlign.VCENTER;
			this.buttonListDown.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonListDown.UpImage")));
			this.buttonListDown.Click += new System.EventHandler(this.buttonListDown_Click);
			// 
			// buttonListUp
			// 
			this.buttonListUp.BackPictureBox = null;
			this.buttonListUp.BackPictureBox1 = null;
			this.buttonListUp.BackPictureBox2 = null;
			this.buttonListUp.ButtonColor = System.Drawing.Color.Gray;
			this.buttonListUp.ButtonImageAutoSize = true;
			this.buttonListUp.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
			this.buttonListUp.DisableImage = null;
			this.buttonListUp.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonListUp.DownImage")));
			this.buttonListUp.GroupID = 0;
			this.buttonListUp.InitVisible = true;
			this.buttonListUp.Location = new System.Drawing.Point(400, 46);
			this.buttonListUp.Mode = SmartX.SmartButton.BUTTONMODE.MOMENTARY_BUTTON;
			this.buttonListUp.Name = "buttonListUp";
			this.buttonListUp.NestedClickEventPrevent = false;
			this.buttonListUp.OutlinePixel = 1;
			this.buttonListUp.RepeatInterval = ((System.Int16)(200));
			this.buttonListUp.RepeatIntervalAccelerate = null;
			this.buttonListUp.SafeInterval = ((System.Int16)(200));
			this.buttonListUp.Size = new System.Drawing.Size(70, 51);
			this.buttonListUp.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.NONE_SPECIALFUNC;
			this.buttonListUp.TabIndex = 713;
			this.buttonListUp.TextColor = System.Drawing.Color.Black;
			this.buttonListUp.TextDownColor = System.Drawing.Color.White;
			this.buttonListUp.TextHAlign = SmartX.SmartButton.TextHorAlign.HCENTER;
			this.buttonListUp.TextLocation = new System.Drawing.Point(0, 0);
			this.buttonListUp.TextVAlign = SmartX.SmartButton.TextVerAlign.VCENTER;
			this.buttonListUp.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonListUp.UpImage")));
			this.buttonListUp.Click += new System.EventHandler(this.buttonListUp_Click);
			// 
			// ControlMainSpotCheck
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.buttonListRapidDown);
			this.Controls.Add(this.buttonListDown);
			this.Controls.Add(this.buttonListUp);
			this.Controls.Add(this.listBoxWeightList);
			this.Controls.Add(this.buttonClear);
			this.Controls.Add(this.labelTotalCount);
			this.Controls.Add(this.buttonSpotCheckStart);
			this.Controls.Add(this.labelSpotCheckMin);
			this.Controls.Add(this.labelSpotCheckMax);
			this.Controls.Add(this.labelSpotCheckAverage);
			this.Controls.Add(this.smartLabel1);
			this.Controls.Add(this.pictureBox1);
			this.Name = "ControlMainDisplaySpotCheck";
			this.Size = new System.Drawing.Size(710, 220);
			this.ResumeLayout(false);

		}
	}
}
