namespace Plclike.Libs
{
    public class clsDeviceDLLCommon
    {
        /// <summary>
        /// Maker numbers, as clsMstData.MakerNo and GetMakerName number them.
        /// </summary>
        public enum cst_PLCDLL
        {
            Omron = 0,
            Mitsubishi = 1,
            Keyence = 2
        }
    }
}
