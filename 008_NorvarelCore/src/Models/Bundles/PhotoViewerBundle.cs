/*
 * Navigation parameter giving a list of photo strings and the index of the photo to show first.
 */
using System;
using System.Collections.Generic;
using Norvarel.Core.ViewModels.Media.Items;

namespace Norvarel.Core.Models.Bundles
{
    public class PhotoViewerBundle
    {
        public int Index { get; }
        public List<string> Items { get; }

        /// <summary>
        /// The properties are get-only, so this constructor leaves Index at 0 and Items null.
        /// </summary>
        public PhotoViewerBundle()
        {
        }

        public PhotoViewerBundle(int index, List<string> items)
        {
            Index = index;
            Items = items;
        }
    }
}
