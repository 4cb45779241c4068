/*
 * Defines VerifyCode, the result of an RFID tag check, from Empty (0) to Pass (4); the class
 * itself holds no state.
 */
namespace ITC81DB
{
    public class RFIDDataStore
    {
        #region Public Enumeration

        public enum VerifyCode
        {
            Empty,
            Fail_Weight,
            Fail_Filter,
            Fail_StandardCode,
            Pass,
        }

        #endregion

        #region Constructor - Destructor

        public RFIDDataStore() { }

        #endregion
    }
}
