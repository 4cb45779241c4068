/*
 * Builds a yes/no confirmation box. The two-argument constructor sets the button captions, a title
 * line (labelErrorCode) and one or two message lines, using a language and a numeric message code.
 * When the form loads it centres itself on the primary screen. Each button closes the form and
 * stores Yes or No in DialogResult. All texts are chosen once, during construction, after
 * InitializeComponent has created the controls with their designer defaults. Any language or code
 * with no matching branch keeps those defaults. Each filled language branch covers codes 1 to 28
 * without gaps, so a caller passes one code whatever the display language.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using static ITC81DB.DataStore;

namespace ITC81DB.DialogForms
{
    public partial class DialogFormYesNo : Form
    {
        /// <summary>
        /// 생성자
        /// </summary>
        public DialogFormYesNo()
        {
            // This constructor keeps every designer text: the title "Error 0", the Korean
            // decimal-point sentence in labelMessage1, an untouched labelMessage2 and the Yes/No
            // captions. Only the two-argument constructor replaces them.
            this.InitializeComponent();
        }

        /// <summary>
        /// The texts are filled from two keys. language picks one branch of the if/else chain, and
        /// ok picks a case in that branch's switch. A code outside 1–28 matches no case and assigns
        /// nothing. For example, English with ok = 0 sets the Yes/No captions, but the title stays
        /// "Error 0" and labelMessage1 keeps the Korean default sentence.
        /// </summary>
        public DialogFormYesNo(LanguageID language, int ok)
        {
            // This must run first, because it creates the labels and buttons that every assignment
            // below writes to. Without it, the first Text assignment would hit a null field.
            this.InitializeComponent();
            // The branches are tested in a fixed order and exclude each other. The Czech branch
            // has an empty body, and a LanguageID value with no branch at all behaves the same
            // way: the captions and labels all keep their designer values.
            if (language == LanguageID.Korean)
            {
                // The button captions are set before the switch, so they change even when ok
                // matches no case below.
                this.buttonYes.Text = "Yes";
                this.buttonNo.Text = "No";
                // Every case writes a title into labelErrorCode and the question into
                // labelMessage1, and some also write labelMessage2. The switches write to no other
                // control, and the layout, sizes and icon come only from the designer.
                switch (ok)
                {
                    case 1 :
                        // An empty title leaves the dark header strip above the white message area
                        // blank. Codes 1, 2 and 25 to 28 use an empty title in every filled
                        // language branch, so these dialogs show only the question.
                        this.labelErrorCode.Text = "";
                        this.labelMessage1.Text = "예전 DLL로 되돌리시겠습니까?";
                        break;
                    case 2:
                        this.labelErrorCode.Text = "";
                        this.labelMessage1.Text = "언어를 변경하시겠습니까?";
                        break;
                    case 3:
                        this.labelErrorCode.Text = "업데이트";
                        this.labelMessage1.Text = "새 버전으로 업데이트됩니다.";
                        break;
                    case 4:
                        this.labelErrorCode.Text = "스타일러스";
                        this.labelMessage1.Text = "화면 보정을 실행하시겠습니까?";
                        break;
                    case 5:
                        // Codes 5, 6 and 7 form a set of initialization warnings. Each names its
                        // scope in the title: all settings, LCD data or main-board data. Callers
                        // pick the code that matches the reset they are about to run.
                        this.labelErrorCode.Text = "공장초기화";
                        this.labelMessage1.Text = "설정된 모든 데이터가 초기화됩니다.";
                        break;
                    case 6:
                        this.labelErrorCode.Text = "LCD초기화";
                        this.labelMessage1.Text = "LCD에 설정된 데이터가 초기화됩니다.";
                        break;
                    case 7:
                        this.labelErrorCode.Text = "메인보드초기화";
                        this.labelMessage1.Text = "메인보드에 설정된 데이터가 초기화됩니다.";
                        break;
                    case 8:
                        // Codes 8 and 19 share this title here, so only the message tells the
                        // operator whether the current part number's counts or every part number's
                        // counts will be cleared.
                        this.labelErrorCode.Text = "소거";
                        this.labelMessage1.Text = "현재 품번 카운트 데이터를 소거 하시겠습니까?";
                        break;
                    case 9:
                        // Codes 9, 10 and 11 use one title, so the message line is the only
                        // visible difference between these three motor confirmations.
                        this.labelErrorCode.Text = "모터 다운로드";
                        this.labelMessage1.Text = "현재 값을 다운로드 하시겠습니까?";
                        break;
                    case 10:
                        this.labelErrorCode.Text = "모터 다운로드";
                        this.labelMessage1.Text = "새 모터에 다운로드 하시겠습니까?";
                        break;
                    case 11:
                        this.labelErrorCode.Text = "모터 다운로드";
                        this.labelMessage1.Text = "현재 라인번호로 변경하시겠습니까?";
                        break;
                    case 12:
                        // Codes 12 to 16 all carry the login title. Codes 15 and 16 are an
                        // enable/disable pair for the login function, in the same way that 17 and
                        // 18 are for the barcode function.
                        this.labelErrorCode.Text = "로그인";
                        this.labelMessage1.Text = "Log Off 하시겠습니까?";
                        break;
                    case 13:
                        this.labelErrorCode.Text = "로그인";
                        this.labelMessage1.Text = "유저 등록 하시겠습니까?";
                        break;
                    case 14:
                        this.labelErrorCode.Text = "로그인";
                        this.labelMessage1.Text = "유저 삭제 하시겠습니까?";
                        break;
                    case 15:
                        this.labelErrorCode.Text = "로그인";
                        this.labelMessage1.Text = "로그인 기능을 사용하시겠습니까?";
                        break;
                    case 16:
                        this.labelErrorCode.Text = "로그인";
                        this.labelMessage1.Text = "로그인 기능을 사용을 중지하시겠습니까?";
                        break;
                    case 17:
                        this.labelErrorCode.Text = "바코드";
                        this.labelMessage1.Text = "바코드 기능을 사용하시겠습니까?";
                        break;
                    case 18:
                        this.labelErrorCode.Text = "바코드";
                        this.labelMessage1.Text = "바코드 기능 사용을 중지하시겠습니까?";
                        break;
                    case 19:
                        this.labelErrorCode.Text = "소거";
                        this.labelMessage1.Text = "전체 품번 카운트 데이터를 소거 하시겠습니까?";
                        break;
                    case 20:
                        this.labelErrorCode.Text = "초기화";
                        this.labelMessage1.Text = "카운터출력 카운트 데이터를 소거 하시겠습니까?";
                        break;
                    case 21:
                        // Codes 21 and 22 are a pair under one Ethernet title: 21 asks to set the
                        // local address by hand, and 22 asks to set it automatically.
                        this.labelErrorCode.Text = "이더넷";
                        this.labelMessage1.Text = "로컬IP주소 수동으로 설정하시겠습니까?";
                        break;
                    case 22:
                        this.labelErrorCode.Text = "이더넷";
                        this.labelMessage1.Text = "로컬IP주소 자동으로 설정하시겠습니까?";
                        break;
                    case 23:
                        this.labelErrorCode.Text = "백업";
                        this.labelMessage1.Text = "현재 데이터를 백업하시겠습니까?";
                        break;
                    case 24:
                        // Code 24 is the first Korean case that writes labelMessage2.
                        // labelMessage1 is 20 pixels high with Wordwrap off. labelMessage2 sits
                        // just below it at y = 81, is 41 pixels high and wraps, so it holds a
                        // follow-up question or the rest of a long sentence.
                        this.labelErrorCode.Text = "랜덤모드 설정값 초기화";
                        // This is the same text the designer already puts in labelMessage1, so for
                        // Korean code 24 only the title and labelMessage2 actually change on
                        // screen.
                        this.labelMessage1.Text = "소수점을 변경하면 랜덤모드 설정값이 초기화됩니다.";
                        this.labelMessage2.Text = "소수점을 변경하시겠습니까?";
                        break;
                    case 25:
                        // From code 25 onward, each case in this branch writes labelMessage2
                        // explicitly.
                        this.labelErrorCode.Text = "";
                        this.labelMessage1.Text = "기능을 사용하시겠습니까?";
                        // Writing an empty string clears the second line on purpose. Korean codes
                        // 1 to 23 never touch labelMessage2, and because the designer assigns it
                        // no Text, it keeps whatever the control starts with.
                        this.labelMessage2.Text = "";
                        break;
                    case 26:
                        this.labelErrorCode.Text = "";
                        this.labelMessage1.Text = "기능 사용을 중지하시겠습니까?";
                        // Code 26 is the disabling question that adds a warning line under the
                        // question, saying that related items return to their initial state once
                        // the function is turned off.
                        this.labelMessage2.Text = "관련 항목들이 초기화 상태로 변경됩니다.";
                        break;
                    case 27:
                        this.labelErrorCode.Text = "";
                        // Code 27 asks whether the shown value should become the reference value,
                        // and clears the second line like codes 25 and 28.
                        this.labelMessage1.Text = "해당 값을 기준값으로 설정하시겠습니까?";
                        this.labelMessage2.Text = "";
                        break;
                    case 28:
                        this.labelErrorCode.Text = "";
                        this.labelMessage1.Text = "파일을 삭제하시겠습니까?";
                        this.labelMessage2.Text = "";
                        break;
                }
            }
            else if (language == LanguageID.English)
            {
                // These captions are the same as the designer's values. Assigning them again keeps
                // this branch built the same way as the others, which all set both buttons before
                // the switch.
                this.buttonYes.Text = "Yes";
                this.buttonNo.Text = "No";
                switch (ok)
                {
                    case 1:
                        this.labelErrorCode.Text = "";
                        this.labelMessage1.Text = "Do you want to revert to the previous DLL?";
                        break;
                    case 2:
                        this.labelErrorCode.Text = "";
                        this.labelMessage1.Text = "Do you change the language?";
                        break;
                    case 3:
                        this.labelErrorCode.Text = "Update";
                        this.labelMessage1.Text = "Now appilcation program update";
                        break;
                    case 4:
                        this.labelErrorCode.Text = "Stylus";
                        this.labelMessage1.Text = "To re-calibrate the screen, press the YES button.";
                        break;
                    case 5:
                        this.labelErrorCode.Text = "Initialization";
                        this.labelMessage1.Text = "All datas will be initialized";
                        break;
                    case 6:
                        this.labelErrorCode.Text = "LCD Initialization";
                        this.labelMessage1.Text = "All datas in LCD will be initialized";
                        break;
                    case 7:
                        this.labelErrorCode.Text = "Mainboard Initialization";
                        this.labelMessage1.Text = "All datas in Mainboard will be initialized";
                        break;
                    case 8:
                        this.labelErrorCode.Text = "Initialize";
                        this.labelMessage1.Text = "Do you want to Initialize current data?";
                        break;
                    case 9:
                        this.labelErrorCode.Text = "Motor download";
                        this.labelMessage1.Text = "Do you want to download the current value?";
                        break;
                    case 10:
                        this.labelErrorCode.Text = "Motor download";
                        this.labelMessage1.Text = "Do you want to download the new motor?";
                        break;
                    case 11:
                        this.labelErrorCode.Text = "Motor download";
                        this.labelMessage1.Text = "Do you want to change with the device number to current line?";
                        break;
                    case 12:
                        this.labelErrorCode.Text = "Login";
                        this.labelMessage1.Text = "Do you want to log out?";
                        break;
                    case 13:
                        this.labelErrorCode.Text = "Login";
                        this.labelMessage1.Text = "Do you want to register the user?";
                        break;
                    case 14:
                        this.labelErrorCode.Text = "Login";
                        this.labelMessage1.Text = "Do you want to delete this user?";
                        break;
                    case 15:
                        this.labelErrorCode.Text = "Login";
                        this.labelMessage1.Text = "Are you sure you want to use the login function?";
                        break;
                    case 16:
                        this.labelErrorCode.Text = "Login";
                        this.labelMessage1.Text = "Are you sure you want to cancel the login function?";
                        break;
                    case 17:
                        this.labelErrorCode.Text = "Barcode";
                        this.labelMessage1.Text = "Are you sure you want to use the Barcode function?";
                        break;
                    case 18:
                        this.labelErrorCode.Text = "Barcode";
                        this.labelMessage1.Text = "Are you sure you want to cancel the Barcode function?";
                        break;
                    case 19 :
                        // English codes 19 and 20 share the "Initialization" title with code 5, so
                        // the message line is what separates clearing all part-number counts,
                        // clearing the counting-output counts and a full reset.
                        this.labelErrorCode.Text = "Initialization";
                        this.labelMessage1.Text = "Do you want to Initialize all data?";
                        break;
                    case 20:
                        this.labelErrorCode.Text = "Initialization";
                        this.labelMessage1.Text = "Do you want to Initalize Counting Output's count data?";
                        break;
                    case 21:
                        this.labelErrorCode.Text = "Ethernet";
                        this.labelMessage1.Text = "Do you want to set the local IP address static?";
                        break;
                    case 22:
                        this.labelErrorCode.Text = "Ethernet";
                        this.labelMessage1.Text = "Do you want to set the local IP address to DHCP?";
                        break;
                    case 23:
                        this.labelErrorCode.Text = "Backup";
                        this.labelMessage1.Text = "Would you like to back up your current data?";
                        break;
                    case 24:
                        // This English title is much longer than most. labelErrorCode is 418
                        // pixels wide, single-line and left-aligned, so a longer translation here
                        // has no second line to fall back on.
                        this.labelErrorCode.Text = "Initialize random mode setting";
                        // English code 24 splits one sentence across both labels. labelMessage1
                        // cannot wrap, so the end of the sentence and the question go into the
                        // wrapping labelMessage2.
                        this.labelMessage1.Text = "Changing the decimal point resets the random mode";
                        this.labelMessage2.Text = "settings. Do you want to change the decimal point?";
                        break;
                    case 25:
                        this.labelErrorCode.Text = "";
                        this.labelMessage1.Text = "Are you sure you want to use the function?";
                        this.labelMessage2.Text = "";
                        break;
                    case 26:
                        this.labelErrorCode.Text = "";
                        this.labelMessage1.Text = "Are you sure you want to cancel the function?";
                        // The warning line is a full sentence. labelMessage2 wraps within its
                        // 350-pixel width, so longer text like this can use both of its rows.
                        this.labelMessage2.Text = "Related items will be changed to the initialization state.";
                        break;
                    case 27:
                        this.labelErrorCode.Text = "";
                        this.labelMessage1.Text = "Do you want to set that value as the 'Pass' value?";
                        this.labelMessage2.Text = "";
                        break;
                    case 28:
                        this.labelErrorCode.Text = "";
                        this.labelMessage1.Text = "Are you sure you want to delete the file?";
                        this.labelMessage2.Text = "";
                        break;
                }
            }
            else if(language == LanguageID.Chinese)
            {
                // These Chinese captions replace the designer's English Yes/No. This is one of the
                // branches where the buttons differ from the designer defaults.
                this.buttonYes.Text = "是";
                this.buttonNo.Text = "否";
                switch (ok)
                {
                    case 1:
                        this.labelErrorCode.Text = "";
                        this.labelMessage1.Text = "你想回到到之前的DLL吗";
                        break;
                    case 2:
                        this.labelErrorCode.Text = "";
                        this.labelMessage1.Text = "想更换语言吗？";
                        break;
                    case 3:
                        // Code 3 carries a title in every filled branch. The message sits alone on
                        // the first line, and labelMessage2 is left as the designer set it.
                        this.labelErrorCode.Text = "更新";
                        this.labelMessage1.Text = "现在应用程序更新完成";
                        break;
                    case 4:
                        this.labelErrorCode.Text = "스타일러스";
                        this.labelMessage1.Text = "화면 보정을 실행하시겠습니까?";
                        break;
                    case 5:
                        this.labelErrorCode.Text = "回复出厂设置";
                        this.labelMessage1.Text = "所有数据初始化";
                        break;
                    case 6:
                        this.labelErrorCode.Text = "LCD初期化";
                        this.labelMessage1.Text = "所有LCD数据初始化";
                        break;
                    case 7:
                        this.labelErrorCode.Text = "主板初期化";
                        this.labelMessage1.Text = "所有主板数据初始化";
                        break;
                    case 8:
                        this.labelErrorCode.Text = "消除";
                        this.labelMessage1.Text = "您确定清除当前品目计数值吗？";
                        break;
                    case 9:
                        this.labelErrorCode.Text = "下载";
                        this.labelMessage1.Text = "您确定下载当前值吗？";
                        break;
                    case 10:
                        this.labelErrorCode.Text = "下载";
                        this.labelMessage1.Text = "您确定下载到新电机上吗？";
                        break;
                    case 11:
                        this.labelErrorCode.Text = "下载";
                        this.labelMessage1.Text = "您确定更改为当前列号吗？";
                        break;
                    case 12:
                        this.labelErrorCode.Text = "登錄";
                        this.labelMessage1.Text = "您确定登出吗？";
                        break;
                    case 13:
                        this.labelErrorCode.Text = "登錄";
                        this.labelMessage1.Text = "是否登录用户？";
                        break;
                    case 14:
                        this.labelErrorCode.Text = "登錄";
                        this.labelMessage1.Text = "是否删除用户？";
                        break;
                    case 15:
                        this.labelErrorCode.Text = "登錄";
                        this.labelMessage1.Text = "您确定使用登录功能？";
                        break;
                    case 16:
                        this.labelErrorCode.Text = "登錄";
                        this.labelMessage1.Text = "您确定中断使用登录功能？";
                        break;
                    case 17:
                        this.labelErrorCode.Text = "条形码";
                        this.labelMessage1.Text = "您确定使用条形码功能？";
                        break;
                    case 18:
                        this.labelErrorCode.Text = "条形码";
                        this.labelMessage1.Text = "您确定中断使用条形码功能？";
                        break;
                    case 19:
                        this.labelErrorCode.Text = "消除";
                        this.labelMessage1.Text = "您确定清除全部品目计数值吗？";
                        break;
                    case 20:
                        // The Chinese code 20 message puts a short prefix and a colon ahead of the
                        // question, all on the non-wrapping first line.
                        this.labelErrorCode.Text = "初期化";
                        this.labelMessage1.Text = "计数输出 : 您要清除计数数据吗？";
                        break;
                    case 21:
                        this.labelErrorCode.Text = "以太网";
                        this.labelMessage1.Text = "您要手动设置IP地址吗？";
                        break;
                    case 22:
                        this.labelErrorCode.Text = "以太网";
                        this.labelMessage1.Text = "您要自动设置IP地址吗？";
                        break;
                    case 23:
                        this.labelErrorCode.Text = "备份";
                        this.labelMessage1.Text = "您要备份当前数据吗？";
                        break;
                    case 24:
                        // Chinese code 24 keeps the same split as Korean: the consequence goes on
                        // the first line and the question on the wrapping second line.
                        this.labelErrorCode.Text = "随机模式初期化";
                        this.labelMessage1.Text = "更改小数点将重置随机模式设置。";
                        this.labelMessage2.Text = "您要更改小数点吗？";
                        break;
                    case 25:
                        this.labelErrorCode.Text = "";
                        this.labelMessage1.Text = "你确定要使用功能吗?";
                        this.labelMessage2.Text = "";
                        break;
                    case 26:
                        this.labelErrorCode.Text = "";
                        this.labelMessage1.Text = "您确定中断使用功能？";
                        // This text is assigned to the wrapping label, so its length is limited by
                        // that label's two-row area rather than by labelMessage1's single row.
                        this.labelMessage2.Text = "相关项目将更改为初始化状态。。";
                        break;
                    case 27:
                        this.labelErrorCode.Text = "";
                        this.labelMessage1.Text = "您想将该值设置为“通过”值吗？";
                        this.labelMessage2.Text = "";
                        break;
                    case 28:
                        this.labelErrorCode.Text = "";
                        this.labelMessage1.Text = "您确定要删除该文件吗？";
                        this.labelMessage2.Text = "";
                        break;
                }
            }
            else if(language == LanguageID.Czech)
            {
                
            }
            else if(language == LanguageID.Russian)
            {
                // The Russian branch follows the same layout rules. Its longer phrases for codes
                // 24, 26 and 27 are split across labelMessage1 and labelMessage2.
                this.buttonYes.Text = "Да";
                this.buttonNo.Text = "Нет";
                switch (ok)
                {
                    case 1:
                        this.labelErrorCode.Text = "";
                        this.labelMessage1.Text = "Хотите вернуть оригинальную DLL?";
                        break;
                    case 2:
                        this.labelErrorCode.Text = "";
                        this.labelMessage1.Text = "Хотите изменить язык?";
                        break;
                    case 3:
                        this.labelErrorCode.Text = "Обновить";
                        this.labelMessage1.Text = "Программа будет обновлена";
                        break;
                    case 4:
                        this.labelErrorCode.Text = "스타일러스";
                        this.labelMessage1.Text = "화면 보정을 실행하시겠습니까?";
                        break;
                    case 5:
                        this.labelErrorCode.Text = "Инициализация";
                        this.labelMessage1.Text = "Все данные будут инициализированы";
                        break;
                    case 6:
                        this.labelErrorCode.Text = "LCD инициализация";
                        this.labelMessage1.Text = "Все данные в LCD будут инициализированы";
                        break;
                    case 7:
                        // This title is among the longer ones, and the single-line, 418-pixel
                        // header has to hold all of it.
                        this.labelErrorCode.Text = "Инициализация главной платы";
                        this.labelMessage1.Text = "Все данные главной платы будут инициализированы";
                        break;
                    case 8:
                        this.labelErrorCode.Text = "Сброс";
                        this.labelMessage1.Text = "Очистить текущие данные?";
                        break;
                    case 9:
                        this.labelErrorCode.Text = "Загрузка";
                        this.labelMessage1.Text = "Загрузить текущее значение?";
                        break;
                    case 10:
                        this.labelErrorCode.Text = "Загрузка";
                        this.labelMessage1.Text = "Загрузить новый данные мотора?";
                        break;
                    case 11:
                        this.labelErrorCode.Text = "Загрузка";
                        this.labelMessage1.Text = "Хотите изменить текущий номер строки?";
                        break;
                    case 12:
                        this.labelErrorCode.Text = "Логин";
                        this.labelMessage1.Text = "Выйти?";
                        break;
                    case 13:
                        this.labelErrorCode.Text = "Логин";
                        this.labelMessage1.Text = "Зарегестрировать пользователя?";
                        break;
                    case 14:
                        this.labelErrorCode.Text = "Логин";
                        this.labelMessage1.Text = "Удалить пользователя?";
                        break;
                    case 15:
                        this.labelErrorCode.Text = "Логин";
                        this.labelMessage1.Text = "Использовать функцию входа?";
                        break;
                    case 16:
                        this.labelErrorCode.Text = "Логин";
                        this.labelMessage1.Text = "Отменить функцию входа?";
                        break;
                    case 17:
                        this.labelErrorCode.Text = "Штрих-код";
                        this.labelMessage1.Text = "Использовать функцию штрих-кода?";
                        break;
                    case 18:
                        this.labelErrorCode.Text = "Штрих-код";
                        this.labelMessage1.Text = "Отменить функцию штрих-кода?";
                        break;
                    case 19:
                        this.labelErrorCode.Text = "Сброс";
                        this.labelMessage1.Text = "Очистить все данные?";
                        break;
                    case 20:
                        this.labelErrorCode.Text = "Инициализация";
                        this.labelMessage1.Text = "Очистить данные счетчика?";
                        break;
                    case 21:
                        this.labelErrorCode.Text = "Локальная сеть";
                        this.labelMessage1.Text = "Установить локальный IP-адрес вручную?";
                        break;
                    case 22:
                        this.labelErrorCode.Text = "Локальная сеть";
                        this.labelMessage1.Text = "Установить локальный IP-адрес для DHCP?";
                        break;
                    case 23:
                        this.labelErrorCode.Text = "Возврат";
                        this.labelMessage1.Text = "Сделать резервную копию текущих данных?";
                        break;
                    case 24:
                        this.labelErrorCode.Text = "Случайный режим";
                        // The first half of the code 24 sentence goes on the non-wrapping line,
                        // and the second half continues in labelMessage2.
                        this.labelMessage1.Text = "Изменение десятичной точки сбрасывает настройки ";
                        this.labelMessage2.Text = "случайного режима. Изменить десятичную точку?";
                        break;
                    case 25:
                        this.labelErrorCode.Text = "";
                        this.labelMessage1.Text = "Вы будете использовать функции?";
                        this.labelMessage2.Text = "";
                        break;
                    case 26:
                        this.labelErrorCode.Text = "";
                        // Here code 26 puts the question and the start of the warning on line one,
                        // and the rest on line two. The other branches instead put the question
                        // first and the whole warning second.
                        this.labelMessage1.Text = "Отменить функцию? Связанные элементы будут";
                        this.labelMessage2.Text = "переведены в состояние инициализации.";
                        break;
                    case 27:
                        this.labelErrorCode.Text = "";
                        // Code 27 is split across both labels in this branch, while the other
                        // branches give it an empty second line.
                        this.labelMessage1.Text = "Вы хотите установить это значение как";
                        this.labelMessage2.Text = "«Норма» значение?";
                        break;
                    case 28:
                        this.labelErrorCode.Text = "";
                        this.labelMessage1.Text = "Вы уверены, что хотите удалить файл?";
                        this.labelMessage2.Text = "";
                        break;
                }
            }
            else if (language == LanguageID.German)
            {
                // These German captions set both buttons before the code is checked, so even an
                // unknown code shows German buttons.
                this.buttonYes.Text = "Ja";
                this.buttonNo.Text = "Nein";
                switch (ok)
                {
                    case 1:
                        this.labelErrorCode.Text = "";
                        // German code 1 splits its question across both labels. Among codes 1 to
                        // 23, only this branch (codes 1 and 8) and the Spanish branch (codes 15 to
                        // 18 and 23) write the second line.
                        this.labelMessage1.Text = "Möchten Sie die ursprüngliche";
                        this.labelMessage2.Text = "DDL-Bibliothek wirklich zurückgeben?";
                        break;
                    case 2:
                        this.labelErrorCode.Text = "";
                        this.labelMessage1.Text = "Möchten Sie die Sprache wirklich ändern?";
                        break;
                    case 3:
                        this.labelErrorCode.Text = "Aktualisierung";
                        this.labelMessage1.Text = "Programm wird aktualisiert";
                        break;
                    case 4:
                        this.labelErrorCode.Text = "스타일러스";
                        this.labelMessage1.Text = "화면 보정을 실행하시겠습니까?";
                        break;
                    case 5:
                        this.labelErrorCode.Text = "Werkseinstellung";
                        this.labelMessage1.Text = "Alle Daten werden initialisiert";
                        break;
                    case 6:
                        this.labelErrorCode.Text = "LCD-Initialisierung";
                        this.labelMessage1.Text = "Alle LCD-Daten werden initialisiert";
                        break;
                    case 7:
                        this.labelErrorCode.Text = "Mainboard-Initialisierung";
                        this.labelMessage1.Text = "Alle Daten auf der Hauptplatine werden initialisiert";
                        break;
                    case 8:
                        this.labelErrorCode.Text = "Löschen";
                        // Code 8 is split like code 1 so that the part-number phrase lands on the
                        // wrapping label.
                        this.labelMessage1.Text = "Möchten Sie die aktuellen";
                        this.labelMessage2.Text = "Teilenummern-Daten wirklich löschen?";
                        break;
                    case 9:
                        this.labelErrorCode.Text = "Motor Download";
                        this.labelMessage1.Text = "Möchten Sie den aktuellen Wert wirklich herunterladen?";
                        break;
                    case 10:
                        this.labelErrorCode.Text = "Motor Download";
                        this.labelMessage1.Text = "Möchten Sie wirklich einen neuen Motor herunterladen?";
                        break;
                    case 11:
                        this.labelErrorCode.Text = "Motor Download";
                        this.labelMessage1.Text = "Möchten Sie die aktuelle Zeilennummer wirklich ändern?";
                        break;
                    case 12:
                        this.labelErrorCode.Text = "Einloggen";
                        this.labelMessage1.Text = "Möchten Sie sich abmelden?";
                        break;
                    case 13:
                        this.labelErrorCode.Text = "Einloggen";
                        this.labelMessage1.Text = "Möchten Sie den Benutzer registrieren?";
                        break;
                    case 14:
                        this.labelErrorCode.Text = "Einloggen";
                        this.labelMessage1.Text = "Möchten Sie diesen Benutzer wirklich löschen?";
                        break;
                    case 15:
                        this.labelErrorCode.Text = "Einloggen";
                        this.labelMessage1.Text = "Möchten Sie die Anmeldefunktion wirklich aktivieren?";
                        break;
                    case 16:
                        this.labelErrorCode.Text = "Einloggen";
                        this.labelMessage1.Text = "Möchten Sie die Anmeldefunktion wirklich deaktivieren?";
                        break;
                    case 17:
                        this.labelErrorCode.Text = "Barcode";
                        this.labelMessage1.Text = "Möchten Sie die Barcode-Funktion wirklich aktivieren?";
                        break;
                    case 18:
                        this.labelErrorCode.Text = "Barcode";
                        this.labelMessage1.Text = "Möchten Sie die Barcode-Funktion wirklich deaktivieren?";
                        break;
                    case 19:
                        this.labelErrorCode.Text = "Löschen";
                        this.labelMessage1.Text = "Möchten Sie wirklich alle Teilenummernzahlen löschen?";
                        break;
                    case 20:
                        this.labelErrorCode.Text = "Initialisieren";
                        this.labelMessage1.Text = "Alarmzählerdaten initialisieren?";
                        break;
                    case 21:
                        this.labelErrorCode.Text = "Ethernet";
                        this.labelMessage1.Text = "Möchten Sie die lokale IP-Adresse statisch festlegen?";
                        break;
                    case 22:
                        this.labelErrorCode.Text = "Ethernet";
                        this.labelMessage1.Text = "Möchten Sie die lokale IP-Adresse auf DHCP setzen?";
                        break;
                    case 23:
                        this.labelErrorCode.Text = "Sicherung";
                        this.labelMessage1.Text = "Möchten Sie Ihre aktuellen Daten sichern?";
                        break;
                    case 24:
                        // This is the longest title in the file. It stays on the single-line
                        // header, and the longer explanation is split across the two message
                        // labels.
                        this.labelErrorCode.Text = "Initialisieren Sie die Zufallsmoduseinstellung";
                        this.labelMessage1.Text = "Wenn der Dezimalpunkt geändert wird, wird der";
                        // labelMessage2 wraps, so this sentence can spread over its two rows.
                        this.labelMessage2.Text = "Zufallsmoduseinstellung initialisiert. Willst du es ändern?";
                        break;
                    case 25:
                        this.labelErrorCode.Text = "";
                        this.labelMessage1.Text = "Möchten Sie die funktion wirklich aktivieren?";
                        this.labelMessage2.Text = "";
                        break;
                    case 26:
                        this.labelErrorCode.Text = "";
                        this.labelMessage1.Text = "Möchten Sie die funktion wirklich deaktivieren?";
                        this.labelMessage2.Text = "Verwandte Elemente werden in den Initialisierungsstatus geändert.";
                        break;
                    case 27:
                        this.labelErrorCode.Text = "";
                        this.labelMessage1.Text = "Möchten Sie diesen Wert als 'Bestehen'-Wert festlegen?";
                        this.labelMessage2.Text = "";
                        break;
                    case 28:
                        this.labelErrorCode.Text = "";
                        this.labelMessage1.Text = "Möchten Sie die Datei wirklich löschen?";
                        this.labelMessage2.Text = "";
                        break;
                }
            }
            else if (language == LanguageID.Spanish)
            {
                // The Spanish branch is the last in the chain. A language that reaches past it
                // without a match gets no assignment at all.
                this.buttonYes.Text = "Sí";
                this.buttonNo.Text = "No";
                switch (ok)
                {
                    case 1:
                        this.labelErrorCode.Text = "";
                        this.labelMessage1.Text = "¿Quieres volver a la DLL anterior?";
                        break;
                    case 2:
                        this.labelErrorCode.Text = "";
                        this.labelMessage1.Text = "¿Cambias el idioma?";
                        break;
                    case 3:
                        this.labelErrorCode.Text = "Actualizar";
                        this.labelMessage1.Text = "Ahora actualización del programa";
                        break;
                    case 4:
                        this.labelErrorCode.Text = "스타일러스";
                        this.labelMessage1.Text = "화면 보정을 실행하시겠습니까?";
                        break;
                    case 5:
                        this.labelErrorCode.Text = "Inicializar";
                        this.labelMessage1.Text = "Se inicializarán todos los datos.";
                        break;
                    case 6:
                        this.labelErrorCode.Text = "Inicializar(LCD)";
                        this.labelMessage1.Text = "Se inicializarán todos los datos en LCD.";
                        break;
                    case 7:
                        this.labelErrorCode.Text = "Inicializar(Placa base)";
                        this.labelMessage1.Text = "Se inicializarán todos los datos en la placa base.";
                        break;
                    case 8:
                        this.labelErrorCode.Text = "Borrar";
                        this.labelMessage1.Text = "¿Quieres inicializar los datos actuales?";
                        break;
                    case 9:
                        this.labelErrorCode.Text = "Descargar";
                        this.labelMessage1.Text = "¿Quieres descargar el valor actual?";
                        break;
                    case 10:
                        this.labelErrorCode.Text = "Descargar";
                        this.labelMessage1.Text = "¿Quieres descargar el nuevo motor?";
                        break;
                    case 11:
                        this.labelErrorCode.Text = "Descargar";
                        this.labelMessage1.Text = "¿Quieres cambiar con el número de dispositivo a la línea actual?";
                        break;
                    case 12:
                        this.labelErrorCode.Text = "Acceso";
                        this.labelMessage1.Text = "¿Quieres cerrar sesión?";
                        break;
                    case 13:
                        this.labelErrorCode.Text = "Acceso";
                        this.labelMessage1.Text = "¿Quieres registrar al usuario?";
                        break;
                    case 14:
                        this.labelErrorCode.Text = "Acceso";
                        this.labelMessage1.Text = "¿Quieres eliminar este usuario?";
                        break;
                    case 15:
                        this.labelErrorCode.Text = "Acceso";
                        // Spanish codes 15 to 18 split each question, leaving the end of the
                        // sentence on the wrapping second label, because the full phrasing does
                        // not fit the 360-pixel first line.
                        this.labelMessage1.Text = "¿Está seguro de que desea utilizar la función";
                        this.labelMessage2.Text = "de inicio de sesión?";
                        break;
                    case 16:
                        this.labelErrorCode.Text = "Acceso";
                        this.labelMessage1.Text = "¿Está seguro de que desea cancelar la función";
                        this.labelMessage2.Text = "de inicio de sesión?";
                        break;
                    case 17:
                        this.labelErrorCode.Text = "Código de barras";
                        this.labelMessage1.Text = "¿Está seguro de que desea utilizar la función ";
                        this.labelMessage2.Text = "de código de barras?";
                        break;
                    case 18:
                        this.labelErrorCode.Text = "Código de barras";
                        this.labelMessage1.Text = "¿Está seguro de que desea cancelar la función";
                        this.labelMessage2.Text = "de código de barras?";
                        break;
                    case 19:
                        this.labelErrorCode.Text = "Descargar";
                        this.labelMessage1.Text = "¿Quieres inicializar todos los datos?";
                        break;
                    case 20:
                        this.labelErrorCode.Text = "Inicializar";
                        this.labelMessage1.Text = "¿Quieres inhibirizar el conteo de datos de la producción?";
                        break;
                    case 21:
                        this.labelErrorCode.Text = "Ethernet";
                        this.labelMessage1.Text = "¿Quieres configurar la dirección IP local estática?";
                        break;
                    case 22:
                        this.labelErrorCode.Text = "Ethernet";
                        this.labelMessage1.Text = "¿Quieres configurar la dirección IP local a DHCP?";
                        break;
                    case 23:
                        this.labelErrorCode.Text = "Copia de seguridad";
                        // Code 23 is split here as well. The other branches keep code 23 on the
                        // first line only.
                        this.labelMessage1.Text = "¿Le gustaría hacer una copia de seguridad";
                        this.labelMessage2.Text = "de sus datos actuales?";
                        break;
                    case 24:
                        this.labelErrorCode.Text = "Inicializar(Modo random)";
                        // As in the other branches, the first line states the consequence and the
                        // second line ends with the question, so the Yes button answers the full
                        // sentence.
                        this.labelMessage1.Text = "Cambiar el punto decimal restablece la configuración";
                        this.labelMessage2.Text = "del modo aleatorio. ¿Quieres cambiar el punto decimal?";
                        break;
                    case 25:
                        this.labelErrorCode.Text = "";
                        this.labelMessage1.Text = "¿Estás seguro de que quieres la función?";
                        this.labelMessage2.Text = "";
                        break;
                    case 26:
                        this.labelErrorCode.Text = "";
                        this.labelMessage1.Text = "¿Estás seguro de que deseas cancelar la función?";
                        this.labelMessage2.Text = "Los elementos relacionados se cambian al estado inicializado";
                        break;
                    case 27:
                        this.labelErrorCode.Text = "";
                        this.labelMessage1.Text = "¿Desea establecer ese valor como el valor de referencia?";
                        this.labelMessage2.Text = "";
                        break;
                    case 28:
                        this.labelErrorCode.Text = "";
                        this.labelMessage1.Text = "¿Estás seguro de que quieres eliminar el archivo?";
                        this.labelMessage2.Text = "";
                        break;
                }
            }
        }

        #region ////// FUNCTION ///////////////////////////////////////////////////////////

        #region InitializeContnrol : 컨트롤러 초기화
        /// <summary>
        /// Centres the form on the primary screen by halving the screen bounds and the form's outer
        /// Size, using integer division. For example, an 800×600 screen with a 460×190 form gives X
        /// = 400 − 230 = 170 and Y = 300 − 95 = 205. A form larger than the screen gives negative
        /// coordinates. Bounds covers the whole screen, so any area reserved by a taskbar still
        /// counts.
        /// </summary>
        private void InitializeContnrol()
        {
            int locationX = 0;
            int locationY = 0;

            // Size is the outer size including the FixedDialog border, not the 450×155 ClientSize,
            // so the frame is counted when the centre is worked out. Odd widths lose half a pixel
            // to integer division.
            locationX = Screen.PrimaryScreen.Bounds.Width / 2 - (this.Size.Width / 2);
            locationY = Screen.PrimaryScreen.Bounds.Height / 2 - (this.Size.Height / 2);

            // This sets the window position directly. It runs from OnLoad, after the designer and
            // constructor have fixed the size, so the centre uses the final dimensions.
            this.Location = new Point(locationX, locationY);

        }
        #endregion

        /// <summary>
        /// 폼 로드
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            // base.OnLoad raises the Load event first, so any Load handler runs before the window
            // is moved. Because centring comes afterwards, any size change those handlers make is
            // still taken into account.
            base.OnLoad(e);
            this.InitializeContnrol();
        }
        #endregion

        #region ////// EVENT ///////////////////////////////////////////////////////////
        /// <summary>
        /// The Yes handler is wired in the designer to buttonYes.Click. It ends the dialog and
        /// leaves DialogResult as Yes.
        /// </summary>
        private void buttonYes_Click(object sender, EventArgs e)
        {
            // Close() is called before the result is assigned, so anything that runs during Close
            // still sees the earlier DialogResult value, not Yes.
            this.Close();
            // Yes is written last, so it is the value left in DialogResult once this handler
            // returns. That is what a caller reads to decide whether to go ahead with the
            // confirmed action.
            this.DialogResult = DialogResult.Yes;

        }

        /// <summary>
        /// The No handler mirrors buttonYes_Click: it closes the form and leaves DialogResult as
        /// No. The form itself has no control box.
        /// </summary>
        private void buttonNo_Click(object sender, EventArgs e)
        {
            this.Close();
            // No is written after Close(), so a caller that checks for Yes treats this path as
            // declined.
            this.DialogResult = DialogResult.No;

        }
        #endregion

    }
}
