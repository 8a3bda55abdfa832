namespace DORDATIA.OpenVacancyWebPart.Layouts.DORDATIA.OpenVacancyWebPart
{
    public partial class DetailPage
    {
        protected global::System.Web.UI.WebControls.Image updateImage;
        protected global::Microsoft.SharePoint.WebControls.SPLinkButton splinkUpdate;
        protected global::System.Web.UI.WebControls.Image deleteImage;
        protected global::Microsoft.SharePoint.WebControls.SPLinkButton splinkDelete;
        protected global::Microsoft.SharePoint.WebControls.SPLinkButton splinkCancel;
        protected global::System.Web.UI.WebControls.Label errorMessage;
        protected global::System.Web.UI.WebControls.Label lblJobTitle;
        protected global::System.Web.UI.WebControls.Label CreatedDay;
        protected global::System.Web.UI.WebControls.Label lblLongDescription;
        protected global::System.Web.UI.WebControls.Label lblType;
        protected global::System.Web.UI.WebControls.Label lblNumOfVacancy;
        protected global::System.Web.UI.WebControls.Label lblReferralBonus;
        protected global::System.Web.UI.WebControls.Label lblHrContact;
        protected global::System.Web.UI.WebControls.Label lblStatus;
        protected global::System.Web.UI.WebControls.Label lblkeySkill;
        protected global::System.Web.UI.WebControls.Label lblExperience;
        protected global::System.Web.UI.WebControls.Label lblSalary;
        protected global::System.Web.UI.WebControls.Label lblQulification;
        protected global::System.Web.UI.WebControls.Label lblDetails;
    }
}
