/*
 * Mirrors one user group's menu permissions into a grid of check boxes and writes them back on
 * save. UpdateDisplay loads the four permission sets (Level1, Level2, Level3 and NotLogin) into
 * the boxes and hides the save button. Any box click shows the button again, so a visible save
 * button marks pending edits. buttonSave_Click copies the boxes into the grandparent form's
 * CurrentUserGroup, pinning a few Level3 and NotLogin flags to fixed values, writes the group with
 * SaveUserGroupFile and then redraws every menu through UpdateAllMenu. DisplayRefresh reloads the
 * boxes from that same group, and buttonBack_Click hides the editor and returns to the
 * CenterEquipUser panel.
 */
using System;
using System.Windows.Forms;
using ITC81DB.Controls;

namespace ITC81DB.Controls
{
    public partial class ControlCenterEquipUserGroupEditor : UserControl
    {
        #region MEMBERS

        #endregion

        #region PROPERTIES

        #endregion

        #region CONSTRUCTION
        #endregion

        #region PRIVATE METHODS
        /// <summary>
        /// Reads all four sections of group in order, so group and each section must be non-null.
        /// If one is null, a NullReferenceException stops the load part-way: earlier boxes are
        /// updated, later ones keep stale values, and the save button is not hidden. The method
        /// only fills controls and never changes the group.
        /// </summary>
        private void UpdateDisplay(UserGroup group)
        {
            // Level1 rows. Each box mirrors the flag of the same subject, and buttonSave_Click
            // writes every one of them back unchanged, so Level1 round-trips exactly.
            checkBoxL1MainClear.Checked = group.Level1.IsMainDisplayClear;
            checkBoxL1MainProductNo.Checked = group.Level1.IsMainDisplayProductNo;
            checkBoxL1MainSubMenu.Checked = group.Level1.IsMainDisplaySubMenu;
            checkBoxL1MainWeightSetting.Checked = group.Level1.IsMainDisplayWeightSetting;
            checkBoxL1BasicDataBackup.Checked = group.Level1.IsBasicDataBackup;
            checkBoxL1BasicDataStat.Checked = group.Level1.IsBasicDataStatistics;
            checkBoxL1BasicProduct.Checked = group.Level1.IsBasicProduct;
            checkBoxL1BasicTime.Checked = group.Level1.IsBasicTime;
            checkBoxL1ConfigCountingOutput.Checked = group.Level1.IsConfiCountingOutput;
            checkBoxL1ConfigEthernet.Checked = group.Level1.IsConfiEthernet;
            checkBoxL1ConfigOptionBoard.Checked = group.Level1.IsConfiOptionBoard;
            checkBoxL1ConfigSerial.Checked = group.Level1.IsConfiSerial;
            checkBoxL1SystemAutoZero.Checked = group.Level1.IsSystemAutoZero;
            checkBoxL1SystemCalibration.Checked = group.Level1.IsSystemCalibration;
            checkBoxL1SystemExternalInput.Checked = group.Level1.IsSystemExternalInput;
            checkBoxL1SystemExternalOutput.Checked = group.Level1.IsSystemExternalOutput;
            checkBoxL1SystemIOTest.Checked = group.Level1.IsSystemIOTest;
            checkBoxL1SystemJudgment.Checked = group.Level1.IsSystemJudgmentSetting;
            checkBoxL1SystemSorter.Checked = group.Level1.IsSystemSorterSetting;

            // Level1 equipment rows. System log is read first here but written last in
            // buttonSave_Click; the assignments are independent, so the order does not matter.
            checkBoxL1EquipmentSystemLog.Checked = group.Level1.IsEquipSystemLog;
            checkBoxL1EquipmentEngineer.Checked = group.Level1.IsEquipEngineerSetting;
            checkBoxL1EquipmentFunction.Checked = group.Level1.IsEquipFunctionSetting;
            checkBoxL1EquipmentInitialization.Checked = group.Level1.IsEquipInitialize;
            checkBoxL1EquipmentUpdate.Checked = group.Level1.IsEquipUpdate;
            checkBoxL1EquipmentUser.Checked = group.Level1.IsEquipUserSetting;

            // Level2 rows work the same way as Level1, and every one of them also round-trips
            // unchanged through buttonSave_Click.
            checkBoxL2MainClear.Checked = group.Level2.IsMainDisplayClear;
            checkBoxL2MainProductNo.Checked = group.Level2.IsMainDisplayProductNo;
            checkBoxL2MainSubMenu.Checked = group.Level2.IsMainDisplaySubMenu;
            checkBoxL2MainWeightSetting.Checked = group.Level2.IsMainDisplayWeightSetting;
            checkBoxL2BasicDataBackup.Checked = group.Level2.IsBasicDataBackup;
            checkBoxL2BasicDataStat.Checked = group.Level2.IsBasicDataStatistics;
            checkBoxL2BasicProduct.Checked = group.Level2.IsBasicProduct;
            checkBoxL2BasicTime.Checked = group.Level2.IsBasicTime;
            checkBoxL2ConfigCountingOutput.Checked = group.Level2.IsConfiCountingOutput;
            checkBoxL2ConfigEthernet.Checked = group.Level2.IsConfiEthernet;
            checkBoxL2ConfigOptionBoard.Checked = group.Level2.IsConfiOptionBoard;
            checkBoxL2ConfigSerial.Checked = group.Level2.IsConfiSerial;
            checkBoxL2SystemAutoZero.Checked = group.Level2.IsSystemAutoZero;
            checkBoxL2SystemCalibration.Checked = group.Level2.IsSystemCalibration;
            checkBoxL2SystemExternalInput.Checked = group.Level2.IsSystemExternalInput;
            checkBoxL2SystemExternalOutput.Checked = group.Level2.IsSystemExternalOutput;
            checkBoxL2SystemIOTest.Checked = group.Level2.IsSystemIOTest;
            checkBoxL2SystemJudgment.Checked = group.Level2.IsSystemJudgmentSetting;
            checkBoxL2SystemSorter.Checked = group.Level2.IsSystemSorterSetting;

            // Level2 equipment rows, all taken straight from the stored flags.
            checkBoxL2EquipmentSystemLog.Checked = group.Level2.IsEquipSystemLog;
            checkBoxL2EquipmentEngineer.Checked = group.Level2.IsEquipEngineerSetting;
            checkBoxL2EquipmentFunction.Checked = group.Level2.IsEquipFunctionSetting;
            checkBoxL2EquipmentInitialization.Checked = group.Level2.IsEquipInitialize;
            checkBoxL2EquipmentUpdate.Checked = group.Level2.IsEquipUpdate;
            checkBoxL2EquipmentUser.Checked = group.Level2.IsEquipUserSetting;

            // Level3 main, basic, configuration and system rows follow the stored flags. The
            // equipment rows below differ.
            checkBoxL3MainClear.Checked = group.Level3.IsMainDisplayClear;
            checkBoxL3MainProductNo.Checked = group.Level3.IsMainDisplayProductNo;
            checkBoxL3MainSubMenu.Checked = group.Level3.IsMainDisplaySubMenu;
            checkBoxL3MainWeightSetting.Checked = group.Level3.IsMainDisplayWeightSetting;
            checkBoxL3BasicDataBackup.Checked = group.Level3.IsBasicDataBackup;
            checkBoxL3BasicDataStat.Checked = group.Level3.IsBasicDataStatistics;
            checkBoxL3BasicProduct.Checked = group.Level3.IsBasicProduct;
            checkBoxL3BasicTime.Checked = group.Level3.IsBasicTime;
            checkBoxL3ConfigCountingOutput.Checked = group.Level3.IsConfiCountingOutput;
            checkBoxL3ConfigEthernet.Checked = group.Level3.IsConfiEthernet;
            checkBoxL3ConfigOptionBoard.Checked = group.Level3.IsConfiOptionBoard;
            checkBoxL3ConfigSerial.Checked = group.Level3.IsConfiSerial;
            checkBoxL3SystemAutoZero.Checked = group.Level3.IsSystemAutoZero;
            checkBoxL3SystemCalibration.Checked = group.Level3.IsSystemCalibration;
            checkBoxL3SystemExternalInput.Checked = group.Level3.IsSystemExternalInput;
            checkBoxL3SystemExternalOutput.Checked = group.Level3.IsSystemExternalOutput;
            checkBoxL3SystemIOTest.Checked = group.Level3.IsSystemIOTest;
            checkBoxL3SystemJudgment.Checked = group.Level3.IsSystemJudgmentSetting;
            checkBoxL3SystemSorter.Checked = group.Level3.IsSystemSorterSetting;

            // The Level3 system log box is shown checked whatever IsEquipSystemLog holds. This
            // matches buttonSave_Click, which always stores true for that flag.
            checkBoxL3EquipmentSystemLog.Checked = true;
            // Unlike its neighbours, the Level3 engineer box shows the stored flag.
            // buttonSave_Click does not read this box and stores true. Example: clear it and save,
            // and the next load shows it checked again.
            checkBoxL3EquipmentEngineer.Checked = group.Level3.IsEquipEngineerSetting;
            // Always checked. buttonSave_Click stores IsEquipFunctionSetting as true for Level3,
            // so box and saved value agree.
            checkBoxL3EquipmentFunction.Checked = true;
            // Initialization and update are the only Level3 equipment rows whose box state is both
            // loaded from and saved back to the group.
            checkBoxL3EquipmentInitialization.Checked = group.Level3.IsEquipInitialize;
            checkBoxL3EquipmentUpdate.Checked = group.Level3.IsEquipUpdate;
            // Always checked. The matching IsEquipUserSetting is stored as true on save.
            checkBoxL3EquipmentUser.Checked = true;

            // NotLogin rows, the set for when no user is logged in, load the same way as the
            // numbered levels.
            checkBoxNotLoginMainClear.Checked = group.NotLogin.IsMainDisplayClear;
            checkBoxNotLoginMainProductNo.Checked = group.NotLogin.IsMainDisplayProductNo;
            checkBoxNotLoginMainSubMenu.Checked = group.NotLogin.IsMainDisplaySubMenu;
            checkBoxNotLoginMainWeightSetting.Checked = group.NotLogin.IsMainDisplayWeightSetting;
            checkBoxNotLoginBasicDataBackup.Checked = group.NotLogin.IsBasicDataBackup;
            checkBoxNotLoginBasicDataStat.Checked = group.NotLogin.IsBasicDataStatistics;
            checkBoxNotLoginBasicProduct.Checked = group.NotLogin.IsBasicProduct;
            checkBoxNotLoginBasicTime.Checked = group.NotLogin.IsBasicTime;
            checkBoxNotLoginConfigCountingOutput.Checked = group.NotLogin.IsConfiCountingOutput;
            checkBoxNotLoginConfigEthernet.Checked = group.NotLogin.IsConfiEthernet;
            checkBoxNotLoginConfigOptionBoard.Checked = group.NotLogin.IsConfiOptionBoard;
            checkBoxNotLoginConfigSerial.Checked = group.NotLogin.IsConfiSerial;
            checkBoxNotLoginSystemAutoZero.Checked = group.NotLogin.IsSystemAutoZero;
            checkBoxNotLoginSystemCalibration.Checked = group.NotLogin.IsSystemCalibration;
            checkBoxNotLoginSystemExternalInput.Checked = group.NotLogin.IsSystemExternalInput;
            checkBoxNotLoginSystemExternalOutput.Checked = group.NotLogin.IsSystemExternalOutput;
            checkBoxNotLoginSystemIOTest.Checked = group.NotLogin.IsSystemIOTest;
            checkBoxNotLoginSystemJudgment.Checked = group.NotLogin.IsSystemJudgmentSetting;
            checkBoxNotLoginSystemSorter.Checked = group.NotLogin.IsSystemSorterSetting;

            // The NotLogin engineer box shows the stored flag, but buttonSave_Click writes
            // NotLogin.IsEquipEngineerSetting as true without reading this box.
            checkBoxNotLoginEquipmentSystemLog.Checked = group.NotLogin.IsEquipSystemLog;
            checkBoxNotLoginEquipmentEngineer.Checked = group.NotLogin.IsEquipEngineerSetting;
            checkBoxNotLoginEquipmentFunction.Checked = group.NotLogin.IsEquipFunctionSetting;
            checkBoxNotLoginEquipmentInitialization.Checked = group.NotLogin.IsEquipInitialize;
            checkBoxNotLoginEquipmentUpdate.Checked = group.NotLogin.IsEquipUpdate;
            // Always cleared, whatever NotLogin.IsEquipUserSetting holds. buttonSave_Click stores
            // false for it, so the box and the saved value agree.
            checkBoxNotLoginEquipmentUser.Checked = false;

            // After a load the boxes match the model, so hiding the save button marks that there
            // are no pending edits. The Visible test only skips a redundant assignment.
            if (buttonSave.Visible)
            {
                buttonSave.Visible = false;
            }
        }
        #endregion

