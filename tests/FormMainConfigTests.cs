/*
 * Checks that FormMain's system configuration survives its files in the SD Card folder. The first
 * test loads with no files present: the loads create system.cfg and system2.cfg and replace the
 * in-memory settings with the defaults. The second test saves changed settings from one FormMain
 * and reads them back with a second one. Both tests delete the two files at the start and again at
 * the end, so each one starts and ends as on a first start.
 */
using System.IO;
using ITC81DB.Forms;
using Xunit;

namespace ITC81DB.Tests
{
    /// <summary>
    /// The system configuration files (system.cfg, system2.cfg) go through FormMain's own
    /// Create/Save/Load methods, in the SD Card folder under the test's program folder.
    /// </summary>
    public class FormMainConfigTests
    {
        /// <summary>
        /// Removes the two files the loads create. A file that is already gone is no error for
        /// File.Delete, so this also works before the first load.
        /// </summary>
        private static void DeleteConfigurationFiles(FormMain form)
        {
            File.Delete(form.PathSDCardSystemFile1Folder + "system.cfg");
            File.Delete(form.PathSDCardSystemFile1Folder + "system2.cfg");
        }

        [Fact]
        public void FirstLoadCreatesFilesWithDefaults()
        {
            using (FormMain form = new FormMain())
            {
                DeleteConfigurationFiles(form);
                // These values differ from the defaults on purpose. The asserts below expect 0 and
                // 13, which shows that a load with no file present overwrites the in-memory values
                // instead of keeping them.
                form.SystemConfig2.EthernetLocalPort = 1234;
                form.SystemConfig3.LOTExtractDataToIndex = 2;

                // With the files deleted, these loads are what create the two files checked next.
                form.LoadSystemConfigurationFile1();
                form.LoadSystemConfigurationFile2();
                form.LoadSystemConfigurationFile3();

                Assert.True(File.Exists(form.PathSDCardSystemFile1Folder + "system.cfg"));
                Assert.True(File.Exists(form.PathSDCardSystemFile1Folder + "system2.cfg"));
                // The expected defaults: 0 replaces the 1234 set above, and 13 replaces the 2.
                Assert.Equal(0, form.SystemConfig2.EthernetLocalPort);
                Assert.Equal(450, form.SystemConfig2.ConveyorLength);
                Assert.Equal(13, form.SystemConfig3.LOTExtractDataToIndex);
                Assert.Equal(10, form.SystemConfig3.ModbusRTUStartAddressCOM4);
                // Deleted again so that the defaults written here do not become the starting files
                // of another test.
                DeleteConfigurationFiles(form);
            }
        }

        [Fact]
        public void SavedConfigurationIsReadBackByANewForm()
        {
            using (FormMain form = new FormMain())
            {
                // As on a device: the first start creates the files, a later change is saved.
                DeleteConfigurationFiles(form);
                // Loading first gives the form a full set of defaults, so only the fields changed
                // below differ from a first start.
                form.LoadSystemConfigurationFile1();
                form.LoadSystemConfigurationFile2();
                form.LoadSystemConfigurationFile3();
                form.SystemConfig1.EquipmentID = 7;
                form.SystemConfig1.Unit = "kg";
                form.SystemConfig1.SerialCOM3Mode = 5;
                form.SystemConfig2.EthernetLocalPort = 5001;
                form.SystemConfig2.CountingOutput2BuzzerTime = 1500;
                form.SystemConfig2.ModbusSlaveIDCOM3 = 4;
                form.SystemConfig2.RFID_R420_BARCD = "12345678";
                form.SystemConfig2.EthernetAddress = "127.0.0.1";
                form.SystemConfig3.IsStartStopLog = true;
                form.SystemConfig3.LOTExtractDataToIndex = 9;
                form.SystemConfig3.ModbusTCPStartAddress = 30;

                // Each Save takes the config object it writes. The form is then disposed, so only
                // the files carry the values to the second form.
                form.SaveSystemConfigurationFile1(form.SystemConfig1);
                form.SaveSystemConfigurationFile2(form.SystemConfig2);
                form.SaveSystemConfigurationFile3(form.SystemConfig3);
            }

            using (FormMain form = new FormMain())
            {
                // A new FormMain starts from its own objects, so these loads are the only way the
                // saved values can reach it.
                form.LoadSystemConfigurationFile1();
                form.LoadSystemConfigurationFile2();
                form.LoadSystemConfigurationFile3();
                // Other tests start the program from the same folder: leave it as on a first start.
                DeleteConfigurationFiles(form);

                // The asserts run after the delete on purpose: the values are already in memory,
                // so removing the files does not affect them.
                Assert.Equal(7, form.SystemConfig1.EquipmentID);
                Assert.Equal("kg", form.SystemConfig1.Unit);
                Assert.Equal(5, form.SystemConfig1.SerialCOM3Mode);
                Assert.Equal(5001, form.SystemConfig2.EthernetLocalPort);
                Assert.Equal(1500, form.SystemConfig2.CountingOutput2BuzzerTime);
                Assert.Equal(4, form.SystemConfig2.ModbusSlaveIDCOM3);
                Assert.Equal("12345678", form.SystemConfig2.RFID_R420_BARCD);
                Assert.Equal("127.0.0.1", form.SystemConfig2.EthernetAddress);
                Assert.True(form.SystemConfig3.IsStartStopLog);
                Assert.Equal(9, form.SystemConfig3.LOTExtractDataToIndex);
                Assert.Equal(30, form.SystemConfig3.ModbusTCPStartAddress);
            }
        }
    }
}
