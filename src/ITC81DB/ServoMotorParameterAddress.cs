/*
 * Integer parameter numbers of the servo drive, referred to by name. Numbered groups are
 * consecutive: PositionCMD0 to PositionCMD3 are 500 to 503, so PositionCMDn is 500 + n, and the
 * two torque limits are 200 and 201.
 */
namespace ITC81DB
{
    public class ServoMotorParameterAddress
    {
        #region Public Fields

        public static readonly int AlarmReset = 73;

        public static readonly int CCWTorqueLimit = 200;
        public static readonly int CWTorqueLimit = 201;

        public static readonly int GropSpeed0 = 305;
        
        public static readonly int PositionCMD0 = 500;
        public static readonly int PositionCMD1 = 501;
        public static readonly int PositionCMD2 = 502;
        public static readonly int PositionCMD3 = 503;
        
        public static readonly int ORGSpeed0 = 600;
        public static readonly int ORGSpeed1 = 601;
        public static readonly int OriginOffset = 603;

        public static readonly int JogSpeed0 = 605;

        public static readonly int AngleDivision = 706;

        #endregion
    }
}