        #region PUBLIC METHODS
        /// <summary>
        /// Pushes status to every view that draws menus, so permission changes take effect at once:
        /// the grandparent's main display, the parent's own menu, five help panels and five bottom
        /// menu bars. The calls are independent and run in sequence, so an exception in one skips
        /// every later one.
        /// </summary>
        public void UpdateAllMenu(SystemStatus status)
        {
            // The main display sits on the grandparent form, two ParentForm hops up; the rest
            // belong to the direct parent.
            ParentForm.ParentForm.ChildFormMainDisplay.UpdateMainDisplay(status);
            ParentForm.UpdateMenuDisplay(status);

            // Help panels for the basic, configuration, equipment, information and system sections
            // each redraw their own menu from the same status.
            ParentForm.CenterBasicHelp.UpdateMenuDisplay(status);
            ParentForm.CenterConfiHelp.UpdateMenuDisplay(status);
            ParentForm.CenterEquipHelp.UpdateMenuDisplay(status);
            ParentForm.CenterInforHelp.UpdateMenuDisplay(status);
            ParentForm.CenterSystemHelp.UpdateMenuDisplay(status);

            // The bottom menu bars of the same five sections get the same status, so buttons and
            // help panels stay in step.
            ParentForm.bottomBasic.UpdateMenuDisplay(status);
            ParentForm.bottomConfiguration.UpdateMenuDisplay(status);
            ParentForm.bottomEquipment.UpdateMenuDisplay(status);
            ParentForm.bottomInformation.UpdateMenuDisplay(status);
            ParentForm.bottomSystem.UpdateMenuDisplay(status);

        }
        /// <summary>
        /// Reloads the boxes from the grandparent's CurrentUserGroup. Any unsaved box changes are
        /// overwritten and the save button is hidden.
        /// </summary>
        public void DisplayRefresh(SystemStatus status)
        {
            // Goes through UpdateDisplay, so the Level3 and NotLogin boxes that display fixed
            // values come back fixed, whatever the group holds.
            UpdateDisplay(ParentForm.ParentForm.CurrentUserGroup);
        }

