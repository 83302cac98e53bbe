namespace RoomScetch
{
    /// <summary>
    /// The COM interface of RoomScetchEx, which the host program calls: the data folder first, then the wizard or the
    /// room export test dialog.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface IRoomScetch
    {
        void SetEnvironment(string sLocalKdata, string sServerKdata);
        bool ShowRoomExportTestDlg(string sXML);
        bool ShowWizardDlg();
    }
}
