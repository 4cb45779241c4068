/*
 * Keeps four boolean status flags: data received, receive error, setting error and failed product
 * change. The constructor clears all four through Initialization. Initialization is public, so an
 * existing object can be reset to all false again.
 */
namespace ITC81DB
{
    public class SerialOPT2
    {
        private bool m_IsReceivedData;
        private bool m_IsErrorReceivedData;
        private bool m_IsErrorSettingStatus;

        private bool m_IsFailProductChange;

        public SerialOPT2()
        {
            Initialization();
        }

        public bool IsReceivedData { get { return m_IsReceivedData; } set { m_IsReceivedData = value; } }
        public bool IsErrorReceivedData { get { return m_IsErrorReceivedData; } set { m_IsErrorReceivedData = value; } }
        public bool IsErrorSettingStatus { get { return m_IsErrorSettingStatus; } set { m_IsErrorSettingStatus = value; } }
        public bool IsFailProductChange { get { return m_IsFailProductChange; } set { m_IsFailProductChange = value; } }

        public void Initialization()
        {
            IsReceivedData = false;
            IsErrorReceivedData = false;
            IsErrorSettingStatus = false;
            IsFailProductChange = false;
        }
    }
}
