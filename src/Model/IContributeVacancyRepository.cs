/*
 * Write-side contract: add, edit or remove a vacancy in a list at a web URL, each reporting
 * success as a bool.
 */
using Microsoft.SharePoint;

namespace DORDATIA.OpenVacancyWebPart.Model
{
    public interface IContributeVacancyRepository
    {
        bool AddNewVacancy(string UrlRootWeb, string listName, Vacancy vacancy);
        bool EditVacancy(string UrlRootWeb, string listName, Vacancy vacancy);
        bool RemoveVacancy(string UrlRootWeb, string listName, int id);
    }
}
