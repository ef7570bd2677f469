/*
 * Navigation bundle that carries an AuthNavigationType as its enum name text, along with the
 * navigation type that BaseBundle stores.
 */
using System;
using System.Collections.Generic;

namespace Norvarel.Core.Models.Bundles
{
    public class AuthBundle : BaseBundle
    {
        public AuthBundle() : base()
        {

        }

        /// <summary>
        /// Stores the value under the AuthNavigationTypeStr key, which matches the property name,
        /// so the text can be read back into that property.
        /// </summary>
        public AuthBundle(NavigationType navigationType,
                          AuthNavigationType authNavigationType) : base(navigationType, new Dictionary<string, string>()
                          {
                              { nameof(AuthNavigationTypeStr), authNavigationType.ToString()}
                          })
        {

        }
        
        public AuthNavigationType AuthNavigationType
        {
            get
            {
                // Null or unrecognised text falls back to Main, while numeric text such as "1"
                // also parses.
                if (Enum.TryParse(AuthNavigationTypeStr, out AuthNavigationType authNavigationType))
                {
                    return authNavigationType;
                }
                else
                {
                    return AuthNavigationType.Main;
                }
            }
        }
        public string AuthNavigationTypeStr { get; set; }
    }
}
