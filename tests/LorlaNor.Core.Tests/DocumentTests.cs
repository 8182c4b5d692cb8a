/*
 * Checks the serialization of document-store entities. A return with items and charges must
 * round-trip through BSON and then Newtonsoft JSON with snake_case element names and enum names.
 * Every type derived from BaseEntityMongo must serialize both ways and declare a kind other than
 * None. A management payload must deserialize with System.Text.Json.
 */
using LorlaNor.Core.Domain.Mongo;
using LorlaNor.Core.Domain.Mongo.Entities;
using LorlaNor.Core.Models.Management;
using MongoDB.Bson;
using MongoDB.Bson.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace LorlaNor.Core.Tests;

public class DocumentTests
{
    /// <summary>
    /// The Id is a 24-digit hex string, so the ObjectId representation on BaseEntityMongo.Id can
    /// convert it.
    /// </summary>
    static Return NewReturn() => new()
    {
        Id = "65a000000000000000000001",
        ReturnID = "R-1",
        OrderID = 42,
        Status = ReturnStatus.Ok,
        DataProvider = DataProvider.ERP,
        Products = new List<ReturnItem>
        {
            new() { ID = 1, ProductID = 7, OrderDetailsId = 70, UnitPrice = 9.9m, Quantity = 2, ReturnQuantity = 2, Reason = "damaged", Status = 1 }
        },
        Charges = new ReturnCharges { Shipping = 5m, ReturnCost = 1.5m }
    };

    [Fact]
    public void A_return_with_items_and_charges_round_trips_through_bson_and_json()
    {
        BsonDocument bson = NewReturn().ToBsonDocument();
        // BsonId maps Id to _id, and the string is stored as an ObjectId rather than as text.
        Assert.Equal(new ObjectId("65a000000000000000000001"), bson["_id"].AsObjectId);
        // The enum is stored as its name, not its number.
        Assert.Equal("Ok", bson["status"].AsString);
        var item = bson["products"][0].AsBsonDocument;
        Assert.Equal((7, 70, "damaged"), (item["product_id"].AsInt32, item["order_details_id"].AsInt32, item["reason"].AsString));
        Assert.Equal(1.5m, bson["charges"]["return_cost"].ToDecimal());

        var fromBson = BsonSerializer.Deserialize<Return>(bson);
        // The JSON is made from the object read back from BSON, so one failure in either format
        // breaks the whole chain.
        var json = JsonConvert.SerializeObject(fromBson);
        // The decimal keeps its exact value through both formats, so 9.9 reads back as 9.9m.
        Assert.Equal(9.9m, (decimal)JObject.Parse(json)["products"]![0]!["unit_price"]!);
        var fromJson = JsonConvert.DeserializeObject<Return>(json)!;

        Assert.Equal((ReturnStatus.Ok, DataProvider.ERP, 42), (fromJson.Status, fromJson.DataProvider, fromJson.OrderID));
        var readItem = Assert.Single(fromJson.Products);
        Assert.Equal((7, 70, 9.9m, 2m, "damaged"), (readItem.ProductID, readItem.OrderDetailsId, readItem.UnitPrice, readItem.Quantity, readItem.Reason));
        Assert.Equal((5m, 1.5m), (fromJson.Charges.Shipping, fromJson.Charges.ReturnCost));
    }

    [Fact]
    public void Every_document_entity_maps_without_clashing_element_names_and_names_its_kind()
    {
        // Entity types are found by reflection, so a new subclass in this assembly is checked
        // without editing the test; the two Contains checks fail if the scan finds nothing.
        var entities = typeof(BaseEntityMongo).Assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(BaseEntityMongo))).ToList();
        Assert.Contains(typeof(Order), entities);
        Assert.Contains(typeof(SuccessLog), entities);
        foreach (var type in entities)
        {
            // Default instances must serialize and deserialize in both formats; building the BSON
            // class map fails when two members share an element name.
            var document = Activator.CreateInstance(type).ToBsonDocument(type);
            Assert.NotNull(BsonSerializer.Deserialize(document, type));
            Assert.NotNull(JsonConvert.DeserializeObject(JsonConvert.SerializeObject(Activator.CreateInstance(type)), type));
            // An entity without a MongoEntityType attribute makes the cast give null, and reading
            // EntityType then throws.
            Assert.NotEqual(MongoEntityTypeEnum.None, ((MongoEntityTypeAttribute)Attribute.GetCustomAttribute(type, typeof(MongoEntityTypeAttribute)))!.EntityType);
        }
    }

    [Fact]
    public void A_management_payload_read_with_system_text_json_keeps_its_integrations()
    {
        // The raw string's snake_case keys must map onto the model's properties under
        // System.Text.Json.
        var root = System.Text.Json.JsonSerializer.Deserialize<Root>(
            """{"container":{"container_id":7,"integrations":[{"integration_id":42,"name":"Shop","license_code":"LC-1","icon":"shop.png"}]}}""")!;
        var integration = Assert.Single(root.Container.Integrations);
        Assert.Equal((7, 42, "Shop", "LC-1", "shop.png"), (root.Container.ContainerId, integration.IntegrationID, integration.Name, integration.LicenseCode, integration.Icon));
    }
}
