using System;
using System.Linq;
using System.Windows.Forms;
using ITC81DB.DialogForms;
using ITC81DB.Forms;
using Xunit;
using static ITC81DB.Tests.ProgramHarness;
using static ITC81DB.DataStore;

namespace ITC81DB.Tests
{
    // The main display's own jobs, pressed on its buttons in the booted program: logging in with a
    // level password (and the rights that gives), and changing the product. The keypads it opens
    // are typed on while they are shown; the main board is a loopback listener (SMARTX_COM2).
    public class MainDisplayTests
    {
        [Fact]
        public void LevelPasswordLogsInWithTheRightsOfItsLevelAndLogoutTakesThemAway()
        {
            using (ProgramRun run = new ProgramRun())
            {
                run.Do(main => LogInAndOut(main));
            }
        }

        static void LogInAndOut(FormMain main)
        {
            FormMainDisplay display = main.ChildFormMainDisplay;
            UserPasswordType passwords = main.CurrentSystemStatus.CurrentUserPasswordType;
            string wrong = Enumerable.Range(0, 10000).Select(i => i.ToString("D4"))
                .First(c => c != passwords.Level1Password && c != passwords.Level2Password && c != passwords.Level3Password && c != passwords.Level4Password);

            main.SystemConfig1.IsLogin = true;
            main.CurrentUserGroup.Level2.IsMainDisplayProductNo = true;
            main.CurrentUserGroup.Level2.IsMainDisplayClear = false;
            main.CurrentUserGroup.Level2.IsMainDisplaySubMenu = true;
            main.CurrentUserGroup.Level2.IsBasicProduct = false;
            main.CurrentUserGroup.Level2.IsBasicTime = true;
            display.DefaultSetting();
            display.DisplayRefreshLogin();
            Assert.Equal(DataStore.UserGroup.LogOut, main.CurrentSystemStatus.CurrentUser.Group);
            Assert.False(Find(display, "buttonProductNo").Enabled);

            // A wrong code keeps the keypad open and nobody logged in; the level 2 code logs in.
            PressAndType(Find(display, "buttonLogin"), wrong, passwords.Level2Password);

            Assert.Equal(DataStore.UserGroup.Level2Engineer, main.CurrentSystemStatus.CurrentUser.Group);
            Assert.True(Find(display, "buttonProductNo").Enabled);
            Assert.False(Find(display, "buttonClear").Enabled);
            Assert.True(Find(display, "buttonSubMenu").Enabled);
            // The menu got the same rights.
            Assert.True(Find(main.ChildFormMenu.bottomBasic, "buttonTime").Enabled);
            Assert.False(Find(main.ChildFormMenu.bottomBasic, "buttonProduct").Enabled);

            PressAndType(Find(display, "buttonLogin"));

            Assert.Equal(DataStore.UserGroup.LogOut, main.CurrentSystemStatus.CurrentUser.Group);
            Assert.False(Find(display, "buttonProductNo").Enabled);
            Assert.False(Find(display, "buttonSubMenu").Enabled);

            // Only a wrong code: the keypad is cancelled and nobody is logged in.
            PressAndType(Find(display, "buttonLogin"), wrong);

            Assert.Equal(DataStore.UserGroup.LogOut, main.CurrentSystemStatus.CurrentUser.Group);
        }

        [Fact]
        public void ProductChosenOnTheMainDisplayBecomesCurrentAndGoesToTheBoard()
        {
            using (ProgramRun run = new ProgramRun())
            {
                run.Do(main => ChooseProductFive(main));
                // The product's parameters go to the board with the product number last.
                string write = run.SentFrame("Pw00009025");
                Assert.Equal(Helper.StringZeroFillDigits7("1234"), write.Substring(10 + 7, 7));
                Assert.EndsWith("0005", write);
            }
        }

        static void ChooseProductFive(FormMain main)
        {
            FormMainDisplay display = main.ChildFormMainDisplay;
            main.SystemConfig1.IsLogin = false;
            main.CurrentUserGroup.NotLogin.IsMainDisplayProductNo = true;
            display.DefaultSetting();
            display.DisplayRefreshLogin();
            main.CollectionProductItem[4].Name = "Product five";
            main.CollectionProductItem[4].PassRange = "1234";

            // A number outside the products changes nothing.
            PressAndType(Find(display, "buttonProductNo"), (main.ProductCount + 1).ToString());
            Assert.NotEqual(main.ProductCount + 1, main.SystemConfig1.ProductNumber);

            PressAndType(Find(display, "buttonProductNo"), "5");

            Assert.Equal(5, main.SystemConfig1.ProductNumber);
            Assert.Same(main.CollectionProductItem[4], main.CurrentProductItem);
            Assert.Same(main.CollectionJudgmentItem[4], main.CurrentJudgmentSetItem);
            Assert.Same(main.CollectionWeightData[4], main.CurrentWeightData);
            Assert.Equal("Product five", Find(display, "labelProductName").Text);
            // The number is saved: a second program reads product 5 back.
            using (FormMain saved = new FormMain())
            {
                saved.LoadSystemConfigurationFile1();
                Assert.Equal(5, saved.SystemConfig1.ProductNumber);
            }
        }
    }
}
