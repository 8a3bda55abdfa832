/*
 * Checks whether the current user may edit a list: the result is true when any role they hold on
 * it is Administrator or Contributor.
 */
using System.Security;
using Microsoft.SharePoint;
using Microsoft.SharePoint.WebControls;

namespace DORDATIA.OpenVacancyWebPart.Model
{
    class GroupUserUtilitiy
    {
        public static bool IsValidMember(string listName ,string groupName)
        {
            bool status = false;
             SPSite site = SPContext.Current.Site;
            SPWeb web = site.OpenWeb();
            
            try
            {
                // If this lookup or the list lookup throws, the catch below returns false.
                SPGroup HrGr = web.CurrentUser.Groups[groupName];

                var list = web.Lists[listName];

                SPRoleDefinitionBindingCollection roles = list.AllRolesForCurrentUser;
                foreach (SPRoleDefinition roleDefinition in roles)
                {
                    if (roleDefinition.Type == SPRoleType.Administrator || roleDefinition.Type == SPRoleType.Contributor)
                    {
                        status = true;
                        break;
                    }
                }
            }
            catch 
            {
                status = false;
            }
            finally
            {
                // Only the web opened above is disposed here; the context site belongs to the
                // request.
                web.Dispose();
            }

            return status;
        }

    }
}
