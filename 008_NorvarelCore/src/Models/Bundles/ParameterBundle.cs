/*
 * Carries one value of any type, stored as its ToString() text under the Parameter key.
 */
using System.Collections.Generic;

namespace Norvarel.Core.Models.Bundles
{
    public class ParameterBundle<T> : BaseBundle
    {
        public ParameterBundle() : base()
        {

        }

        /// <summary>
        /// A null parameter throws here when ToString() is called on it.
        /// </summary>
        public ParameterBundle(NavigationType navigationType, T parameter) : base(navigationType, new Dictionary<string, string>()
        {
            { nameof(Parameter), parameter.ToString() }
        })
        {

        }

        public T Parameter { get; set; }
    }
}
