/*
 * Describes an order's currency context: the order currency, the platform default currency, the
 * rate between them and a list of dated rates. It also defines a customs duty amount and rate.
 * Each property uses one snake_case name for both Newtonsoft JSON and MongoDB BSON, so a single
 * shape serves the wire format and the database.
 */
using MongoDB.Bson.Serialization.Attributes;
using MongoDB.Bson;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using LorlaNor.Core.Models;
using LorlaNor.Abstract.Shared;



namespace LorlaNor.Core.Domain.Mongo.Entities;

public class CustomsDutyCharge
{
    [JsonProperty("amount")]
    [BsonElement("amount")]
    [Display("Tutar")]
    public decimal Amount { get; set; }

    [JsonProperty("rate")]
    [BsonElement("rate")]
    [Display("Gümrük Vergisi Oranı")]
    public decimal Rate { get; set; }
}

public class CurrencyInfo
{
    [JsonProperty("order_currency")]
    [BsonElement("order_currency")]
    [Display("Sipariş Para Birimi")]
    public string OrderCurrency { get; set; }


    /// <summary>
    /// The property name differs from its stored name. Existing data is keyed by
    /// platform_default_currency, so that attribute value must stay fixed even if the property is
    /// renamed.
    /// </summary>
    [JsonProperty("platform_default_currency")]
    [BsonElement("platform_default_currency")]
    [Display("Platform Varsayılan Para Birimi")]
    public string BaseCurrency { get; set; }

    [JsonProperty("order_currency_rate")]
    [BsonElement("order_currency_rate")]
    [Display("Sipariş Para Birimi Kuru")]
    public decimal OrderCurrencyRate { get; set; }


    [JsonProperty("currencies")]
    [BsonElement("currencies")]
    [Display("Döviz Kurları")]
    public List<CurrencyRate> Currencies { get; set; } = new List<CurrencyRate>();
}

public class CurrencyRate
{
    [JsonProperty("currency")]
    [BsonElement("currency")]
    [Display("Para Birimi")]
    public string Currency { get; set; }

    /// <summary>
    /// BSON dates hold millisecond precision, so finer ticks in Date are lost after a Mongo round
    /// trip.
    /// </summary>
    [JsonProperty("date")]
    [BsonElement("date")]
    [Display("Tarih")]
    public DateTime Date { get; set; }

    [JsonProperty("rate")]
    [BsonElement("rate")]
    [Display("Kur")]
    public decimal Rate { get; set; }
}
