using System;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using ITC81DB.Forms;
using Xunit;

namespace ITC81DB.Tests
{
    // The COM2 link to the weighing main board. Frames in the board's format (STX + command, ID,
    // count, lane, data + XOR checksum + ETX) go through FormMain.ReceiveData into the program's
    // handlers; what the program sends back is read from a loopback listener that stands where the
    // board would be (SMARTX_COM2).
    public class MainBoardLinkTests
    {
        static string Checksum(string body)
        {
            byte x = 0;
            foreach (byte b in Encoding.ASCII.GetBytes(body))
            {
                x ^= b;
            }
            return x.ToString("X2");
        }

        static void Receive(FormMain form, string body)
        {
            ReceiveRaw(form, body + Checksum(body));
        }

        static void ReceiveRaw(FormMain form, string frame)
        {
            typeof(FormMain).GetMethod("ReceiveData", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(form, new object[] { frame });
        }

        // Boots the program as OnLoad does, with its COM2 port pointed at a listener of the test.
        static FormMain Boot(out NetworkStream board)
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Environment.SetEnvironmentVariable("SMARTX_COM2", "127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port);
            FormMain form = new FormMain();
            typeof(Form).GetMethod("OnLoad", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { EventArgs.Empty });
            Assert.True(listener.Server.Poll(5000000, SelectMode.SelectRead), "the program did not connect its COM2 port");
            TcpClient client = listener.AcceptTcpClient();
            listener.Stop();
            client.ReceiveTimeout = 5000;
            board = client.GetStream();
            return form;
        }

        // Next frame the program sent that starts with prefix; other frames are skipped.
        static string NextFrame(NetworkStream board, string prefix)
        {
            while (true)
            {
                StringBuilder frame = new StringBuilder();
                int b;
                while ((b = board.ReadByte()) != 0x02)
                {
                    Assert.True(b >= 0, "COM2 closed while waiting for " + prefix);
                }
                while ((b = board.ReadByte()) != 0x03)
                {
                    Assert.True(b >= 0, "COM2 closed while waiting for " + prefix);
                    frame.Append((char)b);
                }
                string text = frame.ToString();
                Assert.Equal(Checksum(text.Substring(0, text.Length - 2)), text.Substring(text.Length - 2));
                if (text.StartsWith(prefix))
                {
                    return text.Substring(0, text.Length - 2);
                }
            }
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
                ReceiveRaw(form, broken + "00");

                Assert.Equal(1, (int)form.CurrentWeightData.UnderCount);
                Assert.Equal(2, (int)form.CurrentWeightData.PassCount);
                Assert.Equal(1, (int)form.CurrentWeightData.OverCount);
                Assert.Equal(0, form.MissingCommIDCount);
            }
        }
    }
}
