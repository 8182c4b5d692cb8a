namespace LorlaNor.Core.Configuration.AuthSaferSettings
{
    /// <summary>
    /// Setting class of boolean account-state flags.
    /// </summary>
    public class AuthSaferSettings : ISystemSetting
    {
        //Telefon numarası doğrulandı mı?
        public bool PhoneNumberConfirmed { get; set; }

        //iki adımlı doğrulama var mı
        public bool TwoFactorEnabled { get; set; }

        //Kitleme aktif mi
        public bool LockoutEnabled { get; set; }

        public bool IsLockedOut
        {
          get; set;
        }

        //Email onaylandı mı?
        public bool EmailConfirmed
        {
            get;
            set;
        }
    }
}
