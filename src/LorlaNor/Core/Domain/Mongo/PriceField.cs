/*
 * Names the price slots a record can carry as a closed set of integer codes: one base price, one
 * hundred numbered prices and one hundred discounted counterparts. Every member carries the same
 * Display attribute pattern: a Turkish label followed by the arguments 0 and SourceTypeEnum.Both.
 * Code that reads the attribute by reflection therefore gets a distinct label per slot and
 * otherwise identical metadata. Numbering is positional except at the start of each block, which
 * puts DefaultPrice at 0, Price1 through Price100 at 1 through 100, and the discounted block at
 * 101 through 200.
 */
using LorlaNor.Abstract.Shared;
using LorlaNor.Core.Models;

namespace LorlaNor.Core.Domain.Mongo
{
    /// <summary>
    /// The underlying type is int and there is no Flags attribute, so each value stands for exactly
    /// one slot and values are not meant to be combined with bitwise operators. A cast such as
    /// (PriceField)250 compiles and runs without error but names no member, and its ToString is
    /// "250". Values arriving from outside should be checked with Enum.IsDefined, or against the
    /// range 0 to 200, before use.
    /// </summary>
    public enum PriceField
    {
        /// <summary>
        /// DefaultPrice is 0, which is also default(PriceField). An unset field, a zero read back
        /// from storage or a fresh array element all come out as the base price slot rather than as
        /// an error. The label reads as base price.
        /// </summary>
        [Display("Temel Fiyat", 0, SourceTypeEnum.Both)]
        DefaultPrice = 0,
        /// <summary>
        /// Price1 takes the implicit next value 1, and each member after it adds one, so within
        /// this block PriceN equals N: Price1 is 1 and Price37 is 37. The numeral in each label
        /// matches that value, for example "Fiyat 37" for Price37.
        /// </summary>
        [Display("Fiyat 1", 0, SourceTypeEnum.Both)]
        Price1,
        /// <summary>
        /// Values here follow declaration order. Inserting, removing or reordering a member in this
        /// block shifts every later value by one, and any integer already stored for a later slot
        /// would then read back as a different price.
        /// </summary>
        [Display("Fiyat 2", 0, SourceTypeEnum.Both)]
        Price2,
        [Display("Fiyat 3", 0, SourceTypeEnum.Both)]
        Price3,
        [Display("Fiyat 4", 0, SourceTypeEnum.Both)]
        Price4,
        [Display("Fiyat 5", 0, SourceTypeEnum.Both)]
        Price5,
        [Display("Fiyat 6", 0, SourceTypeEnum.Both)]
        Price6,
        [Display("Fiyat 7", 0, SourceTypeEnum.Both)]
        Price7,
        [Display("Fiyat 8", 0, SourceTypeEnum.Both)]
        Price8,
        [Display("Fiyat 9", 0, SourceTypeEnum.Both)]
        Price9,
        /// <summary>
        /// Price10 is 10 by counting up from Price1. No member in this block sets its value
        /// explicitly, so counting is the only thing keeping the value and the label number equal.
        /// </summary>
        [Display("Fiyat 10", 0, SourceTypeEnum.Both)]
        Price10,
        [Display("Fiyat 11", 0, SourceTypeEnum.Both)]
        Price11,
        [Display("Fiyat 12", 0, SourceTypeEnum.Both)]
        Price12,
        [Display("Fiyat 13", 0, SourceTypeEnum.Both)]
        Price13,
        [Display("Fiyat 14", 0, SourceTypeEnum.Both)]
        Price14,
        [Display("Fiyat 15", 0, SourceTypeEnum.Both)]
        Price15,
        [Display("Fiyat 16", 0, SourceTypeEnum.Both)]
        Price16,
        [Display("Fiyat 17", 0, SourceTypeEnum.Both)]
        Price17,
        [Display("Fiyat 18", 0, SourceTypeEnum.Both)]
        Price18,
        [Display("Fiyat 19", 0, SourceTypeEnum.Both)]
        Price19,
        [Display("Fiyat 20", 0, SourceTypeEnum.Both)]
        Price20,
        [Display("Fiyat 21", 0, SourceTypeEnum.Both)]
        Price21,
        [Display("Fiyat 22", 0, SourceTypeEnum.Both)]
        Price22,
        [Display("Fiyat 23", 0, SourceTypeEnum.Both)]
        Price23,
        [Display("Fiyat 24", 0, SourceTypeEnum.Both)]
        Price24,
        [Display("Fiyat 25", 0, SourceTypeEnum.Both)]
        Price25,
        [Display("Fiyat 26", 0, SourceTypeEnum.Both)]
        Price26,
        [Display("Fiyat 27", 0, SourceTypeEnum.Both)]
        Price27,
        [Display("Fiyat 28", 0, SourceTypeEnum.Both)]
        Price28,
        [Display("Fiyat 29", 0, SourceTypeEnum.Both)]
        Price29,
        /// <summary>
        /// ToString and Enum.Parse use the member names exactly as written, for example "Price30".
        /// Renaming a member changes that text, and any lookup that parses the old name would then
        /// fail.
        /// </summary>
        [Display("Fiyat 30", 0, SourceTypeEnum.Both)]
        Price30,
        [Display("Fiyat 31", 0, SourceTypeEnum.Both)]
        Price31,
        [Display("Fiyat 32", 0, SourceTypeEnum.Both)]
        Price32,
        [Display("Fiyat 33", 0, SourceTypeEnum.Both)]
        Price33,
        [Display("Fiyat 34", 0, SourceTypeEnum.Both)]
        Price34,
        [Display("Fiyat 35", 0, SourceTypeEnum.Both)]
        Price35,
        [Display("Fiyat 36", 0, SourceTypeEnum.Both)]
        Price36,
        [Display("Fiyat 37", 0, SourceTypeEnum.Both)]
        Price37,
        [Display("Fiyat 38", 0, SourceTypeEnum.Both)]
        Price38,
        [Display("Fiyat 39", 0, SourceTypeEnum.Both)]
        Price39,
        [Display("Fiyat 40", 0, SourceTypeEnum.Both)]
        Price40,
        [Display("Fiyat 41", 0, SourceTypeEnum.Both)]
        Price41,
        [Display("Fiyat 42", 0, SourceTypeEnum.Both)]
        Price42,
        [Display("Fiyat 43", 0, SourceTypeEnum.Both)]
        Price43,
        [Display("Fiyat 44", 0, SourceTypeEnum.Both)]
        Price44,
        [Display("Fiyat 45", 0, SourceTypeEnum.Both)]
        Price45,
        [Display("Fiyat 46", 0, SourceTypeEnum.Both)]
        Price46,
        [Display("Fiyat 47", 0, SourceTypeEnum.Both)]
        Price47,
        [Display("Fiyat 48", 0, SourceTypeEnum.Both)]
        Price48,
        [Display("Fiyat 49", 0, SourceTypeEnum.Both)]
        Price49,
        [Display("Fiyat 50", 0, SourceTypeEnum.Both)]
        Price50,
        [Display("Fiyat 51", 0, SourceTypeEnum.Both)]
        Price51,
        [Display("Fiyat 52", 0, SourceTypeEnum.Both)]
        Price52,
        [Display("Fiyat 53", 0, SourceTypeEnum.Both)]
        Price53,
        [Display("Fiyat 54", 0, SourceTypeEnum.Both)]
        Price54,
        [Display("Fiyat 55", 0, SourceTypeEnum.Both)]
        Price55,
        [Display("Fiyat 56", 0, SourceTypeEnum.Both)]
        Price56,
        [Display("Fiyat 57", 0, SourceTypeEnum.Both)]
        Price57,
        [Display("Fiyat 58", 0, SourceTypeEnum.Both)]
        Price58,
        [Display("Fiyat 59", 0, SourceTypeEnum.Both)]
        Price59,
        [Display("Fiyat 60", 0, SourceTypeEnum.Both)]
        Price60,
        [Display("Fiyat 61", 0, SourceTypeEnum.Both)]
        Price61,
        [Display("Fiyat 62", 0, SourceTypeEnum.Both)]
        Price62,
        [Display("Fiyat 63", 0, SourceTypeEnum.Both)]
        Price63,
        [Display("Fiyat 64", 0, SourceTypeEnum.Both)]
        Price64,
        [Display("Fiyat 65", 0, SourceTypeEnum.Both)]
        Price65,
        [Display("Fiyat 66", 0, SourceTypeEnum.Both)]
        Price66,
        [Display("Fiyat 67", 0, SourceTypeEnum.Both)]
        Price67,
        [Display("Fiyat 68", 0, SourceTypeEnum.Both)]
        Price68,
        [Display("Fiyat 69", 0, SourceTypeEnum.Both)]
        Price69,
        /// <summary>
        /// Every label in this block repeats the same 0 and SourceTypeEnum.Both. Nothing in the
        /// attribute distinguishes one numbered price from another except the label text, and
        /// nothing in the enum does except the member value.
        /// </summary>
        [Display("Fiyat 70", 0, SourceTypeEnum.Both)]
        Price70,
        [Display("Fiyat 71", 0, SourceTypeEnum.Both)]
        Price71,
        [Display("Fiyat 72", 0, SourceTypeEnum.Both)]
        Price72,
        [Display("Fiyat 73", 0, SourceTypeEnum.Both)]
        Price73,
        [Display("Fiyat 74", 0, SourceTypeEnum.Both)]
        Price74,
        [Display("Fiyat 75", 0, SourceTypeEnum.Both)]
        Price75,
        [Display("Fiyat 76", 0, SourceTypeEnum.Both)]
        Price76,
        [Display("Fiyat 77", 0, SourceTypeEnum.Both)]
        Price77,
        [Display("Fiyat 78", 0, SourceTypeEnum.Both)]
        Price78,
        [Display("Fiyat 79", 0, SourceTypeEnum.Both)]
        Price79,
        [Display("Fiyat 80", 0, SourceTypeEnum.Both)]
        Price80,
        [Display("Fiyat 81", 0, SourceTypeEnum.Both)]
        Price81,
        [Display("Fiyat 82", 0, SourceTypeEnum.Both)]
        Price82,
        [Display("Fiyat 83", 0, SourceTypeEnum.Both)]
        Price83,
        [Display("Fiyat 84", 0, SourceTypeEnum.Both)]
        Price84,
        [Display("Fiyat 85", 0, SourceTypeEnum.Both)]
        Price85,
        [Display("Fiyat 86", 0, SourceTypeEnum.Both)]
        Price86,
        [Display("Fiyat 87", 0, SourceTypeEnum.Both)]
        Price87,
        [Display("Fiyat 88", 0, SourceTypeEnum.Both)]
        Price88,
        [Display("Fiyat 89", 0, SourceTypeEnum.Both)]
        Price89,
        [Display("Fiyat 90", 0, SourceTypeEnum.Both)]
        Price90,
        [Display("Fiyat 91", 0, SourceTypeEnum.Both)]
        Price91,
        [Display("Fiyat 92", 0, SourceTypeEnum.Both)]
        Price92,
        [Display("Fiyat 93", 0, SourceTypeEnum.Both)]
        Price93,
        [Display("Fiyat 94", 0, SourceTypeEnum.Both)]
        Price94,
        [Display("Fiyat 95", 0, SourceTypeEnum.Both)]
        Price95,
        [Display("Fiyat 96", 0, SourceTypeEnum.Both)]
        Price96,
        [Display("Fiyat 97", 0, SourceTypeEnum.Both)]
        Price97,
        [Display("Fiyat 98", 0, SourceTypeEnum.Both)]
        Price98,
        [Display("Fiyat 99", 0, SourceTypeEnum.Both)]
        Price99,
        /// <summary>
        /// Price100 is 100 and is the last member of the plain block. The next value the compiler
        /// would assign after it is 101, which is exactly where the discounted block is pinned to
        /// start.
        /// </summary>
        [Display("Fiyat 100", 0, SourceTypeEnum.Both)]
        Price100,

