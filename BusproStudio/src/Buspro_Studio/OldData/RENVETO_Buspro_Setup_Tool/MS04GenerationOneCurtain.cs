namespace RENVETO_Buspro_Setup_Tool
{
    /// <summary>
    /// First-generation dry-contact module with a curtain output.
    /// </summary>
    public class MS04GenerationOneCurtain : MS04
    {
        public BasicCurtain Chans;
    }
}
