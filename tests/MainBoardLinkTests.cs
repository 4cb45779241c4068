using Xunit;
using static ITC81DB.Tests.ProgramHarness;

namespace ITC81DB.Tests
{
    // The COM2 link to the weighing main board. Frames in the board's format (STX + command, ID,
    // count, lane, data + XOR checksum + ETX) go through FormMain.ReceiveData into the program's
    // handlers; what the program sends is recorded by the loopback listener that stands where the
    // board would be (SMARTX_COM2).
    public class MainBoardLinkTests
    {
        [Fact]
        public void BootChainWritesEveryBlockAndEndsInBootingComplete()
        {
            using (ProgramRun run = new ProgramRun())
            {
                // Each acknowledged write brings the next one; the product parameters end the chain.
                string[] writes = { "9018", "9019", "9020", "9021", "9023", "9025" };
                int[] lengths = { 80, 80, 80, 56, 145, 145 };
                for (int i = 0; i < writes.Length; i++)
                {
                    Assert.Equal(lengths[i], run.SentFrame("Pw0000" + writes[i]).Length - 10);
                    Assert.False(run.Get(f => f.IsBootingComplete));
                    run.Answer("PW0", writes[i], "1");
                }

                // The acknowledged product write asks for the product number; its reply completes booting.
                run.SentFrame("Pr00009031");
                run.Answer("PR0", "9031", "0001");
                Assert.True(run.Get(f => f.IsBootingComplete));

                // A result frame is counted; one whose checksum does not match is dropped.
                int pass = run.Get(f => f.CurrentWeightData.PassCount);
                string result = "SR001A" + "sp000" + "01000" + "11000" + "  60";
                string broken = "SR011A" + "sp000" + "01010" + "11010" + "  60";
                Assert.NotEqual("00", Checksum(broken));
                run.Do(f =>
                {
                    ReceiveData(f, result + Checksum(result));
                    ReceiveData(f, broken + "00");
                });
                Assert.Equal(pass + 1, run.Get(f => f.CurrentWeightData.PassCount));
                Assert.Equal(0, run.Get(f => f.MissingCommIDCount));
            }
        }
    }
}