        #endregion

        #region EVENTS
        #region SYSTEM

        #endregion

        #region FORM CONTROLS EVENTS

        #endregion

        #region TIMERS

        #endregion

        #region MENU EVENTS

        #region ButtonClick

        /// <summary>
        /// Click handler for the permission boxes. The first user change shows the save button, and
        /// later clicks have no further effect. Clicking a box back to its old value does not hide
        /// the button, so it shows that a click happened, not that the values now differ.
        /// </summary>
        private void checkBox_Click(object sender, EventArgs e)
        {
            // The Visible test only skips setting a value that is already true.
            if (!buttonSave.Visible)
            {
                buttonSave.Visible = true;
            }
        }

        /// <summary>
        /// Writes straight into CurrentUserGroup, the same object DisplayRefresh reads, then
        /// persists it and refreshes the menus. Because the model changes before SaveUserGroupFile
        /// runs, a failing save leaves the in-memory group already updated while the button stays
        /// visible.
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            // Level1 copies every box into its flag, system log last, so what the user sees is
            // what is stored.
            ParentForm.ParentForm.CurrentUserGroup.Level1.IsMainDisplayClear = checkBoxL1MainClear.Checked;
            ParentForm.ParentForm.CurrentUserGroup.Level1.IsMainDisplayProductNo = checkBoxL1MainProductNo.Checked;
            ParentForm.ParentForm.CurrentUserGroup.Level1.IsMainDisplaySubMenu = checkBoxL1MainSubMenu.Checked;
            ParentForm.ParentForm.CurrentUserGroup.Level1.IsMainDisplayWeightSetting = checkBoxL1MainWeightSetting.Checked;
            ParentForm.ParentForm.CurrentUserGroup.Level1.IsBasicDataBackup = checkBoxL1BasicDataBackup.Checked;
            ParentForm.ParentForm.CurrentUserGroup.Level1.IsBasicDataStatistics = checkBoxL1BasicDataStat.Checked;
            ParentForm.ParentForm.CurrentUserGroup.Level1.IsBasicProduct = checkBoxL1BasicProduct.Checked;
            ParentForm.ParentForm.CurrentUserGroup.Level1.IsBasicTime = checkBoxL1BasicTime.Checked;
            ParentForm.ParentForm.CurrentUserGroup.Level1.IsConfiCountingOutput = checkBoxL1ConfigCountingOutput.Checked;
            ParentForm.ParentForm.CurrentUserGroup.Level1.IsConfiEthernet = checkBoxL1ConfigEthernet.Checked;
            ParentForm.ParentForm.CurrentUserGroup.Level1.IsConfiOptionBoard = checkBoxL1ConfigOptionBoard.Checked;
            ParentForm.ParentForm.CurrentUserGroup.Level1.IsConfiSerial = checkBoxL1ConfigSerial.Checked;
            ParentForm.ParentForm.CurrentUserGroup.Level1.IsSystemAutoZero = checkBoxL1SystemAutoZero.Checked;
            ParentForm.ParentForm.CurrentUserGroup.Level1.IsSystemCalibration = checkBoxL1SystemCalibration.Checked;
            ParentForm.ParentForm.CurrentUserGroup.Level1.IsSystemExternalInput = checkBoxL1SystemExternalInput.Checked;
            ParentForm.ParentForm.CurrentUserGroup.Level1.IsSystemExternalOutput = checkBoxL1SystemExternalOutput.Checked;
            ParentForm.ParentForm.CurrentUserGroup.Level1.IsSystemIOTest = checkBoxL1SystemIOTest.Checked;
            ParentForm.ParentForm.CurrentUserGroup.Level1.IsSystemJudgmentSetting = checkBoxL1SystemJudgment.Checked;
            ParentForm.ParentForm.CurrentUserGroup.Level1.IsSystemSorterSetting = checkBoxL1SystemSorter.Checked;
            // The equipment rows of Level1 are written in a different order than UpdateDisplay
            // reads them. Each assignment stands alone, so the order has no effect.
            ParentForm.ParentForm.CurrentUserGroup.Level1.IsEquipEngineerSetting = checkBoxL1EquipmentEngineer.Checked;
            ParentForm.ParentForm.CurrentUserGroup.Level1.IsEquipFunctionSetting = checkBoxL1EquipmentFunction.Checked;
            ParentForm.ParentForm.CurrentUserGroup.Level1.IsEquipInitialize = checkBoxL1EquipmentInitialization.Checked;
            ParentForm.ParentForm.CurrentUserGroup.Level1.IsEquipUpdate = checkBoxL1EquipmentUpdate.Checked;
            ParentForm.ParentForm.CurrentUserGroup.Level1.IsEquipUserSetting = checkBoxL1EquipmentUser.Checked;
            // Written last in this block but read first in UpdateDisplay, which is harmless
            // because the steps do not depend on each other.
            ParentForm.ParentForm.CurrentUserGroup.Level1.IsEquipSystemLog = checkBoxL1EquipmentSystemLog.Checked;


