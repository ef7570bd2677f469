/*
 * Serves sticker pack metadata, per-pack sticker lists and sticker image files from the app's
 * assets to another app through a read-only content provider. On first use the packs from
 * StickersPackData are converted into WAStickers models and cached. OnCreate registers URI
 * patterns in a shared static UriMatcher, including one pattern per asset file. Query,
 * OpenAssetFile and GetType route each request by the matched code. Cursors are new MatrixCursors
 * built per request, files are opened with AssetManager.OpenFd, and inserts, updates and deletes
 * are refused.
 */
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Database;
using Android.Net;
using Android.Util;
using Java.IO;
using Java.Lang;
using Java.Util;
using System.Linq;
using Norvarel.Core;
using Norvarel.Core.Models;

namespace Norvarel.Droid.Phone.Providers
{
	/// <summary>
	/// The authority listed here and ContentProviderAuthority hold the same string. If they differ,
	/// the URIs built from the constant and registered in OnCreate no longer reach this provider.
	/// Reads are limited to holders of the named permission.
	/// </summary>
	[ContentProvider(new string[] { "com.norvarel.stickercontentprovider" },
          Name = "com.norvarel.StickerContentProvider",
          Enabled = true,
          Exported = true,
          ReadPermission="com.whatsapp.sticker.READ")]
	public class StickerContentProvider : ContentProvider
	{
		/**
		 This class is the stickers content provider WhatsApp will use to fetch sticker packs and stickers.
		 1. First it will query metadata content provider, which should give us information about all the sticker packs
		 2. For each sticker pack, it will then request for the list of stickers in that pack
		 3. For each sticker, including tray image, whatsapp will request for the sticker file from asset provider
		 **/

		/**
		 * Do not change the strings listed below, as these are used by WhatsApp. And changing these will break the interface between sticker app and WhatsApp.
		 */
		public const string ContentProviderAuthority = "com.norvarel.stickercontentprovider";
		// Columns of the pack metadata cursor, declared in this order in GetStickerPackInfo. Each
		// row adds its values in the same order, so a new column needs both a name there and a
		// value in every row.
		public const string STICKER_PACK_IDENTIFIER_IN_QUERY = "sticker_pack_identifier";
		public const string STICKER_PACK_NAME_IN_QUERY = "sticker_pack_name";
		public const string STICKER_PACK_PUBLISHER_IN_QUERY = "sticker_pack_publisher";
		public const string STICKER_PACK_ICON_IN_QUERY = "sticker_pack_icon";
		public const string ANDROID_APP_DOWNLOAD_LINK_IN_QUERY = "android_play_store_link";
		public const string IOS_APP_DOWNLOAD_LINK_IN_QUERY = "ios_app_download_link";
		public const string PUBLISHER_EMAIL = "sticker_pack_publisher_email";
		public const string PUBLISHER_WEBSITE = "sticker_pack_publisher_website";
		public const string PRIVACY_POLICY_WEBSITE = "sticker_pack_privacy_policy_website";
		public const string LICENSE_AGREENMENT_WEBSITE = "sticker_pack_license_agreement_website";
		public const string IMAGE_DATA_VERSION = "image_data_version";
		public const string AVOID_CACHE = "whatsapp_will_not_cache_stickers";
		// Columns of the per-pack sticker list cursor built in GetStickersForAStickerPack.
		public const string STICKER_FILE_NAME_IN_QUERY = "sticker_file_name";
		public const string STICKER_FILE_EMOJI_IN_QUERY = "sticker_emoji";

		public static readonly Android.Net.Uri AUTHORITY_URI = new Android.Net.Uri.Builder().Scheme(ContentResolver.SchemeContent).Authority(ContentProviderAuthority).AppendPath(METADATA).Build();

		private const string METADATA = "metadata";
							   
		// Static, so every instance of this provider shares one matcher. A URI never registered in
		// OnCreate matches NoMatch, which Query and GetType turn into an exception and
		// OpenAssetFile turns into null.
		private static readonly UriMatcher MATCHER = new UriMatcher(UriMatcher.NoMatch);
		
		// Match codes only need to differ from each other; they select the switch branches below.
		private const int METADATA_CODE = 1;
		private const int METADATA_CODE_FOR_SINGLE_PACK = 2;

