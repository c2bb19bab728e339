namespace quanenor
{
    /// <summary>
    /// The sections of the settings; each member name is the registry subkey of fcSetting.
    /// </summary>
    public enum KeyType
    {
        PageStart,
        PageSign2,
        PageSign3,
        PageVerify2,
        PageVerifyResult,
        PageTimestamp2,
        PageCountersign2,
        LogoPDF,
        TimestampService
    }

    /// <summary>
    /// Where the signing device is: a reader on this machine or a remote signature service.
    /// </summary>
    public enum ReaderType
    {
        LOCAL,
        REMOTE
    }
}
