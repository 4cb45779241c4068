/*
 * Provides the editor for five consecutive product records, loaded from product files 995 to 999
 * and shown as No.996 to No.1000, each with an under, pass and over weight, plus a toggle per
 * group. The designer labels and toggles are gathered into index-aligned collections, so index i
 * of every collection refers to the same group and to file 995+i. Weights are kept as strings of
 * raw digits with the decimal point removed, and edits are checked against neighbouring groups
 * using DifferenceValue. Each edit updates CollectionRandomItem in memory and shows buttonSave.
 * Only buttonSave_Click writes SystemConfig2 and the five product files, then asks the root form
 * to reload and transfer the mode.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime;
using SmartX;
using static ITC81DB.DataStore;
using ITC81DB.Forms;
using ITC81DB.DialogForms;
namespace ITC81DB.Controls
{
    public partial class ControlBasicRandomMode : UserControl
    {
        FormMenu m_ParentForm;
        int DifferenceValue; //for duplicate Number check, minimum weight difference between neighbouring numbers
        /// <summary>
        /// Five items, one per group; index i holds the record of product file 995+i. The
        /// validators and the save handler read and write these objects directly.
        /// </summary>
        public Collection<ProductItem> CollectionRandomItem;
        /// <summary>
        /// Filled by CalculatePassGap with each group's pass value minus the selected group's pass
        /// value, in raw integer units.
        /// </summary>
        Collection<int> CollectionPassGap;
        /// <summary>
        /// Filled by reference from LoadProductFile, then placed into CollectionRandomItem at the
        /// matching index.
        /// </summary>
        ProductItem ProductItemRandom1;
        ProductItem ProductItemRandom2;
        ProductItem ProductItemRandom3;
        ProductItem ProductItemRandom4;
        ProductItem ProductItemRandom5;
        /// <summary>
        /// Holds four labels, one for each boundary between two adjacent groups;
        /// DecideRandomModeRange writes the midpoint values into them.
        /// </summary>
        Collection<SmartLabel> CollectionRange;
        Collection<SmartLabel> CollectionUnderRange;
        Collection<SmartLabel> CollectionPassRange;
        Collection<SmartLabel> CollectionOverRange;
        /// <summary>
        /// The group toggles in group order. buttonUsing_Click depends on this order to switch
        /// groups on as a leading run and off as a trailing run.
        /// </summary>
        Collection<SmartButton> CollectionUsing;

        #region Constructor
        /// <summary>
        /// The call order is required: InitializeForm builds CollectionUsing before
        /// InitializeDesign loops over it, and ParentForm must be set before InitializeDesign and
        /// DefaultSetting read its configuration.
        /// </summary>
        public ControlBasicRandomMode(FormMenu parent)
        {
            InitializeComponent();
            ParentForm = parent;
            InitializeForm();
            InitializeDesign();
            DefaultSetting();
        }
        #endregion

        #region Properties
        public FormMenu ParentForm
        {
            get
            {
                return m_ParentForm;
            }
            private set
            {
                m_ParentForm = value;
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Chooses the background and toggle images and the help text from the configured language.
        /// The Czech branch changes nothing, so that language keeps the designer images and the
        /// Korean help text.
        /// </summary>
        public void InitializeDesign()
        {
           ITC81DB_ImageDll.Class1 Image = new ITC81DB_ImageDll.Class1();
           if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.English)
           {
               smartGroupBox1.Image = new Bitmap(Image.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.BankAddBack));

               // Both images are set on every toggle, so ButtonDown and ButtonUp show the
               // localized on and off pictures.
               for (int i = 0; i < CollectionUsing.Count; i++)
               {
                   CollectionUsing[i].DownImage = new Bitmap(Image.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Using_ON_EN));
                   CollectionUsing[i].UpImage = new Bitmap(Image.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Using_OFF_EN));
               }

                labelHelp1.Text = "- The weight setting value of each number should be at least 50g difference(kg : 1kg)";
                
           }
            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Chinese)
            {
                // The Chinese branch uses a Chinese background but the Korean toggle images.
                smartGroupBox1.Image = new Bitmap(Image.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.BankAddBack_CH));

                for (int i = 0; i < CollectionUsing.Count; i++)
                {
                    CollectionUsing[i].DownImage = new Bitmap(Image.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Using_ON_KR));
                    CollectionUsing[i].UpImage = new Bitmap(Image.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Using_OFF_KR));
                }
                 labelHelp1.Text = "- 每个数字的重量设定值应相差至少50g(kg : 1kg)";
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Czech)
            {

            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Russian)
            {
                smartGroupBox1.Image = new Bitmap(Image.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.BankAddBack_RUS));

                for (int i = 0; i < CollectionUsing.Count; i++)
                {
                    CollectionUsing[i].DownImage = new Bitmap(Image.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Using_ON_RUS));
                    CollectionUsing[i].UpImage = new Bitmap(Image.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Using_OFF_RUS));
                }
                 // Russian gets its own images, but the help line is blanked rather than
                 // translated.
                 labelHelp1.Text = "";
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.German)
            {
                smartGroupBox1.Image = new Bitmap(Image.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.BankAddBack_DE));

                for (int i = 0; i < CollectionUsing.Count; i++)
                {
                    CollectionUsing[i].DownImage = new Bitmap(Image.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Using_ON_DE));
                    CollectionUsing[i].UpImage = new Bitmap(Image.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Using_OFF_DE));
                }
                 labelHelp1.Text = "- Der Gewichtseinstellungswert jeder Zahl sollte mindestens 50 g Unterschied betragen(kg : 1kg)";
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Spanish)
            {
                // Spanish reuses the English background and toggle images; only the help text
                // differs.
                smartGroupBox1.Image = new Bitmap(Image.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.BankAddBack));

                for (int i = 0; i < CollectionUsing.Count; i++)
                {
                    CollectionUsing[i].DownImage = new Bitmap(Image.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Using_ON_EN));
                    CollectionUsing[i].UpImage = new Bitmap(Image.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Using_OFF_EN));
                }
                labelHelp1.Text = "- El valor de ajuste de peso de cada número debe ser de al menos 50 g (kg: 1kg)";
            }
            else
            {
                /*Korean*/
                smartGroupBox1.Image = new Bitmap(Image.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.BankAddBack_KR));

                 // The default branch, used for Korean, pairs the Korean background with the
                 // English toggle images.
                 for (int i = 0; i < CollectionUsing.Count; i++)
                {
                    CollectionUsing[i].DownImage = new Bitmap(Image.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Using_ON_EN));
                    CollectionUsing[i].UpImage = new Bitmap(Image.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Using_OFF_EN));
                }

                labelHelp1.Text = "- 각 품번의 중량 설정값은 최소 50g 이상 차이나야 합니다.(단위 kg 시 1kg)";
            }
        }
        /// <summary>
        /// Loads the five records and sets DifferenceValue. This runs once from the constructor,
        /// and DisplayRefresh repeats the same steps each time the screen is shown.
        /// </summary>
        private void DefaultSetting()
        {
            ProductItemRandom1 = new ProductItem();
            ProductItemRandom2 = new ProductItem();
            ProductItemRandom3 = new ProductItem();
            ProductItemRandom4 = new ProductItem();
            ProductItemRandom5 = new ProductItem();

            CollectionPassGap = new Collection<int>();
            CollectionRandomItem = new Collection<ProductItem>();

            // Placeholder items are needed because the indexed assignments below can only replace
            // existing entries. A Collection index past Count throws.
            for (int i = 0; i < 5; i++)
            {
                CollectionRandomItem.Add(new ProductItem());
                CollectionPassGap.Add(0);
            }

            // File numbers 995 to 999 map to collection indices 0 to 4, which are shown to the
            // user as No.996 to No.1000.
            ParentForm.ParentForm.LoadProductFile(ref ProductItemRandom1, 995);
            ParentForm.ParentForm.LoadProductFile(ref ProductItemRandom2, 996);
            ParentForm.ParentForm.LoadProductFile(ref ProductItemRandom3, 997);
            ParentForm.ParentForm.LoadProductFile(ref ProductItemRandom4, 998);
            ParentForm.ParentForm.LoadProductFile(ref ProductItemRandom5, 999);

            CollectionRandomItem[0] = ProductItemRandom1;
            CollectionRandomItem[1] = ProductItemRandom2;
            CollectionRandomItem[2] = ProductItemRandom3;
            CollectionRandomItem[3] = ProductItemRandom4;
            CollectionRandomItem[4] = ProductItemRandom5;

            // DifferenceValue is a 50 g or 1 kg gap expressed in raw integer units, so it scales
            // with the number of decimal places.
            if (ParentForm.ParentForm.SystemConfig1.Unit == "g")
            {
                if (ParentForm.ParentForm.SystemConfig1.DecimalPlaces == 1)
                {

                    // With unit g and one decimal place, 50.0 g is stored as 500. With two decimal
                    // places, 50.00 g is stored as 5000.
                    DifferenceValue = 500;

                }
                else if (ParentForm.ParentForm.SystemConfig1.DecimalPlaces == 2)
                {
                    DifferenceValue = 5000;
                }
                else
                {
                    DifferenceValue = 50;
                }
            }
            else
            {
                // For any unit other than g, the gap is 1 in that unit: 10 at one decimal place,
                // 100 at two, and 1 with none.
                if (ParentForm.ParentForm.SystemConfig1.DecimalPlaces == 1)
                {
                    DifferenceValue = 10;
                }
                else if (ParentForm.ParentForm.SystemConfig1.DecimalPlaces == 2)
                {
                    DifferenceValue = 100;
                }
                else
                {
                    DifferenceValue = 1;
                }
            }
        }
        /// <summary>
        /// Wraps the designer controls in collections ordered from group 1 to group 5, so each
        /// handler can work by index instead of by name.
        /// </summary>
        private void InitializeForm()
        {
            // Four range labels sit between five groups, so label i belongs to the boundary
            // between group i and group i+1.
            CollectionRange = new Collection<SmartLabel>();
            CollectionRange.Clear();
            CollectionRange.Add(labelRange1);
            CollectionRange.Add(labelRange2);
            CollectionRange.Add(labelRange3);
            CollectionRange.Add(labelRange4);

            CollectionUnderRange = new Collection<SmartLabel>();
            CollectionUnderRange.Clear();
            CollectionUnderRange.Add(labelGroup1Under);
            CollectionUnderRange.Add(labelGroup2Under);
            CollectionUnderRange.Add(labelGroup3Under);
            CollectionUnderRange.Add(labelGroup4Under);
            CollectionUnderRange.Add(labelGroup5Under);

            CollectionPassRange = new Collection<SmartLabel>();
            CollectionPassRange.Clear();
            CollectionPassRange.Add(labelGroup1Pass);
            CollectionPassRange.Add(labelGroup2Pass);
            CollectionPassRange.Add(labelGroup3Pass);
            CollectionPassRange.Add(labelGroup4Pass);
            CollectionPassRange.Add(labelGroup5Pass);

            CollectionOverRange = new Collection<SmartLabel>();
            CollectionOverRange.Clear();
            CollectionOverRange.Add(labelGroup1Over);
            CollectionOverRange.Add(labelGroup2Over);
            CollectionOverRange.Add(labelGroup3Over);
            CollectionOverRange.Add(labelGroup4Over);
            CollectionOverRange.Add(labelGroup5Over);

            CollectionUsing = new Collection<SmartButton>();
            CollectionUsing.Clear();
            CollectionUsing.Add(buttonUsing1);
            CollectionUsing.Add(buttonUsing2);
            CollectionUsing.Add(buttonUsing3);
            CollectionUsing.Add(buttonUsing4);
            CollectionUsing.Add(buttonUsing5);
        }

        /// <summary>
        /// Each group's gap is measured against the group at index. For pass values 1500, 2000 and
        /// 2500 with index 1, the result is -500, 0 and 500, and the last two entries follow the
        /// same rule.
        /// </summary>
        private void CalculatePassGap(int index)
        {
            for (int i = 0; i < CollectionPassGap.Count; i++)
            {
                CollectionPassGap[i] = CollectionRandomItem[i].PassRangeInt - CollectionRandomItem[index].PassRangeInt;
            }
        }
        
        /// <summary>
        /// For each adjacent pair, computes the point halfway between the lower group's over value
        /// and the upper group's under value. It reads CollectionRandomItem rather than the
        /// argument of DisplayControls.
        /// </summary>
        private void DecideRandomModeRange()
        {
            double Conversion = 0;

            for (int i = 0; i < CollectionRange.Count; i++)
            {
                // For example, an over value of 1100 in group 1 and an under value of 1600 in
                // group 2 give (1600-1100)/2+1100 = 1350, which is displayed as 135.0 at one
                // decimal place.
                Conversion = (CollectionRandomItem[i + 1].UnderRangeInt - CollectionRandomItem[i].OverRangeInt) / 2 + CollectionRandomItem[i].OverRangeInt;
                // Rounds to a whole raw unit so the value can be formatted without a fraction.
                Conversion = Math.Round(Conversion, 0);
                CollectionRange[i].Text = Helper.StringToDecimalPlaces((Conversion).ToString().Trim(), ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
            }
        }

        /// <summary>
        /// Returns the position of the label in the collection by matching Name. It checks exactly
        /// five entries, so it is only meant for the five-label under, pass and over collections.
        /// </summary>
        private int FindLabelName(SmartLabel label, Collection<SmartLabel> collectionLable)
        {
            int iIndex = 0;

            for(int i = 0; i < 5; i ++)
            {
                if (label.Name == collectionLable[i].Name)
                {
                    iIndex = i;
                    break;
                }
                 
            }
            // When no name matches, the result stays 0 and the caller goes on to edit group 1.
            return iIndex;
        }
        /// <summary>
        /// Rewrites every under, pass and over label from pItem and then recomputes the four
        /// boundary labels. Each handler calls this after changing a value, so neighbouring
        /// midpoints stay current.
        /// </summary>
        private void DisplayControls(Collection<ProductItem> pItem)
        {
            string ConvertionText = "";

            // Only stops when both references are null. Each loop below indexes pItem up to the
            // label count, so pItem must have at least five items.
            if (CollectionRandomItem == null && pItem == null)
                return;

            /*UnderRange List*/
            for (int i = 0; i < CollectionUnderRange.Count; i++)
            {
                // The stored string has no decimal point; StringToDecimalPlaces is given the
                // configured decimal places, so the label gets one back, for example 1100 becomes
                // 110.0.
                ConvertionText = Helper.StringToDecimalPlaces(pItem[i].UnderRange, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
                CollectionUnderRange[i].Text = ConvertionText;
            }
           
            /*PassRange List*/
            for (int i=0; i <CollectionPassRange.Count; i++)
            {
                ConvertionText = Helper.StringToDecimalPlaces(pItem[i].PassRange, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
                CollectionPassRange[i].Text = ConvertionText;
            }

            /*OverRange List*/
            for (int i = 0; i <CollectionOverRange.Count; i++)
            {
                ConvertionText = Helper.StringToDecimalPlaces(pItem[i].OverRange, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
                CollectionOverRange[i].Text = ConvertionText;
            }
            /*Display RandomModeRageList*/
            DecideRandomModeRange();
        }
        /// <summary>
        /// Brings the screen back in line with the files and configuration. It discards unsaved
        /// edits by reloading the five records, restores the toggle states, hides buttonSave and
        /// redraws everything.
        /// </summary>
        public void DisplayRefresh()
        {
            // Reloading replaces in-memory edits that were never saved, because the reloaded
            // objects are put back into CollectionRandomItem below.
            ParentForm.ParentForm.LoadProductFile(ref ProductItemRandom1, 995);
            ParentForm.ParentForm.LoadProductFile(ref ProductItemRandom2, 996);
            ParentForm.ParentForm.LoadProductFile(ref ProductItemRandom3, 997);
            ParentForm.ParentForm.LoadProductFile(ref ProductItemRandom4, 998);
            ParentForm.ParentForm.LoadProductFile(ref ProductItemRandom5, 999);

            CollectionRandomItem[0] = ProductItemRandom1;
            CollectionRandomItem[1] = ProductItemRandom2;
            CollectionRandomItem[2] = ProductItemRandom3;
            CollectionRandomItem[3] = ProductItemRandom4;
            CollectionRandomItem[4] = ProductItemRandom5;

            /*Remove Event*/
            for(int i = 0; i < CollectionUsing.Count; i++)
            {
                // The handler is detached while the toggles are set from SystemConfig2, so any
                // Click raised by ButtonDown or ButtonUp cannot run the prefix and suffix logic or
                // show buttonSave. Delegate equality lets a new EventHandler instance remove the
                // one the designer attached.
                CollectionUsing[i].Click -= new System.EventHandler(this.buttonUsing_Click);
            }

            if (ParentForm.ParentForm.SystemConfig2.IsGroup1UsingRandomMode)
            {
                CollectionUsing[0].ButtonDown();
            }
            else
            {
                CollectionUsing[0].ButtonUp();
            }

            if (ParentForm.ParentForm.SystemConfig2.IsGroup2UsingRandomMode)
            {
                CollectionUsing[1].ButtonDown();
            }
            else
            {
                CollectionUsing[1].ButtonUp();
            }

            if (ParentForm.ParentForm.SystemConfig2.IsGroup3UsingRandomMode)
            {
                CollectionUsing[2].ButtonDown();
            }
            else
            {
                CollectionUsing[2].ButtonUp();
            }

            if (ParentForm.ParentForm.SystemConfig2.IsGroup4UsingRandomMode)
            {
                CollectionUsing[3].ButtonDown();
            }
            else
            {
                CollectionUsing[3].ButtonUp();
            }

            if (ParentForm.ParentForm.SystemConfig2.IsGroup5UsingRandomMode)
            {
                CollectionUsing[4].ButtonDown();
            }
            else
            {
                CollectionUsing[4].ButtonUp();
            }

            /*Add Event*/
            for (int i = 0; i < CollectionUsing.Count; i++)
            {
                // Re-attaching after the removal leaves exactly one subscription per toggle,
                // matching the designer wiring.
                CollectionUsing[i].Click += new System.EventHandler(this.buttonUsing_Click);
            }

            // The screen now matches saved state, so there is nothing to save until the user edits
            // again.
            buttonSave.Visible = false;

            // Repeats the table from DefaultSetting, so a change of unit or decimal places made
            // elsewhere takes effect on the next display.
            if (ParentForm.ParentForm.SystemConfig1.Unit == "g")
            {
                if (ParentForm.ParentForm.SystemConfig1.DecimalPlaces == 1)
                {
                    DifferenceValue = 500;
                }
                else if (ParentForm.ParentForm.SystemConfig1.DecimalPlaces == 2)
                {
                    DifferenceValue = 5000;
                }
                else
                {
                    DifferenceValue = 50;
                }
            }
            else
            {
                if (ParentForm.ParentForm.SystemConfig1.DecimalPlaces == 1)
                {
                    DifferenceValue = 10;
                }
                else if (ParentForm.ParentForm.SystemConfig1.DecimalPlaces == 2)
                {
                    DifferenceValue = 100;
                }
                else
                {
                    DifferenceValue = 1;
                }
            }

            // Records this screen as the current display before the title is redrawn from that
            // status.
            ParentForm.ParentForm.CurrentSystemStatus.CurrentDisplay = DataStore.DisplayStore.BasicRandomMode;
            ParentForm.DisplayTitleRoot(ParentForm.ParentForm.CurrentSystemStatus);
            DisplayControls(CollectionRandomItem);
        }
        #endregion

        #region Event_LabelUnder
        /// <summary>
        /// Edits a group's under value. The value must not exceed the group's own pass value, and
        /// for groups 2 to 5 it must be at least the previous group's over value plus
        /// DifferenceValue. Group 1 has no lower neighbour, so it skips the neighbour check.
        /// </summary>
        private void labelGroupUnder_Click(object sender, EventArgs e)
        {
            SmartLabel label = sender as SmartLabel;
            int iIndex = 0;

            if (label == null)
                return;

            // The clicked label's position gives the group index used for every lookup below.
            iIndex = FindLabelName(label, CollectionUnderRange);

            DialogFormNumKeyPad f = new DialogFormNumKeyPad(label.Text, 5, ParentForm.ParentForm.SystemConfig1.DecimalPlaces, false, ParentForm.ParentForm.SystemConfig1.Language);

            if (f.ShowDialog() == DialogResult.OK)
            {
                // f.doubleValue is in display units, so the stored pass string is converted with
                // StringToWeight before the comparison. Entering 210.0 when pass is 200.0 is
                // rejected with message 1.
                if (f.doubleValue > Helper.StringToWeight(CollectionRandomItem[iIndex].PassRange.ToString(), ParentForm.ParentForm.SystemConfig1.DecimalPlaces))
                {
                    DialogFormMessage ff = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language);
                    ff.ShowDialog();
                    return;
                }
                else
                {
                    /*group 5 check duplicate number */
                    if (iIndex == 4)
                    {
                        // The last group has no upper neighbour, so only the lower bound is
                        // checked. With a previous over of 2700 and DifferenceValue 500, anything
                        // under 320.0 is rejected.
                        if (Helper.StringToWeight((CollectionRandomItem[iIndex - 1].OverRangeInt + DifferenceValue).ToString(), ParentForm.ParentForm.SystemConfig1.DecimalPlaces) > f.doubleValue)
                        {
                            // Message 28 gets the displayed product number (iIndex+996, here 1000)
                            // and the permitted lower bound. The upper bound is empty because no
                            // group follows.
                            DialogFormMessage fName3 = new DialogFormMessage(28, (iIndex + 996), Helper.StringToDecimalPlaces((CollectionRandomItem[iIndex - 1].OverRangeInt + DifferenceValue).ToString(), ParentForm.ParentForm.SystemConfig1.DecimalPlaces), "", ParentForm.ParentForm.SystemConfig1.Language);
                            fName3.ShowDialog();
                            return;
                        }
                    }
                    /*Otherwise check duplicate number between Near Group */
                    else if (iIndex != 0)
                    {

                        // For the middle groups only the lower bound is enforced here. The upper
                        // bound from the next group's under value appears in the message text but
                        // is not tested.
                        if (Helper.StringToWeight((CollectionRandomItem[iIndex - 1].OverRangeInt + DifferenceValue).ToString(), ParentForm.ParentForm.SystemConfig1.DecimalPlaces) > f.doubleValue)
                        {
                            DialogFormMessage fName3 = new DialogFormMessage(28, (iIndex + 996), Helper.StringToDecimalPlaces((CollectionRandomItem[iIndex - 1].OverRangeInt + DifferenceValue).ToString(), ParentForm.ParentForm.SystemConfig1.DecimalPlaces), Helper.StringToDecimalPlaces((CollectionRandomItem[iIndex + 1].UnderRangeInt - DifferenceValue).ToString(), ParentForm.ParentForm.SystemConfig1.DecimalPlaces), ParentForm.ParentForm.SystemConfig1.Language);
                            fName3.ShowDialog();
                            return;
                        }
                    }
                    // The new value is written to the label and the record only after every check
                    // has passed; a rejected entry returns earlier and leaves both unchanged.
                    ParentForm.ParentForm.ClearAlarm(0);
                    label.Text = f.StringValue;
                    // The decimal point is removed so the record keeps raw digits, for example
                    // 155.0 is stored as 1550.
                    CollectionRandomItem[iIndex].UnderRange = f.StringValue.Replace(".", "");
                    buttonSave.Visible = true;
                    DisplayControls(CollectionRandomItem);
                }
            }
        }
        #endregion
        #region Event_LabelPass
        /// <summary>
        /// Edits a group's pass value. The value must lie between the group's own under and over
        /// values, inclusive, and neighbouring groups are not checked.
        /// </summary>
        private void labelGroupPass_Click(object sender, EventArgs e)
        {
            SmartLabel label = sender as SmartLabel;
            int iIndex = 0;

            if (label == null)
                return;

            iIndex = FindLabelName(label, CollectionPassRange);

            double ItemPassRange = CollectionRandomItem[iIndex].PassRangeInt;
            // Refreshes CollectionPassGap relative to this group before the keypad opens.
            CalculatePassGap(iIndex);

            DialogFormNumKeyPad f = new DialogFormNumKeyPad(label.Text, 5, ParentForm.ParentForm.SystemConfig1.DecimalPlaces, false, ParentForm.ParentForm.SystemConfig1.Language);
            if (f.ShowDialog() == DialogResult.OK)
            {
                // The alarm is cleared as soon as the keypad returns OK, before validation, unlike
                // the under and over handlers, which clear it only when the value is accepted.
                ParentForm.ParentForm.ClearAlarm(0);
                // The comparison uses raw integers. With under 1000 and over 3000 at one decimal
                // place, typing 150.0 parses to 1500 and is accepted.
                if ((int.Parse(f.StringValue.Replace(".", "")) < CollectionRandomItem[iIndex].UnderRangeInt) || ((int.Parse(f.StringValue.Replace(".", ""))) > CollectionRandomItem[iIndex].OverRangeInt))
                {
                    DialogFormMessage ff = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language);
                    ff.ShowDialog();
                    return;
                }
                else
                {
                    label.Text = f.StringValue;
                    // Only the record and label change here. Boundary labels depend on under and
                    // over values, so DisplayControls just re-renders them.
                    CollectionRandomItem[iIndex].PassRange = f.StringValue.Replace(".", "");
                    buttonSave.Visible = true;
                    DisplayControls(CollectionRandomItem);
                }
            }
        }
        #endregion
        #region Label OverRange
        /// <summary>
        /// Edits a group's over value. The value must not be below the group's own pass value, and
        /// for groups 1 to 4 it must not exceed the next group's under value minus DifferenceValue.
        /// Group 5 has no upper neighbour, so it skips the neighbour check.
        /// </summary>
        private void labelGroupOver_Click(object sender, EventArgs e)
        {
            SmartLabel label = sender as SmartLabel;
            int iIndex = 0;

            if (label == null)
                return;

            iIndex = FindLabelName(label, CollectionOverRange);

            DialogFormNumKeyPad f = new DialogFormNumKeyPad(label.Text, 5, ParentForm.ParentForm.SystemConfig1.DecimalPlaces, false, ParentForm.ParentForm.SystemConfig1.Language);
            if (f.ShowDialog() == DialogResult.OK)
            {
                // Mirrors the under handler's check: an over value below the group's own pass
                // value is rejected with message 1.
                if (f.doubleValue < Helper.StringToWeight(CollectionRandomItem[iIndex].PassRange.ToString(), ParentForm.ParentForm.SystemConfig1.DecimalPlaces))
                {
                    DialogFormMessage ff = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language);
                    ff.ShowDialog();
                    return;
                }
                else
                {
                    /*except group 5, check duplicate number */
                    if (iIndex != 4)
                    {
                        // Group 1 has no lower neighbour, so its message gets an empty lower
                        // bound.
                        if(iIndex == 0)
                        {
                            // With the next group's under value at 1600 and DifferenceValue 500,
                            // any entry above 110.0 is rejected.
                            if (Helper.StringToWeight((CollectionRandomItem[iIndex + 1].UnderRangeInt - DifferenceValue).ToString(), ParentForm.ParentForm.SystemConfig1.DecimalPlaces) < f.doubleValue)
                            {
                                DialogFormMessage fName3 = new DialogFormMessage(28, (iIndex + 996), "", Helper.StringToDecimalPlaces((CollectionRandomItem[iIndex + 1].UnderRangeInt - DifferenceValue).ToString(), ParentForm.ParentForm.SystemConfig1.DecimalPlaces), ParentForm.ParentForm.SystemConfig1.Language);
                                fName3.ShowDialog();
                                return;
                            }
                            
                        }
                        else
                        {
                            // For groups 2 to 4 only the upper bound is enforced. The message
                            // shows both limits, with the lower one taken from the previous
                            // group's over value.
                            if (Helper.StringToWeight((CollectionRandomItem[iIndex + 1].UnderRangeInt - DifferenceValue).ToString(), ParentForm.ParentForm.SystemConfig1.DecimalPlaces) < f.doubleValue)
                            {
                                DialogFormMessage fName3 = new DialogFormMessage(28, (iIndex + 996), Helper.StringToDecimalPlaces((CollectionRandomItem[iIndex - 1].OverRangeInt + DifferenceValue).ToString(), ParentForm.ParentForm.SystemConfig1.DecimalPlaces), Helper.StringToDecimalPlaces((CollectionRandomItem[iIndex + 1].UnderRangeInt - DifferenceValue).ToString(), ParentForm.ParentForm.SystemConfig1.DecimalPlaces), ParentForm.ParentForm.SystemConfig1.Language);
                                fName3.ShowDialog();
                                return;
                            }
                            
                        }
                    }
                    

                    ParentForm.ParentForm.ClearAlarm(0);
                    label.Text = f.StringValue;
                    // Stored without the decimal point, like the other two ranges, so the integer
                    // properties used by the range and neighbour checks read the same scale.
                    CollectionRandomItem[iIndex].OverRange = f.StringValue.Replace(".", "");
                    buttonSave.Visible = true;

                    DisplayControls(CollectionRandomItem);
                }
            }
        }
        #endregion

        #region Button Using
        /// <summary>
        /// Keeps the enabled groups as one unbroken run starting at group 1. Turning a group on
        /// also turns on every group before it, and turning a group off also turns off every group
        /// after it.
        /// </summary>
        private void buttonUsing_Click(object sender, EventArgs e)
        {
            SmartButton button = sender as SmartButton;
            int iIndex = 0;

            if (button == null)
                return;

            // iIndex is one-based here: buttonUsing3 gives 3, which is both the count of toggles
            // to switch on and, minus one, the first toggle to switch off.
            switch(button.Name)
            {
                case "buttonUsing1":
                    iIndex = 1;
                    break;
                case "buttonUsing2":
                    iIndex = 2;
                    break;
                case "buttonUsing3":
                    iIndex = 3;
                    break;
                case "buttonUsing4":
                    iIndex = 4;
                    break;
                case "buttonUsing5":
                    iIndex = 5;
                    break;
                 default :
                    break;
            }

            // ButtonStatus already reflects the toggle caused by the click. For buttonUsing3
            // turning ON, indices 0 to 2 are pressed down, so groups 1 to 3 end up on.
            if (button.ButtonStatus == SmartButton.BUTSTATUS.ON)
            {
                /*ON*/
                for (int i = 0; i < iIndex; i++)
                {
                    CollectionUsing[i].ButtonDown();
                }
            }
            else
            {
                
                /*OFF*/
                for (int i = 4; i >= (iIndex - 1); i--)
                {
                    // Runs from index 4 down to iIndex-1. For buttonUsing2 turning OFF, indices 4,
                    // 3, 2 and 1 are released, leaving only group 1 on if it was on.
                    CollectionUsing[i].ButtonUp();
                }
            }
            /*Button Save Visible On*/
            buttonSave.Visible = true;
        }
        #endregion
        #region Button Save
        /// <summary>
        /// Commits everything the screen holds: the toggle states go into SystemConfig2, the
        /// product list on the centre screen is adjusted, and then the configuration and the five
        /// product files are saved before the root form reloads and transfers the mode.
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            // Each group flag is copied from its toggle by index, so toggle i always maps to the
            // group i+1 flag.
            if (CollectionUsing[0].ButtonStatus == SmartButton.BUTSTATUS.ON)
            {
                ParentForm.ParentForm.SystemConfig2.IsGroup1UsingRandomMode = true;
            }
            else
            {
                ParentForm.ParentForm.SystemConfig2.IsGroup1UsingRandomMode = false;
            }

            if (CollectionUsing[1].ButtonStatus == SmartButton.BUTSTATUS.ON)
            {
                ParentForm.ParentForm.SystemConfig2.IsGroup2UsingRandomMode = true;
            }
            else
            {
                ParentForm.ParentForm.SystemConfig2.IsGroup2UsingRandomMode = false;
            }

            if (CollectionUsing[2].ButtonStatus == SmartButton.BUTSTATUS.ON)
            {
                ParentForm.ParentForm.SystemConfig2.IsGroup3UsingRandomMode = true;
            }
            else
            {
                ParentForm.ParentForm.SystemConfig2.IsGroup3UsingRandomMode = false;
            }

            if (CollectionUsing[3].ButtonStatus == SmartButton.BUTSTATUS.ON)
            {
                ParentForm.ParentForm.SystemConfig2.IsGroup4UsingRandomMode = true;
            }
            else
            {
                ParentForm.ParentForm.SystemConfig2.IsGroup4UsingRandomMode = false;
            }

            if (CollectionUsing[4].ButtonStatus == SmartButton.BUTSTATUS.ON)
            {
                ParentForm.ParentForm.SystemConfig2.IsGroup5UsingRandomMode = true;
            }
            else
            {
                ParentForm.ParentForm.SystemConfig2.IsGroup5UsingRandomMode = false;
            }

            /*If RandomMode On , remove RandomMode on Center-> BasicProduct List */
            int iIndex = 995;

            // The list change depends on IsUsingRandomMode, which this handler only reads; it
            // never sets it.
            if (ParentForm.ParentForm.SystemConfig2.IsUsingRandomMode)
            {
                // The name of product 995 is used as the marker for whether the five entries are
                // still in the list, so removal and reinsertion each happen at most once.
                if(ParentForm.CenterBasicProduct.listBoxProductList.Items.Contains(ParentForm.ParentForm.CollectionProductItem[995].Name))
                {
                    for (int i = 0; i < 5; i++)
                    {
                        // Removing at the same position five times deletes entries 995 to 999,
                        // because each removal shifts the next entry into that slot.
                        ParentForm.CenterBasicProduct.listBoxProductList.Items.RemoveAt(iIndex);
                    }
                }
                // Selects product 996 while the list entries from 995 on are removed.
                ParentForm.ParentForm.SystemConfig1.ProductNumber = 996;
            }
            else
            {
                if(!ParentForm.CenterBasicProduct.listBoxProductList.Items.Contains(ParentForm.ParentForm.CollectionProductItem[995].Name))
                {
                    for (int i = 0; i < 5; i++)
                    {
                        // Restores entries 995 to 999 with the labels Product 996 to Product 1000,
                        // which keeps list position and label offset by one as elsewhere.
                        ParentForm.CenterBasicProduct.listBoxProductList.Items.Insert(iIndex + i, "Product " + (iIndex + 1 + i).ToString());
                    }
                }
                // Resets the selection to product 1 when the entries are restored.
                ParentForm.ParentForm.SystemConfig1.ProductNumber = 1;
            }

            buttonSave.Visible = false;
            // SystemConfig2 is written first, then the five records to files 995 to 999, so
            // ReLoadProductFile runs only after both are on disk.
            ParentForm.ParentForm.SaveSystemConfigurationFile2(ParentForm.ParentForm.SystemConfig2);
            for (int i = 0; i < 5; i++)
            {
                ParentForm.ParentForm.SaveProductFile(CollectionRandomItem[i], (995 + i));
            }
            ParentForm.ParentForm.ReLoadProductFile();
            // TransferRandomMode is called only after the configuration and product files have
            // been saved and reloaded.
            ParentForm.ParentForm.TransferRandomMode();
            // Redraws from the in-memory records, which now match the saved files.
            DisplayControls(CollectionRandomItem);
            
        }
        #endregion
    }
}