		public const string STICKERS = "stickers";
		private const int STICKERS_CODE = 3;

		public const string STICKERS_ASSET = "stickers_asset";
		private const int STICKERS_ASSET_CODE = 4;

		// Tray icons get their own code so GetType can report PNG for them and WebP for sticker
		// files, while OpenAssetFile treats both alike.
		private const int STICKER_PACK_TRAY_ICON_CODE = 5;

		// Cache of the converted packs; null until StickersPacks is first read.
		private WAStickers[] stickersPacks;
		// Converts StickersPackData.StickersPacks on first access and reuses the array for the
		// life of this provider object, so later changes to the source are not seen. OnCreate
		// reads it, so the conversion happens during provider start-up.
		private WAStickers[] StickersPacks
        {
            get
            {
                if (stickersPacks == null)
				stickersPacks = StickersPackData.StickersPacks.Select(GetStickers).ToArray();

                return stickersPacks;
			}
        }


        // Publisher and store links are the same for every pack.
        WAStickers GetStickers(StickersPackData pack)
        {
            var data = pack.StickersData;
            // The pack supplies identifier, name, tray file, version and animated flag. The
            // Stickers array is sized to the pack's data so every entry gets a slot.
            var model = new WAStickers
            {
                iOSAppStoreLink = AppSettings.iOSAppStoreLink,
                AndroidPlayStoreLink = AppSettings.AndroidPlayStoreLink,
                Identifier = pack.Identifier,
                Name = pack.Name,
                Publisher = AppSettings.WAStickersPublisher,
                TrayImage = pack.Logo,
                ImageDataVersion = pack.Version,
                Animated = pack.Animated,
                Stickers = new WASticker[data.Length]
            };

            // File name and emojis are copied entry by entry in source order; a pack with three
            // data entries yields stickers at indexes 0 to 2.
            for (int i = 0; i < data.Length; i++)
            {
                model.Stickers[i] = new WASticker
                {
                    ImageData = data[i].Name,
                    Emojis = data[i].Emojis
                };
            }

            return model;
        }

        public override bool OnCreate()
        {
            var authority = ContentProviderAuthority;

            // RequireNonNull throws if the provider has no Context. Start-up fails with
            // IllegalStateException unless the authority begins with the app's package name.
            if (!authority.StartsWith((Objects.RequireNonNull(Context) as Context).PackageName))
                throw new IllegalStateException(
                    $"your authority ({authority}) for the content provider should start with your package name: {Context.PackageName}");


            //the call to get the metadata for the sticker packs.
            MATCHER.AddURI(authority, METADATA, METADATA_CODE);

            //the call to get the metadata for single sticker pack. * represent the identifier
            MATCHER.AddURI(authority, $"{METADATA}/*", METADATA_CODE_FOR_SINGLE_PACK);

            //gets the list of stickers for a sticker pack, * respresent the identifier.
            MATCHER.AddURI(authority, $"{STICKERS}/*", STICKERS_CODE);

            // One URI is registered per file, so only files listed in a pack reach OpenAssetFile;
            // an asset without a data entry stays unmatched. Tray pattern:
            // stickers_asset/<identifier>/logoNORVAREL.png.
            foreach (WAStickers stickerPack in StickersPacks)
            {
                // Worked example: a pack "p" with tray "t.png" and a sticker "s.webp" registers
                // stickers_asset/p/t.png with code 5 and stickers_asset/p/s.webp with code 4.
                MATCHER.AddURI(authority, $"{STICKERS_ASSET}/{stickerPack.Identifier}/{stickerPack.TrayImage}", STICKER_PACK_TRAY_ICON_CODE);

                foreach (var sticker in stickerPack.Stickers)
                {
                    MATCHER.AddURI(authority, $"{STICKERS_ASSET}/{stickerPack.Identifier}/{sticker.ImageData}", STICKERS_ASSET_CODE);
                }
            }

            return true;
        }

