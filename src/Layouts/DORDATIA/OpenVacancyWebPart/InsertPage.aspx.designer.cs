namespace DORDATIA.OpenVacancyWebPart.Layouts.DORDATIA.OpenVacancyWebPart {
    
    
    public partial class InsertPage {
        protected global::System.Web.UI.UserControl insertControl;
    }
}
