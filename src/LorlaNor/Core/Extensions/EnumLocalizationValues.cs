/*
 * Holds fixed display texts for enum members in English and Arabic and returns them through one
 * lookup. That lookup normalizes the language code but matches the text key exactly. Keys are
 * written as an enum type name, a dot and a member name, so a caller must build that string before
 * asking. The nested dictionary is filled once, when the class is first used, and nothing here
 * changes it afterward. A miss at either level gives false and a null output, and the caller
 * decides what to show instead.
 */
using System.Collections.Generic;

namespace LorlaNor.Core.Extensions;

/// <summary>
/// Only the codes "en" and "ar" are stored. Any other code finds no entry and TryGet returns false.
/// This includes "tr", which NormalizeLanguageCode returns as its default. Every call reads the
/// same static table, and there is no way to add languages or keys at run time.
/// </summary>
public static class EnumLocalizationValues
{
    /// <summary>
    /// Outer keys are lowercase language codes, which line up with the normalization in TryGet.
    /// Inner keys are strings such as "SyncType.OrderImport". Both levels use the default string
    /// comparer, which is ordinal and case-sensitive, so a key must match the stored spelling
    /// exactly. For example, "SyncType.FundmovementExport" with a lowercase m hits, but
    /// "SyncType.FundMovementExport" misses, even though the English text reads "Export Fund
    /// Movements". The initializer uses index assignment, so a repeated key silently overwrites the
    /// earlier entry instead of throwing. Entry order differs between the languages (Arabic lists
    /// Order before Customer), but order has no effect on lookup.
    /// </summary>
    private static readonly Dictionary<string, Dictionary<string, string>> _values = new()
    {
        ["en"] = new Dictionary<string, string>
        {
            ["OriginType.ERP"] = "ERP",
            ["OriginType.Marketplace"] = "Marketplace",
            ["OriginType.Ecommerce"] = "E-Commerce",
            ["OriginType.CRM"] = "CRM",
            ["OriginType.Other"] = "Other",

            ["SyncType.CategoryExport"] = "Export Categories",
            ["SyncType.CategoryImport"] = "Import Categories",
            ["SyncType.CatalogVariantProfileExport"] = "Export Catalog Variant Profiles",
            ["SyncType.CatalogVariantProfileImport"] = "Import Catalog Variant Profiles",
            ["SyncType.ProductExport"] = "Export Products",
            ["SyncType.ProductImport"] = "Import Products",
            ["SyncType.VariantExport"] = "Export Variants",
            ["SyncType.VariantImport"] = "Import Variants",
            ["SyncType.PriceExport"] = "Export Prices",
            ["SyncType.PriceImport"] = "Import Prices",
            ["SyncType.FlexiblePriceExport"] = "Export Flexible Prices",
            ["SyncType.FlexiblePriceImport"] = "Import Flexible Prices",
            ["SyncType.GroupPriceExport"] = "Export Group Prices",
            ["SyncType.GroupPriceImport"] = "Import Group Prices",
            ["SyncType.StockExport"] = "Export Stocks",
            ["SyncType.StockImport"] = "Import Stocks",
            ["SyncType.FlexibleStockExport"] = "Export Flexible Stocks",
            ["SyncType.FlexibleStockImport"] = "Import Flexible Stocks",
            ["SyncType.MultiDiscountExport"] = "Export Multi Discounts",
            ["SyncType.MultiDiscountImport"] = "Import Multi Discounts",
            ["SyncType.ProductRelationExport"] = "Export Product Relations",
            ["SyncType.ProductRelationImport"] = "Import Product Relations",
            ["SyncType.ImageExport"] = "Export Images",
            ["SyncType.ImageImport"] = "Import Images",
            ["SyncType.FilterGroupExport"] = "Export Filter Groups",
            ["SyncType.FilterGroupImport"] = "Import Filter Groups",
            ["SyncType.FilterOptionExport"] = "Export Filter Options",
            ["SyncType.FilterOptionImport"] = "Import Filter Options",
            ["SyncType.FilterValueExport"] = "Export Filter Values",
            ["SyncType.FilterValueImport"] = "Import Filter Values",
            ["SyncType.CategoryLanguageExport"] = "Export Category Languages",
            ["SyncType.CategoryLanguageImport"] = "Import Category Languages",
            ["SyncType.ProductLanguageExport"] = "Export Product Languages",
            ["SyncType.ProductLanguageImport"] = "Import Product Languages",
            ["SyncType.VariantLanguageExport"] = "Export Variant Languages",
            ["SyncType.VariantLanguageImport"] = "Import Variant Languages",
            ["SyncType.FilterGroupLanguageExport"] = "Export Filter Group Languages",
            ["SyncType.FilterGroupLanguageImport"] = "Import Filter Group Languages",
            ["SyncType.FilterOptionLanguageExport"] = "Export Filter Option Languages",
            ["SyncType.FilterOptionLanguageImport"] = "Import Filter Option Languages",
            ["SyncType.InvoiceInfoExport"] = "Export Invoice Infos",
            ["SyncType.InvoiceInfoImport"] = "Import Invoice Infos",
            ["SyncType.OrderStatusExport"] = "Export Order Statuses",
            ["SyncType.OrderStatusImport"] = "Import Order Statuses",
            ["SyncType.CustomerGroupExport"] = "Export Customer Groups",
            ["SyncType.CustomerGroupImport"] = "Import Customer Groups",
            ["SyncType.CustomerExport"] = "Export Customers",
            ["SyncType.CustomerImport"] = "Import Customers",
            ["SyncType.CustomerAddressExport"] = "Export Customer Addresses",
            ["SyncType.CustomerAddressImport"] = "Import Customer Addresses",
            ["SyncType.PartialShipmentExport"] = "Export Partial Shipments",
            ["SyncType.PartialShipmentImport"] = "Import Partial Shipments",
            ["SyncType.PartialShipmentStatusExport"] = "Export Partial Shipment Statuses",
            ["SyncType.PartialShipmentStatusImport"] = "Import Partial Shipment Statuses",
            ["SyncType.FundmovementExport"] = "Export Fund Movements",
            ["SyncType.FundmovementImport"] = "Import Fund Movements",
            ["SyncType.OrderExport"] = "Export Orders",
            ["SyncType.OrderImport"] = "Import Orders",
            ["SyncType.ReturnExport"] = "Export Returns",
            ["SyncType.ReturnImport"] = "Import Returns",

            ["FlowType.Push"] = "Push",
            ["FlowType.Pull"] = "Pull",

            ["RunMode.Sequential"] = "Sequential",
            ["RunMode.Parallel"] = "Parallel",

            ["MongoEntityTypeEnum.None"] = "None",
            ["MongoEntityTypeEnum.Category"] = "Category",
            ["MongoEntityTypeEnum.CatalogVariantProfile"] = "Catalog Variant Profile",
            ["MongoEntityTypeEnum.Product"] = "Product",
            ["MongoEntityTypeEnum.Variant"] = "Variant",
            ["MongoEntityTypeEnum.Price"] = "Price",
            ["MongoEntityTypeEnum.Stock"] = "Stock",
            ["MongoEntityTypeEnum.MultiDiscount"] = "Multi Discount",
            ["MongoEntityTypeEnum.ProductRelation"] = "Product Relation",
            ["MongoEntityTypeEnum.Image"] = "Image",
            ["MongoEntityTypeEnum.FilterGroup"] = "Filter Group",
            ["MongoEntityTypeEnum.FilterOption"] = "Filter Option",
            ["MongoEntityTypeEnum.FilterValue"] = "Filter Value",
            ["MongoEntityTypeEnum.CategoryLanguage"] = "Category Language",
            ["MongoEntityTypeEnum.ProductLanguage"] = "Product Language",
            ["MongoEntityTypeEnum.VariantLanguage"] = "Variant Language",
            ["MongoEntityTypeEnum.FilterGroupLanguage"] = "Filter Group Language",
            ["MongoEntityTypeEnum.FilterOptionLanguage"] = "Filter Option Language",
            ["MongoEntityTypeEnum.InvoiceInfo"] = "Invoice Info",
            ["MongoEntityTypeEnum.OrderStatus"] = "Order Status",
            ["MongoEntityTypeEnum.CustomerGroup"] = "Customer Group",
            ["MongoEntityTypeEnum.Customer"] = "Customer",
            ["MongoEntityTypeEnum.CustomerAddress"] = "Customer Address",
            ["MongoEntityTypeEnum.PartialShipment"] = "Partial Shipment",
            ["MongoEntityTypeEnum.PartialShipmentStatus"] = "Partial Shipment Status",
            ["MongoEntityTypeEnum.Order"] = "Order",
            ["MongoEntityTypeEnum.Return"] = "Return",
            ["MongoEntityTypeEnum.Fundmovement"] = "Fund Movement",
            ["MongoEntityTypeEnum.SuccessLog"] = "Success Log"
        },
        ["ar"] = new Dictionary<string, string>
        {
            ["OriginType.ERP"] = "تخطيط موارد المؤسسات",
            ["OriginType.Marketplace"] = "السوق",
            ["OriginType.Ecommerce"] = "التجارة الإلكترونية",
            ["OriginType.CRM"] = "إدارة علاقات العملاء",
            ["OriginType.Other"] = "أخرى",

            ["SyncType.CategoryExport"] = "تصدير الفئات",
            ["SyncType.CategoryImport"] = "استيراد الفئات",
            ["SyncType.CatalogVariantProfileExport"] = "تصدير ملفات تعريف متغيرات الكتالوج",
            ["SyncType.CatalogVariantProfileImport"] = "استيراد ملفات تعريف متغيرات الكتالوج",
            ["SyncType.ProductExport"] = "تصدير المنتجات",
            ["SyncType.ProductImport"] = "استيراد المنتجات",
            ["SyncType.VariantExport"] = "تصدير المتغيرات",
            ["SyncType.VariantImport"] = "استيراد المتغيرات",
            ["SyncType.PriceExport"] = "تصدير الأسعار",
            ["SyncType.PriceImport"] = "استيراد الأسعار",
            ["SyncType.FlexiblePriceExport"] = "تصدير الأسعار المرنة",
            ["SyncType.FlexiblePriceImport"] = "استيراد الأسعار المرنة",
            ["SyncType.GroupPriceExport"] = "تصدير أسعار المجموعات",
            ["SyncType.GroupPriceImport"] = "استيراد أسعار المجموعات",
            ["SyncType.StockExport"] = "تصدير المخزون",
            ["SyncType.StockImport"] = "استيراد المخزون",
            ["SyncType.FlexibleStockExport"] = "تصدير المخزون المرن",
            ["SyncType.FlexibleStockImport"] = "استيراد المخزون المرن",
            ["SyncType.MultiDiscountExport"] = "تصدير الخصومات المتعددة",
            ["SyncType.MultiDiscountImport"] = "استيراد الخصومات المتعددة",
            ["SyncType.ProductRelationExport"] = "تصدير علاقات المنتجات",
            ["SyncType.ProductRelationImport"] = "استيراد علاقات المنتجات",
            ["SyncType.ImageExport"] = "تصدير الصور",
            ["SyncType.ImageImport"] = "استيراد الصور",
            ["SyncType.FilterGroupExport"] = "تصدير مجموعات التصفية",
            ["SyncType.FilterGroupImport"] = "استيراد مجموعات التصفية",
            ["SyncType.FilterOptionExport"] = "تصدير خيارات التصفية",
            ["SyncType.FilterOptionImport"] = "استيراد خيارات التصفية",
            ["SyncType.FilterValueExport"] = "تصدير قيم التصفية",
            ["SyncType.FilterValueImport"] = "استيراد قيم التصفية",
            ["SyncType.CategoryLanguageExport"] = "تصدير لغات الفئات",
            ["SyncType.CategoryLanguageImport"] = "استيراد لغات الفئات",
            ["SyncType.ProductLanguageExport"] = "تصدير لغات المنتجات",
            ["SyncType.ProductLanguageImport"] = "استيراد لغات المنتجات",
            ["SyncType.VariantLanguageExport"] = "تصدير لغات المتغيرات",
            ["SyncType.VariantLanguageImport"] = "استيراد لغات المتغيرات",
            ["SyncType.FilterGroupLanguageExport"] = "تصدير لغات مجموعات التصفية",
            ["SyncType.FilterGroupLanguageImport"] = "استيراد لغات مجموعات التصفية",
            ["SyncType.FilterOptionLanguageExport"] = "تصدير لغات خيارات التصفية",
            ["SyncType.FilterOptionLanguageImport"] = "استيراد لغات خيارات التصفية",
            ["SyncType.InvoiceInfoExport"] = "تصدير معلومات الفاتورة",
            ["SyncType.InvoiceInfoImport"] = "استيراد معلومات الفاتورة",
            ["SyncType.OrderStatusExport"] = "تصدير حالات الطلب",
            ["SyncType.OrderStatusImport"] = "استيراد حالات الطلب",
            ["SyncType.CustomerGroupExport"] = "تصدير مجموعات العملاء",
            ["SyncType.CustomerGroupImport"] = "استيراد مجموعات العملاء",
            ["SyncType.CustomerExport"] = "تصدير العملاء",
            ["SyncType.CustomerImport"] = "استيراد العملاء",
            ["SyncType.CustomerAddressExport"] = "تصدير عناوين العملاء",
            ["SyncType.CustomerAddressImport"] = "استيراد عناوين العملاء",
            ["SyncType.PartialShipmentExport"] = "تصدير الشحنات الجزئية",
            ["SyncType.PartialShipmentImport"] = "استيراد الشحنات الجزئية",
            ["SyncType.PartialShipmentStatusExport"] = "تصدير حالات الشحن الجزئي",
            ["SyncType.PartialShipmentStatusImport"] = "استيراد حالات الشحن الجزئي",
            ["SyncType.FundmovementExport"] = "تصدير الحركات المالية",
            ["SyncType.FundmovementImport"] = "استيراد الحركات المالية",
            ["SyncType.OrderExport"] = "تصدير الطلبات",
            ["SyncType.OrderImport"] = "استيراد الطلبات",
            ["SyncType.ReturnExport"] = "تصدير المرتجعات",
            ["SyncType.ReturnImport"] = "استيراد المرتجعات",

            ["FlowType.Push"] = "دفع",
            ["FlowType.Pull"] = "سحب",

            ["RunMode.Sequential"] = "تسلسلي",
            ["RunMode.Parallel"] = "متوازي",

            ["MongoEntityTypeEnum.None"] = "لا شيء",
            ["MongoEntityTypeEnum.Category"] = "فئة",
            ["MongoEntityTypeEnum.CatalogVariantProfile"] = "ملف تعريف متغير الكتالوج",
            ["MongoEntityTypeEnum.Product"] = "منتج",
            ["MongoEntityTypeEnum.Variant"] = "متغير",
            ["MongoEntityTypeEnum.Price"] = "السعر",
            ["MongoEntityTypeEnum.Stock"] = "المخزون",
            ["MongoEntityTypeEnum.MultiDiscount"] = "خصم متعدد",
            ["MongoEntityTypeEnum.ProductRelation"] = "علاقة المنتج",
            ["MongoEntityTypeEnum.Image"] = "صورة",
            ["MongoEntityTypeEnum.FilterGroup"] = "مجموعة تصفية",
            ["MongoEntityTypeEnum.FilterOption"] = "خيار تصفية",
            ["MongoEntityTypeEnum.FilterValue"] = "قيمة التصفية",
            ["MongoEntityTypeEnum.CategoryLanguage"] = "لغة الفئة",
            ["MongoEntityTypeEnum.ProductLanguage"] = "لغة المنتج",
            ["MongoEntityTypeEnum.VariantLanguage"] = "لغة المتغير",
            ["MongoEntityTypeEnum.FilterGroupLanguage"] = "لغة مجموعة التصفية",
            ["MongoEntityTypeEnum.FilterOptionLanguage"] = "لغة خيار التصفية",
            ["MongoEntityTypeEnum.InvoiceInfo"] = "معلومات الفاتورة",
            ["MongoEntityTypeEnum.OrderStatus"] = "حالة الطلب",
            ["MongoEntityTypeEnum.CustomerGroup"] = "مجموعة العملاء",
            ["MongoEntityTypeEnum.Order"] = "طلب",
            ["MongoEntityTypeEnum.Customer"] = "عميل",
            ["MongoEntityTypeEnum.CustomerAddress"] = "عنوان العميل",
            ["MongoEntityTypeEnum.PartialShipment"] = "شحنة جزئية",
            ["MongoEntityTypeEnum.PartialShipmentStatus"] = "حالة الشحنة الجزئية",
            ["MongoEntityTypeEnum.Return"] = "إرجاع",
            ["MongoEntityTypeEnum.Fundmovement"] = "حركة الأموال",
            ["MongoEntityTypeEnum.SuccessLog"] = "سجل النجاح"
        }
    };

