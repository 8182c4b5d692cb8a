/*
 * Names 101 stock slots as enum constants: DefaultStock at 0, and Stock1 through Stock100 at 1
 * through 100. Each member is tagged with a Display label from LorlaNor.Core.Models. Each member's
 * integer value equals the number in its name, so a slot number turns into a member with a plain
 * cast and back again.
 */
using LorlaNor.Core.Models;

namespace LorlaNor.Core.Domain.Mongo
{
    /// <summary>
    /// Values run without gaps from 0 to 100. A cast from an int outside that range still compiles
    /// but gives an unnamed value with no Display label, so check with Enum.IsDefined wherever
    /// input is not known to be in range.
    /// </summary>
    public enum StockField
    {
        /// <summary>
        /// DefaultStock takes 0, which is also the value of default(StockField) and of an
        /// unassigned field of this type, so an unset slot reads as the base stock rather than
        /// failing.
        /// </summary>
        [Display("Temel Stok")] DefaultStock = 0,
        /// <summary>
        /// Member N has value N and label Stok N: for example, (StockField)7 is Stock7 and is
        /// labelled Stok 7.
        /// </summary>
        [Display("Stok 1")] Stock1 = 1,
        [Display("Stok 2")] Stock2 = 2,
        [Display("Stok 3")] Stock3 = 3,
        [Display("Stok 4")] Stock4 = 4,
        [Display("Stok 5")] Stock5 = 5,
        [Display("Stok 6")] Stock6 = 6,
        [Display("Stok 7")] Stock7 = 7,
        [Display("Stok 8")] Stock8 = 8,
        [Display("Stok 9")] Stock9 = 9,
        [Display("Stok 10")] Stock10 = 10,
        [Display("Stok 11")] Stock11 = 11,
        [Display("Stok 12")] Stock12 = 12,
        [Display("Stok 13")] Stock13 = 13,
        [Display("Stok 14")] Stock14 = 14,
        [Display("Stok 15")] Stock15 = 15,
        [Display("Stok 16")] Stock16 = 16,
        [Display("Stok 17")] Stock17 = 17,
        [Display("Stok 18")] Stock18 = 18,
        [Display("Stok 19")] Stock19 = 19,
        [Display("Stok 20")] Stock20 = 20,
        [Display("Stok 21")] Stock21 = 21,
        [Display("Stok 22")] Stock22 = 22,
        [Display("Stok 23")] Stock23 = 23,
        [Display("Stok 24")] Stock24 = 24,
        [Display("Stok 25")] Stock25 = 25,
        [Display("Stok 26")] Stock26 = 26,
        [Display("Stok 27")] Stock27 = 27,
        [Display("Stok 28")] Stock28 = 28,
        [Display("Stok 29")] Stock29 = 29,
        [Display("Stok 30")] Stock30 = 30,
        /// <summary>
        /// From here on the attribute sits on its own line, but member StockN still has value N.
        /// </summary>
        [Display("Stok 31")]
        Stock31 = 31,
        [Display("Stok 32")]
        Stock32 = 32,
        [Display("Stok 33")]
        Stock33 = 33,
        [Display("Stok 34")]
        Stock34 = 34,
        [Display("Stok 35")]
        Stock35 = 35,
        [Display("Stok 36")]
        Stock36 = 36,
        [Display("Stok 37")]
        Stock37 = 37,
        [Display("Stok 38")]
        Stock38 = 38,
        [Display("Stok 39")]
        Stock39 = 39,
        [Display("Stok 40")]
        Stock40 = 40,
        [Display("Stok 41")]
        Stock41 = 41,
        [Display("Stok 42")]
        Stock42 = 42,
        [Display("Stok 43")]
        Stock43 = 43,
        [Display("Stok 44")]
        Stock44 = 44,
        [Display("Stok 45")]
        Stock45 = 45,
        [Display("Stok 46")]
        Stock46 = 46,
        [Display("Stok 47")]
        Stock47 = 47,
        [Display("Stok 48")]
        Stock48 = 48,
        [Display("Stok 49")]
        Stock49 = 49,
        [Display("Stok 50")]
        Stock50 = 50,
        [Display("Stok 51")]
        Stock51 = 51,
        [Display("Stok 52")]
        Stock52 = 52,
        [Display("Stok 53")]
        Stock53 = 53,
        [Display("Stok 54")]
        Stock54 = 54,
        [Display("Stok 55")]
        Stock55 = 55,
        [Display("Stok 56")]
        Stock56 = 56,
        [Display("Stok 57")]
        Stock57 = 57,
        [Display("Stok 58")]
        Stock58 = 58,
        [Display("Stok 59")]
        Stock59 = 59,
        [Display("Stok 60")]
        Stock60 = 60,
        /// <summary>
        /// Labels put a space before the number, as in Stok 61, while identifiers join the number
        /// to the name. Text matching must therefore use one form or the other.
        /// </summary>
        [Display("Stok 61")]
        Stock61 = 61,
        [Display("Stok 62")]
        Stock62 = 62,
        [Display("Stok 63")]
        Stock63 = 63,
        [Display("Stok 64")]
        Stock64 = 64,
        [Display("Stok 65")]
        Stock65 = 65,
        [Display("Stok 66")]
        Stock66 = 66,
        [Display("Stok 67")]
        Stock67 = 67,
        [Display("Stok 68")]
        Stock68 = 68,
        [Display("Stok 69")]
        Stock69 = 69,
        [Display("Stok 70")]
        Stock70 = 70,
        [Display("Stok 71")]
        Stock71 = 71,
        [Display("Stok 72")]
        Stock72 = 72,
        [Display("Stok 73")]
        Stock73 = 73,
        [Display("Stok 74")]
        Stock74 = 74,
        [Display("Stok 75")]
        Stock75 = 75,
        [Display("Stok 76")]
        Stock76 = 76,
        [Display("Stok 77")]
        Stock77 = 77,
        [Display("Stok 78")]
        Stock78 = 78,
        [Display("Stok 79")]
        Stock79 = 79,
        [Display("Stok 80")]
        Stock80 = 80,
        [Display("Stok 81")]
        Stock81 = 81,
        [Display("Stok 82")]
        Stock82 = 82,
        [Display("Stok 83")]
        Stock83 = 83,
        [Display("Stok 84")]
        Stock84 = 84,
        [Display("Stok 85")]
        Stock85 = 85,
        [Display("Stok 86")]
        Stock86 = 86,
        [Display("Stok 87")]
        Stock87 = 87,
        [Display("Stok 88")]
        Stock88 = 88,
        [Display("Stok 89")]
        Stock89 = 89,
        [Display("Stok 90")]
        Stock90 = 90,
        [Display("Stok 91")]
        Stock91 = 91,
        [Display("Stok 92")]
        Stock92 = 92,
        [Display("Stok 93")]
        Stock93 = 93,
        [Display("Stok 94")]
        Stock94 = 94,
        [Display("Stok 95")]
        Stock95 = 95,
        [Display("Stok 96")]
        Stock96 = 96,
        [Display("Stok 97")]
        Stock97 = 97,
        [Display("Stok 98")]
        Stock98 = 98,
        [Display("Stok 99")]
        Stock99 = 99,
        /// <summary>
        /// Stock100 is the highest value. A new slot should be appended as Stock101 = 101 so that
        /// value still equals number and existing members keep their values, because renumbering
        /// changes which member every cast integer refers to.
        /// </summary>
        [Display("Stok 100")]
        Stock100 = 100
    }
}
