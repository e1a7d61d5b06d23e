namespace GARTATRO
{
    /// <summary>The outcome of decoding a licence key (see <see cref="License"/>); invalid unless
    /// the key proves otherwise.</summary>
    public enum LicenseStatus
    {
        InvalidKey,
        ValidKey,
        ExpiredKey,
        Unauthorised,
        Banned,
        Unverified,
        NotProvided
    }

    /// <summary>The edition a licence key grants.</summary>
    public enum LicenseType
    {
        Unlicensed,
        Trial,
        Standard,
        Professional,
        Premium,
        Enterprise,
        Consultant,
        NetworkSupport,
        Ultimate,
        Corporate,
        HELPDESK,
        SCANNING
    }
}
