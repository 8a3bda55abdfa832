namespace DORDATIA.OpenVacancyWebPart.ControlTemplates.DORDATIA.OpenVacancyWebPart
{
    public partial class InsertUpdateControl
    {
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl lblTitle;
        protected global::System.Web.UI.WebControls.TextBox txtJobTitle;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvJobTitle;
        protected global::System.Web.UI.HtmlControls.HtmlTextArea txtaLongDesc;
        protected global::System.Web.UI.WebControls.TextBox txtShortDesc;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvShortDesc;
        protected global::System.Web.UI.WebControls.DropDownList ddlVacancyType;
        protected global::System.Web.UI.WebControls.TextBox txtNumOfVacancy;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvNumOfVacancy;
        protected global::System.Web.UI.WebControls.TextBox txtReferralBonus;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator repReferralBonus;
        protected global::System.Web.UI.WebControls.TextBox txtHRContact;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvHRContact;
        protected global::System.Web.UI.WebControls.DropDownList ddlStatus;
        protected global::System.Web.UI.WebControls.TextBox txtSkill;
        protected global::System.Web.UI.WebControls.TextBox txtExp;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvExperience;
        protected global::System.Web.UI.WebControls.TextBox txtSalary;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvSalary;
        protected global::System.Web.UI.WebControls.TextBox txtQualification;
        protected global::Microsoft.SharePoint.WebControls.InputFormTextBox txtaJobDetail;
        protected global::Microsoft.SharePoint.WebControls.InputFormRequiredFieldValidator sprfvJobDetail;
        protected global::System.Web.UI.WebControls.Button btnSave;
        protected global::System.Web.UI.WebControls.Button btnCancel;
    }
}
