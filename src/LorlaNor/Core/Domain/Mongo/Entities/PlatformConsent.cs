using MongoDB.Bson.Serialization.Attributes;
using Newtonsoft.Json;
using LorlaNor.Core.Models;

namespace LorlaNor.Core.Domain.Mongo.Entities;

/// <summary>
/// One record per platform. Unlike the entities above, this class has no BsonIgnoreExtraElements,
/// so a stored element that is not declared here makes BSON deserialization throw. Each approval
/// flag and its time are separate fields, and nothing here keeps them consistent: a flag can be
/// true while its time is unset. The times are plain strings, so no date format is checked here.
/// The string properties have no initializer, so on a new instance they are null until assigned.
/// </summary>
public class PlatformConsent
{
    /// <summary>
    /// Platform adı.
    /// </summary>
    [Display("Platform Adı")]
    [JsonProperty("platform")]
    [BsonElement("platform")]
    public string Platform { get; set; }

    /// <summary>
    /// E-posta bildirim onayı.
    /// </summary>
    [Display("E-Posta Bildirim Onayı")]
    [JsonProperty("is_email_notification_on")]
    [BsonElement("is_email_notification_on")]
    public bool IsEmailNotificationOn { get; set; }

    /// <summary>
    /// E-posta onay zamanı.
    /// </summary>
    [Display("E-Posta Onay Zamanı")]
    [JsonProperty("email_approved_at")]
    [BsonElement("email_approved_at")]
    public string EmailApprovedAt { get; set; }

    /// <summary>
    /// SMS bildirim onayı.
    /// </summary>
    [Display("SMS Bildirim Onayı")]
    [JsonProperty("is_sms_notification_on")]
    [BsonElement("is_sms_notification_on")]
    public bool IsSmsNotificationOn { get; set; }

    /// <summary>
    /// SMS onay zamanı.
    /// </summary>
    [Display("SMS Onay Zamanı")]
    [JsonProperty("sms_approved_at")]
    [BsonElement("sms_approved_at")]
    public string SmsApprovedAt { get; set; }

    /// <summary>
    /// Telefonla arama onayı.
    /// </summary>
    [Display("Telefonla Arama Onayı")]
    [JsonProperty("is_phone_call_notification_on")]
    [BsonElement("is_phone_call_notification_on")]
    public bool IsPhoneCallNotificationOn { get; set; }

    /// <summary>
    /// Telefon arama onay zamanı.
    /// </summary>
    [Display("Telefon Arama Onay Zamanı")]
    [JsonProperty("phone_call_approved_at")]
    [BsonElement("phone_call_approved_at")]
    public string PhoneCallApprovedAt { get; set; }

    /// <summary>
    /// KVKK onayı.
    /// </summary>
    [Display("KVKK Onayı")]
    [JsonProperty("kvkk_consent_given")]
    [BsonElement("kvkk_consent_given")]
    public bool KvkkConsentGiven { get; set; }

    /// <summary>
    /// KVKK onay zamanı.
    /// </summary>
    [Display("KVKK Onay Zamanı")]
    [JsonProperty("kvkk_consent_given_at")]
    [BsonElement("kvkk_consent_given_at")]
    public string KvkkConsentGivenAt { get; set; }

    /// <summary>
    /// Push notification onayı.
    /// </summary>
    [Display("Push Bildirim Onayı")]
    [JsonProperty("is_push_notification_on")]
    [BsonElement("is_push_notification_on")]
    public bool IsPushNotificationOn { get; set; }

    /// <summary>
    /// Push notification onay zamanı.
    /// </summary>
    [Display("Push Onay Zamanı")]
    [JsonProperty("push_approved_at")]
    [BsonElement("push_approved_at")]
    public string PushApprovedAt { get; set; }
}
