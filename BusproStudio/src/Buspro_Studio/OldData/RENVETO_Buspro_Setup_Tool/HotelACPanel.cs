namespace RENVETO_Buspro_Setup_Tool
{
    /// <summary>
    /// Hotel air-conditioning panel.
    /// </summary>
    public class HotelACPanel : Panel
    {
        public byte LanguageIndex;
    }
}
