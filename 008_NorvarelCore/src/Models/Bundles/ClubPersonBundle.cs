/*
 * Immutable navigation parameter describing one club person: an id, a full name, a role name and a
 * photo URL, all set once in the constructor.
 */
using Norvarel.Core.Attributes;

namespace Norvarel.Core.Models.Bundles
{
    public class ClubPersonBundle
    {
        public string PersonId { get;  }
        public string FullName { get;  }
        public string RoleName { get;  }
        public string PhotoUrl { get;  }
        public bool Head { get; }

        /// <summary>
        /// Head defaults to false, so callers only pass it for a person flagged as head.
        /// </summary>
        public ClubPersonBundle(
            string personId,
            string fullName,
            string roleName,
            string photoUrl,
            bool head = false)
        {
            PersonId = personId;
            FullName = fullName;
            RoleName = roleName;
            PhotoUrl = photoUrl;
            Head = head;
        }
    }
}
