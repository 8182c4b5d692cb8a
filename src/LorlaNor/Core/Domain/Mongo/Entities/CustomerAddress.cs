/*
 * Describes a customer's address as a MongoDB document that is also exchanged as JSON. Each
 * property uses the same snake_case name in both formats through its JsonProperty and BsonElement
 * attributes. Enum-typed fields are written as their member names. The class has no behaviour of
 * its own, and any other members come from BaseEntityMongo.
 */
using MongoDB.Bson.Serialization.Attributes;
using Newtonsoft.Json;

namespace LorlaNor.Core.Domain.Mongo.Entities
{
    /// <summary>
    /// Fields in a stored document that have no matching property are skipped when it is read,
    /// instead of causing a deserialization error, so documents with extra fields still load.
    /// </summary>
    [BsonIgnoreExtraElements]
    [MongoEntityType(MongoEntityTypeEnum.CustomerAddress)]
    public class CustomerAddress : BaseEntityMongo
    {
        /// <summary>
        /// CustomerCode and AddressCode are the only two properties in this class marked
        /// UniqueValue.
        /// </summary>
        [UniqueValue]
        [Display("Müşteri Kodu")]
        [JsonProperty("customer_code")]
        [BsonElement("customer_code")]
        public string CustomerCode { get; set; }

        [UniqueValue]
        [Display("Adres Kodu")]
        [JsonProperty("address_code")]
        [BsonElement("address_code")]
        public string AddressCode { get; set; }

        [Display("Adres Açıklaması")]
        [JsonProperty("title")]
        [BsonElement("title")]
        public string Title { get; set; }

        /// <summary>
        /// The value is stored as the enum member's name rather than its number. Renaming an
        /// AddressTypes member therefore leaves existing documents holding a name that no longer
        /// matches, while adding new members does not affect them.
        /// </summary>
        [Display("Adres Tipi")]
        [JsonProperty("address_type")]
        [BsonRepresentation(MongoDB.Bson.BsonType.String)]
        [BsonElement("address_type")]
        public AddressTypes AddressType { get; set; }

        [Display("Ülke Kodu")]
        [JsonProperty("country_code")]
        [BsonElement("country_code")]
        public string CountryCode { get; set; }

        [Display("Şehir Kodu")]
        [JsonProperty("city_code")]
        [BsonElement("city_code")]
        public string CityCode { get; set; }

        [Display("İlçe Kodu")]
        [JsonProperty("district_code")]
        [BsonElement("district_code")]
        public string DistrictCode { get; set; }

        [Display("Mahalle/Semt Kodu")]
        [JsonProperty("town_code")]
        [BsonElement("town_code")]
        public string TownCode { get; set; }

        [Display("Adres")]
        [JsonProperty("address")]
        [BsonElement("address")]
        public string Address { get; set; }

        [Display("Firma Adı")]
        [JsonProperty("company_name")]
        [BsonElement("company_name")]
        public string CompanyName { get; set; }

        [Display("Ad")]
        [JsonProperty("name")]
        [BsonElement("name")]
        public string Name { get; set; }

        [Display("Soyad")]
        [JsonProperty("surname")]
        [BsonElement("surname")]
        public string Surname { get; set; }

        /// <summary>
        /// Like AddressType and Nationality, this is stored by member name, so the same renaming
        /// rule applies to AddressInvoiceType.
        /// </summary>
        [Display("Fatura Tipi")]
        [JsonProperty("invoice_type")]
        [BsonRepresentation(MongoDB.Bson.BsonType.String)]
        [BsonElement("invoice_type")]
        public AddressInvoiceType InvoiceType { get; set; }

        [Display("Cep Telefonu")]
        [JsonProperty("mobile_phone")]
        [BsonElement("mobile_phone")]
        public string MobilePhone { get; set; }

        [Display("Diğer Telefon")]
        [JsonProperty("other_phone")]
        [BsonElement("other_phone")]
        public string OtherPhone { get; set; }

        [Display("Vergi Dairesi")]
        [JsonProperty("tax_office")]
        [BsonElement("tax_office")]
        public string TaxOffice { get; set; }

        [Display("Vergi No")]
        [JsonProperty("tax_no")]
        [BsonElement("tax_no")]
        public string TaxNo { get; set; }

        [Display("Posta Kodu")]
        [JsonProperty("postal_code")]
        [BsonElement("postal_code")]
        public string PostalCode { get; set; }

        [Display("Milliyet")]
        [JsonProperty("nationality")]
        [BsonRepresentation(MongoDB.Bson.BsonType.String)]
        [BsonElement("nationality")]
        public NationalityType Nationality { get; set; }

        /// <summary>
        /// A document without has_e_invoice keeps this initial false, which is also what a bool
        /// would default to without the initializer.
        /// </summary>
        [Display("E-Fatura Müfellefi")]
        [JsonProperty("has_e_invoice")]
        [BsonElement("has_e_invoice")]
        public bool HasEInvoice { get; set; } = false;

    }
}
