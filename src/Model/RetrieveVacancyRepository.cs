/*
 * Reads vacancy items from a SharePoint list by web URL and list name. Each query method resolves
 * the list through GetListVacancies and then runs CAML through GetListItemByQuery. Failures
 * surface as exceptions with a short message, and the query step's ArgumentNullException keeps its
 * type.
 */
using System;
using System.Web.UI.WebControls;
using Microsoft.SharePoint;
using Microsoft.SharePoint.WebControls;

namespace DORDATIA.OpenVacancyWebPart.Model
{
    public class RetrieveVacancyRepository : IRetrieveVacancyRepository
    {
        public SPList GetListVacancies(string url, string listName)
        {
            try
            {
                // The SPSite and SPWeb stay open, as the returned SPList belongs to that web.
                SPSite site = new SPSite(url);
                SPWeb web = site.OpenWeb();
                var list = web.Lists[listName];
                return list;
            }
            catch
            {
                // Any failure while opening the site or finding the list becomes this one message.
                throw new Exception("Can not find Lists name");
            }

        }
        public SPListItemCollection GetVacancies(string url)
        {
            // Unfiltered and newest first, always run against the "Jobs" list.
            string query = "<OrderBy><FieldRef Name='Created' Ascending='False' /></OrderBy>";
            try
            {
                var list = this.GetListVacancies(url, "Jobs");
                SPListItemCollection items = GetListItemByQuery(list, query);
                return items;
            }
            catch (ArgumentNullException argex)
            {
                // Only the message is carried over; the original stack and inner exception are not
                // kept.
                throw new ArgumentNullException(argex.Message);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

        }
        public SPListItemCollection GetVacancies(string url,string listName, string query)
        {
            try
            {
                var list = this.GetListVacancies(url, listName);
                SPListItemCollection items = GetListItemByQuery(list, query);
                return items;
            }
            catch (ArgumentNullException argex)
            {
                throw new ArgumentNullException(argex.Message);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

        }
        public SPListItem GetVacanciesById(string url, string listName, int Id)
        {
            try
            {
                var list = this.GetListVacancies(url, listName);
                // A missing ID ends in the catch below; for Id 7 the message is "Can not find item
                // by id 7".
                return list.GetItemById(Id);
            }
            catch
            {
                throw new Exception("Can not find item by id " + Id);
            }
        }

        public SPListItemCollection GetListItemByQuery(SPList list, string query)
        {
            try
            {
                SPListItemCollection items;
                SPQuery mySPQuery = new SPQuery();
                mySPQuery.Query = query;
                items = list.GetItems(mySPQuery);
                // Reading Count runs the query here, so a malformed query fails inside this try
                // and is reported as an ArgumentNullException.
                var count = items.Count;
                return items;
            }
            catch
            {
                throw new ArgumentNullException("Query Statement is error");
            }

        }
    }
}
