/*
 * Empty custom attribute class that carries no data or behaviour.
 */
namespace DORDATIA.OpenVacancyWebPart.OpenVacanciesWebPart
{
    class SafeAttribute : System.Attribute
    {
    }
}
