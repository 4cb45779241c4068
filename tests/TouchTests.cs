using System;
using System.Reflection;
using System.Windows.Forms;
using ITC81DB.DialogForms;
using Xunit;
using static ITC81DB.Tests.ProgramHarness;

namespace ITC81DB.Tests
{
    // Touches on the program's buttons: the sub-menu's bypass push button, and quick taps on the
    // number keypad. The program runs with its COM2 port on the main-board stand-in (BoardRun).
    public class TouchTests : IClassFixture<BoardRun>
    {
        readonly BoardRun run;

        public TouchTests(BoardRun run)
        {
            this.run = run;
        }

        [Fact]
        public void ContinuousBypassAfterThreeOncePressesSendsOnFirst()
        {
            run.Do(f =>
            {
                Click(f.ChildFormMainDisplay, "buttonSubMenu");
                Control subMenu = f.ChildFormMainDisplay.MainSubMenu;
                for (int i = 0; i < 3; i++)
                {
                    Click(subMenu, "buttonBypassRun");
                }
                Click(subMenu, "buttonBypassOnce");
                Click(subMenu, "buttonBypassRun");
            });
            Assert.True(run.WaitSent("Cjd"), "continuous bypass sent nothing");
            string sent = run.Board;
            Assert.Equal(3, sent.Split(new[] { "\u0002Cjb00" }, StringSplitOptions.None).Length - 1);
            Assert.Equal("\u0002Cjd01", sent.Substring(sent.IndexOf("\u0002Cjd"), 6));
        }

        [Fact]
        public void QuickTapsOnTheKeypadEnterEveryDigit()
        {
            run.Do(f => Open(f, "buttonBasic", "buttonProduct"));
            run.Answer<DialogFormNumKeyPad>(f => Click(f.ChildFormMenu.CenterBasicProduct, "labelPassRange"), pad =>
            {
                // Taps at the middle of keys of one size, each within the double-click time of the
                // one before, as the windowing system reports them: button down (0x201), or a
                // double click (0x203) for every second tap, then button up (0x202).
                MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
                int tap = 0;
                foreach (char digit in "1234")
                {
                    Control key = Find(pad, "buttonNumber" + digit);
                    IntPtr middle = (IntPtr)((key.Height / 2 << 16) | key.Width / 2);
                    wndProc.Invoke(key, new object[] { Message.Create(key.Handle, tap++ % 2 == 0 ? 0x0201 : 0x0203, (IntPtr)1, middle) });
                    wndProc.Invoke(key, new object[] { Message.Create(key.Handle, 0x0202, IntPtr.Zero, middle) });
                }
                Click(pad, "buttonEnter");
            });
            Assert.Equal("123.4", run.Get(f => Find(f.ChildFormMenu.CenterBasicProduct, "labelPassRange").Text));
        }
    }
}
