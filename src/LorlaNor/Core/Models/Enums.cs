/*
 * Enumerations for the category kinds and platform identifiers that classify normalization
 * entries.
 */
namespace LorlaNor.Core.Models
{
    public enum PNType
    {
        /// <summary>
        /// Implicit values run from BANK = 0 to PLATFORM = 4, so reordering members changes stored
        /// numbers.
        /// </summary>
        BANK,
        PROVIDER,
        PAYMENT_METHOD,
        CARGO,
        PLATFORM,
    }

    public enum PType
    {
        /// <summary>
        /// No member is 0, so default(PType) matches no name.
        /// </summary>
        N11 = 1,
        Amazon = 2,
        Trendyol = 3,
        Hepsiburada = 4,

        TSoft = 10,
        IdeaSoft = 11,
        Ticimax = 12,

        LogoGo = 20,
        LogoTiger = 21,
        MikroV17 = 22,
        NebimV3 = 23,
        DIA = 24,
        Korgun = 25,

        WooCommerce = 30,
        Magento = 31,
        OpenCart = 32,
        Shopify = 33,

        Any = 999
    }
}
