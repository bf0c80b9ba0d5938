namespace Daldevel.RemoteDesktopManager
{
    /// <summary>
    /// Session kinds of the support table (SupportManager) that have no entry type here.
    /// </summary>
    public enum SessionConnectionType
    {
        ADFS,
        AZUREAD,
        DUO,
        EASYSCRIPT,
        EXTERNAL_TOOL,
        IDRAC,
        ILO,
        IMPERSONATION,
        INVOKEDELETE,
        JOLLICLOUD,
        PICTURE,
        PYTHON,
        PVE2,
        RD,
        REDEMPTION,
        REPLACE_SECURE_STRING,
        RUBYSCRIPT,
        SCP,
        SCREENSAVER,
        SPEED,
        SQL,
        SRD,
        SSH,
        TELNET,
        VMREST,
        VMRDPMODE,
        VMWMKS,
        WEBDRIVER,
        WINSCRIPT,
        YABASIC,
        ZABBIX,
        ZOOM,
        MS_TEAMS,
        POWERSHELLOBFUSCATION,
        CITRIX
    }

    /// <summary>
    /// Document kinds of the support table that stand for other products' features.
    /// </summary>
    public enum SupportedFeaturesDocumentConnectionType
    {
        AirWatch,
        BeyondTrust,
        Bomgar,
        CyberArk,
        Delinea,
        Fastpath,
        HashiCorpVault,
        IFTP,
        NTASMC,
        OneIdentity,
        Passbolt,
        PasswordServer,
        RDManager,
        SecretServer,
        Spinlogic
    }

    /// <summary>
    /// Session tool kinds of the support table.
    /// </summary>
    public enum SupportedFeaturesSessionToolConnectionType
    {
        PreRdpScreenSaver,
        GreyScaleScreenSaver
    }

    /// <summary>
    /// Single sign-on token kinds of the support table.
    /// </summary>
    public enum SspiConnectionType
    {
        AWS,
        GitHub,
        GitLab
    }
}
