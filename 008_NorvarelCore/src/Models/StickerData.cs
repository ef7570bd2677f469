/*
 * Describes a sticker as a file name plus optional emoji tags, and defines five static sticker
 * sets that StickersPackData wraps into packs. Only the first set attaches emojis, three per
 * sticker; the other sets pass none, so their Emojis is null. File names repeat across sets:
 * "01.webp", for example, appears in the first, fourth and fifth sets. A name therefore identifies
 * a sticker only together with its set.
 */
namespace Norvarel.Core.Models
{
    public class StickerData
    {
        public string Name { get; }
        /// <summary>
        /// Null when the constructor receives no emoji array; the array is stored as passed, not
        /// copied, so later changes to it show through here.
        /// </summary>
        public string[] Emojis { get; }

        public StickerData(string name, string[] emojis = null)
        {
            Name = name;
            Emojis = emojis;
        }

        /// <summary>
        /// Sixteen stickers. The numbering has gaps (no 07, 08, 11 or 19), so after the sixth entry
        /// the array position no longer matches the number in the file name. readonly fixes only
        /// the array reference; its elements can still be replaced.
        /// </summary>
        public static readonly StickerData[] StickersData = new[] {
            new StickerData("01.webp", new string[] {"🥳", "💃", "🤩"}),
            new StickerData("02.webp",new string[] {"🤕", "🤧", "😷" }),
            new StickerData("03.webp",new string[] {"🎠", "🔥", "🐎"}),
            new StickerData("04.webp",new string[] {"✊", "🤟", "👍" }),
            new StickerData("05.webp",new string[] {"😃", "😂", "🤣" }),
            new StickerData("06.webp",new string[] {"🥵", "🙀", "🤦‍♂"}),
            new StickerData("09.webp",new string[] {"😍", "😘", "❤"}),
            new StickerData("10.webp",new string[] {"💔", "💓", "💘" }),
            new StickerData("12.webp",new string[] {"🤓", "😎", "😉" }),
            new StickerData("13.webp",new string[] {"⚡", "🔥", "🏒" }),
            new StickerData("14.webp",new string[] {"🏆","☄", "💪" }),
            new StickerData("15.webp",new string[] {"🥳", "👏","🤙" }),
            new StickerData("16.webp",new string[] {"😇", "🤩","🤗" }),
            new StickerData("17.webp",new string[] {"🤦‍♀", "🤦‍♂", "🦷" }),
            new StickerData("18.webp",new string[] {"🔥","😡","🤯" }),
            new StickerData("20.webp",new string[] {"😖","😤","🥵" }),
        };

        /// <summary>
        /// Twenty-four stickers with an "_1" suffix, numbered 01 to 24 without gaps, so the entry
        /// at index i has number i + 1.
        /// </summary>
        public static readonly StickerData[] StickersData2 = new[] {
            new StickerData("01_1.webp"),
            new StickerData("02_1.webp"),
            new StickerData("03_1.webp"),
            new StickerData("04_1.webp"),
            new StickerData("05_1.webp"),
            new StickerData("06_1.webp"),
            new StickerData("07_1.webp"),
            new StickerData("08_1.webp"),
            new StickerData("09_1.webp"),
            new StickerData("10_1.webp"),
            new StickerData("11_1.webp"),
            new StickerData("12_1.webp"),
            new StickerData("13_1.webp"),
            new StickerData("14_1.webp"),
            new StickerData("15_1.webp"),
            new StickerData("16_1.webp"),
            new StickerData("17_1.webp"),
            new StickerData("18_1.webp"),
            new StickerData("19_1.webp"),
            new StickerData("20_1.webp"),
            new StickerData("21_1.webp"),
            new StickerData("22_1.webp"),
            new StickerData("23_1.webp"),
            new StickerData("24_1.webp"),
        };

        /// <summary>
        /// Twenty-five stickers with a "_2" suffix and unpadded numbers from 2 to 39 with gaps, so
        /// a sticker's number cannot be worked out from its position.
        /// </summary>
        public static readonly StickerData[] StickersData3 = new[] {
            new StickerData("2_2.webp"),
            new StickerData("3_2.webp"),
            new StickerData("4_2.webp"),
            new StickerData("5_2.webp"),
            new StickerData("8_2.webp"),
            new StickerData("9_2.webp"),
            new StickerData("10_2.webp"),
            new StickerData("12_2.webp"),
            new StickerData("13_2.webp"),
            new StickerData("15_2.webp"),
            new StickerData("16_2.webp"),
            new StickerData("17_2.webp"),
            new StickerData("18_2.webp"),
            new StickerData("19_2.webp"),
            new StickerData("20_2.webp"),
            new StickerData("21_2.webp"),
            new StickerData("23_2.webp"),
            new StickerData("24_2.webp"),
            new StickerData("25_2.webp"),
            new StickerData("26_2.webp"),
            new StickerData("27_2.webp"),
            new StickerData("28_2.webp"),
            new StickerData("32_2.webp"),
            new StickerData("33_2.webp"),
            new StickerData("39_2.webp"),
        };

        /// <summary>
        /// Twenty-seven stickers. Three extra named files sit right after 01, 02 and 03, so the
        /// plain numbered files from 04 onward are shifted by three; for example, 04.webp is at
        /// index 6.
        /// </summary>
        public static readonly StickerData[] StickersData4 = new[] {
            new StickerData("01.webp"),
            new StickerData("01_bear.webp"),
            new StickerData("02.webp"),
            new StickerData("02_bird.webp"),
            new StickerData("03.webp"),
            new StickerData("03_rabbit.webp"),
            new StickerData("04.webp"),
            new StickerData("05.webp"),
            new StickerData("06.webp"),
            new StickerData("07.webp"),
            new StickerData("08.webp"),
            new StickerData("09.webp"),
            new StickerData("10.webp"),
            new StickerData("11.webp"),
            new StickerData("12.webp"),
            new StickerData("13.webp"),
            new StickerData("14.webp"),
            new StickerData("15.webp"),
            new StickerData("16.webp"),
            new StickerData("17.webp"),
            new StickerData("18.webp"),
            new StickerData("19.webp"),
            new StickerData("20.webp"),
            new StickerData("21.webp"),
            new StickerData("22.webp"),
            new StickerData("23.webp"),
            new StickerData("24.webp"),
        };

        /// <summary>
        /// Twenty stickers numbered 01 to 20 without gaps. These names are the same as the first
        /// twenty plain numbered names of the fourth set, so the set must be known to locate a
        /// file.
        /// </summary>
        public static readonly StickerData[] StickersData5 = new[] {
            new StickerData("01.webp"),
            new StickerData("02.webp"),
            new StickerData("03.webp"),
            new StickerData("04.webp"),
            new StickerData("05.webp"),
            new StickerData("06.webp"),
            new StickerData("07.webp"),
            new StickerData("08.webp"),
            new StickerData("09.webp"),
            new StickerData("10.webp"),
            new StickerData("11.webp"),
            new StickerData("12.webp"),
            new StickerData("13.webp"),
            new StickerData("14.webp"),
            new StickerData("15.webp"),
            new StickerData("16.webp"),
            new StickerData("17.webp"),
            new StickerData("18.webp"),
            new StickerData("19.webp"),
            new StickerData("20.webp"),
        };
    }
}