            // Level2 follows the same one-to-one copy from boxes to flags as Level1.
            ParentForm.ParentForm.CurrentUserGroup.Level2.IsMainDisplayClear = checkBoxL2MainClear.Checked;
            ParentForm.ParentForm.CurrentUserGroup.Level2.IsMainDisplayProductNo = checkBoxL2MainProductNo.Checked;
            ParentForm.ParentForm.CurrentUserGroup.Level2.IsMainDisplaySubMenu = checkBoxL2MainSubMenu.Checked;
            ParentForm.ParentForm.CurrentUserGroup.Level2.IsMainDisplayWeightSetting = checkBoxL2MainWeightSetting.Checked;
            ParentForm.ParentForm.CurrentUserGroup.Level2.IsBasicDataBackup = checkBoxL2BasicDataBackup.Checked;
            ParentForm.ParentForm.CurrentUserGroup.Level2.IsBasicDataStatistics = checkBoxL2BasicDataStat.Checked;
            ParentForm.ParentForm.CurrentUserGroup.Level2.IsBasicProduct = checkBoxL2BasicProduct.Checked;
            ParentForm.ParentForm.CurrentUserGroup.Level2.IsBasicTime = checkBoxL2BasicTime.Checked;
            ParentForm.ParentForm.CurrentUserGroup.Level2.IsConfiCountingOutput = checkBoxL2ConfigCountingOutput.Checked;
            ParentForm.ParentForm.CurrentUserGroup.Level2.IsConfiEthernet = checkBoxL2ConfigEthernet.Checked;
            ParentForm.ParentForm.CurrentUserGroup.Level2.IsConfiOptionBoard = checkBoxL2ConfigOptionBoard.Checked;
            ParentForm.ParentForm.CurrentUserGroup.Level2.IsConfiSerial = checkBoxL2ConfigSerial.Checked;
            ParentForm.ParentForm.CurrentUserGroup.Level2.IsSystemAutoZero = checkBoxL2SystemAutoZero.Checked;
            ParentForm.ParentForm.CurrentUserGroup.Level2.IsSystemCalibration = checkBoxL2SystemCalibration.Checked;
            ParentForm.ParentForm.CurrentUserGroup.Level2.IsSystemExternalInput = checkBoxL2SystemExternalInput.Checked;
            ParentForm.ParentForm.CurrentUserGroup.Level2.IsSystemExternalOutput = checkBoxL2SystemExternalOutput.Checked;
            ParentForm.ParentForm.CurrentUserGroup.Level2.IsSystemIOTest = checkBoxL2SystemIOTest.Checked;
            ParentForm.ParentForm.CurrentUserGroup.Level2.IsSystemJudgmentSetting = checkBoxL2SystemJudgment.Checked;
            ParentForm.ParentForm.CurrentUserGroup.Level2.IsSystemSorterSetting = checkBoxL2SystemSorter.Checked;
            ParentForm.ParentForm.CurrentUserGroup.Level2.IsEquipEngineerSetting = checkBoxL2EquipmentEngineer.Checked;
            ParentForm.ParentForm.CurrentUserGroup.Level2.IsEquipFunctionSetting = checkBoxL2EquipmentFunction.Checked;
            ParentForm.ParentForm.CurrentUserGroup.Level2.IsEquipInitialize = checkBoxL2EquipmentInitialization.Checked;
            ParentForm.ParentForm.CurrentUserGroup.Level2.IsEquipUpdate = checkBoxL2EquipmentUpdate.Checked;
            ParentForm.ParentForm.CurrentUserGroup.Level2.IsEquipUserSetting = checkBoxL2EquipmentUser.Checked;
            ParentForm.ParentForm.CurrentUserGroup.Level2.IsEquipSystemLog = checkBoxL2EquipmentSystemLog.Checked;