        /// <summary>
        /// Price1Discounted is set to 101 explicitly, which equals what implicit numbering would
        /// give, so the two blocks meet with no gap and no overlap. The explicit value anchors the
        /// block. A new member added between Price100 and this line would also receive 101. Because
        /// C# permits two names with one value, both would compare equal and ToString would return
        /// only one of the names. New slots therefore belong after Price100Discounted, starting at
        /// 201.
        /// </summary>
        [Display("İndirimli Fiyat 1", 0, SourceTypeEnum.Both)]
        Price1Discounted = 101,
        /// <summary>
        /// Price2Discounted is 102, and in general PriceNDiscounted equals 100 + N. A plain slot
        /// and its discounted counterpart therefore differ by exactly 100: (int)Price7 is 7 and
        /// (int)Price7Discounted is 107. That offset holds only while the plain block keeps exactly
        /// one hundred members starting at 1.
        /// </summary>
        [Display("İndirimli Fiyat 2", 0, SourceTypeEnum.Both)]
        Price2Discounted,
        /// <summary>
        /// Labels in this block begin with the Turkish dotted capital İ. Culture-aware case
        /// conversion or comparison of these labels can give results that depend on the current
        /// culture, while ordinal comparison does not.
        /// </summary>
        [Display("İndirimli Fiyat 3", 0, SourceTypeEnum.Both)]
        Price3Discounted,
        /// <summary>
        /// DefaultPrice has no discounted counterpart. Adding the 100 offset to it gives 100, which
        /// is Price100, so arithmetic that maps a slot to its discounted form must exclude
        /// DefaultPrice. It must also exclude members already in this block: Price3Discounted plus
        /// 100 would be 203, outside the enum.
        /// </summary>
        [Display("İndirimli Fiyat 4", 0, SourceTypeEnum.Both)]
        Price4Discounted,
        [Display("İndirimli Fiyat 5", 0, SourceTypeEnum.Both)]
        Price5Discounted,
        [Display("İndirimli Fiyat 6", 0, SourceTypeEnum.Both)]
        Price6Discounted,
        [Display("İndirimli Fiyat 7", 0, SourceTypeEnum.Both)]
        Price7Discounted,
        [Display("İndirimli Fiyat 8", 0, SourceTypeEnum.Both)]
        Price8Discounted,
        [Display("İndirimli Fiyat 9", 0, SourceTypeEnum.Both)]
        Price9Discounted,
        [Display("İndirimli Fiyat 10", 0, SourceTypeEnum.Both)]
        Price10Discounted,
        [Display("İndirimli Fiyat 11", 0, SourceTypeEnum.Both)]
        Price11Discounted,
        [Display("İndirimli Fiyat 12", 0, SourceTypeEnum.Both)]
        Price12Discounted,
        [Display("İndirimli Fiyat 13", 0, SourceTypeEnum.Both)]
        Price13Discounted,
        [Display("İndirimli Fiyat 14", 0, SourceTypeEnum.Both)]
        Price14Discounted,
        [Display("İndirimli Fiyat 15", 0, SourceTypeEnum.Both)]
        Price15Discounted,
        [Display("İndirimli Fiyat 16", 0, SourceTypeEnum.Both)]
        Price16Discounted,
        [Display("İndirimli Fiyat 17", 0, SourceTypeEnum.Both)]
        Price17Discounted,
        [Display("İndirimli Fiyat 18", 0, SourceTypeEnum.Both)]
        Price18Discounted,
        [Display("İndirimli Fiyat 19", 0, SourceTypeEnum.Both)]
        Price19Discounted,
        [Display("İndirimli Fiyat 20", 0, SourceTypeEnum.Both)]
        Price20Discounted,
        [Display("İndirimli Fiyat 21", 0, SourceTypeEnum.Both)]
        Price21Discounted,
        [Display("İndirimli Fiyat 22", 0, SourceTypeEnum.Both)]
        Price22Discounted,
        [Display("İndirimli Fiyat 23", 0, SourceTypeEnum.Both)]
        Price23Discounted,
        [Display("İndirimli Fiyat 24", 0, SourceTypeEnum.Both)]
        Price24Discounted,
        [Display("İndirimli Fiyat 25", 0, SourceTypeEnum.Both)]
        Price25Discounted,
        [Display("İndirimli Fiyat 26", 0, SourceTypeEnum.Both)]
        Price26Discounted,
        [Display("İndirimli Fiyat 27", 0, SourceTypeEnum.Both)]
        Price27Discounted,
        [Display("İndirimli Fiyat 28", 0, SourceTypeEnum.Both)]
        Price28Discounted,
        [Display("İndirimli Fiyat 29", 0, SourceTypeEnum.Both)]
        Price29Discounted,
        [Display("İndirimli Fiyat 30", 0, SourceTypeEnum.Both)]
        Price30Discounted,
        [Display("İndirimli Fiyat 31", 0, SourceTypeEnum.Both)]
        Price31Discounted,
        [Display("İndirimli Fiyat 32", 0, SourceTypeEnum.Both)]
        Price32Discounted,
        [Display("İndirimli Fiyat 33", 0, SourceTypeEnum.Both)]
        Price33Discounted,
        [Display("İndirimli Fiyat 34", 0, SourceTypeEnum.Both)]
        Price34Discounted,
        [Display("İndirimli Fiyat 35", 0, SourceTypeEnum.Both)]
        Price35Discounted,
        [Display("İndirimli Fiyat 36", 0, SourceTypeEnum.Both)]
        Price36Discounted,
        [Display("İndirimli Fiyat 37", 0, SourceTypeEnum.Both)]
        Price37Discounted,
        [Display("İndirimli Fiyat 38", 0, SourceTypeEnum.Both)]
        Price38Discounted,
        [Display("İndirimli Fiyat 39", 0, SourceTypeEnum.Both)]
        Price39Discounted,
        [Display("İndirimli Fiyat 40", 0, SourceTypeEnum.Both)]
        Price40Discounted,
        [Display("İndirimli Fiyat 41", 0, SourceTypeEnum.Both)]
        Price41Discounted,
        [Display("İndirimli Fiyat 42", 0, SourceTypeEnum.Both)]
        Price42Discounted,
        [Display("İndirimli Fiyat 43", 0, SourceTypeEnum.Both)]
        Price43Discounted,
        [Display("İndirimli Fiyat 44", 0, SourceTypeEnum.Both)]
        Price44Discounted,
        [Display("İndirimli Fiyat 45", 0, SourceTypeEnum.Both)]
        Price45Discounted,
        [Display("İndirimli Fiyat 46", 0, SourceTypeEnum.Both)]
        Price46Discounted,
        [Display("İndirimli Fiyat 47", 0, SourceTypeEnum.Both)]
        Price47Discounted,
        [Display("İndirimli Fiyat 48", 0, SourceTypeEnum.Both)]
        Price48Discounted,
        [Display("İndirimli Fiyat 49", 0, SourceTypeEnum.Both)]
        Price49Discounted,
        /// <summary>
        /// Price50Discounted is 150. Going the other way, subtracting 100 from any value in 101 to
        /// 200 gives the plain slot, so 150 maps back to Price50.
        /// </summary>
        [Display("İndirimli Fiyat 50", 0, SourceTypeEnum.Both)]
        Price50Discounted,
        [Display("İndirimli Fiyat 51", 0, SourceTypeEnum.Both)]
        Price51Discounted,
        [Display("İndirimli Fiyat 52", 0, SourceTypeEnum.Both)]
        Price52Discounted,
        [Display("İndirimli Fiyat 53", 0, SourceTypeEnum.Both)]
        Price53Discounted,
        [Display("İndirimli Fiyat 54", 0, SourceTypeEnum.Both)]
        Price54Discounted,
        [Display("İndirimli Fiyat 55", 0, SourceTypeEnum.Both)]
        Price55Discounted,
        [Display("İndirimli Fiyat 56", 0, SourceTypeEnum.Both)]
        Price56Discounted,
        [Display("İndirimli Fiyat 57", 0, SourceTypeEnum.Both)]
        Price57Discounted,
        [Display("İndirimli Fiyat 58", 0, SourceTypeEnum.Both)]
        Price58Discounted,
        [Display("İndirimli Fiyat 59", 0, SourceTypeEnum.Both)]
        Price59Discounted,
        [Display("İndirimli Fiyat 60", 0, SourceTypeEnum.Both)]
        Price60Discounted,
        [Display("İndirimli Fiyat 61", 0, SourceTypeEnum.Both)]
        Price61Discounted,
        [Display("İndirimli Fiyat 62", 0, SourceTypeEnum.Both)]
        Price62Discounted,
        [Display("İndirimli Fiyat 63", 0, SourceTypeEnum.Both)]
        Price63Discounted,
        [Display("İndirimli Fiyat 64", 0, SourceTypeEnum.Both)]
        Price64Discounted,
        [Display("İndirimli Fiyat 65", 0, SourceTypeEnum.Both)]
        Price65Discounted,
        [Display("İndirimli Fiyat 66", 0, SourceTypeEnum.Both)]
        Price66Discounted,
        [Display("İndirimli Fiyat 67", 0, SourceTypeEnum.Both)]
        Price67Discounted,
        [Display("İndirimli Fiyat 68", 0, SourceTypeEnum.Both)]
        Price68Discounted,
        [Display("İndirimli Fiyat 69", 0, SourceTypeEnum.Both)]
        Price69Discounted,
        [Display("İndirimli Fiyat 70", 0, SourceTypeEnum.Both)]
        Price70Discounted,
        [Display("İndirimli Fiyat 71", 0, SourceTypeEnum.Both)]
        Price71Discounted,
        [Display("İndirimli Fiyat 72", 0, SourceTypeEnum.Both)]
        Price72Discounted,
        [Display("İndirimli Fiyat 73", 0, SourceTypeEnum.Both)]
        Price73Discounted,
        [Display("İndirimli Fiyat 74", 0, SourceTypeEnum.Both)]
        Price74Discounted,
        [Display("İndirimli Fiyat 75", 0, SourceTypeEnum.Both)]
        Price75Discounted,
        [Display("İndirimli Fiyat 76", 0, SourceTypeEnum.Both)]
        Price76Discounted,
        [Display("İndirimli Fiyat 77", 0, SourceTypeEnum.Both)]
        Price77Discounted,
        [Display("İndirimli Fiyat 78", 0, SourceTypeEnum.Both)]
        Price78Discounted,
        [Display("İndirimli Fiyat 79", 0, SourceTypeEnum.Both)]
        Price79Discounted,
        [Display("İndirimli Fiyat 80", 0, SourceTypeEnum.Both)]
        Price80Discounted,
        [Display("İndirimli Fiyat 81", 0, SourceTypeEnum.Both)]
        Price81Discounted,
        [Display("İndirimli Fiyat 82", 0, SourceTypeEnum.Both)]
        Price82Discounted,
        [Display("İndirimli Fiyat 83", 0, SourceTypeEnum.Both)]
        Price83Discounted,
        [Display("İndirimli Fiyat 84", 0, SourceTypeEnum.Both)]
        Price84Discounted,
        [Display("İndirimli Fiyat 85", 0, SourceTypeEnum.Both)]
        Price85Discounted,
        [Display("İndirimli Fiyat 86", 0, SourceTypeEnum.Both)]
        Price86Discounted,
        [Display("İndirimli Fiyat 87", 0, SourceTypeEnum.Both)]
        Price87Discounted,
        [Display("İndirimli Fiyat 88", 0, SourceTypeEnum.Both)]
        Price88Discounted,
        [Display("İndirimli Fiyat 89", 0, SourceTypeEnum.Both)]
        Price89Discounted,
        [Display("İndirimli Fiyat 90", 0, SourceTypeEnum.Both)]
        Price90Discounted,
        [Display("İndirimli Fiyat 91", 0, SourceTypeEnum.Both)]
        Price91Discounted,
        [Display("İndirimli Fiyat 92", 0, SourceTypeEnum.Both)]
        Price92Discounted,
        [Display("İndirimli Fiyat 93", 0, SourceTypeEnum.Both)]
        Price93Discounted,
        [Display("İndirimli Fiyat 94", 0, SourceTypeEnum.Both)]
        Price94Discounted,
        [Display("İndirimli Fiyat 95", 0, SourceTypeEnum.Both)]
        Price95Discounted,
        [Display("İndirimli Fiyat 96", 0, SourceTypeEnum.Both)]
        Price96Discounted,
        [Display("İndirimli Fiyat 97", 0, SourceTypeEnum.Both)]
        Price97Discounted,
        [Display("İndirimli Fiyat 98", 0, SourceTypeEnum.Both)]
        Price98Discounted,
        [Display("İndirimli Fiyat 99", 0, SourceTypeEnum.Both)]
        Price99Discounted,
        /// <summary>
        /// Price100Discounted is 200, both the highest value in the enum and its last member, so a
        /// range check against the defined members covers 0 to 200 inclusive. The trailing comma
        /// after it is allowed by C# and changes nothing.
        /// </summary>
        [Display("İndirimli Fiyat 100", 0, SourceTypeEnum.Both)]
        Price100Discounted,
    }
}