    /// <summary>
    /// Finds the text for a key in one language: the code is trimmed and lowercased, its dictionary
    /// is found, then the key is matched exactly. TryGet(" EN ", "FlowType.Push", out v) normalizes
    /// to "en" and returns true with v = "Push". TryGet("en-US", "FlowType.Push", out v) returns
    /// false with v null, because a regional code is not reduced to its base language. Every stored
    /// text is a non-null literal, so a true result always comes with a usable string.
    /// </summary>
    public static bool TryGet(string? languageCode, string key, out string? value)
    {
        // An out parameter must be assigned on every path. Setting it first means both the early
        // whitespace return and a missing language leave value null.
        value = null;

        // Null, empty and whitespace-only codes return false without reading the table. No
        // fallback language is chosen here, unlike NormalizeLanguageCode, which substitutes a
        // default.
        if (string.IsNullOrWhiteSpace(languageCode))
            return false;

        // Trimming and lowercasing make " Ar " and "AR" match the stored "ar". Invariant casing
        // keeps this independent of the current culture, so a code such as "IT" becomes "it" even
        // under a Turkish culture, not a dotless ı form.
        var normalizedLanguageCode = languageCode.Trim().ToLowerInvariant();

        // The && short-circuits, so the key is looked up only once the language exists. With a
        // known language, a null key throws ArgumentNullException from Dictionary.TryGetValue;
        // with an unknown language, the call returns false instead. On an inner miss, TryGetValue
        // writes null to value, so false always pairs with null. Matching is case-sensitive:
        // "flowtype.push" misses in "en".
        return _values.TryGetValue(normalizedLanguageCode, out var dict)
               && dict.TryGetValue(key, out value);
    }
}
