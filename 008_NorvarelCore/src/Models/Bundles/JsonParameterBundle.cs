/*
 * Passes one reference-type object through navigation by storing it as JSON text in ParameterStr
 * and deserializing it on each read of Parameter.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Norvarel.Core.Models.Bundles
{
    public class JsonParameterBundle<T> : BaseBundle where T : class
    {
        public JsonParameterBundle() : base()
        {

        }

        public JsonParameterBundle(NavigationType navigationType,
                                   T parameter) : this(navigationType, parameter, new Dictionary<string, string>())
        {

        }
        /// <summary>
        /// The extra entries are copied before ParameterStr is added, so an extra key named
        /// ParameterStr throws; a null parameter serializes to "null", which reads back as null.
        /// </summary>
        public JsonParameterBundle(NavigationType navigationType,
                            T parameter,
                            Dictionary<string, string> dictionary) : base(navigationType, new Dictionary<string, string>(dictionary)
                            {
                                {  nameof(ParameterStr), JsonConvert.SerializeObject(parameter) }
                            })
        {

        }

        public string ParameterStr { get; set; }        
        public T Parameter
        {
            get
            {
                if (string.IsNullOrEmpty(ParameterStr))
                {
                    return null;
                }
                                
                // Each read builds a new object, so changes made to one returned instance are not
                // kept.
                return JsonConvert.DeserializeObject<T>(ParameterStr);
            }
        }
    }
}
