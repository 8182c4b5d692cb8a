/*
 * Defines the synchronisation jobs as an enum in which each member carries a SyncMetadata
 * attribute holding a text label, a MongoEntityTypeEnum entity, a SubEntityType and a FlowType.
 * Members come in export/import pairs. The export member is always Push and has an even value, and
 * the matching import member is Pull and takes the next odd value. Values run without gaps from 0
 * to 59. Price and Stock are the only entity types split into several pairs, told apart by
 * SubEntityType; every other pair uses SubEntityType.None.
 */
using LorlaNor.Core.Attributes;
using LorlaNor.Core.Domain.Internal.Enums;
using LorlaNor.Core.Domain.Mongo;

namespace LorlaNor.Core.Enums;

/// <summary>
/// Every member sets its value explicitly, so reordering or inserting declarations does not shift
/// existing numbers. C# accepts duplicate enum values silently, so a new pair has to pick unused
/// numbers itself. With the current layout, value % 2 gives the direction and value / 2 gives the
/// pair index. For PriceImport = 9, 9 % 2 = 1 means Pull, and 9 / 2 = 4 is the fifth pair, shared
/// with PriceExport = 8. Each combination of entity type, sub-type and flow appears on exactly one
/// member, so a lookup by that triple finds at most one value.
/// </summary>
public enum SyncType
{
    /// <summary>
    /// The category pair passes SubEntityType.None, as every entity with a single pair in this enum
    /// does.
    /// </summary>
    [SyncMetadata("Kategorileri Dışa Aktar", MongoEntityTypeEnum.Category, SubEntityType.None, FlowType.Push)]
    CategoryExport = 0,

    [SyncMetadata("Kategorileri İçe Aktar", MongoEntityTypeEnum.Category, SubEntityType.None, FlowType.Pull)]
    CategoryImport = 1,

    [SyncMetadata("Katalog Varyant Profillerini Dışa Aktar", MongoEntityTypeEnum.CatalogVariantProfile, SubEntityType.None, FlowType.Push)]
    CatalogVariantProfileExport = 2,

    [SyncMetadata("Katalog Varyant Profillerini İçe Aktar", MongoEntityTypeEnum.CatalogVariantProfile, SubEntityType.None, FlowType.Pull)]
    CatalogVariantProfileImport = 3,

    [SyncMetadata("Ürünleri Dışa Aktar", MongoEntityTypeEnum.Product, SubEntityType.None, FlowType.Push)]
    ProductExport = 4,

    [SyncMetadata("Ürünleri İçe Aktar", MongoEntityTypeEnum.Product, SubEntityType.None, FlowType.Pull)]
    ProductImport = 5,

    [SyncMetadata("Varyantları Dışa Aktar", MongoEntityTypeEnum.Variant, SubEntityType.None, FlowType.Push)]
    VariantExport = 6,

    [SyncMetadata("Varyantları İçe Aktar", MongoEntityTypeEnum.Variant, SubEntityType.None, FlowType.Pull)]
    VariantImport = 7,

    /// <summary>
    /// Price appears in three pairs, and this plain pair uses SubEntityType.Base rather than None.
    /// A search for the ordinary price jobs by sub-type therefore has to ask for Base, not None.
    /// </summary>
    [SyncMetadata("Fiyatları Dışa Aktar", MongoEntityTypeEnum.Price, SubEntityType.Base, FlowType.Push)]
    PriceExport = 8,

    [SyncMetadata("Fiyatları İçe Aktar", MongoEntityTypeEnum.Price, SubEntityType.Base, FlowType.Pull)]
    PriceImport = 9,

    /// <summary>
    /// The flexible price pair differs from the Base pair at values 8 and 9 only in its
    /// SubEntityType. Entity type and flow alone therefore match three members for Price.
    /// </summary>
    [SyncMetadata("Esnek Fiyatları Dışa Aktar", MongoEntityTypeEnum.Price, SubEntityType.Flexible, FlowType.Push)]
    FlexiblePriceExport = 10,

    [SyncMetadata("Esnek Fiyatları İçe Aktar", MongoEntityTypeEnum.Price, SubEntityType.Flexible, FlowType.Pull)]
    FlexiblePriceImport = 11,

    /// <summary>
    /// Group is the third sub-type used for Price and appears nowhere else in this enum; Stock uses
    /// only Base and Flexible.
    /// </summary>
    [SyncMetadata("Grup Fiyatlarını Dışa Aktar", MongoEntityTypeEnum.Price, SubEntityType.Group, FlowType.Push)]
    GroupPriceExport = 12,

    [SyncMetadata("Grup Fiyatlarını İçe Aktar", MongoEntityTypeEnum.Price, SubEntityType.Group, FlowType.Pull)]
    GroupPriceImport = 13,

    /// <summary>
    /// Stock repeats the Price layout with a Base pair at 14 and 15 and a Flexible pair at 16 and
    /// 17, but has no Group pair.
    /// </summary>
    [SyncMetadata("Stokları Dışa Aktar", MongoEntityTypeEnum.Stock, SubEntityType.Base, FlowType.Push)]
    StockExport = 14,