            // Level3 main, basic, configuration and system flags come from the boxes. Four of the
            // equipment flags below do not.
            ParentForm.ParentForm.CurrentUserGroup.Level3.IsMainDisplayClear = checkBoxL3MainClear.Checked;
            ParentForm.ParentForm.CurrentUserGroup.Level3.IsMainDisplayProductNo = checkBoxL3MainProductNo.Checked;
            ParentForm.ParentForm.CurrentUserGroup.Level3.IsMainDisplaySubMenu = checkBoxL3MainSubMenu.Checked;
            ParentForm.ParentForm.CurrentUserGroup.Level3.IsMainDisplayWeightSetting = checkBoxL3MainWeightSetting.Checked;
            ParentForm.ParentForm.CurrentUserGroup.Level3.IsBasicDataBackup = checkBoxL3BasicDataBackup.Checked;
            ParentForm.ParentForm.CurrentUserGroup.Level3.IsBasicDataStatistics = checkBoxL3BasicDataStat.Checked;
            ParentForm.ParentForm.CurrentUserGroup.Level3.IsBasicProduct = checkBoxL3BasicProduct.Checked;
            ParentForm.ParentForm.CurrentUserGroup.Level3.IsBasicTime = checkBoxL3BasicTime.Checked;
            ParentForm.ParentForm.CurrentUserGroup.Level3.IsConfiCountingOutput = checkBoxL3ConfigCountingOutput.Checked;
            ParentForm.ParentForm.CurrentUserGroup.Level3.IsConfiEthernet = checkBoxL3ConfigEthernet.Checked;
            ParentForm.ParentForm.CurrentUserGroup.Level3.IsConfiOptionBoard = checkBoxL3ConfigOptionBoard.Checked;
            ParentForm.ParentForm.CurrentUserGroup.Level3.IsConfiSerial = checkBoxL3ConfigSerial.Checked;
            ParentForm.ParentForm.CurrentUserGroup.Level3.IsSystemAutoZero = checkBoxL3SystemAutoZero.Checked;
            ParentForm.ParentForm.CurrentUserGroup.Level3.IsSystemCalibration = checkBoxL3SystemCalibration.Checked;
            ParentForm.ParentForm.CurrentUserGroup.Level3.IsSystemExternalInput = checkBoxL3SystemExternalInput.Checked;
            ParentForm.ParentForm.CurrentUserGroup.Level3.IsSystemExternalOutput = checkBoxL3SystemExternalOutput.Checked;
            ParentForm.ParentForm.CurrentUserGroup.Level3.IsSystemIOTest = checkBoxL3SystemIOTest.Checked;
            ParentForm.ParentForm.CurrentUserGroup.Level3.IsSystemJudgmentSetting = checkBoxL3SystemJudgment.Checked;
            ParentForm.ParentForm.CurrentUserGroup.Level3.IsSystemSorterSetting = checkBoxL3SystemSorter.Checked;
            // Level3 engineer and function settings are stored as true whatever the boxes show.
            // The engineer box is loaded from the flag, so after any save it always reads back
            // checked.
            ParentForm.ParentForm.CurrentUserGroup.Level3.IsEquipEngineerSetting = true;
            ParentForm.ParentForm.CurrentUserGroup.Level3.IsEquipFunctionSetting = true;
            // Initialization and update are the only Level3 equipment flags taken from their
            // boxes.
            ParentForm.ParentForm.CurrentUserGroup.Level3.IsEquipInitialize = checkBoxL3EquipmentInitialization.Checked;
            ParentForm.ParentForm.CurrentUserGroup.Level3.IsEquipUpdate = checkBoxL3EquipmentUpdate.Checked;
            // Level3 user setting and system log are stored as true, matching the always-checked
            // boxes UpdateDisplay shows for them.
            ParentForm.ParentForm.CurrentUserGroup.Level3.IsEquipUserSetting = true;
            ParentForm.ParentForm.CurrentUserGroup.Level3.IsEquipSystemLog = true;

