// Stand-in for SharePoint: users, groups and rights are the roles of HttpContext.Current.User.
using System;
using System.Collections.Generic;
using System.Security.Principal;
using System.Web;

namespace Microsoft.SharePoint
{
    public class SPUser
    {
        public SPUser(IPrincipal principal)
        {
            Groups = new SPGroupCollection(principal);
        }

        public SPGroupCollection Groups { get; private set; }
    }

    public class SPGroupCollection
    {
        private readonly IPrincipal principal;

        public SPGroupCollection(IPrincipal principal)
        {
            this.principal = principal;
        }

        /// <summary>Throws unless the user is in the role of that name.</summary>
        public SPGroup this[string name]
        {
            get
            {
                if (!principal.IsInRole(name))
                {
                    throw new ArgumentException("Group cannot be found: " + name);
                }
                return new SPGroup();
            }
        }
    }

    public class SPGroup
    {
    }

    public enum SPRoleType
    {
        Reader,
        Contributor,
        Administrator
    }

    public class SPRoleDefinition
    {
        public SPRoleType Type { get; set; }
    }

    /// <summary>A role definition for each SPRoleType that the current user holds as a role.</summary>
    public class SPRoleDefinitionBindingCollection : List<SPRoleDefinition>
    {
        public SPRoleDefinitionBindingCollection()
        {
            IPrincipal user = HttpContext.Current == null ? null : HttpContext.Current.User;
            foreach (SPRoleType type in Enum.GetValues(typeof(SPRoleType)))
            {
                if (user != null && user.IsInRole(type.ToString()))
                {
                    Add(new SPRoleDefinition { Type = type });
                }
            }
        }
    }
}
