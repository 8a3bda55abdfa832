/*
 * View contract for an edit form, exposing the vacancy being edited.
 */
using DORDATIA.OpenVacancyWebPart.Model;

namespace DORDATIA.OpenVacancyWebPart.View
{
    public interface IEditVacancyView
    {
        Vacancy editItem { get; set; }
    }
}