        public override Android.Database.ICursor Query(Android.Net.Uri uri, string[] projection, string selection, string[] selectionArgs, string sortOrder)
        {
            // Only the metadata and sticker-list patterns answer queries. An asset URI or any
            // unregistered URI reaches the default branch and throws.
            switch (MATCHER.Match(uri))
            {
                //returns list
                case METADATA_CODE:
                    {
                        return GetPackForAllStickerPacks(uri);
                    }

                case METADATA_CODE_FOR_SINGLE_PACK:
                    {
                        return GetCursorForSingleStickerPack(uri);
                    }

                case STICKERS_CODE:
                    {
                        return GetStickersForAStickerPack(uri);
                    }

                default:
                    {
                        throw new IllegalArgumentException($"Unknown URI: {uri}");
                    }
            }
        }

        public override AssetFileDescriptor OpenAssetFile(Android.Net.Uri uri, string mode)
        {
            // The open mode is not inspected. Both file codes go through GetImageAsset, and any
            // other URI yields null rather than an exception.
            switch (MATCHER.Match(uri))
            {
                case STICKERS_ASSET_CODE:
                case STICKER_PACK_TRAY_ICON_CODE:
                    {
                        return GetImageAsset(uri);
                    }

                default:
                    {
                        return null;
                    }
            }
        }

        public override string GetType(Android.Net.Uri uri)
        {
            // "dir" types mark URIs that can return several rows and "item" marks the single-pack
            // lookup; the two file codes give image MIME types.
            switch (MATCHER.Match(uri))
            {
                case METADATA_CODE:
                    {
                        return "vnd.android.cursor.dir/vnd.com.norvarel.stickercontentprovider.metadata";
                    }

                case METADATA_CODE_FOR_SINGLE_PACK:
                    {
                        return "vnd.android.cursor.item/vnd.com.norvarel.stickercontentprovider.metadata";
                    }

                case STICKERS_CODE:
                    {
                        return "vnd.android.cursor.dir/vnd.com.norvarel.stickercontentprovider.stickers";
                    }

                case STICKERS_ASSET_CODE:
                    {
                        return "image/webp";
                    }

                case STICKER_PACK_TRAY_ICON_CODE:
                    {
                        return "image/png";
                    }

                default:
                    {
                        throw new IllegalArgumentException($"Unknown URI: {uri}");
                    }
            }
        }

        private ICursor GetPackForAllStickerPacks(Android.Net.Uri uri)
        {
            return GetStickerPackInfo(uri, StickersPacks);
        }

        private ICursor GetCursorForSingleStickerPack(Android.Net.Uri uri)
        {
            // The identifier is the last path segment, so metadata/p gives p. The first pack with
            // exactly that identifier comes back as a one-row cursor.
            var identifier = uri.LastPathSegment;
            foreach (WAStickers stickerPack in StickersPacks)
            {
                if (identifier == stickerPack.Identifier)
                {
                    return GetStickerPackInfo(uri, new WAStickers[] { stickerPack });
                }
            }
            // An unknown identifier still returns a cursor with all columns and no rows, not null.
            return GetStickerPackInfo(uri, new WAStickers[0]);
        }

        private ICursor GetStickerPackInfo(Android.Net.Uri uri, WAStickers[] stickersPacks)
        {
            var stickerPackInfo = new MatrixCursor(new string[] { STICKER_PACK_IDENTIFIER_IN_QUERY, STICKER_PACK_NAME_IN_QUERY, STICKER_PACK_PUBLISHER_IN_QUERY, STICKER_PACK_ICON_IN_QUERY, ANDROID_APP_DOWNLOAD_LINK_IN_QUERY,
        IOS_APP_DOWNLOAD_LINK_IN_QUERY, PUBLISHER_EMAIL, PUBLISHER_WEBSITE, PRIVACY_POLICY_WEBSITE, LICENSE_AGREENMENT_WEBSITE, IMAGE_DATA_VERSION, AVOID_CACHE });

            foreach (var stickerPack in stickersPacks)
            {
                // Values follow the declared column order. The four empty strings fill the email,
                // website, privacy policy and license columns, and false fills the no-cache
                // column.
                var builder = stickerPackInfo.NewRow();
                builder.Add(stickerPack.Identifier);
                builder.Add(stickerPack.Name);
                builder.Add(stickerPack.Publisher);
                builder.Add(stickerPack.TrayImage);
                builder.Add(stickerPack.AndroidPlayStoreLink);
                builder.Add(stickerPack.iOSAppStoreLink);
                builder.Add(string.Empty);
                builder.Add(string.Empty);
                builder.Add(string.Empty);
                builder.Add(string.Empty);
                builder.Add(stickerPack.ImageDataVersion);
                builder.Add(false);
            }

            // Lets the cursor be told of changes notified on the request URI through this
            // context's ContentResolver.
            stickerPackInfo.SetNotificationUri((Objects.RequireNonNull(Context) as Context).ContentResolver, uri);
            return stickerPackInfo;
        }

