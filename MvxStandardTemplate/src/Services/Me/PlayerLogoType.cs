namespace MvxStandardTemplate.Services.Me
{
    /// <summary>
    /// What the player shows over the video, as the tenant settings say (stored by name).
    /// </summary>
    public enum PlayerLogoType
    {
        None,
        TenantLogo,
        Phone,
        MobilePhone,
        MyTenantPhone
    }
}
