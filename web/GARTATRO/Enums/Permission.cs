namespace GARTATRO.Enums
{
    /// <summary>
    /// The rights a web user can hold. The users listed in tsysadmins hold every one; every user
    /// holds General.
    /// </summary>
    public enum Permission
    {
        General,
        View,
        Information,
        Report,
        Report_reports,
        Report_us,
        ASSETINFO,
        EditAssets,
        assetMangement,
        NewTicket,
        CredentialsEdit,
        EditConfiguration,
        SETTINGS,
        SiteConfigurationView,
        ROLE_EDITTYPEMAPPING,
        AdministratorAccess,
        AccessLS,
        Report_us50stationlicensekeys
    }
}