    [SyncMetadata("Stokları İçe Aktar", MongoEntityTypeEnum.Stock, SubEntityType.Base, FlowType.Pull)]
    StockImport = 15,

    [SyncMetadata("Esnek Stokları Dışa Aktar", MongoEntityTypeEnum.Stock, SubEntityType.Flexible, FlowType.Push)]
    FlexibleStockExport = 16,

    [SyncMetadata("Esnek Stokları İçe Aktar", MongoEntityTypeEnum.Stock, SubEntityType.Flexible, FlowType.Pull)]
    FlexibleStockImport = 17,

    /// <summary>
    /// From here to the end, each entity type again has exactly one pair, and each pair passes
    /// SubEntityType.None.
    /// </summary>
    [SyncMetadata("Çoklu İndirimleri Dışa Aktar", MongoEntityTypeEnum.MultiDiscount, SubEntityType.None, FlowType.Push)]
    MultiDiscountExport = 18,

    [SyncMetadata("Çoklu İndirimleri İçe Aktar", MongoEntityTypeEnum.MultiDiscount, SubEntityType.None, FlowType.Pull)]
    MultiDiscountImport = 19,

    [SyncMetadata("Ürün İlişkilerini Dışa Aktar", MongoEntityTypeEnum.ProductRelation, SubEntityType.None, FlowType.Push)]
    ProductRelationExport = 20,

    [SyncMetadata("Ürün İlişkilerini İçe Aktar", MongoEntityTypeEnum.ProductRelation, SubEntityType.None, FlowType.Pull)]
    ProductRelationImport = 21,

    [SyncMetadata("Görselleri Dışa Aktar", MongoEntityTypeEnum.Image, SubEntityType.None, FlowType.Push)]
    ImageExport = 22,

    [SyncMetadata("Görselleri İçe Aktar", MongoEntityTypeEnum.Image, SubEntityType.None, FlowType.Pull)]
    ImageImport = 23,

    [SyncMetadata("Filtre Gruplarını Dışa Aktar", MongoEntityTypeEnum.FilterGroup, SubEntityType.None, FlowType.Push)]
    FilterGroupExport = 24,

    [SyncMetadata("Filtre Gruplarını İçe Aktar", MongoEntityTypeEnum.FilterGroup, SubEntityType.None, FlowType.Pull)]
    FilterGroupImport = 25,

    [SyncMetadata("Filtre Seçeneklerini Dışa Aktar", MongoEntityTypeEnum.FilterOption, SubEntityType.None, FlowType.Push)]
    FilterOptionExport = 26,

    [SyncMetadata("Filtre Seçeneklerini İçe Aktar", MongoEntityTypeEnum.FilterOption, SubEntityType.None, FlowType.Pull)]
    FilterOptionImport = 27,

    [SyncMetadata("Filtre Değerlerini Dışa Aktar", MongoEntityTypeEnum.FilterValue, SubEntityType.None, FlowType.Push)]
    FilterValueExport = 28,

    [SyncMetadata("Filtre Değerlerini İçe Aktar", MongoEntityTypeEnum.FilterValue, SubEntityType.None, FlowType.Pull)]
    FilterValueImport = 29,

    /// <summary>
    /// The language entities for categories, products, variants, filter groups and filter options
    /// have their own MongoEntityTypeEnum members. They therefore get separate pairs rather than
    /// sub-types of the base entity.
    /// </summary>
    [SyncMetadata("Kategori Dillerini Dışa Aktar", MongoEntityTypeEnum.CategoryLanguage, SubEntityType.None, FlowType.Push)]
    CategoryLanguageExport = 30,

    [SyncMetadata("Kategori Dillerini İçe Aktar", MongoEntityTypeEnum.CategoryLanguage, SubEntityType.None, FlowType.Pull)]
    CategoryLanguageImport = 31,

    [SyncMetadata("Ürün Dillerini Dışa Aktar", MongoEntityTypeEnum.ProductLanguage, SubEntityType.None, FlowType.Push)]
    ProductLanguageExport = 32,

    [SyncMetadata("Ürün Dillerini İçe Aktar", MongoEntityTypeEnum.ProductLanguage, SubEntityType.None, FlowType.Pull)]
    ProductLanguageImport = 33,

    [SyncMetadata("Varyant Dillerini Dışa Aktar", MongoEntityTypeEnum.VariantLanguage, SubEntityType.None, FlowType.Push)]
    VariantLanguageExport = 34,

    [SyncMetadata("Varyant Dillerini İçe Aktar", MongoEntityTypeEnum.VariantLanguage, SubEntityType.None, FlowType.Pull)]
    VariantLanguageImport = 35,

    [SyncMetadata("Filtre Grubu Dillerini Dışa Aktar", MongoEntityTypeEnum.FilterGroupLanguage, SubEntityType.None, FlowType.Push)]
    FilterGroupLanguageExport = 36,

