namespace DORDATIA.OpenVacancyWebPart.OpenVacanciesWebPart
{
    public partial class OpenVacanciesWebPartUserControl
    {
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl webpartWrapper;
        protected global::Microsoft.SharePoint.WebControls.SPGridView JobGridView;
        protected global::Microsoft.SharePoint.WebControls.SPLinkButton ViewAllLink;
        protected global::System.Web.UI.WebControls.Image insertimage;
        protected global::Microsoft.SharePoint.WebControls.SPLinkButton InsertLinkbtn;
    }
}
