/*
 * Read-side contract: fetch the list, items by CAML query, or one item by ID, each addressed by
 * web URL and list name.
 */
using Microsoft.SharePoint;

namespace DORDATIA.OpenVacancyWebPart.Model
{
    public interface IRetrieveVacancyRepository
    {
        SPList GetListVacancies(string url, string listName);
        SPListItemCollection GetVacancies(string url);
        SPListItemCollection GetVacancies(string url,string listName, string query);
        SPListItem GetVacanciesById(string url, string listName, int Id);
    }
}
