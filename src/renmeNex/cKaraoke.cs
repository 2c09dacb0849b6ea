namespace renmeNex
{
    /// <summary>
    /// Ban (phong) dang chon
    /// </summary>
    class cKaraoke
    {
        public static string m_roomid = null;
    }
}