            // NotLogin flags come from the boxes in the same order as Level1, except for the two
            // fixed equipment values below.
            ParentForm.ParentForm.CurrentUserGroup.NotLogin.IsMainDisplayClear = checkBoxNotLoginMainClear.Checked;
            ParentForm.ParentForm.CurrentUserGroup.NotLogin.IsMainDisplayProductNo = checkBoxNotLoginMainProductNo.Checked;
            ParentForm.ParentForm.CurrentUserGroup.NotLogin.IsMainDisplaySubMenu = checkBoxNotLoginMainSubMenu.Checked;
            ParentForm.ParentForm.CurrentUserGroup.NotLogin.IsMainDisplayWeightSetting = checkBoxNotLoginMainWeightSetting.Checked;
            ParentForm.ParentForm.CurrentUserGroup.NotLogin.IsBasicDataBackup = checkBoxNotLoginBasicDataBackup.Checked;
            ParentForm.ParentForm.CurrentUserGroup.NotLogin.IsBasicDataStatistics = checkBoxNotLoginBasicDataStat.Checked;
            ParentForm.ParentForm.CurrentUserGroup.NotLogin.IsBasicProduct = checkBoxNotLoginBasicProduct.Checked;
            ParentForm.ParentForm.CurrentUserGroup.NotLogin.IsBasicTime = checkBoxNotLoginBasicTime.Checked;
            ParentForm.ParentForm.CurrentUserGroup.NotLogin.IsConfiCountingOutput = checkBoxNotLoginConfigCountingOutput.Checked;
            ParentForm.ParentForm.CurrentUserGroup.NotLogin.IsConfiEthernet = checkBoxNotLoginConfigEthernet.Checked;
            ParentForm.ParentForm.CurrentUserGroup.NotLogin.IsConfiOptionBoard = checkBoxNotLoginConfigOptionBoard.Checked;
            ParentForm.ParentForm.CurrentUserGroup.NotLogin.IsConfiSerial = checkBoxNotLoginConfigSerial.Checked;
            ParentForm.ParentForm.CurrentUserGroup.NotLogin.IsSystemAutoZero = checkBoxNotLoginSystemAutoZero.Checked;
            ParentForm.ParentForm.CurrentUserGroup.NotLogin.IsSystemCalibration = checkBoxNotLoginSystemCalibration.Checked;
            ParentForm.ParentForm.CurrentUserGroup.NotLogin.IsSystemExternalInput = checkBoxNotLoginSystemExternalInput.Checked;
            ParentForm.ParentForm.CurrentUserGroup.NotLogin.IsSystemExternalOutput = checkBoxNotLoginSystemExternalOutput.Checked;
            ParentForm.ParentForm.CurrentUserGroup.NotLogin.IsSystemIOTest = checkBoxNotLoginSystemIOTest.Checked;
            ParentForm.ParentForm.CurrentUserGroup.NotLogin.IsSystemJudgmentSetting = checkBoxNotLoginSystemJudgment.Checked;
            ParentForm.ParentForm.CurrentUserGroup.NotLogin.IsSystemSorterSetting = checkBoxNotLoginSystemSorter.Checked;
            // NotLogin engineer setting is stored as true without reading
            // checkBoxNotLoginEquipmentEngineer, so a cleared box reads back checked after the
            // next load.
            ParentForm.ParentForm.CurrentUserGroup.NotLogin.IsEquipEngineerSetting = true;
            ParentForm.ParentForm.CurrentUserGroup.NotLogin.IsEquipFunctionSetting = checkBoxNotLoginEquipmentFunction.Checked;
            ParentForm.ParentForm.CurrentUserGroup.NotLogin.IsEquipInitialize = checkBoxNotLoginEquipmentInitialization.Checked;
            ParentForm.ParentForm.CurrentUserGroup.NotLogin.IsEquipUpdate = checkBoxNotLoginEquipmentUpdate.Checked;
            // NotLogin user setting is stored as false, which matches the always-cleared box in
            // UpdateDisplay.
            ParentForm.ParentForm.CurrentUserGroup.NotLogin.IsEquipUserSetting = false;
            ParentForm.ParentForm.CurrentUserGroup.NotLogin.IsEquipSystemLog = checkBoxNotLoginEquipmentSystemLog.Checked;