        private ICursor GetStickersForAStickerPack(Android.Net.Uri uri)
        {
            var identifier = uri.LastPathSegment;
            var stickersFile = new MatrixCursor(new string[] { STICKER_FILE_NAME_IN_QUERY, STICKER_FILE_EMOJI_IN_QUERY });
            foreach (WAStickers stickerPack in StickersPacks)
            {
                // Every pack with a matching identifier adds rows; with no match the cursor stays
                // empty.
                if(identifier == stickerPack.Identifier)
                {
                    foreach (var sticker in stickerPack.Stickers)
                    {
                        // Null emojis give an empty string; otherwise emojis are joined with
                        // commas, so emojis x and y become "x,y".
                        stickersFile.AddRow(sticker.Emojis == null ?
                            new Java.Lang.Object[] { sticker.ImageData, string.Empty } 
                            : new Java.Lang.Object[] { sticker.ImageData, string.Join(",", sticker.Emojis) });
                    }    
                }
            }

            stickersFile.SetNotificationUri((Objects.RequireNonNull(Context) as Context).ContentResolver, uri);
            return stickersFile;
        }

        private AssetFileDescriptor GetImageAsset(Android.Net.Uri uri)
        {
            AssetManager am = (Objects.RequireNonNull(Context) as Context).Assets;
            var pathSegments = uri.PathSegments;
            if (pathSegments.Count != 3)
            {
                throw new IllegalArgumentException($"path segments should be 3, uri is: {uri}");
            }

            var fileName = pathSegments[pathSegments.Count - 1];
            var identifier = pathSegments[pathSegments.Count - 2];

            if (string.IsNullOrEmpty(fileName))
            {
                throw new IllegalArgumentException($"file name is empty, uri: {uri}");
            }

            // Although the matcher already accepted the URI, the file name is checked again
            // against the named pack, tray image first and then its stickers. No match in any pack
            // gives null.
            foreach (WAStickers stickerPack in StickersPacks)
            {
                if(identifier.Equals(stickerPack.Identifier))
                {
                    if(fileName.Equals(stickerPack.TrayImage))
                    {
                        return FetchFile(uri, am, fileName);
                    }
                    else
                    {
                        foreach (var sticker in stickerPack.Stickers)
                        {
                            if(fileName.Equals(sticker.ImageData))
                            {
                                return FetchFile(uri, am, fileName);
                            }
                        }
                    }
                }
            }

            return null;
        }

        private AssetFileDescriptor FetchFile(Android.Net.Uri uri, AssetManager am, string fileName)
        {
            try
            {
                // Opens the asset by its bare file name at the root of the assets folder, not
                // under a folder named after the pack identifier.
                return am.OpenFd(fileName);
            }
            catch (IOException e)
            {
                // An IOException from OpenFd is logged with the package name as the tag and
                // becomes null, so the caller gets no file instead of an error.
                Log.Error((Objects.RequireNonNull(Context) as Context).PackageName, $"IOException when getting asset file, uri:{uri}", new object[] { e });
                return null;
            }
        }

        // The provider is read-only: Delete, Insert and Update all throw
        // UnsupportedOperationException.
        public override int Delete(Android.Net.Uri uri, string selection, string[] selectionArgs)
        {
            throw new UnsupportedOperationException("Not supported");
        }

        public override Android.Net.Uri Insert(Android.Net.Uri uri, ContentValues values)
        {
            throw new UnsupportedOperationException("Not supported");
        }

        public override int Update(Android.Net.Uri uri, ContentValues values, string selection, string[] selectionArgs)
        {
            throw new UnsupportedOperationException("Not supported");
        }
    }
}
