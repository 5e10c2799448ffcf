namespace RENVETO_Buspro_Setup_Tool
{
    /// <summary>
    /// Backlight colour of one channel.
    /// </summary>
    public class BacklightChannelInfo
    {
        public byte bytChannelID;
        public byte bytR;
        public byte bytG;
        public byte bytB;
    }
}
