/*
 * Builds the equipment help menu page: a panel of seven image buttons. Their pictures follow the
 * configured language, their visibility and enabled state follow the login state and user group,
 * and their clicks pass a chosen submenu to the owning menu form. The constructor first builds the
 * designer controls, then stores the owning FormMenu, then loads the language images, then resets
 * the selected menu to Help. That order is required because the image and visibility choices read
 * settings through the owner. Callers refresh the page with DisplayRefresh and apply permissions
 * with UpdateMenuDisplay, both of which take a SystemStatus. Every click goes through one handler
 * into CurrentMenu and then to DisplayBottomEquipment.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using ITC81DB.Forms;
using SmartX;
using static ITC81DB.DataStore;

namespace ITC81DB.Controls
{
    using UserGroup = ITC81DB.DataStore.UserGroup;

    /// <summary>
    /// Hosts all buttons inside one 710 by 470 group box. Every setting it reads comes through
    /// ParentForm.ParentForm, so it needs an owning FormMenu whose own parent supplies
    /// SystemConfig1, CurrentUserGroup and CurrentSystemStatus.
    /// </summary>
    public class ControlCenterEquipHelp : UserControl
    {
        #region "Custom"
        // 사용자 정의 함수 및 변수

        public ControlCenterEquipHelp(FormMenu parent)
        {
            // Must run first because it creates the button fields that InitializeDesign and
            // DefaultSetting write to; calling either of those earlier would dereference null
            // buttons.
            InitializeComponent();

            // Stored before the design and default steps because both read SystemConfig1 through
            // this property; a null parent would make those calls throw.
            this.ParentForm = parent;

            //디자인 초기 변경
            this.InitializeDesign();

            //default setting
            this.DefaultSetting();

        }

        /// <summary>
        /// 부모 Form 변수
        /// </summary>
        public FormMenu ParentForm { get; private set; }

        /// <summary>
        /// Submenu last chosen on this page. DefaultSetting resets it to Help, and buttonMenu_Click
        /// overwrites it on each click and hands it to the owner.
        /// </summary>
        private MenuBottomEquipment CurrentMenu;

        /// <summary>
        /// Initialize All Button with language setting
        /// </summary>
        public void InitializeDesign()
        {
            // One image library instance serves every lookup in this call, and each returned image
            // is wrapped in a new Bitmap before it is assigned to a button.
            ITC81DB_ImageDll.Class1 imgDll = new ITC81DB_ImageDll.Class1();

            // Each language branch assigns the disabled, pressed and normal images for the same
            // seven buttons, so adding a button means extending every branch. The Czech branch
            // assigns nothing, so under Czech the buttons keep the images loaded from the resource
            // file in InitializeComponent. Any language not tested here falls to the Korean set in
            // the final else.
            if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.English)
            {
                //En, English
                buttonUpdate.DisableImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpUpdateDISABLE_En)); // 장비_도움말_업데이트가능_비활성화
                buttonUpdate.DownImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpUpdateDOWN_En));//장비_도움말_업데이트가능_눌림
                buttonUpdate.UpImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpUpdateNORMAL_En));//장비_도움말_업데이트가능_초기

                buttonInitialize.DisableImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpInitDISABLE_En));// 장비_도움말_초기화_비활성화
                buttonInitialize.DownImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpInitDOWN_En));//장비_도움말_초기화_눌림
                buttonInitialize.UpImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpInitNORMAL_En));//장비_도움말_초기화_초기


                // The engineer button gets its images here even though it starts hidden;
                // DisplayHiddenMenu decides later whether it appears.
                buttonEngineerSetting.DisableImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpEngineeringModeButtonDISABLE_En));//도움말_엔지니어링모드_초기_비활성화
                buttonEngineerSetting.DownImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpEngineeringModeButtonDOWN_En));//도움말_엔지니어링모드_초기_눌림
                buttonEngineerSetting.UpImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpEngineeringModeButtonNORMAL_En));//도움말_엔지니어링모드_초기_초기

                buttonFunction.DisableImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpFunctionsettingButtonDISABLE_En));//도움말_기능설정_초기_비활성화
                buttonFunction.DownImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpFunctionsettingButtonDOWN_En));//도움말_기능설정_초기_눌림
                buttonFunction.UpImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpFunctionsettingButtonNORMAL_En));//도움말_기능설정_초기_초기

                buttonUser.DisableImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpUsersettingButtonDISABLE_En));//도움말_사용자설정_초기_비활성화
                buttonUser.DownImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpUsersettingButtonDOWN_En));	//도움말_사용자설정_초기_눌림
                buttonUser.UpImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpUsersettingButtonNORMAL_En));//도움말_사용자설정_초기_초기

                // The equipment test button is given images the same way, although the designer
                // starts it hidden.
                buttonEquipmentTest.DisableImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpEquipmenttestButtonDISABLE_En));//도움말_장비테스팅_초기_비활성화
                buttonEquipmentTest.DownImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpEquipmenttestButtonDOWN_En));//도움말_장비테스팅_초기_눌림
                buttonEquipmentTest.UpImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpEquipmenttestButtonNORMAL_En));//도움말_장비테스팅_초기_초기

                buttonSystemLog.DisableImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpEquipmentLogButtonDISABLE_En)); // 장비_도움말_장비로그_비활성화
                buttonSystemLog.DownImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpEquipmentLogButtonDOWN_En));//장비_도움말_장비로그_눌림
                buttonSystemLog.UpImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpEquipmentLogButtonNORMAL_En));//장비_도움말_장비로그_초기

            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Chinese)
            {
                //Ch, Chinese
                buttonUpdate.DisableImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpUpdateDISABLE_Ch)); // 장비_도움말_업데이트가능_비활성화
                // The Chinese set uses the images ending in _Ch for all seven buttons, matching
                // the English branch one for one.
                buttonUpdate.DownImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpUpdateDOWN_Ch));//장비_도움말_업데이트가능_눌림
                buttonUpdate.UpImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpUpdateNORMAL_Ch));//장비_도움말_업데이트가능_초기

                buttonInitialize.DisableImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpInitDISABLE_Ch));// 장비_도움말_초기화_비활성화
                buttonInitialize.DownImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpInitDOWN_Ch));//장비_도움말_초기화_눌림
                buttonInitialize.UpImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpInitNORMAL_Ch));//장비_도움말_초기화_초기


                buttonEngineerSetting.DisableImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpEngineeringModeButtonDISABLE_Ch));//도움말_엔지니어링모드_초기_비활성화
                buttonEngineerSetting.DownImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpEngineeringModeButtonDOWN_Ch));//도움말_엔지니어링모드_초기_눌림
                buttonEngineerSetting.UpImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpEngineeringModeButtonNORMAL_Ch));//도움말_엔지니어링모드_초기_초기

                buttonFunction.DisableImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpFunctionsettingButtonDISABLE_Ch));//도움말_기능설정_초기_비활성화
                buttonFunction.DownImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpFunctionsettingButtonDOWN_Ch));//도움말_기능설정_초기_눌림
                buttonFunction.UpImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpFunctionsettingButtonNORMAL_Ch));//도움말_기능설정_초기_초기

                buttonUser.DisableImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpUsersettingButtonDISABLE_Ch));//도움말_사용자설정_초기_비활성화
                buttonUser.DownImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpUsersettingButtonDOWN_Ch));	//도움말_사용자설정_초기_눌림
                buttonUser.UpImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpUsersettingButtonNORMAL_Ch));//도움말_사용자설정_초기_초기

                buttonEquipmentTest.DisableImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpEquipmenttestButtonDISABLE_Ch));//도움말_장비테스팅_초기_비활성화
                buttonEquipmentTest.DownImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpEquipmenttestButtonDOWN_Ch));//도움말_장비테스팅_초기_눌림
                buttonEquipmentTest.UpImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpEquipmenttestButtonNORMAL_Ch));//도움말_장비테스팅_초기_초기

                buttonSystemLog.DisableImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpEquipmentLogButtonDISABLE_Ch)); // 장비_도움말_장비로그_비활성화
                buttonSystemLog.DownImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpEquipmentLogButtonDOWN_Ch));//장비_도움말_장비로그_눌림
                buttonSystemLog.UpImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpEquipmentLogButtonNORMAL_Ch));//장비_도움말_장비로그_초기

            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Czech)
            {
                //Cz, Czech
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Russian)
            {
                //Pr, Russian

                buttonUpdate.DisableImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpUpdateDISABLE_Pr)); // 장비_도움말_업데이트가능_비활성화
                // Russian uses the image names ending in _Pr; keep that suffix when adding a
                // button to this branch.
                buttonUpdate.DownImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpUpdateDOWN_Pr));//장비_도움말_업데이트가능_눌림
                buttonUpdate.UpImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpUpdateNORMAL_Pr));//장비_도움말_업데이트가능_초기

                buttonInitialize.DisableImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpInitDISABLE_Pr));// 장비_도움말_초기화_비활성화
                buttonInitialize.DownImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpInitDOWN_Pr));//장비_도움말_초기화_눌림
                buttonInitialize.UpImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpInitNORMAL_Pr));//장비_도움말_초기화_초기


                buttonEngineerSetting.DisableImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpEngineeringModeButtonDISABLE_Pr));//도움말_엔지니어링모드_초기_비활성화
                buttonEngineerSetting.DownImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpEngineeringModeButtonDOWN_Pr));//도움말_엔지니어링모드_초기_눌림
                buttonEngineerSetting.UpImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpEngineeringModeButtonNORMAL_Pr));//도움말_엔지니어링모드_초기_초기

                buttonFunction.DisableImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpFunctionsettingButtonDISABLE_Pr));//도움말_기능설정_초기_비활성화
                buttonFunction.DownImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpFunctionsettingButtonDOWN_Pr));//도움말_기능설정_초기_눌림
                buttonFunction.UpImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpFunctionsettingButtonNORMAL_Pr));//도움말_기능설정_초기_초기

                buttonUser.DisableImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpUsersettingButtonDISABLE_Pr));//도움말_사용자설정_초기_비활성화
                buttonUser.DownImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpUsersettingButtonDOWN_Pr));	//도움말_사용자설정_초기_눌림
                buttonUser.UpImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpUsersettingButtonNORMAL_Pr));//도움말_사용자설정_초기_초기

                buttonEquipmentTest.DisableImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpEquipmenttestButtonDISABLE_Pr));//도움말_장비테스팅_초기_비활성화
                buttonEquipmentTest.DownImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpEquipmenttestButtonDOWN_Pr));//도움말_장비테스팅_초기_눌림
                buttonEquipmentTest.UpImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpEquipmenttestButtonNORMAL_Pr));//도움말_장비테스팅_초기_초기

                buttonSystemLog.DisableImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpEquipmentLogButtonDISABLE_Pr)); // 장비_도움말_장비로그_비활성화
                buttonSystemLog.DownImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpEquipmentLogButtonDOWN_Pr));//장비_도움말_장비로그_눌림
                buttonSystemLog.UpImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpEquipmentLogButtonNORMAL_Pr));//장비_도움말_장비로그_초기

            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.German)
            {
                //De, German

                buttonUpdate.DisableImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpUpdateDISABLE_De)); // 장비_도움말_업데이트가능_비활성화
                // German uses the image names ending in _De for every button.
                buttonUpdate.DownImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpUpdateDOWN_De));//장비_도움말_업데이트가능_눌림
                buttonUpdate.UpImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpUpdateNORMAL_De));//장비_도움말_업데이트가능_초기

                buttonInitialize.DisableImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpInitDISABLE_De));// 장비_도움말_초기화_비활성화
                buttonInitialize.DownImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpInitDOWN_De));//장비_도움말_초기화_눌림
                buttonInitialize.UpImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpInitNORMAL_De));//장비_도움말_초기화_초기


                buttonEngineerSetting.DisableImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpEngineeringModeButtonDISABLE_De));//도움말_엔지니어링모드_초기_비활성화
                buttonEngineerSetting.DownImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpEngineeringModeButtonDOWN_De));//도움말_엔지니어링모드_초기_눌림
                buttonEngineerSetting.UpImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpEngineeringModeButtonNORMAL_De));//도움말_엔지니어링모드_초기_초기

                buttonFunction.DisableImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpFunctionsettingButtonDISABLE_De));//도움말_기능설정_초기_비활성화
                buttonFunction.DownImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpFunctionsettingButtonDOWN_De));//도움말_기능설정_초기_눌림
                buttonFunction.UpImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpFunctionsettingButtonNORMAL_De));//도움말_기능설정_초기_초기

                buttonUser.DisableImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpUsersettingButtonDISABLE_De));//도움말_사용자설정_초기_비활성화
                buttonUser.DownImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpUsersettingButtonDOWN_De));	//도움말_사용자설정_초기_눌림
                buttonUser.UpImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpUsersettingButtonNORMAL_De));//도움말_사용자설정_초기_초기

                buttonEquipmentTest.DisableImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpEquipmenttestButtonDISABLE_De));//도움말_장비테스팅_초기_비활성화
                buttonEquipmentTest.DownImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpEquipmenttestButtonDOWN_De));//도움말_장비테스팅_초기_눌림
                buttonEquipmentTest.UpImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpEquipmenttestButtonNORMAL_De));//도움말_장비테스팅_초기_초기

                buttonSystemLog.DisableImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpEquipmentLogButtonDISABLE_De)); // 장비_도움말_장비로그_비활성화
                buttonSystemLog.DownImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpEquipmentLogButtonDOWN_De));//장비_도움말_장비로그_눌림
                buttonSystemLog.UpImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpEquipmentLogButtonNORMAL_De));//장비_도움말_장비로그_초기


            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Spanish)
            {
                //Sp, Spanish

                buttonUpdate.DisableImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpUpdateDISABLE_En)); // 장비_도움말_업데이트가능_비활성화
                // Spanish has no image set of its own here: every button in this branch loads the
                // _En images, so Spanish screens show the English pictures.
                buttonUpdate.DownImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpUpdateDOWN_En));//장비_도움말_업데이트가능_눌림
                buttonUpdate.UpImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpUpdateNORMAL_En));//장비_도움말_업데이트가능_초기

                buttonInitialize.DisableImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpInitDISABLE_En));// 장비_도움말_초기화_비활성화
                buttonInitialize.DownImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpInitDOWN_En));//장비_도움말_초기화_눌림
                buttonInitialize.UpImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpInitNORMAL_En));//장비_도움말_초기화_초기


                buttonEngineerSetting.DisableImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpEngineeringModeButtonDISABLE_En));//도움말_엔지니어링모드_초기_비활성화
                buttonEngineerSetting.DownImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpEngineeringModeButtonDOWN_En));//도움말_엔지니어링모드_초기_눌림
                buttonEngineerSetting.UpImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpEngineeringModeButtonNORMAL_En));//도움말_엔지니어링모드_초기_초기

                buttonFunction.DisableImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpFunctionsettingButtonDISABLE_En));//도움말_기능설정_초기_비활성화
                buttonFunction.DownImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpFunctionsettingButtonDOWN_En));//도움말_기능설정_초기_눌림
                buttonFunction.UpImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpFunctionsettingButtonNORMAL_En));//도움말_기능설정_초기_초기

                buttonUser.DisableImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpUsersettingButtonDISABLE_En));//도움말_사용자설정_초기_비활성화
                buttonUser.DownImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpUsersettingButtonDOWN_En));	//도움말_사용자설정_초기_눌림
                buttonUser.UpImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpUsersettingButtonNORMAL_En));//도움말_사용자설정_초기_초기

                buttonEquipmentTest.DisableImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpEquipmenttestButtonDISABLE_En));//도움말_장비테스팅_초기_비활성화
                buttonEquipmentTest.DownImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpEquipmenttestButtonDOWN_En));//도움말_장비테스팅_초기_눌림
                buttonEquipmentTest.UpImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpEquipmenttestButtonNORMAL_En));//도움말_장비테스팅_초기_초기

                buttonSystemLog.DisableImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpEquipmentLogButtonDISABLE_En)); // 장비_도움말_장비로그_비활성화
                buttonSystemLog.DownImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpEquipmentLogButtonDOWN_En));//장비_도움말_장비로그_눌림
                buttonSystemLog.UpImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpEquipmentLogButtonNORMAL_En));//장비_도움말_장비로그_초기

            }
            else
            {
                //기본 언어

                buttonUpdate.DisableImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpUpdateDISABLE_Kor));
                // The images ending in _Kor are the fallback for every LanguageID value not
                // matched by the branches above.
                buttonUpdate.DownImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpUpdateDOWN_Kor));
                buttonUpdate.UpImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpUpdateNORMAL_Kor));

                buttonInitialize.DisableImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpInitDISABLE_Kor));
                buttonInitialize.DownImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpInitDOWN_Kor));
                buttonInitialize.UpImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpInitNORMAL_Kor));


                buttonEngineerSetting.DisableImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpEngineeringModeButtonDISABLE_Kor));
                buttonEngineerSetting.DownImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpEngineeringModeButtonDOWN_Kor));
                buttonEngineerSetting.UpImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpEngineeringModeButtonNORMAL_Kor));

                buttonFunction.DisableImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpFunctionsettingButtonDISABLE_Kor));
                buttonFunction.DownImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpFunctionsettingButtonDOWN_Kor));
                buttonFunction.UpImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpFunctionsettingButtonNORMAL_Kor));

                buttonUser.DisableImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpUsersettingButtonDISABLE_Kor));
                buttonUser.DownImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpUsersettingButtonDOWN_Kor));
                buttonUser.UpImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpUsersettingButtonNORMAL_Kor));

                buttonEquipmentTest.DisableImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpEquipmenttestButtonDISABLE_Kor));
                buttonEquipmentTest.DownImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpEquipmenttestButtonDOWN_Kor));
                buttonEquipmentTest.UpImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpEquipmenttestButtonNORMAL_Kor));

                buttonSystemLog.DisableImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpEquipmentLogButtonDISABLE_Kor));
                buttonSystemLog.DownImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpEquipmentLogButtonDOWN_Kor));
                buttonSystemLog.UpImage = new Bitmap(imgDll.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.EquipHelpEquipmentLogButtonNORMAL_Kor));

            }
        }

        /// <summary>
        /// UI default setting
        /// </summary>
        public void DefaultSetting()
        {
            //*** class value init ***
            CurrentMenu = MenuBottomEquipment.Help;

            // UI button visible
            if (ParentForm.ParentForm.SystemConfig1.IsLogin == true)
            {
                // Shown only for a logged-in session. While it is hidden, its slot at (28, 240) is
                // the one DisplayHiddenMenu moves the engineer button into.
                buttonUser.Visible = true;
            }
            else
            {
                buttonUser.Visible = false;
            }

        }

        /// <summary>
        /// Shows or hides the engineer button and chooses its slot from the login state. The caller
        /// decides visibility through bValue; this method only places the button.
        /// </summary>
        public void DisplayHiddenMenu(bool bValue)
        {
            if (ParentForm.ParentForm.SystemConfig1.IsLogin == false)
            {
                // Logged out, the button moves to (28, 240), buttonUser's designer position, which
                // is free because DefaultSetting hides buttonUser in this state.
                buttonEngineerSetting.Location = new Point(28, 240);
            }
            else
            {
                // Logged in, the button returns to (194, 240), its own designer position beside
                // the visible buttonUser.
                buttonEngineerSetting.Location = new Point(194, 240);
            }

            // Location is set even when bValue is false, so a hidden button is still moved, and
            // the new position applies the next time it is shown.
            buttonEngineerSetting.Visible = bValue;
        }

        /// <summary>
        /// Decides engineer-button visibility from the given user: only a Level4Developer in a
        /// logged-in session gets true. Because that case requires IsLogin, a button shown through
        /// this path lands at (194, 240).
        /// </summary>
        private void UpdateDisplayUser(UserItem user)
        {
            if (user.Group == UserGroup.Level4Developer)
            {
                if (ParentForm.ParentForm.SystemConfig1.IsLogin)
                {
                    DisplayHiddenMenu(true);
                }
                else
                {
                    // A developer record without a logged-in session still hides the engineer
                    // button.
                    DisplayHiddenMenu(false);
                }
            }
            else
            {
                // Every other user group hides it as well.
                DisplayHiddenMenu(false);
            }
        }

        /// <summary>
        /// Device Setting Menu Button Enable
        /// </summary>
        /// <param name="status"></param>
        public void UpdateMenuDisplay(SystemStatus status)
        {
            // The group comes from the status argument, while the permission flags come from the
            // owner's CurrentUserGroup table, which holds one entry per level. A group value not
            // listed in this switch leaves every button as it was. buttonEquipmentTest is not
            // touched in any case, so it keeps its current Enabled value.
            switch (status.CurrentUser.Group)
            {
                case UserGroup.Level1Operator:
                    // Operators and engineers take all six buttons from their own configured
                    // flags, Level1 here and Level2 below.
                    this.buttonUpdate.Enabled = ParentForm.ParentForm.CurrentUserGroup.Level1.IsEquipUpdate;
                    this.buttonInitialize.Enabled = ParentForm.ParentForm.CurrentUserGroup.Level1.IsEquipInitialize;
                    this.buttonFunction.Enabled = ParentForm.ParentForm.CurrentUserGroup.Level1.IsEquipFunctionSetting;
                    this.buttonUser.Enabled = ParentForm.ParentForm.CurrentUserGroup.Level1.IsEquipUserSetting;
                    this.buttonEngineerSetting.Enabled = ParentForm.ParentForm.CurrentUserGroup.Level1.IsEquipEngineerSetting;
                    this.buttonSystemLog.Enabled = ParentForm.ParentForm.CurrentUserGroup.Level1.IsEquipSystemLog;
                    break;
                case UserGroup.Level2Engineer:
                    this.buttonUpdate.Enabled = ParentForm.ParentForm.CurrentUserGroup.Level2.IsEquipUpdate;
                    this.buttonInitialize.Enabled = ParentForm.ParentForm.CurrentUserGroup.Level2.IsEquipInitialize;
                    this.buttonFunction.Enabled = ParentForm.ParentForm.CurrentUserGroup.Level2.IsEquipFunctionSetting;
                    this.buttonUser.Enabled = ParentForm.ParentForm.CurrentUserGroup.Level2.IsEquipUserSetting;
                    this.buttonEngineerSetting.Enabled = ParentForm.ParentForm.CurrentUserGroup.Level2.IsEquipEngineerSetting;
                    this.buttonSystemLog.Enabled = ParentForm.ParentForm.CurrentUserGroup.Level2.IsEquipSystemLog;
                    break;
                case UserGroup.Level3Manager:
                    // Managers take only Update and Initialize from the Level3 flags; the other
                    // four buttons are forced on no matter what the table holds.
                    this.buttonUpdate.Enabled = ParentForm.ParentForm.CurrentUserGroup.Level3.IsEquipUpdate;
                    this.buttonInitialize.Enabled = ParentForm.ParentForm.CurrentUserGroup.Level3.IsEquipInitialize;
                    this.buttonFunction.Enabled = true;
                    this.buttonUser.Enabled = true;
                    this.buttonEngineerSetting.Enabled = true;
                    this.buttonSystemLog.Enabled = true;
                    break;
                case UserGroup.Level4Developer:
                    // Developers get every button enabled without consulting the table.
                    this.buttonUpdate.Enabled = true;
                    this.buttonInitialize.Enabled = true;
                    this.buttonFunction.Enabled = true;
                    this.buttonUser.Enabled = true;
                    this.buttonEngineerSetting.Enabled = true;
                    this.buttonSystemLog.Enabled = true;
                    break;
                case UserGroup.NotLogin:
                    // Logged-out sessions read the NotLogin flags for five buttons.
                    this.buttonUpdate.Enabled = ParentForm.ParentForm.CurrentUserGroup.NotLogin.IsEquipUpdate;
                    this.buttonInitialize.Enabled = ParentForm.ParentForm.CurrentUserGroup.NotLogin.IsEquipInitialize;
                    this.buttonFunction.Enabled = ParentForm.ParentForm.CurrentUserGroup.NotLogin.IsEquipFunctionSetting;
                    this.buttonUser.Enabled = ParentForm.ParentForm.CurrentUserGroup.NotLogin.IsEquipUserSetting;
                    // The engineer button is always enabled when logged out; whether it can be
                    // seen is left to DisplayHiddenMenu, which keeps it hidden for a logged-out
                    // session.
                    this.buttonEngineerSetting.Enabled = true;
                    this.buttonSystemLog.Enabled = ParentForm.ParentForm.CurrentUserGroup.NotLogin.IsEquipSystemLog;
                    break;
            }
        }

        /// <summary>
        /// Display의 Title을 설정
        /// </summary>
        public void DisplayRefresh(SystemStatus status)
        {
            // The current display is recorded before DisplayTitleRoot receives this same status
            // object, so the title is built with EquipHelp already set.
            ParentForm.ParentForm.CurrentSystemStatus.CurrentDisplay = DisplayStore.EquipHelp;

            // Puts the top-level form into menu mode before the title is drawn.
            ParentForm.ParentForm.SetDisplayMode(DisplayMode.Menu);
            ParentForm.DisplayTitleRoot(ParentForm.ParentForm.CurrentSystemStatus);

            // Runs last so the engineer button matches the user in the status argument. That
            // argument need not be the same object as the owner's CurrentSystemStatus used in the
            // steps above.
            UpdateDisplayUser(status.CurrentUser);
        }

        #endregion

        #region "Component Designer generated code"
        // Component Designer에 의해 생성된 코드

        // 컨트롤은 성분 목록을 명확히 하기 위한 Dispose를 대체합니다.
        protected
          override
          void
          Dispose
          (
          bool
          disposing
          )
        {
            // Only an explicit dispose releases the designer components; the finalizer path skips
            // managed objects.
            if (disposing)
            {
                if (!(components == null))
                {
                    components.Dispose();
                }
            }
            // The base disposal runs on both paths and disposes the control's handle and its child
            // controls.
            base.Dispose(disposing);
        }

        // Windows Form 디자이너에 필요합니다.
        private System.ComponentModel.IContainer components;

        // 참고: 다음 프로시저는 Windows Form 디자이너에 필요합니다.
        //                                             Windows Form 디자이너를 사용해서 이것을 수정하십시오. 
        // 코드 편집기를 사용해서 Windows Form 디자이너를 사용하여 수정하지 마십시오.
        private SmartGroupBox smartGroupBox1;
        /// <summary>
        /// Designer-created image buttons. All seven are 160 by 208 and sit on a grid with columns
        /// at x 28, 194, 360 and 526 and rows at y 17 and 240.
        /// </summary>
        private SmartButton buttonInitialize;
        private SmartButton buttonUpdate;
        /// <summary>
        /// Starts hidden in the designer, and no method in this class changes its Visible property.
        /// </summary>
        private SmartButton buttonEquipmentTest;
        /// <summary>
        /// Its visibility is set by DefaultSetting from the login state, and its Enabled state is
        /// set by UpdateMenuDisplay.
        /// </summary>
        private SmartButton buttonUser;
        private SmartButton buttonFunction;
        /// <summary>
        /// Starts hidden in the designer; DisplayHiddenMenu toggles its visibility and moves it
        /// between the two bottom-row slots.
        /// </summary>
        private SmartButton buttonEngineerSetting;
        private SmartButton buttonSystemLog;
        /// <summary>
        /// Builds the group box and buttons, loads the default images from the resource file, and
        /// wires every button's Click to buttonMenu_Click. Layout is suspended while the children
        /// are added and then resumed without forcing an immediate layout pass.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ControlCenterEquipHelp));
            smartGroupBox1 = new SmartGroupBox();
            buttonEngineerSetting = new SmartButton();
            buttonEquipmentTest = new SmartButton();
            buttonUser = new SmartButton();
            buttonFunction = new SmartButton();
            buttonInitialize = new SmartButton();
            buttonUpdate = new SmartButton();
            buttonSystemLog = new SmartButton();
            smartGroupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // smartGroupBox1
            // 
            smartGroupBox1.BackColor = Color.FromArgb(46, 46, 46);
            smartGroupBox1.BackPictureBox = null;
            smartGroupBox1.BackPictureBox1 = null;
            smartGroupBox1.Controls.Add(buttonSystemLog);
            smartGroupBox1.Controls.Add(buttonEngineerSetting);
            smartGroupBox1.Controls.Add(buttonEquipmentTest);
            smartGroupBox1.Controls.Add(buttonUser);
            smartGroupBox1.Controls.Add(buttonFunction);
            smartGroupBox1.Controls.Add(buttonInitialize);
            smartGroupBox1.Controls.Add(buttonUpdate);
            smartGroupBox1.FrameLineColor1 = Color.FromArgb(81, 159, 198);
            smartGroupBox1.FrameLineColor2 = Color.Black;
            smartGroupBox1.FrameLineThickness = 2;
            smartGroupBox1.FrameStyle = SmartGroupBox.FRAMESTYLES.FullFrame;
            smartGroupBox1.Image = (Image)resources.GetObject("smartGroupBox1.Image");
            smartGroupBox1.InitVisible = true;
            smartGroupBox1.Location = new Point(0, 0);
            smartGroupBox1.Name = "smartGroupBox1";
            smartGroupBox1.RoundRadius = 10;
            smartGroupBox1.Size = new Size(710, 470);
            smartGroupBox1.TabIndex = 176;
            smartGroupBox1.TextColor = Color.Black;
            // 
            // buttonEngineerSetting
            // 
            buttonEngineerSetting.BackPictureBox = null;
            buttonEngineerSetting.BackPictureBox1 = null;
            buttonEngineerSetting.BackPictureBox2 = null;
            buttonEngineerSetting.ButtonColor = Color.Gray;
            buttonEngineerSetting.ButtonImageAutoSize = true;
            buttonEngineerSetting.ColorKeySamplePosition = new Point(0, 0);
            buttonEngineerSetting.DisableImage = (Image)resources.GetObject("buttonEngineerSetting.DisableImage");
            buttonEngineerSetting.DownImage = (Image)resources.GetObject("buttonEngineerSetting.DownImage");
            buttonEngineerSetting.GroupID = 0;
            buttonEngineerSetting.InitVisible = true;
            buttonEngineerSetting.Location = new Point(194, 240);
            buttonEngineerSetting.Mode = SmartButton.BUTTONMODE.General;
            buttonEngineerSetting.Name = "buttonEngineerSetting";
            buttonEngineerSetting.NestedClickEventPrevent = false;
            buttonEngineerSetting.OutlinePixel = 1;
            buttonEngineerSetting.RepeatInterval = 200;
            buttonEngineerSetting.RepeatIntervalAccelerate = null;
            buttonEngineerSetting.SafeInterval = 200;
            buttonEngineerSetting.Size = new Size(160, 208);
            buttonEngineerSetting.SpecialFunction = SmartButton.SPECIALFUNC.NONE;
            buttonEngineerSetting.TabIndex = 8;
            buttonEngineerSetting.TextColor = Color.Black;
            buttonEngineerSetting.TextDownColor = Color.White;
            buttonEngineerSetting.TextHAlign = SmartButton.TextHorAlign.Center;
            buttonEngineerSetting.TextLocation = new Point(0, 0);
            buttonEngineerSetting.TextVAlign = SmartButton.TextVerAlign.Center;
            buttonEngineerSetting.UpImage = (Image)resources.GetObject("buttonEngineerSetting.UpImage");
            buttonEngineerSetting.Visible = false;
            buttonEngineerSetting.Click += new EventHandler(buttonMenu_Click);
            // 
            // buttonEquipmentTest
            // 
            buttonEquipmentTest.BackPictureBox = null;
            buttonEquipmentTest.BackPictureBox1 = null;
            buttonEquipmentTest.BackPictureBox2 = null;
            buttonEquipmentTest.ButtonColor = Color.Gray;
            buttonEquipmentTest.ButtonImageAutoSize = true;
            buttonEquipmentTest.ColorKeySamplePosition = new Point(0, 0);
            buttonEquipmentTest.DisableImage = (Image)resources.GetObject("buttonEquipmentTest.DisableImage");
            buttonEquipmentTest.DownImage = (Image)resources.GetObject("buttonEquipmentTest.DownImage");
            buttonEquipmentTest.GroupID = 0;
            buttonEquipmentTest.InitVisible = true;
            buttonEquipmentTest.Location = new Point(360, 240);
            buttonEquipmentTest.Mode = SmartButton.BUTTONMODE.General;
            buttonEquipmentTest.Name = "buttonEquipmentTest";
            buttonEquipmentTest.NestedClickEventPrevent = false;
            buttonEquipmentTest.OutlinePixel = 1;
            buttonEquipmentTest.RepeatInterval = 200;
            buttonEquipmentTest.RepeatIntervalAccelerate = null;
            buttonEquipmentTest.SafeInterval = 200;
            buttonEquipmentTest.Size = new Size(160, 208);
            buttonEquipmentTest.SpecialFunction = SmartButton.SPECIALFUNC.NONE;
            buttonEquipmentTest.TabIndex = 7;
            buttonEquipmentTest.TextColor = Color.Black;
            buttonEquipmentTest.TextDownColor = Color.White;
            buttonEquipmentTest.TextHAlign = SmartButton.TextHorAlign.Center;
            buttonEquipmentTest.TextLocation = new Point(0, 0);
            buttonEquipmentTest.TextVAlign = SmartButton.TextVerAlign.Center;
            buttonEquipmentTest.UpImage = (Image)resources.GetObject("buttonEquipmentTest.UpImage");
            buttonEquipmentTest.Visible = false;
            buttonEquipmentTest.Click += new EventHandler(buttonMenu_Click);
            // 
            // buttonUser
            // 
            buttonUser.BackPictureBox = null;
            buttonUser.BackPictureBox1 = null;
            buttonUser.BackPictureBox2 = null;
            buttonUser.ButtonColor = Color.Gray;
            buttonUser.ButtonImageAutoSize = true;
            buttonUser.ColorKeySamplePosition = new Point(0, 0);
            buttonUser.DisableImage = (Image)resources.GetObject("buttonUser.DisableImage");
            buttonUser.DownImage = (Image)resources.GetObject("buttonUser.DownImage");
            buttonUser.GroupID = 0;
            buttonUser.InitVisible = true;
            buttonUser.Location = new Point(28, 240);
            buttonUser.Mode = SmartButton.BUTTONMODE.General;
            buttonUser.Name = "buttonUser";
            buttonUser.NestedClickEventPrevent = false;
            buttonUser.OutlinePixel = 1;
            buttonUser.RepeatInterval = 200;
            buttonUser.RepeatIntervalAccelerate = null;
            buttonUser.SafeInterval = 200;
            buttonUser.Size = new Size(160, 208);
            buttonUser.SpecialFunction = SmartButton.SPECIALFUNC.NONE;
            buttonUser.TabIndex = 6;
            buttonUser.TextColor = Color.Black;
            buttonUser.TextDownColor = Color.White;
            buttonUser.TextHAlign = SmartButton.TextHorAlign.Center;
            buttonUser.TextLocation = new Point(0, 0);
            buttonUser.TextVAlign = SmartButton.TextVerAlign.Center;
            buttonUser.UpImage = (Image)resources.GetObject("buttonUser.UpImage");
            buttonUser.Click += new EventHandler(buttonMenu_Click);
            // 
            // buttonFunction
            // 
            buttonFunction.BackPictureBox = null;
            buttonFunction.BackPictureBox1 = null;
            buttonFunction.BackPictureBox2 = null;
            buttonFunction.ButtonColor = Color.Gray;
            buttonFunction.ButtonImageAutoSize = true;
            buttonFunction.ColorKeySamplePosition = new Point(0, 0);
            buttonFunction.DisableImage = (Image)resources.GetObject("buttonFunction.DisableImage");
            buttonFunction.DownImage = (Image)resources.GetObject("buttonFunction.DownImage");
            buttonFunction.GroupID = 0;
            buttonFunction.InitVisible = true;
            buttonFunction.Location = new Point(360, 17);
            buttonFunction.Mode = SmartButton.BUTTONMODE.General;
            buttonFunction.Name = "buttonFunction";
            buttonFunction.NestedClickEventPrevent = false;
            buttonFunction.OutlinePixel = 1;
            buttonFunction.RepeatInterval = 200;
            buttonFunction.RepeatIntervalAccelerate = null;
            buttonFunction.SafeInterval = 200;
            buttonFunction.Size = new Size(160, 208);
            buttonFunction.SpecialFunction = SmartButton.SPECIALFUNC.NONE;
            buttonFunction.TabIndex = 5;
            buttonFunction.TextColor = Color.Black;
            buttonFunction.TextDownColor = Color.White;
            buttonFunction.TextHAlign = SmartButton.TextHorAlign.Center;
            buttonFunction.TextLocation = new Point(0, 0);
            buttonFunction.TextVAlign = SmartButton.TextVerAlign.Center;
            buttonFunction.UpImage = (Image)resources.GetObject("buttonFunction.UpImage");
            buttonFunction.Click += new EventHandler(buttonMenu_Click);
            // 
            // buttonInitialize
            // 
            buttonInitialize.BackPictureBox = null;
            buttonInitialize.BackPictureBox1 = null;
            buttonInitialize.BackPictureBox2 = null;
            buttonInitialize.ButtonColor = Color.Gray;
            buttonInitialize.ButtonImageAutoSize = true;
            buttonInitialize.ColorKeySamplePosition = new Point(0, 0);
            buttonInitialize.DisableImage = (Image)resources.GetObject("buttonInitialize.DisableImage");
            buttonInitialize.DownImage = (Image)resources.GetObject("buttonInitialize.DownImage");
            buttonInitialize.GroupID = 0;
            buttonInitialize.InitVisible = true;
            buttonInitialize.Location = new Point(194, 17);
            buttonInitialize.Mode = SmartButton.BUTTONMODE.General;
            buttonInitialize.Name = "buttonInitialize";
            buttonInitialize.NestedClickEventPrevent = false;
            buttonInitialize.OutlinePixel = 1;
            buttonInitialize.RepeatInterval = 200;
            buttonInitialize.RepeatIntervalAccelerate = null;
            buttonInitialize.SafeInterval = 200;
            buttonInitialize.Size = new Size(160, 208);
            buttonInitialize.SpecialFunction = SmartButton.SPECIALFUNC.NONE;
            buttonInitialize.TabIndex = 3;
            buttonInitialize.TextColor = Color.Black;
            buttonInitialize.TextDownColor = Color.White;
            buttonInitialize.TextHAlign = SmartButton.TextHorAlign.Center;
            buttonInitialize.TextLocation = new Point(0, 0);
            buttonInitialize.TextVAlign = SmartButton.TextVerAlign.Center;
            buttonInitialize.UpImage = (Image)resources.GetObject("buttonInitialize.UpImage");
            buttonInitialize.Click += new EventHandler(buttonMenu_Click);
            // 
            // buttonUpdate
            // 
            buttonUpdate.BackPictureBox = null;
            buttonUpdate.BackPictureBox1 = null;
            buttonUpdate.BackPictureBox2 = null;
            buttonUpdate.ButtonColor = Color.Gray;
            buttonUpdate.ButtonImageAutoSize = true;
            buttonUpdate.ColorKeySamplePosition = new Point(0, 0);
            buttonUpdate.DisableImage = (Image)resources.GetObject("buttonUpdate.DisableImage");
            buttonUpdate.DownImage = (Image)resources.GetObject("buttonUpdate.DownImage");
            buttonUpdate.GroupID = 0;
            buttonUpdate.InitVisible = true;
            buttonUpdate.Location = new Point(28, 17);
            buttonUpdate.Mode = SmartButton.BUTTONMODE.General;
            buttonUpdate.Name = "buttonUpdate";
            buttonUpdate.NestedClickEventPrevent = false;
            buttonUpdate.OutlinePixel = 1;
            buttonUpdate.RepeatInterval = 200;
            buttonUpdate.RepeatIntervalAccelerate = null;
            buttonUpdate.SafeInterval = 200;
            buttonUpdate.Size = new Size(160, 208);
            buttonUpdate.SpecialFunction = SmartButton.SPECIALFUNC.NONE;
            buttonUpdate.TabIndex = 2;
            buttonUpdate.TextColor = Color.Black;
            buttonUpdate.TextDownColor = Color.White;
            buttonUpdate.TextHAlign = SmartButton.TextHorAlign.Center;
            buttonUpdate.TextLocation = new Point(0, 0);
            buttonUpdate.TextVAlign = SmartButton.TextVerAlign.Center;
            buttonUpdate.UpImage = (Image)resources.GetObject("buttonUpdate.UpImage");
            buttonUpdate.Click += new EventHandler(buttonMenu_Click);
            // 
            // buttonSystemLog
            // 
            buttonSystemLog.BackPictureBox = null;
            buttonSystemLog.BackPictureBox1 = null;
            buttonSystemLog.BackPictureBox2 = null;
            buttonSystemLog.ButtonColor = Color.Gray;
            buttonSystemLog.ButtonImageAutoSize = true;
            buttonSystemLog.ColorKeySamplePosition = new Point(0, 0);
            buttonSystemLog.DisableImage = (Image)resources.GetObject("buttonSystemLog.DisableImage");
            buttonSystemLog.DownImage = (Image)resources.GetObject("buttonSystemLog.DownImage");
            buttonSystemLog.GroupID = 0;
            buttonSystemLog.InitVisible = true;
            buttonSystemLog.Location = new Point(526, 17);
            buttonSystemLog.Mode = SmartButton.BUTTONMODE.General;
            buttonSystemLog.Name = "buttonSystemLog";
            buttonSystemLog.NestedClickEventPrevent = false;
            buttonSystemLog.OutlinePixel = 1;
            buttonSystemLog.RepeatInterval = 200;
            buttonSystemLog.RepeatIntervalAccelerate = null;
            buttonSystemLog.SafeInterval = 200;
            buttonSystemLog.Size = new Size(160, 208);
            buttonSystemLog.SpecialFunction = SmartButton.SPECIALFUNC.NONE;
            buttonSystemLog.TabIndex = 9;
            buttonSystemLog.TextColor = Color.Black;
            buttonSystemLog.TextDownColor = Color.White;
            buttonSystemLog.TextHAlign = SmartButton.TextHorAlign.Center;
            buttonSystemLog.TextLocation = new Point(0, 0);
            buttonSystemLog.TextVAlign = SmartButton.TextVerAlign.Center;
            buttonSystemLog.UpImage = (Image)resources.GetObject("buttonSystemLog.UpImage");
            buttonSystemLog.Click += new EventHandler(buttonMenu_Click);
            // 
            // ControlCenterEquipHelp
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            BackColor = Color.FromArgb(46, 46, 46);
            Controls.Add(smartGroupBox1);
            Name = "ControlCenterEquipHelp";
            Size = new Size(710, 470);
            smartGroupBox1.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion

        #region "Event"


        /// <summary>
        /// Turns a click into a submenu choice by comparing the sender with each button field, then
        /// asks the owning FormMenu to show the matching bottom equipment page.
        /// </summary>
        private void buttonMenu_Click(object sender, EventArgs e)
        {
            SmartButton btn = sender as SmartButton;
            // A sender that is not a SmartButton returns early, leaving CurrentMenu unchanged and
            // the owner uncalled.
            if (btn == null)
                return;

            if (btn == buttonUpdate)
            {
                CurrentMenu = MenuBottomEquipment.Update;
            }
            else if (btn == buttonInitialize)
            {
                CurrentMenu = MenuBottomEquipment.Initialize;
            }
            else if (btn == buttonFunction)
            {
                CurrentMenu = MenuBottomEquipment.FunctionSetting;

            }
            else if (btn == buttonSystemLog)
            {
                CurrentMenu = MenuBottomEquipment.SystemLog;
            }
            else if (btn == buttonUser)
            {
                CurrentMenu = MenuBottomEquipment.User;
            }
            else if (btn == buttonEquipmentTest)
            {
                CurrentMenu = MenuBottomEquipment.Test;
            }
            else if (btn == buttonEngineerSetting)
            {
                CurrentMenu = MenuBottomEquipment.Engineer;
            }
            else
            {
                // A SmartButton that matches none of the seven fields falls back to Help, so the
                // owner is still called.
                CurrentMenu = MenuBottomEquipment.Help;
            }

            // Every path that reaches this line has assigned CurrentMenu, so the owner receives
            // the page chosen by this click rather than a stale one.
            ParentForm.DisplayBottomEquipment(CurrentMenu);
        }

        #endregion


    }
}
