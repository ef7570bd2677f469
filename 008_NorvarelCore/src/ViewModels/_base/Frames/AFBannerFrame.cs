/*
 * Advertisement items mixed into feed lists, plus helpers that insert them. A banner's request
 * parameters follow from its Position. ItemType is always Advertisement, which the helpers use to
 * find earlier banners.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Norvarel.Core.Extensions;
using Norvarel.Core.Models;

namespace Norvarel.Core.ViewModels._base.Frames
{
    public class AFBannerFrame : IAdFoxViewModel
    {
        public const string BLOCK_ID = "YOUR_BLOCK_ID";

        Models.AFBannerPosition _position;
        public Models.AFBannerPosition Position
        {
            get => _position;
            set
            {
                // Setting Position rebuilds Parameters. Only Feed fills them, so other positions
                // leave Parameters as it was, which is null on a new instance.
                _position = value;
                SetParametersByPosition(value);
            }
        }
        public System.Collections.Generic.Dictionary<string, string> Parameters
        {
            get; private set;
        }
        public Models.AFItemType ItemType
        {
            get => Norvarel.Core.Models.AFItemType.Advertisement;
        }
        void SetParametersByPosition(Models.AFBannerPosition value)
        {
            if (value == Models.AFBannerPosition.Feed)
            {
                Parameters = new Dictionary<string, string>
                {
                    ["adf_ownerid"] = "YOUR_OWNER_ID",
                    ["adf_p1"] = "cczlf",
                    ["adf_p2"] = "fhmc",
                    ["adf_pt"] = "b",
                    ["adf_pd"] = "",
                    ["adf_pw"] = "",
                    ["adf_pv"] = "",
                    ["adf_prr"] = "",
                    ["adf_pdw"] = "",
                    ["adf_pdh"] = ""
                };
            }
        }
    }

    public static class AFBannerFrame_Extensions
    {
        const int ADS_FREQUENCY = 3;

        public static void InsertBanners(this IList<IAdFoxViewModel> self, IList<IAdFoxViewModel> currentItems,
                                     Models.AFBannerPosition position)
        {
            int itemsCount = 0;
            // itemsCount is how many items follow the last advertisement in currentItems. For
            // example, 10 items with the last ad at index 6 gives 3. With no ad it stays 0.
            IAdFoxViewModel lastAdItem = currentItems.LastOrDefault(x => x.ItemType == Models.AFItemType.Advertisement);
            if(lastAdItem != null)
            {
                int index = currentItems.IndexOf(lastAdItem);
                itemsCount = currentItems.Count() - 1 - index;
            }
            // Walking backwards keeps each insert from shifting indexes still to be visited. A
            // banner follows the first i new items when i plus itemsCount is a multiple of 3. For
            // example, 5 items with itemsCount 1 get banners inserted at 5 and 2.
            for(int i = self.Count; i > 0; i--)
            {
                if(i != 0 && ((i + itemsCount)
                    % ADS_FREQUENCY) == 0)
                    self.Insert(i, new AFBannerFrame { Position = position });
            }
        }

        public static void InsertBannerInTheEnd(this IList<IAdFoxViewModel> self)
        {
            // Appends one Feed banner only when the list has items.
            if (self.IsNullOrEmpty() == false &&
                self.Count > 0)
            {
                var viewModel = new AFBannerFrame { Position = Norvarel.Core.Models.AFBannerPosition.Feed };
                self.Add(viewModel);
            }
        }
    }
}
