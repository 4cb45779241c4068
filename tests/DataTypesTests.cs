using System;
using ITC81DB;
using ITC81DB.Forms;
using Xunit;

namespace ITC81DB.Tests
{
    // The data kept for the OPT1 backup file and for the Modbus panel.
    public class DataTypesTests
    {
        [Fact]
        public void BufferedBackupLineTakesTheJudgedWeightInDisplayForm()
        {
            ProductItem product = new ProductItem();
            SystemConfigurationItem1 config = new SystemConfigurationItem1();
            WeightData weight = new WeightData();
            weight.SetDataIDTransferCount("7", "1");
            weight.Weight = Helper.StringToWeight("2012", config.DecimalPlaces);
            weight.JudgmentStatus = Helper.StringToJudgmentStatus("sp");

            DataBackupOPT1 line = new DataBackupOPT1();
            line.SetData(product, weight, config, new DateTime(2024, 3, 5, 14, 7, 9));

            Assert.Equal("7", line.DataID);
            Assert.Equal(product.Name, line.Name);
            Assert.Equal(product.LotNo, line.Lot);
            Assert.Equal("300.0", line.OverRange);
            Assert.Equal("100.0", line.UnderRange);
            Assert.Equal("201.2", line.Weight);
            Assert.Equal("2024-03-05", line.Date);
            Assert.Equal("14:07:09", line.Time);
            Assert.Equal("1", line.PassCount);
            Assert.Equal("Pass", line.Grade);
        }

        [Fact]
        public void ModbusPanelHexShowsTheRegisterBytesFormMainSends()
        {
            _30000_ModbusData data = new _30000_ModbusData();
            data.Weight = 201.2;
            data.PassCount = 10;

            Assert.Equal("0x" + BitConverter.ToString(Reverse(FormMain.GetBytes((float)201.2))).Replace("-", ""), data.HexStringWeight);
            Assert.Equal("0x" + BitConverter.ToString(Reverse(FormMain.GetBytes(10))).Replace("-", ""), data.HexStringPassCount);
        }

        private static byte[] Reverse(byte[] bytes)
        {
            Array.Reverse(bytes);
            return bytes;
        }
    }
}
