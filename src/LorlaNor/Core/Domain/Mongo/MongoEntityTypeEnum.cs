/*
 * Enumerates the kinds of catalog, pricing, filter, language, customer, order, shipment, return,
 * account-movement and log records. Each member has an explicit number and a Display attribute
 * that carries its readable Turkish label.
 */
using LorlaNor.Core.Models;

namespace LorlaNor.Core.Domain.Mongo;

/// <summary>
/// Because every member is numbered explicitly, adding a new member elsewhere in the list does not
/// shift the existing values.
/// </summary>
public enum MongoEntityTypeEnum
{
    /// <summary>
    /// None is zero, which is the value an uninitialized field of this enum type holds.
    /// </summary>
    [Display("Yok")]
    None = 0,

    [Display("Kategori")]
    Category = 1,

    [Display("Katalog Varyant Profili")]
    CatalogVariantProfile = 2,

    [Display("Ürün")]
    Product = 3,

    [Display("Varyant")]
    Variant = 4,

    [Display("Fiyat")]
    Price = 5,

    [Display("Stok")]
    Stock = 6,

    [Display("Çoklu İndirim")]
    MultiDiscount = 7,

    [Display("Ürün İlişkisi")]
    ProductRelation = 8,

    [Display("Görsel")]
    Image = 9,

    [Display("Filtre Grubu")]
    FilterGroup = 10,

    [Display("Filtre Seçeneği")]
    FilterOption = 11,

    [Display("Filtre Değeri")]
    FilterValue = 12,

    [Display("Özellik Değeri")]
    AttributeValue = 13,

    [Display("Kategori Dili")]
    CategoryLanguage = 14,

    [Display("Ürün Dili")]
    ProductLanguage = 15,

    [Display("Varyant Dili")]
    VariantLanguage = 16,

    [Display("Filtre Grubu Dili")]
    FilterGroupLanguage = 17,

    [Display("Filtre Seçeneği Dili")]
    FilterOptionLanguage = 18,

    [Display("Fatura Bilgisi")]
    InvoiceInfo = 19,

    [Display("Sipariş Durumu")]
    OrderStatus = 20,

    [Display("Müşteri Grubu")]
    CustomerGroup = 21,

    [Display("Müşteri")]
    Customer = 22,

    [Display("Müşteri Adresi")]
    CustomerAddress = 23,

    [Display("Kısmi Sevkiyat")]
    PartialShipment = 24,

    [Display("Kısmi Sevkiyat Durumu")]
    PartialShipmentStatus = 25,

    [Display("Sipariş")]
    Order = 26,

    [Display("İade")]
    Return = 27,

    /// <summary>
    /// Fundmovement is spelled with a lowercase m, so name-based lookups such as Enum.Parse must
    /// use that exact casing unless they ignore case.
    /// </summary>
    [Display("Cari Hareket")]
    Fundmovement = 28,

    [Display("Başarı Logu")]
    SuccessLog = 29
}
