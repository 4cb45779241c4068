namespace ITC81DB
{
    /// <summary>
    /// Serial devices by their SystemConfigurationItem1.SerialCOMxMode number (the SerialMode
    /// table in DataStore). The numbers are those the COM4 handler in FormMain.EventHandlers.cs switches on.
    /// </summary>
    public class SerialInfo
    {
        public enum SerialDevice
        {
            // Mode 4: NG box (binary, nothing is received)
            Modbus_RTU_33257 = 4,
            // Mode 5: Hydra-Mate (ENQ/ACK exchange, HMCOMx_Step)
            HM = 5,
            // Mode 10: MACSA
            MACSA = 10,
            // Mode 15: OPT2
            OPT_2 = 15,
            // Mode 16: Modbus RTU slave, function 04 only
            Modbus_RTU = 16,
            // Mode 21: RFID reader text frames
            Modbus_RTU_PMS = 21,
            // Mode 22: Modbus RTU slave, functions 03/16 (and 04)
            Modbus_RTU_F_2 = 22,
        }
    }
}
