using System.Net.Sockets;
using ITC81DB.Forms;
using Xunit;
using static ITC81DB.Tests.ProgramHarness;

namespace ITC81DB.Tests
{
    // The COM2 link to the weighing main board. Frames in the board's format (STX + command, ID,
    // count, lane, data + XOR checksum + ETX) go through FormMain.ReceiveData into the program's
    // handlers; what the program sends back is read from a loopback listener that stands where the
    // board would be (SMARTX_COM2).
    public class MainBoardLinkTests
    {
        static void Receive(FormMain form, string body)
        {
            ReceiveData(form, body + Checksum(body));
        }

        [Fact]
        public void BootChainWritesEveryBlockAndEndsInBootingComplete()
        {
            NetworkStream board;
            using (FormMain form = Boot(out board))
            {
                // Each acknowledged write brings the next one; the product parameters end the chain.
                string[] writes = { "9018", "9019", "9020", "9021", "9023", "9025" };
                int[] lengths = { 80, 80, 80, 56, 145, 145 };
                for (int i = 0; i < writes.Length; i++)
                {
                    string frame = NextFrame(board, "Pw0000" + writes[i]);
                    Assert.Equal(lengths[i], frame.Length - 10);
                    Assert.False(form.IsBootingComplete);
                    Receive(form, "PW0000" + writes[i] + "1");
                }

                // The acknowledged product write asks for the product number; its reply completes booting.
                NextFrame(board, "Pr00009031");
                Receive(form, "PR0000" + "9031" + "0001");
                Assert.True(form.IsBootingComplete);
                NextFrame(board, "Pr00009031");
            }
        }

        [Fact]
        public void ResultFramesAreJudgedAndCounted()
        {
            NetworkStream board;
            using (FormMain form = Boot(out board))
            {
                form.CurrentWeightData.UnderCount = 0;
                form.CurrentWeightData.PassCount = 0;
                form.CurrentWeightData.OverCount = 0;

                Receive(form, "SR001A" + "su000" + "00940" + "10940" + "  60");
                Receive(form, "SR011A" + "sp000" + "01000" + "11000" + "  60");
                Receive(form, "SR021A" + "sp000" + "01010" + "11010" + "  60");
                Receive(form, "SR031A" + "so000" + "01060" + "11060" + "  60");
                // A frame whose checksum does not match is dropped.
                string broken = "SR041A" + "so000" + "01070" + "11070" + "  60";
                Assert.NotEqual("00", Checksum(broken));
                ReceiveData(form, broken + "00");

                Assert.Equal(1, (int)form.CurrentWeightData.UnderCount);
                Assert.Equal(2, (int)form.CurrentWeightData.PassCount);
                Assert.Equal(1, (int)form.CurrentWeightData.OverCount);
                Assert.Equal(0, form.MissingCommIDCount);
            }
        }
    }
}
