namespace ITC81DB
{
    /// <summary>
    /// Lane characters of the main-board frames (switch labels on the lane string).
    /// </summary>
    public static class EthernetAddress
    {
        public const string LaneA = "A";
    }
}
