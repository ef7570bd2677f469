/*
 * Passes the applied news filters as JSON text in ModelRawString and deserializes them into a new
 * object on each read of Model.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Norvarel.Core.Models.News.Filters;

namespace Norvarel.Core.Models.Bundles
{
    public class NewsFiltersBundle : BaseBundle
    {
        public NewsFiltersBundle() : base()
        {

        }

        public NewsFiltersBundle(NavigationType navigationType,
                                 NewsFiltersAppliedFilters model) : base(navigationType, new Dictionary<string, string>()
                                 {
                                     { nameof(ModelRawString), JsonConvert.SerializeObject(model) }
                                 })
        {

        }

        public string ModelRawString { get; set; }
        /// <summary>
        /// Requires ModelRawString to be set, because JsonConvert throws on null text.
        /// </summary>
        public NewsFiltersAppliedFilters Model => JsonConvert.DeserializeObject<NewsFiltersAppliedFilters>(ModelRawString);
    }
}
