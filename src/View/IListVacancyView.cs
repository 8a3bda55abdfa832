/*
 * Write-only view contract the presenter fills: a vacancy table, a single vacancy and a permission
 * flag.
 */
using System.Data;
using Microsoft.SharePoint;
using DORDATIA.OpenVacancyWebPart.Model;

namespace DORDATIA.OpenVacancyWebPart.View
{
    public interface IListVacancyView
    {
        DataTable Vacancies { set; }
        Vacancy Vacancy { set; }
        bool Permission { set; }
    }
}
