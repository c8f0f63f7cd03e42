namespace Plclike.Libs
{
    public class clsSocketCommon
    {
        /// <summary>
        /// Network modes, in the order of clsMstTransfer.GetNETMode.
        /// </summary>
        public enum cst_NETMode
        {
            TCP = 0,
            UDP = 1
        }
    }
}
