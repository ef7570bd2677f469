/*
 * Base for the navigation bundles: each stores its values as strings in the MvvmCross bundle data,
 * keyed by property name, and the constructors that take a navigation type add it as well.
 */
using System.Collections.Generic;
using MvvmCross.ViewModels;
using Norvarel.Core.Attributes;

namespace Norvarel.Core.Models.Bundles
{
    public class BaseBundle : MvxBundle
    {
        public BaseBundle()
        {

        }

        public BaseBundle(NavigationType navigationType) : this(navigationType, new Dictionary<string, string>())
        {

        }

        public BaseBundle(Dictionary<string, string> dictionary) : this(NavigationType.None, dictionary)
        {

        }

        /// <summary>
        /// Copies the caller's dictionary, leaving it unchanged, then adds NavigationType as its
        /// integer text, so Push becomes "1"; a caller dictionary that already has a NavigationType
        /// key makes that Add throw.
        /// </summary>
        public BaseBundle(NavigationType navigationType,
                          Dictionary<string, string> dictionary) : base(new Dictionary<string, string>(dictionary)
                          {
                              { nameof(NavigationType), ((int)navigationType).ToString() }
                          })
        {

        }

        [DeeplinkProperty("navigationType")]
        public NavigationType NavigationType { get; set; }
    }
}
