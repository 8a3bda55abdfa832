/*
 * View contract for an insert form that supplies the new vacancy read-only.
 */
using DORDATIA.OpenVacancyWebPart.Model;

namespace DORDATIA.OpenVacancyWebPart.View
{
    public interface IInsertVacancyView
    {
        Vacancy insertItem { get; }
    }
}
