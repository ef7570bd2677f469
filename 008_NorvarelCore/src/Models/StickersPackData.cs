/*
 * Pairs each sticker set from StickerData with a tray logo file, an identifier, a display name, a
 * version and an animated flag, and lists the five resulting packs in a static array. The
 * AppSettings values are read once, when this static array is first initialized.
 */
using System;

namespace Norvarel.Core.Models
{
    public class StickersPackData
    {
        public StickerData[] StickersData { get; }
        public string Logo { get; }
        public string Identifier { get; }
        public string Name { get; }
        public string Version { get; }
        public Boolean Animated { get; }

        public StickersPackData(
            StickerData[] stickersData, 
            string logo, 
            string id, 
            string name, 
            string version, 
            Boolean animated = false)
        {
            StickersData = stickersData;
            Logo = logo;
            Identifier = id;
            Name = name;
            Version = version;
            Animated = animated;
        }

        /// <summary>
        /// Each pack passes its identifier as both id and name, so Identifier and Name are always
        /// equal. Only the third pack, built from the "_2" set, is marked animated, and each pack's
        /// position in this array follows the order written here.
        /// </summary>
        public static readonly StickersPackData[] StickersPacks =
        {
            new StickersPackData(StickerData.StickersData, "logoNORVAREL.png", AppSettings.WAStickersIdentifier,
                AppSettings.WAStickersIdentifier, AppSettings.WAStickersImageVersion),

            new StickersPackData(StickerData.StickersData2, "logoNORVAREL.png", AppSettings.WAStickersIdentifier2,
                AppSettings.WAStickersIdentifier2, AppSettings.WAStickersImageVersion2),

            new StickersPackData(StickerData.StickersData3, "logoNORVAREL2.png", AppSettings.WAStickersIdentifier3,
                AppSettings.WAStickersIdentifier3, AppSettings.WAStickersImageVersion3, true),

            new StickersPackData(StickerData.StickersData4, "logoNORVAREL.png", AppSettings.WAStickersIdentifier4,
                AppSettings.WAStickersIdentifier4, AppSettings.WAStickersImageVersion4),

            new StickersPackData(StickerData.StickersData5, "logoNORVAREL5.png", AppSettings.WAStickersIdentifier5,
                AppSettings.WAStickersIdentifier5, AppSettings.WAStickersImageVersion5)
        };
    }
}
