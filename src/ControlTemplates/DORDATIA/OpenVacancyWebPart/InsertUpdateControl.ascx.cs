/*
 * Serves as both the create form and the edit form for a vacancy, switching on the action
 * query-string value. On the first request in update mode it asks the edit presenter to load the
 * list item named by the Id query value, and the presenter fills the controls through the editItem
 * setter. On save, the editItem or insertItem getter reads the controls into a new Vacancy, and
 * the matching presenter writes it to the Jobs list. On success the browser goes to the detail
 * page or the list page. rootWeb is set on every load, so the click handlers that run later in the
 * same postback can use it.
 */
using DORDATIA.OpenVacancyWebPart.Model;
using DORDATIA.OpenVacancyWebPart.Presenter;
using DORDATIA.OpenVacancyWebPart.View;
using Microsoft.SharePoint;
using Microsoft.SharePoint.Utilities;
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace DORDATIA.OpenVacancyWebPart.ControlTemplates.DORDATIA.OpenVacancyWebPart
{
    public partial class InsertUpdateControl : UserControl, IEditVacancyView, IInsertVacancyView
    {
        #region Properties
        /// <summary>
        /// Web URL of the current SharePoint context, set on each Page_Load, including postbacks,
        /// before any click handler runs.
        /// </summary>
        string rootWeb;
        /// <summary>
        /// The getter builds a fresh Vacancy from the form for the update path; the setter fills
        /// the form from a loaded vacancy.
        /// </summary>
        public Vacancy editItem
        {
            get
            {
                Vacancy vacancy = new Vacancy();
                // With no Id in the query string, Convert.ToInt32(null) returns 0; on update this
                // ID selects which list item is overwritten.
                vacancy.ID = Convert.ToInt32(Request.QueryString["Id"]);
                vacancy.JobTitle = txtJobTitle.Text;
                vacancy.ShortDescription = txtShortDesc.Text;
                // An empty bonus box leaves ReferralBonus at its default of 0; any other text must
                // parse as an integer or Convert.ToInt32 throws.
                if (!txtReferralBonus.Text.Equals(""))
                {
                    vacancy.ReferralBonus = Convert.ToInt32(txtReferralBonus.Text);
                }
                vacancy.HRContact = txtHRContact.Text;
                vacancy.VacancyType = ddlVacancyType.SelectedValue;
                vacancy.NumberOfVacancy = txtNumOfVacancy.Text;
                vacancy.Salary = txtSalary.Text;
                vacancy.JobDetails = txtaJobDetail.Text;
                vacancy.Status = ddlStatus.SelectedValue;
                vacancy.KeySkills = txtSkill.Text;
                vacancy.Experience = txtExp.Text;
                vacancy.Qualification = txtQualification.Text;
                // The long description is a plain HTML text area, so its value is read through
                // InnerText rather than Text.
                vacancy.LongDescription = txtaLongDesc.InnerText;
                return vacancy;
            }
            set
            {
                txtJobTitle.Text = value.JobTitle;
                txtShortDesc.Text = value.ShortDescription;
                txtReferralBonus.Text = value.ReferralBonus.ToString();
                txtHRContact.Text = value.HRContact;
                // Selects by position: a value equal to "Full Time" picks the first entry and
                // anything else picks the second, so the drop-down's item order must match; a null
                // VacancyType throws here.
                if (value.VacancyType.Equals(VacancyConstants.FullTimeType))
                {
                    ddlVacancyType.SelectedIndex = 0;
                }
                else
                {
                    ddlVacancyType.SelectedIndex = 1;
                }
                txtNumOfVacancy.Text = value.NumberOfVacancy;
                txtSalary.Text = value.Salary;
                // Set here as well as in Page_Load, so the 4000-character limit is in place
                // whenever the form is filled.
                txtaJobDetail.MaxLength = 4000;
                txtaJobDetail.Text = value.JobDetails;
                // Same positional rule: "Closed" picks the first status entry and any other value
                // picks the second.
                if (value.Status.Equals(VacancyConstants.Closed))
                {
                    ddlStatus.SelectedIndex = 0;
                }
                else
                {
                    ddlStatus.SelectedIndex = 1;
                }
                txtSkill.Text = value.KeySkills;
                txtExp.Text = value.Experience;
                txtQualification.Text = value.Qualification;
                txtaLongDesc.InnerText = value.LongDescription;
            }
        }
        /// <summary>
        /// Read-only counterpart of editItem for the insert path; it reads the same controls in the
        /// same way, and its ID is 0 when the query string has no Id.
        /// </summary>
        public Vacancy insertItem
        {
            get
            {
                Vacancy vacancy = new Vacancy();
                vacancy.ID = Convert.ToInt32(Request.QueryString["Id"]);
                vacancy.JobTitle = txtJobTitle.Text;
                vacancy.ShortDescription = txtShortDesc.Text;
                if (!txtReferralBonus.Text.Equals(""))
                {
                    vacancy.ReferralBonus = Convert.ToInt32(txtReferralBonus.Text);
                }
                vacancy.HRContact = txtHRContact.Text;
                vacancy.VacancyType = ddlVacancyType.SelectedValue;
                vacancy.NumberOfVacancy = txtNumOfVacancy.Text;
                vacancy.Salary = txtSalary.Text;
                vacancy.JobDetails = txtaJobDetail.Text;
                vacancy.Status = ddlStatus.SelectedValue;
                vacancy.KeySkills = txtSkill.Text;
                vacancy.Experience = txtExp.Text;
                vacancy.Qualification = txtQualification.Text;
                vacancy.LongDescription = txtaLongDesc.InnerText;
                return vacancy;
            }
        }

        #endregion

        #region Page_Load
        protected void Page_Load(object sender, EventArgs e)
        {
            txtaJobDetail.MaxLength = 4000;
            rootWeb = SPContext.Current.Web.Url;
            string action = Request.QueryString["action"];
        
            // Filling the form only on the first request keeps the user's edits on postback; the
            // setter would otherwise overwrite them with the stored values.
            if (!IsPostBack)
            {
                if (action == VacancyConstants.ActionUpdate)
                {
                    lblTitle.InnerHtml = VacancyConstants.UpdateTitle;
                    // An Id of 0, from a missing or zero query value, skips loading and leaves the
                    // form empty under the update title.
                    int id = Convert.ToInt32(Request.QueryString["Id"]);
                    if (id != 0)
                    {
                        EditVacancyPresenter editPresenter = new EditVacancyPresenter(this, rootWeb);
                        editPresenter.GetEditVacancy(id);
                    }
                }
                else
                {
                    lblTitle.InnerHtml = VacancyConstants.InsertTitle;
                }
            }
        }
        #endregion

        #region btnSave_Click
        protected void btnSave_Click(object sender, EventArgs e)
        {
            // The action value is read again on the postback; anything other than "update",
            // including no value, is treated as an insert.
            string action = Request.QueryString["action"];
            bool isSuccess;
            if (action == VacancyConstants.ActionUpdate)
            {
                EditVacancyPresenter editPresenter = new EditVacancyPresenter(this, rootWeb);
                Vacancy vacancy = editItem;
                // The repository either returns true or throws, so a failed save reaches this
                // handler as an exception rather than as a skipped redirect.
                isSuccess = editPresenter.EditVacancy(vacancy);
                if (isSuccess)
                {
                    // Returns to the detail page of the item just saved, using the ID taken from
                    // the query string.
                    Response.Redirect(SPUtility.GetServerRelativeUrlFromPrefixedUrl("~sitecollection/_layouts/DORDATIA.OpenVacancyWebPart/DetailPage.aspx?ID=" + vacancy.ID));
                }
            }
            else
            {
                InsertVacancyPresenter insertPresenter = new InsertVacancyPresenter(this, rootWeb);
                Vacancy vacancy = insertItem;
                isSuccess = insertPresenter.InsertVacancy(vacancy);
                if (isSuccess)
                {
                    Response.Redirect(SPUtility.GetServerRelativeUrlFromPrefixedUrl("~sitecollection/_layouts/DORDATIA.OpenVacancyWebPart/ListVacancies.aspx"));
                }
            }          
        }
        #endregion

        #region btnCancel_Click
        /// <summary>
        /// Leaves without saving and discards the form contents.
        /// </summary>
        protected void btnCancel_Click(object sender, EventArgs e)
        {
            Response.Redirect(SPUtility.GetServerRelativeUrlFromPrefixedUrl("~sitecollection/_layouts/DORDATIA.OpenVacancyWebPart/ListVacancies.aspx"));
        }
        #endregion
    }
}
