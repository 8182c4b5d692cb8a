/*
 * Lists ERP condition lookup categories with explicit values 1 to 10, so reordering members does
 * not change their numbers. Each member carries a Turkish Display label, and the last three labels
 * begin with an at sign.
 */
using LorlaNor.Abstract.Shared;

namespace LorlaNor.Core.Models;

public enum ErpConditionLookupTypeEnum
{
    [Display("Kargo Firması")]
    CargoCompany = 1,

    [Display("Platform")]
    Platform = 2,

    [Display("Ödeme Yöntemi")]
    PaymentMethod = 3,

    [Display("Banka")]
    Bank = 4,

    [Display("Ödeme İşlem Sağlayıcısı")]
    PaymentTransactionProvider = 5,

    [Display("Satış Temsilcisi")]
    SalesRepresentative = 6,

    [Display("Servis Adı")]
    ServiceName = 7,

    [Display("@Kargo Hizmet Bedeli Durumu")]
    VatFreeCargoChargeStatus = 8,

    [Display("@Servis Hizmet Bedeli Durumu")]
    VatFreeServiceChargeStatus = 9,

    [Display("@Taksit")]
    Installment = 10
}