    [SyncMetadata("Filtre Grubu Dillerini İçe Aktar", MongoEntityTypeEnum.FilterGroupLanguage, SubEntityType.None, FlowType.Pull)]
    FilterGroupLanguageImport = 37,

    [SyncMetadata("Filtre Seçeneği Dillerini Dışa Aktar", MongoEntityTypeEnum.FilterOptionLanguage, SubEntityType.None, FlowType.Push)]
    FilterOptionLanguageExport = 38,

    [SyncMetadata("Filtre Seçeneği Dillerini İçe Aktar", MongoEntityTypeEnum.FilterOptionLanguage, SubEntityType.None, FlowType.Pull)]
    FilterOptionLanguageImport = 39,

    [SyncMetadata("Fatura Bilgilerini Dışa Aktar", MongoEntityTypeEnum.InvoiceInfo, SubEntityType.None, FlowType.Push)]
    InvoiceInfoExport = 40,

    [SyncMetadata("Fatura Bilgilerini İçe Aktar", MongoEntityTypeEnum.InvoiceInfo, SubEntityType.None, FlowType.Pull)]
    InvoiceInfoImport = 41,

    [SyncMetadata("Sipariş Durumlarını Dışa Aktar", MongoEntityTypeEnum.OrderStatus, SubEntityType.None, FlowType.Push)]
    OrderStatusExport = 42,

    [SyncMetadata("Sipariş Durumlarını İçe Aktar", MongoEntityTypeEnum.OrderStatus, SubEntityType.None, FlowType.Pull)]
    OrderStatusImport = 43,

    [SyncMetadata("Müşteri Gruplarını Dışa Aktar", MongoEntityTypeEnum.CustomerGroup, SubEntityType.None, FlowType.Push)]
    CustomerGroupExport = 44,

    [SyncMetadata("Müşteri Gruplarını İçe Aktar", MongoEntityTypeEnum.CustomerGroup, SubEntityType.None, FlowType.Pull)]
    CustomerGroupImport = 45,

    [SyncMetadata("Müşterileri Dışa Aktar", MongoEntityTypeEnum.Customer, SubEntityType.None, FlowType.Push)]
    CustomerExport = 46,

    [SyncMetadata("Müşterileri İçe Aktar", MongoEntityTypeEnum.Customer, SubEntityType.None, FlowType.Pull)]
    CustomerImport = 47,

    [SyncMetadata("Müşteri Adreslerini Dışa Aktar", MongoEntityTypeEnum.CustomerAddress, SubEntityType.None, FlowType.Push)]
    CustomerAddressExport = 48,

    [SyncMetadata("Müşteri Adreslerini İçe Aktar", MongoEntityTypeEnum.CustomerAddress, SubEntityType.None, FlowType.Pull)]
    CustomerAddressImport = 49,

    [SyncMetadata("Kısmi Sevkiyatları Dışa Aktar", MongoEntityTypeEnum.PartialShipment, SubEntityType.None, FlowType.Push)]
    PartialShipmentExport = 50,

    [SyncMetadata("Kısmi Sevkiyatları İçe Aktar", MongoEntityTypeEnum.PartialShipment, SubEntityType.None, FlowType.Pull)]
    PartialShipmentImport = 51,

    [SyncMetadata("Kısmi Sevkiyat Durumlarını Dışa Aktar", MongoEntityTypeEnum.PartialShipmentStatus, SubEntityType.None, FlowType.Push)]
    PartialShipmentStatusExport = 52,

    [SyncMetadata("Kısmi Sevkiyat Durumlarını İçe Aktar", MongoEntityTypeEnum.PartialShipmentStatus, SubEntityType.None, FlowType.Pull)]
    PartialShipmentStatusImport = 53,

    [SyncMetadata("Cari Hareketleri Dışa Aktar", MongoEntityTypeEnum.Fundmovement, SubEntityType.None, FlowType.Push)]
    FundmovementExport = 54,

    [SyncMetadata("Cari Hareketleri İçe Aktar", MongoEntityTypeEnum.Fundmovement, SubEntityType.None, FlowType.Pull)]
    FundmovementImport = 55,

    [SyncMetadata("Siparişleri Dışa Aktar", MongoEntityTypeEnum.Order, SubEntityType.None, FlowType.Push)]
    OrderExport = 56,

    [SyncMetadata("Siparişleri İçe Aktar", MongoEntityTypeEnum.Order, SubEntityType.None, FlowType.Pull)]
    OrderImport = 57,

    /// <summary>
    /// The last pair ends at 59. To keep the even-Push, odd-Pull layout, the next export added
    /// would take 60 and its import 61.
    /// </summary>
    [SyncMetadata("İadeleri Dışa Aktar", MongoEntityTypeEnum.Return, SubEntityType.None, FlowType.Push)]
    ReturnExport = 58,

    [SyncMetadata("İadeleri İçe Aktar", MongoEntityTypeEnum.Return, SubEntityType.None, FlowType.Pull)]
    ReturnImport = 59,

}
