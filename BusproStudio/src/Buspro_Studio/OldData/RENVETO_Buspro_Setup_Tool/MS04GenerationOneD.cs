namespace RENVETO_Buspro_Setup_Tool
{
    /// <summary>
    /// First-generation dry-contact module with dimming output.
    /// </summary>
    public class MS04GenerationOneD : MS04
    {
        public byte RestoreWhenPoweron;
        public byte[] DimProFile;
    }
}