            // Runs only after all four sections are updated, so the file receives the complete
            // edited group rather than a partly copied one.
            ParentForm.ParentForm.SaveUserGroupFile(ParentForm.ParentForm.CurrentUserGroup);
            // Refreshes the menus with the current system status so that what each view shows
            // reflects the permissions just saved.
            UpdateAllMenu(ParentForm.ParentForm.CurrentSystemStatus);


            // Hidden only after the save and the refresh both return. If either throws, the button
            // stays visible and the edits still count as pending.
            buttonSave.Visible = false;
        }

        /// <summary>
        /// Leaves without saving. The boxes keep any unsaved changes and the save button keeps its
        /// state until DisplayRefresh is called on this editor again.
        /// </summary>
        private void buttonBack_Click(object sender, EventArgs e)
        {
            // Hides this editor first, so the sibling panel brought to the front below is the one
            // the user sees.
            Visible = false;
            // Brings the user panel to the top of the z-order, then refreshes it from the current
            // system status so it shows current data when it appears.
            ParentForm.CenterEquipUser.BringToFront();
            ParentForm.CenterEquipUser.DisplayRefresh(ParentForm.ParentForm.CurrentSystemStatus);
        }
        #endregion

        #region KEYBOARD

        #endregion

        #endregion
        #endregion
        #region EVENT HANDLERS
        #endregion

        /// <summary>
        /// Standard designer dispose. components holds the designer-created components and is
        /// released only when disposing is true, meaning an explicit Dispose call rather than
        /// finalization.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components can be null when the designer created no components, so the null test
            // avoids a NullReferenceException.
            if (disposing && (components != null)) 
            {
                components.Dispose();
            }
            // Always called, whether or not disposing is true, so the UserControl base releases
            // its window handle and child controls.
            base.Dispose(disposing);
        }
    }
}
