/*
 * Defines the shapes of the container, integration and license JSON payloads. The attributes come
 * from System.Text.Json, so the snake_case key names only apply when that serializer is used. With
 * it, a missing key leaves a property at its default, and a JSON null for a non-nullable int, bool
 * or DateTime throws a JsonException.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace LorlaNor.Core.Models.Management
{
    /// <summary>
    /// Envelope whose only content is a single container under the "container" key.
    /// </summary>
    public class Root
    {
        [JsonPropertyName("container")]
        public Container Container { get; set; }
    }

    public class Container
    {
        [JsonPropertyName("container_id")]
        public int ContainerId { get; set; }

        [JsonPropertyName("container_name")]
        public string ContainerName { get; set; }

        [JsonPropertyName("container_description")]
        public string ContainerDescription { get; set; }

        [JsonPropertyName("is_migrated")]
        public bool IsMigrated { get; set; }

        [JsonPropertyName("is_base")]
        public bool IsBase { get; set; }

        [JsonPropertyName("company_id")]
        public int CompanyId { get; set; }

        [JsonPropertyName("company_name")]
        public string CompanyName { get; set; }

        [JsonPropertyName("container_email")]
        public string ContainerEmail { get; set; }

        [JsonPropertyName("container_url")]
        public string ContainerUrl { get; set; }

        [JsonPropertyName("hotnoc_id")]
        public int HotnocId { get; set; }

        [JsonPropertyName("port_state")]
        public bool PortState { get; set; }

        [JsonPropertyName("company_icon")]
        public string CompanyIcon { get; set; }

        [JsonPropertyName("image_tag")]
        public string ImageTag { get; set; }

        /// <summary>
        /// Declared as object, so System.Text.Json puts whatever value is present into a
        /// JsonElement rather than a typed value. The same holds for CreateUserId and UpdateUserId.
        /// </summary>
        [JsonPropertyName("repo_tag")]
        public object RepoTag { get; set; }

        [JsonPropertyName("is_waiting_migrate")]
        public bool IsWaitingMigrate { get; set; }

        /// <summary>
        /// The waiting counts are nullable, so a JSON null or a missing key leaves null instead of
        /// 0, and callers can tell "not reported" apart from zero.
        /// </summary>
        [JsonPropertyName("waiting_initialize_migrates")]
        public int? WaitingInitializeMigrates { get; set; }

        [JsonPropertyName("waiting_systemsetting_migrates")]
        public int? WaitingSystemsettingMigrates { get; set; }

        [JsonPropertyName("waiting_tool_migrates")]
        public int? WaitingToolMigrates { get; set; }

        [JsonPropertyName("waiting_authorizationgroup_migrates")]
        public int? WaitingAuthorizationgroupMigrates { get; set; }

        [JsonPropertyName("waiting_projectmethod_migrates")]
        public int? WaitingProjectmethodMigrates { get; set; }

        [JsonPropertyName("waiting_fieldtag_migrates")]
        public int? WaitingFieldtagMigrates { get; set; }

        [JsonPropertyName("container_unique_id")]
        public string ContainerUniqueId { get; set; }

        /// <summary>
        /// System.Text.Json expects an ISO 8601 string here, and a missing key leaves
        /// DateTime.MinValue.
        /// </summary>
        [JsonPropertyName("created_at")]
        public DateTime CreatedAt { get; set; }

        [JsonPropertyName("create_user_id")]
        public object CreateUserId { get; set; }

        [JsonPropertyName("updated_at")]
        public DateTime UpdatedAt { get; set; }

        [JsonPropertyName("update_user_id")]
        public object UpdateUserId { get; set; }

        [JsonPropertyName("integrations")]
        public List<ContainerIntegrationExtended> Integrations { get; set; }
        
        /// <summary>
        /// Nested integration shape, with an ID and an icon that the top-level ContainerIntegration
        /// lacks. Code reading Root.Container.Integrations gets this type, not that one.
        /// </summary>
        public class ContainerIntegrationExtended
        {
            [JsonPropertyName("integration_id")]
            public int IntegrationID { get; set; }

            [JsonPropertyName("name")]
            public string Name { get; set; }

            [JsonPropertyName("license_code")]
            public string LicenseCode { get; set; }

            [JsonPropertyName("icon")]
            public string Icon { get; set; }
        }
    }

    /// <summary>
    /// A smaller container payload whose key names differ from Container's: "email" instead of
    /// "container_email" and "container_image_tag" instead of "image_tag", so the two classes do
    /// not read each other's JSON.
    /// </summary>
    public class ContainerResponse
    {
        [JsonPropertyName("container_id")]
        public int ContainerID { get; set; }

        [JsonPropertyName("email")]
        public string Email { get; set; }

        [JsonPropertyName("container_description")]
        public string ContainerDescription { get; set; }

        /// <summary>
        /// The C# name does not follow the JSON key, so search by the key when tracing where this
        /// value comes from.
        /// </summary>
        [JsonPropertyName("billtekrom_site_uuid")]
        public string BillIxdedorSiteUUID { get; set; }

        [JsonPropertyName("container_image_tag")]
        public string ContainerImageTag { get; set; }

        [JsonPropertyName("is_base")]
        public bool IsBase { get; set; }

        [JsonPropertyName("integrations")]
        public List<ContainerIntegration> Integrations { get; set; }
    }

    public class ContainerIntegration
    {
        [JsonPropertyName("name")]
        public string Name { get; set; }

        [JsonPropertyName("license_code")]
        public string LicenseCode { get; set; }
    }

    public class IntegrationLicenseRootResponse
    {
        /// <summary>
        /// The property name differs from its key: the JSON key is "integration_licenses".
        /// </summary>
        [JsonPropertyName("integration_licenses")]
        public List<IntegrationLicenseResponse> IntegrationLicenseToggles { get; set; }
    }

    /// <summary>
    /// One license state per container and license code, where LicenseStatus gives the on or off
    /// state.
    /// </summary>
    public class IntegrationLicenseResponse
    {
        [JsonPropertyName("container_id")]
        public int ContainerId { get; set; }

        [JsonPropertyName("license_code")]
        public string LicenseCode { get; set; }

        [JsonPropertyName("license_status")]
        public bool LicenseStatus { get; set; }
    }
}
