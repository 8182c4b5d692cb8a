/*
 * Defines a delivery address and the pieces it shares with the other customer and address
 * entities: contact details, tax identifiers, and a location split into levels from country down
 * to neighbourhood. Each level is a LocationInfo pairing a description with a code. Contact, Tax
 * and Location are also used by CustomerOfOrder, its address and InvoiceAddress. Renaming or
 * changing an element here therefore alters stored and serialized data for all of them.
 */
using MongoDB.Bson.Serialization.Attributes;
using MongoDB.Bson;
using Newtonsoft.Json;
using LorlaNor.Core.Models;
using LorlaNor.Abstract.Shared;



namespace LorlaNor.Core.Domain.Mongo.Entities;

public class DeliveryAddress
{
    /// <summary>
    /// Reads as 0 when the field is missing, which looks the same as an explicit 0.
    /// </summary>
    [JsonProperty("id")]
    [BsonElement("id")]
    [Display("Adres ID")]
    public int ID { get; set; }

    [JsonProperty("name")]
    [BsonElement("name")]
    [Display("Ad")]
    public string Name { get; set; }

    [JsonProperty("surname")]
    [BsonElement("surname")]
    [Display("Soyad")]
    public string Surname { get; set; }

    [JsonProperty("contact")]
    [BsonElement("contact")]
    [Display("İletişim")]
    public Contact Contact { get; set; } = new Contact();

    [JsonProperty("location")]
    [BsonElement("location")]
    [Display("Konum")]
    public Location Location { get; set; } = new Location();
}

public class Contact
{
    [JsonProperty("mobile")]
    [BsonElement("mobile")]
    [Display("Cep Telefonu")]
    public string Mobile { get; set; }

    [JsonProperty("phone")]
    [BsonElement("phone")]
    [Display("Telefon")]
    public string Phone { get; set; }

    /// <summary>
    /// Stored as e_mail, with an underscore, unlike the property name; keep the attribute values if
    /// the property is renamed.
    /// </summary>
    [JsonProperty("e_mail")]
    [BsonElement("e_mail")]
    [Display("E-Posta")]
    public string EMail { get; set; }
}

public class Tax
{
    [JsonProperty("office")]
    [BsonElement("office")]
    [Display("Vergi Dairesi")]
    public string Office { get; set; }

    [JsonProperty("number")]
    [BsonElement("number")]
    [Display("Vergi Numarası")]
    public string Number { get; set; }

    [JsonProperty("identity_number")]
    [BsonElement("identity_number")]
    [Display("TC Kimlik No")]
    public string IdentityNumber { get; set; }
}

/// <summary>
/// All five levels are created empty up front, so code can set State.Code or City.Description
/// directly on a new Location without allocating the level first.
/// </summary>
public class Location
{
    [JsonProperty("postal_code")]
    [BsonElement("postal_code")]
    [Display("Posta Kodu")]
    public string PostalCode { get; set; }

    [JsonProperty("address")]
    [BsonElement("address")]
    [Display("Adres")]
    public string Address { get; set; }

    [JsonProperty("state")]
    [BsonElement("state")]
    [Display("Eyalet")]
    public LocationInfo State { get; set; } = new LocationInfo();

    [JsonProperty("country")]
    [BsonElement("country")]
    [Display("Ülke")]
    public LocationInfo Country { get; set; } = new LocationInfo();

    [JsonProperty("city")]
    [BsonElement("city")]
    [Display("Şehir")]
    public LocationInfo City { get; set; } = new LocationInfo();

    [JsonProperty("district")]
    [BsonElement("district")]
    [Display("İlçe")]
    public LocationInfo District { get; set; } = new LocationInfo();

    [JsonProperty("neighbourhood")]
    [BsonElement("neighbourhood")]
    [Display("Mahalle")]
    public LocationInfo Neighbourhood { get; set; } = new LocationInfo();
}

/// <summary>
/// Description and Code are independent strings, and nothing here checks that they agree.
/// </summary>
public class LocationInfo
{
    [JsonProperty("description")]
    [BsonElement("description")]
    [Display("Açıklama")]
    public string Description { get; set; }

    [JsonProperty("code")]
    [BsonElement("code")]
    [Display("Kod")]
    public string Code { get; set; }
}
