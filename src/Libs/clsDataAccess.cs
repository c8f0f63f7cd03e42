namespace Plclike.Libs
{
    /// <summary>
    /// Database access handed to frmTransferConfig, which keeps it in cDB and calls none of its
    /// members.
    /// </summary>
    public class clsDataAccess
    {
    }
}
