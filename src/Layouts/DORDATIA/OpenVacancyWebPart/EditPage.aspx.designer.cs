namespace DORDATIA.OpenVacancyWebPart.Layouts.DORDATIA.OpenVacancyWebPart
{
    public partial class EditPage
    {
        protected global::System.Web.UI.UserControl editControl;
    }
}
